using bra;
using DAL;
using DAL.Configuracao;
using DAL.Estoque;
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Estoque;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace BLL.Comercial
{
    public partial class POSBLL
    {
        DataTable dt;

        public bool CriarDocumentoEntrada(FaturaDTO EntFactura, DTO_CarrinhoEntrada dTO_CarrinhoEntrada)
        {
            dic.Parameters = new MySqlParameter[11];
            dic.Parameters[0] = new MySqlParameter(bru.dd(), MySqlDbType.VarChar);
            dic.Parameters[0].Value = EntFactura.Codigo;
            dic.Parameters[1] = new MySqlParameter(bru.dM(), MySqlDbType.Int32);
            dic.Parameters[1].Value = EntFactura.Id_Utilizador;
            dic.Parameters[2] = new MySqlParameter(bru.Cn(), MySqlDbType.VarChar);
            dic.Parameters[2].Value = EntFactura.Data;
            dic.Parameters[3] = new MySqlParameter(bru.aN(), MySqlDbType.VarChar);
            dic.Parameters[3].Value = EntFactura.Hora;
            dic.Parameters[4] = new MySqlParameter(bru.BS(), MySqlDbType.VarChar);
            dic.Parameters[4].Value = EntFactura.Tipo;
            dic.Parameters[5] = new MySqlParameter(bru.bt(), MySqlDbType.Decimal);
            dic.Parameters[5].Value = 0;
            dic.Parameters[6] = new MySqlParameter(bru.bU(), MySqlDbType.Decimal);
            dic.Parameters[6].Value = 0;
            dic.Parameters[7] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
            dic.Parameters[7].Value = EntFactura.Valor;
            dic.Parameters[8] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
            dic.Parameters[8].Value = DTO_configura.IDMUDULO;
            dic.Parameters[9] = new MySqlParameter(bru.@do(), MySqlDbType.VarChar);
            dic.Parameters[9].Value = ClienteFacturaDTO.OBSERVACAO;
            dic.Parameters[10] = new MySqlParameter(bru.dE(), MySqlDbType.Int32);
            dic.Parameters[10].Value = 1;
            if (dic.executarComandoParamentro(bru.BzP(), dic.Parameters))
            {
                DataTable carrinho = dif.BuscarCarrinhoEntrada(dTO_CarrinhoEntrada);
                for (int i = 0; i < carrinho.Rows.Count; i++)
                {
                    dhw.Codigo = carrinho.Rows[i][bru.BV()].ToString();
                    dhw.Nome = carrinho.Rows[i][bru.Q()].ToString();
                    dhw.Motante = Convert.ToDecimal(carrinho.Rows[i][bru.BD()].ToString());
                    dhw.Quantidade = Convert.ToDecimal(carrinho.Rows[i][bru.mN()].ToString());

                    dic.Parameters = new MySqlParameter[8];
                    dic.Parameters[0] = new MySqlParameter(bru.ft(), MySqlDbType.VarChar);
                    dic.Parameters[0].Value = dhw.Nome;
                    dic.Parameters[1] = new MySqlParameter(bru.et(), MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhw.Quantidade;
                    dic.Parameters[2] = new MySqlParameter(bru.fu(), MySqlDbType.Int32);
                    dic.Parameters[2].Value = dhw.Codigo;
                    dic.Parameters[3] = new MySqlParameter(bru.CP(), MySqlDbType.VarChar);
                    dic.Parameters[3].Value = EntFactura.Codigo;
                    dic.Parameters[4] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
                    dic.Parameters[4].Value = dhw.Motante;
                    dic.Parameters[5] = new MySqlParameter(bru.dm(), MySqlDbType.Int32);
                    dic.Parameters[5].Value = dic.LeituraInt(bru.da() + EntFactura.Id_Utilizador.ToString(), bru.dB());
                    dic.Parameters[6] = new MySqlParameter(bru.Cn(), MySqlDbType.VarChar);
                    dic.Parameters[6].Value = EntFactura.Data;
                    dic.Parameters[7] = new MySqlParameter(bru.fV(), MySqlDbType.Decimal);
                    dic.Parameters[7].Value = dhw.Motante * dhw.Quantidade;

                    dic.executarComandoParamentro(bru.Bzp(), dic.Parameters);
                }
                return true;
            }
            return false;
        }
        public bool VenderFG(FaturaDTO EntFactura)
        {
            try
            {
                if (EntFactura.Pagamento != bru.R())
                {
                    EntFactura.Data = did.data_BD();
                    EntFactura.Hora = did.hora_BD();
                    if (EntFactura.Tipo == bru.B() || EntFactura.Tipo == bru.jO() || EntFactura.Tipo == bru.F())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bru.bU();
                    }
                    else if (EntFactura.Tipo == bru.a())
                        EntFactura.Descricao = bru.bt();
                    else
                        EntFactura.Descricao = bru.R();

                    dic.Parameters = new MySqlParameter[31];
                    dic.Parameters[0] = new MySqlParameter(bru.dd(), MySqlDbType.VarChar);
                    dic.Parameters[0].Value = EntFactura.Codigo;
                    dic.Parameters[1] = new MySqlParameter(bru.BS(), MySqlDbType.LongText);
                    dic.Parameters[1].Value = EntFactura.Tipo;
                    dic.Parameters[2] = new MySqlParameter(bru.dE(), MySqlDbType.Int32);
                    dic.Parameters[2].Value = EntFactura.ClienteID;
                    dic.Parameters[3] = new MySqlParameter(bru.de(), MySqlDbType.LongText);
                    dic.Parameters[3].Value = EntFactura.Lugar_entrega;
                    dic.Parameters[4] = new MySqlParameter(bru.Cn(), MySqlDbType.DateTime);
                    dic.Parameters[4].Value = EntFactura.Data;
                    dic.Parameters[5] = new MySqlParameter(bru.dF(), MySqlDbType.DateTime);
                    dic.Parameters[5].Value = EntFactura.Data_entrega;
                    dic.Parameters[6] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
                    dic.Parameters[6].Value = EntFactura.Valor;
                    dic.Parameters[7] = new MySqlParameter(bru.bt(), MySqlDbType.Decimal);
                    dic.Parameters[7].Value = EntFactura.Debito;
                    dic.Parameters[8] = new MySqlParameter(bru.bU(), MySqlDbType.Decimal);
                    dic.Parameters[8].Value = EntFactura.Credito;
                    dic.Parameters[9] = new MySqlParameter(bru.df(), MySqlDbType.Decimal);
                    dic.Parameters[9].Value = EntFactura.Iva;
                    dic.Parameters[10] = new MySqlParameter(bru.dG(), MySqlDbType.Decimal);
                    dic.Parameters[10].Value = EntFactura.Desconto;
                    dic.Parameters[11] = new MySqlParameter(bru.dg(), MySqlDbType.LongText);
                    dic.Parameters[11].Value = EntFactura.Pagamento;
                    dic.Parameters[12] = new MySqlParameter(bru.dH(), MySqlDbType.LongText);
                    dic.Parameters[12].Value = dhv.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bru.dh() + EntFactura.Hora, EntFactura.Data);
                    dic.Parameters[13] = new MySqlParameter(bru.dI(), MySqlDbType.LongText);
                    dic.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    dic.Parameters[14] = new MySqlParameter(bru.di(), MySqlDbType.LongText);
                    dic.Parameters[14].Value = EntFactura.Codigo;
                    dic.Parameters[15] = new MySqlParameter(bru.aN(), MySqlDbType.VarChar);
                    dic.Parameters[15].Value = EntFactura.Hora;
                    dic.Parameters[16] = new MySqlParameter(bru.dJ(), MySqlDbType.Decimal);
                    dic.Parameters[16].Value = EntFactura.Pago;
                    dic.Parameters[17] = new MySqlParameter(bru.dj(), MySqlDbType.Decimal);
                    dic.Parameters[17].Value = EntFactura.Troco;
                    dic.Parameters[18] = new MySqlParameter(bru.dK(), MySqlDbType.VarChar);
                    dic.Parameters[18].Value = bru.Jg();
                    dic.Parameters[19] = new MySqlParameter(bru.k(), MySqlDbType.VarChar);
                    dic.Parameters[19].Value = EntFactura.Endereco;
                    dic.Parameters[20] = new MySqlParameter(bru.dk(), MySqlDbType.VarChar);
                    dic.Parameters[20].Value = EntFactura.Municipio;
                    dic.Parameters[21] = new MySqlParameter(bru.dL(), MySqlDbType.VarChar);
                    dic.Parameters[21].Value = EntFactura.Pais;
                    dic.Parameters[22] = new MySqlParameter(bru.dl(), MySqlDbType.VarChar);
                    dic.Parameters[22].Value = EntFactura.Cliente;
                    dic.Parameters[23] = new MySqlParameter(bru.dM(), MySqlDbType.Int32);
                    dic.Parameters[23].Value = EntFactura.Id_Utilizador;

                    dic.Parameters[24] = new MySqlParameter(bru.vq(), MySqlDbType.VarChar);
                    dic.Parameters[24].Value = bru.vS();

                    dic.Parameters[25] = new MySqlParameter(bru.Q(), MySqlDbType.VarChar);
                    dic.Parameters[25].Value = EntFactura.Descricao;
                    dic.Parameters[26] = new MySqlParameter(bru.@do(), MySqlDbType.VarChar);
                    dic.Parameters[26].Value = EntFactura.Observacao;

                    dic.Parameters[27] = new MySqlParameter(bru.dm(), MySqlDbType.Int32);
                    dic.Parameters[27].Value = dic.LeituraInt(bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bru.dB());
                    dic.Parameters[28] = new MySqlParameter(bru.BP(), MySqlDbType.Decimal);
                    dic.Parameters[28].Value = EntFactura.Retencao;
                    dic.Parameters[29] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
                    dic.Parameters[29].Value = DTO_configura.IDMUDULO;
                    dic.Parameters[30] = new MySqlParameter(bru.CI(), MySqlDbType.VarChar);
                    dic.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    if (dic.executarComandoParamentro(bru.Xt(), dic.Parameters))
                    {
                        int idcliente = ClienteFacturaDTO.CLIENTEID;
                        foreach (POSDTO posDTO in ConsultaPosProdutoFaturaGlobal(idcliente.ToString(), EntFactura.Tipo))
                        {
                            dhw.Codigo = posDTO.CODIGO;
                            dhw.Nome = posDTO.PRODUTO;
                            dhw.Preco_unitario = posDTO.PRECO.ToString();
                            dhw.Quantidade = Convert.ToInt32(posDTO.QUANTIDADE);
                            dhw.Valor_imposto = posDTO.IVA;
                            dhw.Montante = posDTO.TOTAL;
                            dhw.Desconto = posDTO.DESCONTO;

                            dhw.Quantidade_atualizada = dic.Leituradecimal(bru.vu() + posDTO.CODIGO + bru.vV() + EntFactura.ID_ARMAZEM.ToString() + bru.CU(), bru.mN());
                            dhw.Quantidade_nova = dhw.Quantidade_atualizada - dhw.Quantidade;

                            dic.Parameters = new MySqlParameter[15];
                            dic.Parameters[0] = new MySqlParameter(bru.ft(), MySqlDbType.VarChar);
                            dic.Parameters[0].Value = dhw.Nome;
                            dic.Parameters[1] = new MySqlParameter(bru.et(), MySqlDbType.Int32);
                            dic.Parameters[1].Value = dhw.Quantidade;
                            dic.Parameters[2] = new MySqlParameter(bru.fu(), MySqlDbType.VarChar);
                            dic.Parameters[2].Value = dhw.Codigo;
                            dic.Parameters[3] = new MySqlParameter(bru.CP(), MySqlDbType.VarChar);
                            dic.Parameters[3].Value = EntFactura.Codigo;

                            dic.Parameters[4] = new MySqlParameter(bru.dm(), MySqlDbType.Int32);
                            dic.Parameters[4].Value = 0;
                            dic.Parameters[5] = new MySqlParameter(bru.dM(), MySqlDbType.Int32);
                            dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                            dic.Parameters[6] = new MySqlParameter(bru.Cn(), MySqlDbType.DateTime);
                            dic.Parameters[6].Value = Convert.ToDateTime(posDTO.Data).ToString(bru.bz());

                            dic.Parameters[7] = new MySqlParameter(bru.N(), MySqlDbType.Decimal);
                            dic.Parameters[7].Value = dhw.Preco_unitario;
                            dic.Parameters[8] = new MySqlParameter(bru.df(), MySqlDbType.Decimal);
                            dic.Parameters[8].Value = dhw.Valor_imposto;
                            dic.Parameters[9] = new MySqlParameter(bru.fV(), MySqlDbType.Decimal);
                            dic.Parameters[9].Value = dhw.Montante;
                            dic.Parameters[10] = new MySqlParameter(bru.dG(), MySqlDbType.Decimal);
                            dic.Parameters[10].Value = dhw.Desconto;
                            dic.Parameters[11] = new MySqlParameter(bru.fv(), MySqlDbType.Decimal);
                            dic.Parameters[11].Value = 0;
                            dic.Parameters[12] = new MySqlParameter(bru.EX(), MySqlDbType.VarChar);
                            dic.Parameters[12].Value = posDTO.Obs;
                            dic.Parameters[13] = new MySqlParameter(bru.Br(), MySqlDbType.VarChar);
                            dic.Parameters[13].Value = dic.Leitura(bru.vv() + dhw.Codigo, bru.BR());
                            dic.Parameters[14] = new MySqlParameter(bru.fW(), MySqlDbType.Decimal);
                            dic.Parameters[14].Value = A(dhw.Codigo, dhw.Valor_imposto, Convert.ToDecimal(dhw.Preco_unitario), dhw.Quantidade);

                            if (dic.executarComandoParamentro(bru.BzQ(), dic.Parameters))
                            {
                                if (veioPromocao2(dhw.Codigo) != true)
                                {
                                    dic.Parameters = new MySqlParameter[4];
                                    dic.Parameters[0] = new MySqlParameter(bru.mN(), MySqlDbType.Decimal);
                                    dic.Parameters[0].Value = dhw.Quantidade_nova;
                                    dic.Parameters[1] = new MySqlParameter(bru.BV(), MySqlDbType.LongText);
                                    dic.Parameters[1].Value = dhw.Codigo;
                                    dic.Parameters[2] = new MySqlParameter(bru.BS(), MySqlDbType.LongText);
                                    dic.Parameters[2].Value = bru.ft();
                                    dic.Parameters[3] = new MySqlParameter(bru.Dm(), MySqlDbType.Int32);
                                    dic.Parameters[3].Value = EntFactura.ID_ARMAZEM;

                                    if (dic.executarComandoParamentro(bru.vw(), dic.Parameters))
                                    {
                                        string FPAGAMENTO = dic.Leitura(bru.Bzq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq(), bru.BM());

                                        if (dic.executarComando(bru.Bzr() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq()))
                                        {
                                            if (FPAGAMENTO != bru.R())
                                            {
                                                dic.executarComando(bru.BzS() + posDTO.CODIGO + bru.Bzs() + FPAGAMENTO + bru.CU());
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    string FPAGAMENTO = dic.Leitura(bru.Bzq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq(), bru.BM());

                                    if (dic.executarComando(bru.Bzr() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.BzR() + posDTO.IDCARRINHO + bru.VQ() + EntFactura.Tipo + bru.Vq()))
                                    {
                                        if (FPAGAMENTO != bru.R())
                                        {
                                            dic.executarComando(bru.BzS() + posDTO.CODIGO + bru.Bzs() + FPAGAMENTO + bru.CU());
                                        }
                                    }
                                }

                                if (EntFactura.Tipo_Pagamento == bru.vZ())
                                {
                                    Deposito(EntFactura);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {

                return false;
            }
            return true;
        }
        public string IDCliente(string DOCUMENTO)
        {
            return dic.Leitura(bru.BzT() + DOCUMENTO + bru.CU(), bru.bL());
        }
        public List<POSDTO> ConsultaPosProdutoStockFacturaGlobal(int idCliente)
        {
            try
            {
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                dic.LeituraLista(dhy, bru.Bzt() + idCliente.ToString() + bru.BzU(), b());

                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz = new POSDTO();
                    dhz.CODIGO = dic.Leitura(bru.Bzu() + dhy[i].ToString() + bru.BzV(), bru.fu());
                    dhz.IDCLIENTE = dic.Leitura(bru.Bzu() + dhy[i].ToString() + bru.BzV(), bru.dE());
                    dhz.IDCARTAOCONSUMO1 = dic.Leitura(bru.Bzu() + dhy[i].ToString() + bru.BzV(), bru.dE());
                    dhz.IDCARRINHO = dhy[i].ToString();
                    dhz.PRECO = dic.Leituradecimal(bru.Bzu() + dhy[i++].ToString() + bru.BzV(), bru.nZ());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO = decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bru.uu() + dhz.CODIGO + bru.CU(), bru.BS());
                    dhx.Add(dhz);
                }
            }
            catch { }
            return dhx.DataSource as List<POSDTO>;
        }
        public decimal ConsultaDescontoFacturaGlobal(string doc)
        {
            try
            {
                dhz.IVA = dhz.DESCONTO = dhz.TOTAL = dhz.QUANTIDADE = 0;
                dhx.Clear();
                dhy.Clear();
                dhx.DataSource = new List<POSDTO>();
                dic.LeituraLista(dhy, bru.Bzt() + ClienteFacturaDTO.CLIENTEID.ToString() + bru.Bzv() + doc + bru.Vq(), b());

                for (int i = 0; i < dhy.Count; i++)
                {
                    dhz.CODIGO = dic.Leitura(bru.Bzu() + dhy[i++].ToString() + bru.aMP(), bru.fu());
                    dhz.PRECO = dic.Leituradecimal(bru.uW() + dhz.CODIGO, bru.BE());
                    dhz.PRODUTO = dhy[i++].ToString();
                    dhz.QUANTIDADE = Convert.ToDecimal(dhy[i++].ToString());
                    dhz.IVA = decimal.Parse(dhy[i++].ToString());
                    dhz.DESCONTO += dhz.QUANTIDADE * decimal.Parse(dhy[i++].ToString());
                    dhz.TOTAL = decimal.Parse(dhy[i].ToString());
                    dhz.TIPO = dic.Leitura(bru.uu() + dhz.CODIGO + bru.CU(), bru.BS());
                }
            }
            catch { }
            return dhz.DESCONTO;
        }
        public DataTable ListarReservas(int ID_UTILIZADOR, string tipo)
        {
            return dic.retDadosTabela(bru.BzW() + ID_UTILIZADOR.ToString() + bru.Bzw() + tipo + bru.CU());
        }
        public bool eliminarReserva(int codigo)
        {
            return dic.executarComando(bru.BzX() + codigo.ToString() + bru.Bzx());
        }
    }
}
