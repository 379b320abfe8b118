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
        public Boolean CriarItenBaixa(VendaDTO EntVenda, string IdDocumento)
        {
            dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

            dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.Nome, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dic.Parameters[0].Value = EntVenda.Nome;


            dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dic.Parameters[1].Value = EntVenda.Quantidade;


            dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
            dic.Parameters[2].Value = EntVenda.Codigo;


            dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.IdDocumen, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            dic.Parameters[3].Value = IdDocumento;


            dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.Motante, MySql.Data.MySqlClient.MySqlDbType.Decimal);
            dic.Parameters[4].Value = EntVenda.Motante;


            if (dic.executarComandoParamentro(bd.ProcedureBaixa, dic.Parameters))
            {
                return true;
            }
            else
                return false;
        }


        public DataTable formaPagamentoSemSollazo()
        {
            dib = new DataTable();
            dib = dic.retDadosTabela(bd.ProcedureFormaPagamento);

            return dib;
        }

        public DataTable formaPagamentoSemSollazoSemNumerario()
        {
            dib = new DataTable();
            dib = dic.retDadosTabela(bd.ProcedureFormaPagamentoSemNum);

            return dib;
        }

        public DataTable formaPagamentoCondominio(string query)
        {
            dib = new DataTable();
            dib = dic.retDadosTabela(bd.ProcedureFormaPagamentoCond + query);

            return dib;
        }

        private List<string> PRODUTO_POS_ARTIGO()
        {
            die.Clear();
            die.Add(bd.ID_ARTIGO);
            die.Add(bd.Artigo);

            return die;
        }

        private List<string> LISTA_POS_PRODUTO()
        {
            die.Clear();
            die.Add(bd.CODIGO_PAI);
            die.Add(bd.Artigo);
            die.Add(bd.PRODUTO);
            die.Add(bd.MIN_STOCK);

            return die;
        }

        private List<string> LISTA_POS_PRODUTO2()
        {
            die.Clear();
            die.Add(bd.CODIGO_PAI);
            die.Add(bd.Artigo);
            die.Add(bd.PRECOVENDA);
            die.Add(bd.MIN_STOCK);

            return die;
        }

        #region Lista

        private List<string> Pos_POS_Stock()
        {
            die.Clear();
            die.Add(bd.CODIGO_INTERNO);
            die.Add(bd.Nome);
            die.Add(bd.QUANTIDADE);
            die.Add(bd.IVA);
            die.Add(bd.DESCONTO);
            die.Add(bd.TOTAL);
            return die;
        }

        private List<string> POS_POS_Stock_Contrato()
        {
            die.Clear();
            die.Add(bd.CODIGO_INTERNO);
            die.Add(bd.Nome);
            die.Add(bd.QUANTIDADE);
            die.Add(bd.IVA);
            die.Add(bd.QUANTIDADESTOCK);
            die.Add(bd.TOTAL);
            return die;
        }


        private List<string> LISTA_SELECT()
        {
            die.Clear();
            die.Add(bd.CODIGO);
            die.Add(bd.ID);
            die.Add(bd.ID_PARTNO);
            die.Add(bd.caminho);
            die.Add(bd.CODIGO_INTERNO);
            die.Add(bd.PRECO);
            die.Add(bd.Nome);
            die.Add(bd.QUANTIDADE);
            die.Add(bd.IVA);
            die.Add(bd.DESCONTO);
            die.Add(bd.QUANTIDADESTOCK);
            die.Add(bd.TOTAL);
            die.Add(bd.codigo2);
            die.Add(bd.usarantesde);
            return die;
        }

        private List<string> LISTA_SELECTCOZINHA()
        {
            die.Clear();
            die.Add(bd.CODIGO);
            die.Add(bd.ID);
            die.Add(bd.ID_PARTNO);
            die.Add(bd.caminho);
            die.Add(bd.CODIGO_INTERNO);
            die.Add(bd.PRECO);
            die.Add(bd.Nome);
            die.Add(bd.QUANTIDADE);
            die.Add(bd.IVA);
            die.Add(bd.DESCONTO);
            die.Add(bd.QUANTIDADESTOCK);
            die.Add(bd.TOTAL);
            die.Add(bd.cor);
            die.Add(bd.tamanho);
            die.Add(bd.usarantesde);
            return die;
        }
        private List<string> LISTALTEREL()
        {
            die.Clear();
            die.Add(bd.CODIGO);
            die.Add(bd.ID);
            die.Add(bd.ID_PARTNO);
            die.Add(bd.caminho);
            die.Add(bd.POS_ID_CARRINHO);
            die.Add(bd.PRECO);
            die.Add(bd.Artigo);
            die.Add(bd.QUANTIDADE);
            die.Add(bd.IVA);
            die.Add(bd.DESCONTO);
            die.Add(bd.QUANTIDADESTOCK);
            die.Add(bd.TOTAL);
            die.Add(bd.cor);
            die.Add(bd.tamanho);
            return die;
        }
        private List<string> LISTA_SELECT_CARRINHO()
        {
            die.Clear();
            die.Add(bd.NOME);
            die.Add(bd.Artigo);
            die.Add(bd.MIN_STOCK);
            die.Add(bd.IVA);
            die.Add(bd.DESCONTO);
            die.Add(bd.TOTAL);
            return die;
        }
        #endregion

        #region ToST
        public string ID_Factura(FaturaDTO EntFactura)
        {
            if (EntFactura.Tipo == bd.B)
                return did.CodigoFactura2(bd.Procedure + EntFactura.Tipo + bd.Fact + did.data_BD_ANO() + bd.barra +
                    did.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAnoCA, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
            else
                return did.CodigoFactura2(bd.Procedure + EntFactura.Tipo + bd.Select + did.data_BD_ANO() + bd.barra +
                    did.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAno, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }

        public decimal saldo(string CODIGO)
        {
            return dic.Leituradecimal(bd.SelectDebito + CODIGO + bd.Where, bd.TOTALDEBITO) - dic.Leituradecimal(bd.SelectDebito + CODIGO + bd.Where, bd.TOTALCREDITO);
        }

        public string ID_FacturaComp(FaturaDTO EntFactura)
        {
            if (EntFactura.Tipo == bd.B || EntFactura.Tipo == bd.a)
                return did.CodigoFactura(bd.SelectArmazemCD + EntFactura.Tipo + bd.Fact + did.data_BD_ANO() + bd.SelectArmazemAnoCADL +
                    did.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAnoCE, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
            else
                return did.CodigoFactura(bd.SelectArmazemCD + EntFactura.Tipo + bd.Select + did.data_BD_ANO() + bd.SelectArmazemAnoCADL +
                    did.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bd.SelectArmazemAnoCE, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }

        public string ID_FacturaN_orden(FaturaDTO EntFactura)
        {
            return did.CodigoFacturaInterna2(bd.Procedure + EntFactura.Tipo + bd.Select + did.data_BD_ANO() + bd.SelectArmazemANoCE +
                   DTO_configura.IDMUDULO.ToString() + bd.UPPERNORDEM, EntFactura.Tipo);
        }

        public string RG_IDFactura(FaturaDTO EntFactura)
        {
            return did.CodigoReciboCompra(bd.SelectArmazemCD + EntFactura.Tipo + bd.Select + did.data_BD_ANO() + bd.SelectArmazemCDF
                , EntFactura.Tipo);
        }

        public string datadoUltimoDocumentoManual(string Tipo)
        {
            string retorno;
            try
            {
                retorno = dic.Leitura(bd.SelectArmazemCD + Tipo + bd.SelectArmazemCDONUM + did.data_BD_ANO() + bd.SELECT_MAX, bd.DataEmissao) +
                    bd.Fm + dic.Leitura(bd.SelectArmazemCD + Tipo + bd.SelectArmazemCDONUM + did.data_BD_ANO() + bd.SELECT_MAX, bd.DataResgistro);
            }
            catch
            {
                retorno = bd.selt;
            }
            return retorno;
        }

        public string ID_FacturaManual(FaturaDTO EntFactura)
        {
            if (EntFactura.Tipo == bd.B)
                return did.CodigoFacturaManual(bd.SelectArmazemCD + EntFactura.Tipo + bd.SelectArmazemCDONUM + did.data_BD_ANO() + bd.SelectArmazemCDONUMTIP, EntFactura.Tipo);
            else
                return did.CodigoFacturaManual(bd.SelectArmazemCD + EntFactura.Tipo + bd.Select + did.data_BD_ANO() + bd.SelectArmazemCDONUMTIPCLIENTE, EntFactura.Tipo);
        }


        public string LUGARCLIENTE(int ID_ENTIDADE)
        {
            if (ID_ENTIDADE == 2)
                return LUGAREMPRESA();
            else
                return dic.Leitura(bd.SelectIDENTIDADE + ID_ENTIDADE, bd.LUGAR);
        }
        #endregion
        #region POSTO

        public int CODIGO(string CODIGO)
        {
            return dic.LeituraInt(bd.SelectCODPOS + CODIGO + bd.Where, bd.ID);
        }

        public int USAR_ANTES_DE(string ID_LOTE)
        {
            return dic.LeituraInt(bd.SELECTdataanopuntalote + ID_LOTE, bd.dataantesdeusar);
        }

        public string LUGAREMPRESA()
        {
            return dic.Leitura(bd.SelectConfig, bd.LUGAR);
        }

        public decimal taxaproduto(string IDproduto)
        {
            return dic.Leituradecimal(bd.SelectTAXA + IDproduto + bd.Where, bd.TAXA);
        }

        #endregion


        private string buscartelefoneUsuarionomeCEST(string g)
        {
            return dic.Leitura(bd.SelectConfigEmpresaNome + g, bd.CODIGO_PAI);
        }

        public bool descontoexame(string codigo, decimal desconto)
        {
            if (desconto <= 0)
            {
                dic.msgInformacao(bd.MSG_DescontoIncorreto);
            }
            else
            {
                dhz.CODIGO = dic.Leitura(bd.Select_POS + codigo + bd.Fm, bd.CODIGO);
                dhz.TOTAL = dic.Leituradecimal(bd.Select_POS + codigo + bd.Fm, bd.PRECO);

                if (desconto > dhz.TOTAL)
                {
                    dic.msgInformacao(bd.MSG_DescontoExcedido);
                    return false;
                }

                dhz.IVA = dic.Leituradecimal(bd.SELECTFT + dhz.CODIGO, bd.TAXA);
                dhz.DESCONTO = desconto;
                dhz.QUANTIDADE = dic.Leituradecimal(bd.Select_POS + codigo + bd.Fm, bd.QUANTIDADE);
                dhz.IDCARRINHO = codigo;

                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;

                if (dhz.IVA > 0)
                    dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;

                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;

                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;

                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.POS_ID_CARRINHO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.IDCARRINHO;

                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.DESCONTO, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[4].Value = dhz.DESCONTO;

                if (-1 < dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro(bd.ExDesconto, dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao(bd.MSG_DescontoExcedido);

            }
            return false;
        }

        public bool AddQuantidadeAjustaProdutoContrato(string codigo, decimal quantidade, decimal desconto)
        {
            if (desconto <= 0)
                desconto = 0;
            if (quantidade <= 0)
            {
                dic.msgInformacao(bd.MSG_CaixaQuantidadeIncorreta);
            }
            else
            {
                dhz.CODIGO = codigo.Trim();
                dhz.TOTAL = dic.Leituradecimal(bd.SelectPrecoContrato + dhz.CODIGO, bd.PRECOVENDA);
                dhz.IVA = dic.Leituradecimal(bd.SELECTFT + dhz.CODIGO, bd.TAXA);
                dhz.DESCONTO = dic.Leituradecimal(bd.SelectDesc + dhz.CODIGO + bd.inner3 + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.Where, bd.DESCONTO);
                dhz.QUANTIDADE = quantidade;

                dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;

                if (dhz.IVA > 0)
                    dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;

                dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[0].Value = dhz.QUANTIDADE;

                dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[1].Value = dhz.IVA;

                dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                dic.Parameters[2].Value = dhz.TOTAL;

                dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dic.Parameters[3].Value = dhz.CODIGO;

                dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.TIPO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dic.Parameters[4].Value = 1;

                if (desconto < dhz.TOTAL)
                {
                    if (dic.executarComandoParamentro(bd.ExAddQQT, dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dic.msgInformacao(bd.MSG_DescontoExcedido);

            }

            return false;
        }

        #region ConsultaPOS
        public List<POSDTO> BuscarProdutoIDContrato(string CodPos)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                dic.LeituraLista(dhy, bd.SelectPOSBUSCAIDCODIGOBD + CodPos + bd.Where, Pos_POS_Stock());
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.CODIGO = dic.Leitura(bd.SelectID + dhy[i++].ToString(), bd.CODIGO);
                    dhz.PRECO = dic.Leituradecimal(bd.SelectPreco + dhz.CODIGO, bd.PRECOVENDA);
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bd.querybuscaBDPOSTIPOSTEPE + dhz.CODIGO + bd.Where, bd.Tipo);
                    dhx.Add(dhz);
                }
            }
            catch
            {

            }
            return dhx.DataSource as List<POSDTO>;
        }


        public List<POSDTO> ConsultaPosProdutoStockC(string CodPos)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                dic.LeituraLista(dhy, bd.SelectPOSProSC + CodPos + bd.Where, Pos_POS_Stock());
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.CODIGO = dic.Leitura(bd.SelectID + dhy[i++].ToString(), bd.CODIGO);
                    dhz.PRECO = dic.Leituradecimal(bd.SelectPackPreco + dhz.CODIGO, bd.PRECOVENDA);
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bd.querybuscaBDPOSTIPOSTEPE + dhz.CODIGO + bd.Where, bd.Tipo);
                    dhx.Add(dhz);
                }
            }
            catch
            {
            }
            return dhx.DataSource as List<POSDTO>;
        }

        public List<POSDTO> ConsultaPosProdutoStockK(string CodPos)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                dic.LeituraLista(dhy, bd.SelectPOSProSC + CodPos + bd.Where, Pos_POS_Stock());
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.CODIGO = dic.Leitura(bd.SelectID + dhy[i++].ToString(), bd.CODIGO);
                    dhz.PRECO = dic.Leituradecimal(bd.SelectPackPreco + dhz.CODIGO, bd.PRECOVENDA);
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bd.querybuscaBDPOSTIPOSTEPE + dhz.CODIGO + bd.Where, bd.Tipo);
                    dhx.Add(dhz);
                }
            }
            catch
            {
            }
            return dhx.DataSource as List<POSDTO>;
        }

        public decimal ConsultaDescontoContrato()
        {
            try
            {
                dhz.IVA = dhz.DESCONTO = dhz.TOTAL = dhz.QUANTIDADE = 0;
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                dic.LeituraLista(dhy, bd.SelectPOSProSC + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.where3, Pos_POS_Stock());
                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz.CODIGO = dic.Leitura(bd.SelectID + dhy[i++].ToString(), bd.CODIGO);
                    dhz.PRECO = dic.Leituradecimal(bd.SelectPreco + dhz.CODIGO, bd.PRECOVENDA);
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = dhz.DESCONTO + (dhz.QUANTIDADE * decimal.Parse(dhy[i++].ToString()));
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bd.querybuscaBDPOSTIPOSTEPE + dhz.CODIGO + bd.Where, bd.Tipo);
                }
            }
            catch
            {

            }

            return dhz.DESCONTO;
        }

        public bool AddQuantidadeAjustaProdutoStockContrato(string codigo, decimal quantidade, string Tipo)
        {
            if (quantidade <= 0)
            {
                dic.msgInformacao(bd.MSG_CaixaQuantidadeIncorreta);
            }
            else
            {
                dhz.CODIGO = codigo.Trim();
                dhz.TOTAL = dic.Leituradecimal(bd.SelectPOSProSC2 + dhz.CODIGO, bd.PRECOVENDA);
                dhz.IVA = dic.Leituradecimal(bd.SELECTFT + dhz.CODIGO, bd.TAXA);
                dhz.DESCONTO = dic.Leituradecimal(bd.SelectDesc + dhz.CODIGO + bd.inner3 + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.Where, bd.DESCONTO);
                dhz.QUANTIDADE = quantidade;
                dhz.QUANTIDADESTOCK = dic.Leituradecimal(bd.SelectSTOCKGERAL + codigo + bd.Where, bd.MIN_STOCK);

                if (Tipo == bd.Nome)
                {
                    if (dhz.QUANTIDADESTOCK >= quantidatotalUtilizador(dhz.CODIGO, dhz.QUANTIDADE))
                    {
                        dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                        dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;

                        if (dhz.IVA > 0)
                            dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;

                        dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                        dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dic.Parameters[0].Value = dhz.QUANTIDADE;

                        dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dic.Parameters[1].Value = dhz.IVA;

                        dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        dic.Parameters[2].Value = dhz.TOTAL;

                        dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                        dic.Parameters[3].Value = dhz.CODIGO;

                        dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.TIPO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                        dic.Parameters[4].Value = 1;

                        if (dic.executarComandoParamentro(bd.ExAddQQT, dic.Parameters))
                        {
                            return true;
                        }
                    }
                    else
                        dic.msgInformacao(bd.MSG_CAIXAQPROMAIORQUESTOCK);

                }
                else
                {
                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;

                    if (dhz.IVA > 0)
                        dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;

                    dic.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                    dic.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bd.QUANTIDADE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dic.Parameters[0].Value = dhz.QUANTIDADE;

                    dic.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bd.IVA, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.IVA;

                    dic.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bd.TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.TOTAL;

                    dic.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bd.CODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    dic.Parameters[3].Value = dhz.CODIGO;

                    dic.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bd.TIPO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    dic.Parameters[4].Value = 1;

                    if (dic.executarComandoParamentro(bd.ExAddQQT, dic.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private decimal quantidatotalPosnew(string g)
        {
            if (dhu.Bool(bd.multiloja))
                return -1;
            return dic.Leituradecimal(bd.SELECt + g + bd.selectcar2, bd.MIN_STOCK) + quantidatotalPosStock(g);
        }

        private decimal quantidatotalPosStock(string g)
        {
            if (dhu.Bool(bd.multiloja))
                return -1;
            return dic.Leituradecimal(bd.SELECt + g + bd.SelectIDUSUARIOFACTURA, bd.MIN_STOCK);
        }

        public decimal QTDATUAL(string ID, decimal quantidade)
        {
            if (dhu.Bool(bd.multiloja))
                return -1;

            if (!dhu.Bool(bd.UTENTE))
                return dic.Leituradecimal(bd.SELECT_CODSTOCK + ID + bd.where4 + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.selectQUantidadepeNDENTE, bd.MIN_STOCK) + quantidade;
            else
                return quantidade;
        }

        public decimal quantidatotalUtilizador(string ID, decimal quantidade)
        {
            if (dhu.Bool(bd.multiloja))
                return -1;

            if (!dhu.Bool(bd.UTENTE))
                return dic.Leituradecimal(bd.SELECt + ID + bd.qeryID + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.selectcar2, bd.MIN_STOCK) + quantidatotalUtilizadorpendente(ID) + quantidade;
            else
                return dic.Leituradecimal(bd.SELECt + ID + bd.Where22, bd.MIN_STOCK) + quantidatotalUtilizadorpendente(ID) + quantidade;
        }

        public decimal quantidatotalUtilizadorpendente(string ID)
        {
            if (dhu.Bool(bd.multiloja))
                return -1;

            return dic.Leituradecimal(bd.SELECt + ID + bd.qeryID + ClienteFacturaDTO.IDUSUARIOFACTURA + bd.SelectIDUSUARIOFACTURA, bd.MIN_STOCK);
        }
        #endregion
    }
}
