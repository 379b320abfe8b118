using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        public List<MODEL.Comercial.POSDTO> BuscarProdutoIDServico(string CodPos, string doc)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                 dhx.DataSource = new List<MODEL.Comercial.POSDTO>();
                
                dic.LeituraLista(dhy, bra.bru.bbB() + CodPos + bra.bru.bba() + doc + bra.bru.Vq(), Configuracao.ConfiguracaoSistema.nomeBase);


                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new MODEL.Comercial.POSDTO();
                    dhz.CODIGO = dic.Leitura(bra.bru.bbb()
                                                        + dhy[i++].ToString()
                                                        + bra.bru.aMP(), bra.bru.fu());
                    dhz.PRECO = dic.Leituradecimal(bra.bru.uW() + dhz.CODIGO
                                                                                    + bra.bru.O(), bra.bru.BE());
                    dhz.DEBITO = dic.Leituradecimal(bra.bru.uW() + dhz.CODIGO
                                                                                    + bra.bru.O(), bra.bru.Bd());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO
                                                                + bra.bru.CU(), bra.bru.BS());
                    

                    dhx.Add(dhz);

                }
            }
            catch { }
            return this.dhx.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        public bool descontoexameNovoCama(string codigo, decimal desconto)
        {
            if (desconto < 0)
                dic.msgInformacao(bra.bru.VP());
            else
            {
                dhz.TOTAL = dic.Leituradecimal(bra.bru.bAr() + codigo,
                                                                   bra.bru.nZ());
                dhz.CODIGO = dic.Leitura(bra.bru.bAr() + codigo,
                                                                   bra.bru.fu());
                dhz.IVA = dic.Leituradecimal(bra.bru.ug() + dhz.CODIGO,
                                                                       bra.bru.aW());
                dhz.DESCONTO = desconto;
                dhz.QUANTIDADE = dic.Leituradecimal(bra.bru.bAr() + codigo,
                                                                   bra.bru.et());

                dhz.IDCARRINHO = codigo;

                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;
                if (dhz.IVA > 0)
                    dhz.IVA = ((dhz.TOTAL - dhz.DESCONTO) * dhz.IVA) / 100;

                dic.Parameters = new MySqlParameter[5];

                dic.Parameters[0] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;

                dic.Parameters[1] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;

                dic.Parameters[2] = new MySqlParameter(bra.bru.Fl(), MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;

                dic.Parameters[3] = new MySqlParameter(bra.bru.aMv(), MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.IDCARRINHO;

                dic.Parameters[4] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                dic.Parameters[4].Value = dhz.DESCONTO;


                if (desconto < dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro(bra.bru.bAS(), dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao(bra.bru.VS());


            }
            return false;
        }

        public bool descontoexameNovo(string codigo, decimal desconto)
        {
            if (desconto < 0)
                dic.msgInformacao(bra.bru.VP());
            else
            {



                dhz.CODIGO = codigo;

                dhz.TOTAL = dic.Leituradecimal(bra.bru.bbC()
                                                                    + dhz.CODIGO
                                                                    + bra.bru.bbc()
                                                                    + MODEL.Comercial.ClienteFacturaDTO.TRIAGEM
                                                                    + bra.bru.CU(),
                                                                   bra.bru.nZ());

                dhz.IVA = dic.Leituradecimal(bra.bru.ug() 
                                                                    + dhz.CODIGO,
                                                                       bra.bru.aW());
                dhz.DESCONTO = desconto;
                dhz.QUANTIDADE = dic.Leituradecimal(bra.bru.bbC() 
                                                                    + dhz.CODIGO 
                                                                    + bra.bru.bbc()
                                                                    + MODEL.Comercial.ClienteFacturaDTO.TRIAGEM
                                                                    + bra.bru.CU(),
                                                                   bra.bru.et());

                dhz.IDCARRINHO = dic.Leitura(bra.bru.bbC()
                                                                    + dhz.CODIGO
                                                                    + bra.bru.bbc()
                                                                    + MODEL.Comercial.ClienteFacturaDTO.TRIAGEM
                                                                    + bra.bru.CU(),
                                                                   bra.bru.aMv());


                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;
                if (dhz.IVA > 0)
                    dhz.IVA = ((dhz.TOTAL - dhz.DESCONTO) * dhz.IVA) / 100;

                dic.Parameters = new MySqlParameter[5];

                dic.Parameters[0] = new MySqlParameter(bra.bru.et(), MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;

                dic.Parameters[1] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;

                dic.Parameters[2] = new MySqlParameter(bra.bru.Fl(), MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;

                dic.Parameters[3] = new MySqlParameter(bra.bru.aMv(), MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.IDCARRINHO;

                dic.Parameters[4] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                dic.Parameters[4].Value = dhz.DESCONTO;

                if (desconto <= dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro(bra.bru.bAS(), dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao(bra.bru.VS());


            }
            return false;
        }

        public decimal ConsultaDescontoE()
        {
            try
            {
                dhz.IVA = dhz.DESCONTO = dhz.TOTAL = dhz.QUANTIDADE = 0;
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();

                dic.LeituraLista(dhy, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.bAt(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz.CODIGO = dic.Leitura(bra.bru.uv()
                                                        + dhy[i++].ToString(), bra.bru.fu());
                    dhz.PRECO = dic.Leituradecimal(bra.bru.uW() + dhz.CODIGO, bra.bru.BE());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = dhz.DESCONTO + (dhz.QUANTIDADE * decimal.Parse(dhy[i++].ToString()));
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            return dhz.DESCONTO;
        }

        public decimal ConsultaDesconto(string doc)
        {
            decimal DESCON = 0;
            try
            {
                dhz.IVA = dhz.DESCONTO = dhz.TOTAL = dhz.QUANTIDADE = 0;
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();

                dic.LeituraLista(dhy, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.Bzv() + doc + bra.bru.bbD() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.CU(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz.IDCARRINHO = dhy[i++].ToString();
                    dhz.CODIGO = dic.Leitura(bra.bru.uv()
                                                        + dhz.IDCARRINHO
                                                        + bra.bru.aMP(), bra.bru.fu());
                    dhz.PRECO = dic.Leituradecimal(bra.bru.uW() + dhz.CODIGO, bra.bru.BE());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    if (dic.LeituraBool(bra.bru.uv()
                                                    + dhz.IDCARRINHO
                                                    + bra.bru.bbd()))
                        DESCON += decimal.Parse(dhy[i++].ToString());
                    else
                        DESCON += (dhz.QUANTIDADE * decimal.Parse(dhy[i++].ToString()));
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            return DESCON;
        }

        public decimal ConsultaDescontoRES(string doc)
        {
            decimal DESCON = 0;
            try
            {
                dhz.IVA = dhz.DESCONTO = dhz.TOTAL = dhz.QUANTIDADE = 0;
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();

                dic.LeituraLista(dhy, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.Bzv() + doc  + bra.bru.bbE() + MODEL.Restaurante.mesa_DTO.ID_MESA + bra.bru.CU(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz.CODIGO = dic.Leitura(bra.bru.uv()
                                                        + dhy[i++].ToString()
                                                        + bra.bru.aMP(), bra.bru.fu());
                    dhz.PRECO = dic.Leituradecimal(bra.bru.uW() + dhz.CODIGO, bra.bru.BE());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    DESCON += (dhz.QUANTIDADE * decimal.Parse(dhy[i++].ToString()));
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            return DESCON;
        }

        public decimal ConsultaRetencao(string doc)
        {
            try
            {
                dhz.IVA = dhz.DESCONTO = dhz.TOTAL = dhz.QUANTIDADE = 0;
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();

                dic.LeituraLista(dhy, bra.bru.VT() + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.bbe() + doc + bra.bru.Vq() , Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz.CODIGO = dic.Leitura(bra.bru.uv()
                                                        + dhy[i++].ToString()
                                                        + bra.bru.aMP(), bra.bru.fu());
                    dhz.PRECO = dic.Leituradecimal(bra.bru.uW() + dhz.CODIGO, bra.bru.BE());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = dhz.DESCONTO + decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            return dhz.DESCONTO;
        }

        public DataTable listaProdutoEncomenda(string CodPos, string doc)
        {
            dib = new DataTable();
                dib = dic.retDadosTabela(bra.bru.bbF() + CodPos
                + bra.bru.bbf() + doc + bra.bru.bbG());
            return dib;
        }

        public int ProdutosEmInventario()
        {
            int retorno = 0;
            try
            {
                 retorno = dic.LeituraInt(bra.bru.bbg() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString()
                                                    + bra.bru.bbH() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString(),
                                                    bra.bru.bbh());
            }
            catch { retorno = 0; }
            return retorno;
        }

        public void CancelarInventario()
        {
            try
            {
                dic.executarComando(bra.bru.bbI());
                dic.executarComando(bra.bru.bbi());
                dic.executarComando(bra.bru.bbJ());
            }
            catch { }
        }

        public bool PParaOR(int idUtilizador)
        {
            if(!dic.LeituraBool(bra.bru.bbj()
                                            + idUtilizador.ToString()
                                            + bra.bru.aMP()))
                return dic.executarComando(bra.bru.bbK()
                                            + idUtilizador.ToString()
                                            + bra.bru.bbk());

            return false;
        }

        public bool ORaraPP(int idUtilizador)
        {
            if (!dic.LeituraBool(bra.bru.bbL()
                                            + idUtilizador.ToString()
                                            + bra.bru.aMP()))
                return dic.executarComando(bra.bru.bbl()
                                            + idUtilizador.ToString()
                                            + bra.bru.bbM());

            return false;
        }

        public DataTable ConsultaPosProdutoStockNovo(string CodPos, string doc, string idStock)
        {
            DataTable dt_Carrinho = null;
            try
            {
                dt_Carrinho = dic.retDadosTabela(bra.bru.VT()
                                                            + CodPos
                                                            + bra.bru.Bzz()
                                                            + doc
                                                            + bra.bru.bbm()
                                                            + idStock
                                                            + bra.bru.bAA());



                for (int i = 0; i < dt_Carrinho.Rows.Count; i++)
                {
                    dhz = new MODEL.Comercial.POSDTO();
                    dhz.CODIGO = dic.Leitura(bra.bru.uv()
                                                                + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                + bra.bru.bbN()
                                                                + idStock
                                                                + bra.bru.bAA(), bra.bru.fu());
                    dhz.IDCLIENTE = dic.Leitura(bra.bru.uv()
                                                                + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                + bra.bru.bbN()
                                                                + idStock
                                                                + bra.bru.bAA(), bra.bru.dE());
                    dhz.IDCARTAOCONSUMO1 = dic.Leitura(bra.bru.uv()
                                                                 + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                 + bra.bru.bbN()
                                                                 + idStock
                                                                 + bra.bru.bAA(), bra.bru.dE());
                    dhz.IDCARRINHO = dt_Carrinho.Rows[i][bra.bru.Un()].ToString();
                    dhz.PRECO = dic.Leituradecimal(bra.bru.uv()
                                                                 + dt_Carrinho.Rows[i][bra.bru.Un()].ToString()
                                                                 + bra.bru.bbN() + idStock + bra.bru.bAA(), bra.bru.nZ());
                    dhz.PRODUTO = dt_Carrinho.Rows[i][bra.bru.ft()].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dt_Carrinho.Rows[i][bra.bru.et()]);
                    dhz.IVA = decimal.Parse(dt_Carrinho.Rows[i][bra.bru.df()].ToString());
                    dhz.DESCONTO = decimal.Parse(dt_Carrinho.Rows[i][bra.bru.dG()].ToString());
                    dhz.TOTAL = decimal.Parse(dt_Carrinho.Rows[i][bra.bru.Fl()].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO
                                                               + bra.bru.CU(), bra.bru.BS());
                }
            }
            catch { }
            return dt_Carrinho;
        }

        public bool verfCarrinho(string CodPos, string doc, string produto) 
        {
        return dic.LeituraBool(bra.bru.bbn() + produto + bra.bru.bbO() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O());
        }
        public decimal valorBonusCarrinho(string CodPos, string doc, string produto)
        {
            return dic.Leituradecimal(bra.bru.bbn() + produto + bra.bru.bbO() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O(), bra.bru.Fl());
        }
        public DataTable dadosCarrinhoDinamico(string CodPos, string doc)
        {
            return dic.retDadosTabela(bra.bru.bbP() + CodPos
                                                            + bra.bru.bbf()
                                                            + doc
                                                            + bra.bru.bbp()
                                                            + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString());
        }
        public DataTable dadosCarrinho(string CodPos, string doc)
        {
           return dic.retDadosTabela(bra.bru.bbQ() + CodPos
                                                 + bra.bru.bbf()
                                                 + doc
                                                 + bra.bru.bbp()
                                                 + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString());
        }

        public bool updateCliCarrinho(string CodPos, string doc, string novoID)
        {
            try
            {
                return dic.executarComando(bra.bru.bbq() + novoID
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

        public DataTable dadosCarrinhoFG(int idCliente)
        {
            return dic.retDadosTabela(bra.bru.bbr() + idCliente.ToString()  + bra.bru.bbS());
        }

        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoEmpresa(string CodPos, string doc)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();
                dic.LeituraLista(dhy, bra.bru.VT() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bbs(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new MODEL.Comercial.POSDTO();
                    dhz.CODIGO = dhy[i++].ToString();
                    dhz.IDCLIENTE = dhy[i++].ToString();
                    dhz.IDCARTAOCONSUMO1 = dhy[i++].ToString();
                    dhz.LOTE = dhy[i++].ToString();
                    dhz.IDCARRINHO = dhy[i++].ToString();
                    dhz.PRECO = decimal.Parse(dhy[i++].ToString());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.RETENCAO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i++].ToString());
                    dhz.Obs = dhy[i++].ToString();
                    dhz.IEC = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO + bra.bru.CU(), bra.bru.BS());
                    
                    dhx.Add(dhz);

                }
            }
            catch { }
            return this.dhx.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        public List<MODEL.Comercial.POSDTO> ConsultaPosProduto(string CodPos, string doc)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();
                dic.LeituraLista(dhy, bra.bru.VT() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new MODEL.Comercial.POSDTO();
                    dhz.CODIGO = dhy[i++].ToString();
                    dhz.IDCLIENTE = dhy[i++].ToString();
                    dhz.IDCARTAOCONSUMO1 = dhy[i++].ToString();
                    dhz.LOTE = dhy[i++].ToString();
                    dhz.IDCARRINHO = dhy[i++].ToString();
                    dhz.PRECO = decimal.Parse(dhy[i++].ToString());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.RETENCAO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i++].ToString());
                    dhz.Obs = dhy[i++].ToString();
                    dhz.IEC = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO + bra.bru.CU(), bra.bru.BS());

                    dhx.Add(dhz);

                }
            }
            catch (Exception e) 
            {
                MessageBox.Show(bra.bru.bbT()+e.Message + bra.bru.aYJ() + e.StackTrace);
            }
            return this.dhx.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoLancamento(string CodPos, string doc)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();

                dic.LeituraLista(dhy, bra.bru.bbt()
                        + CodPos + bra.bru.bbf()
                        + doc + bra.bru.bbp()
                        + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString(), Configuracao.ConfiguracaoSistema.nomeBase);
                
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new MODEL.Comercial.POSDTO();
                    dhz.CODIGO = dhy[i++].ToString();
                    dhz.IDCLIENTE = dhy[i++].ToString();
                    dhz.IDCARTAOCONSUMO1 = dhy[i++].ToString();
                    dhz.LOTE = dhy[i++].ToString();
                    dhz.IDCARRINHO = dhy[i++].ToString();
                    dhz.PRECO = decimal.Parse(dhy[i++].ToString());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.RETENCAO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i++].ToString());
                    dhz.CONTA = dhy[i++].ToString();
                    dhz.TIPOLANCAMENTO = dhy[i++].ToString();
                    dhz.IEC = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO + bra.bru.CU(), bra.bru.BS());

                    dhx.Add(dhz);
                }
            }
            catch { }
            return this.dhx.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoLancamentoServico(string CodPos, string doc)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();

                dic.LeituraLista(dhy, bra.bru.bbU()
                        + CodPos + bra.bru.bbu()
                        + doc + bra.bru.bbV(), Configuracao.ConfiguracaoSistema.nomeBase);

                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new MODEL.Comercial.POSDTO();
                    dhz.CODIGO = dhy[i++].ToString();
                    dhz.IDCLIENTE = dhy[i++].ToString();
                    dhz.IDCARTAOCONSUMO1 = dhy[i++].ToString();
                    dhz.LOTE = dhy[i++].ToString();
                    dhz.IDCARRINHO = dhy[i++].ToString();
                    dhz.PRECO = decimal.Parse(dhy[i++].ToString());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.RETENCAO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i++].ToString());
                    dhz.CONTA = dhy[i++].ToString();
                    dhz.TIPOLANCAMENTO = dhy[i++].ToString();
                    dhz.IEC = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO + bra.bru.CU(), bra.bru.BS());

                    dhx.Add(dhz);
                }
            }
            catch { }
            return this.dhx.DataSource as List<MODEL.Comercial.POSDTO>;
        }

        public List<MODEL.Comercial.POSDTO> ConsultaPosProdutoPP(string CodPos, string doc, int ID_CLIENTE)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<MODEL.Comercial.POSDTO>();
                dic.LeituraLista(dhy, bra.bru.VT() + CodPos + bra.bru.Bzz() + doc + bra.bru.bbv() + ID_CLIENTE.ToString(), Configuracao.ConfiguracaoSistema.nomeBase);
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new MODEL.Comercial.POSDTO();
                    dhz.CODIGO = dhy[i++].ToString();
                    dhz.IDCLIENTE = dhy[i++].ToString();
                    dhz.IDCARTAOCONSUMO1 = dhy[i++].ToString();
                    dhz.LOTE = dhy[i++].ToString();
                    dhz.IDCARRINHO = dhy[i++].ToString();
                    dhz.PRECO = decimal.Parse(dhy[i++].ToString());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.RETENCAO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i++].ToString());
                    dhz.Obs = dhy[i++].ToString();
                    dhz.IEC = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bra.bru.uu() + dhz.CODIGO + bra.bru.CU(), bra.bru.BS());

                    dhx.Add(dhz);
                }
            }
            catch { }
            return this.dhx.DataSource as List<MODEL.Comercial.POSDTO>;
        }

    }
}
