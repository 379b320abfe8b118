using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using MODEL.Comercial;
using MODEL.Configuracao;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        public bool GerarRG(FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != resources.bru.R())
                {
                    List<MySqlParameter> Paraletro = new List<MySqlParameter>();

                    dic.Parameters = new MySqlParameter[28];
                    dic.Parameters[0] = new MySqlParameter(resources.bru.dd(), MySqlDbType.VarChar);
                    dic.Parameters[0].Value = EntFactura.Codigo;

                    dic.Parameters[1] = new MySqlParameter(resources.bru.BS(), MySqlDbType.LongText);
                    dic.Parameters[1].Value = EntFactura.Tipo;

                    dic.Parameters[2] = new MySqlParameter(resources.bru.dE(), MySqlDbType.Int32);
                    dic.Parameters[2].Value = EntFactura.ClienteID;

                    dic.Parameters[3] = new MySqlParameter(resources.bru.de(), MySqlDbType.LongText);
                    dic.Parameters[3].Value = EntFactura.Lugar_entrega;

                    dic.Parameters[4] = new MySqlParameter(resources.bru.Cn(), MySqlDbType.DateTime);
                    dic.Parameters[4].Value = did.data_BD();

                    dic.Parameters[5] = new MySqlParameter(resources.bru.dF(), MySqlDbType.DateTime);
                    dic.Parameters[5].Value = EntFactura.Data_entrega;

                    dic.Parameters[6] = new MySqlParameter(resources.bru.N(), MySqlDbType.Decimal);
                    dic.Parameters[6].Value = EntFactura.Valor;

                    dic.Parameters[7] = new MySqlParameter(resources.bru.bt(), MySqlDbType.Decimal);
                    dic.Parameters[7].Value = EntFactura.Debito;

                    dic.Parameters[8] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
                    dic.Parameters[8].Value = EntFactura.Credito;

                    dic.Parameters[9] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
                    dic.Parameters[9].Value = EntFactura.Iva;

                    dic.Parameters[10] = new MySqlParameter(resources.bru.dG(), MySqlDbType.Decimal);
                    dic.Parameters[10].Value = EntFactura.Desconto;

                    dic.Parameters[11] = new MySqlParameter(resources.bru.dg(), MySqlDbType.LongText);
                    dic.Parameters[11].Value = EntFactura.Pagamento;

                    dic.Parameters[12] = new MySqlParameter(resources.bru.dH(), MySqlDbType.LongText);
                    dic.Parameters[12].Value = dhv.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + resources.bru.dh() + EntFactura.Hora, EntFactura.Data); //Assinatura de seguranca

                    dic.Parameters[13] = new MySqlParameter(resources.bru.dI(), MySqlDbType.LongText);
                    dic.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    dic.Parameters[14] = new MySqlParameter(resources.bru.di(), MySqlDbType.LongText);
                    dic.Parameters[14].Value = EntFactura.Codigo;

                    dic.Parameters[15] = new MySqlParameter(resources.bru.aN(), MySqlDbType.DateTime);
                    dic.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                    dic.Parameters[16] = new MySqlParameter(resources.bru.dJ(), MySqlDbType.Decimal);
                    dic.Parameters[16].Value = EntFactura.Pago;

                    dic.Parameters[17] = new MySqlParameter(resources.bru.dj(), MySqlDbType.Decimal);
                    dic.Parameters[17].Value = EntFactura.Troco;

                    dic.Parameters[18] = new MySqlParameter(resources.bru.dK(), MySqlDbType.VarChar);
                    dic.Parameters[18].Value = resources.bru.Jg();

                    dic.Parameters[19] = new MySqlParameter(resources.bru.k(), MySqlDbType.VarChar);
                    dic.Parameters[19].Value = EntFactura.Endereco;

                    dic.Parameters[20] = new MySqlParameter(resources.bru.dk(), MySqlDbType.VarChar);
                    dic.Parameters[20].Value = EntFactura.Municipio;

                    dic.Parameters[21] = new MySqlParameter(resources.bru.dL(), MySqlDbType.VarChar);
                    dic.Parameters[21].Value = EntFactura.Pais;

                    dic.Parameters[22] = new MySqlParameter(resources.bru.dl(), MySqlDbType.VarChar);
                    dic.Parameters[22].Value = EntFactura.Cliente;

                    dic.Parameters[23] = new MySqlParameter(resources.bru.dM(), MySqlDbType.Int32);
                    dic.Parameters[23].Value = EntFactura.Id_Utilizador;

                    dic.Parameters[24] = new MySqlParameter(resources.bru.dm(), MySqlDbType.Int32);
                    dic.Parameters[24].Value = dic.LeituraInt(resources.bru.da() + EntFactura.Id_Utilizador, resources.bru.dB());

                    dic.Parameters[25] = new MySqlParameter(resources.bru.Q(), MySqlDbType.VarChar);
                    dic.Parameters[25].Value = resources.bru.bU();

                    dic.Parameters[26] = new MySqlParameter(resources.bru.Bj(), MySqlDbType.Int32);
                    dic.Parameters[26].Value = DTO_configura.IDMUDULO;

                    dic.Parameters[27] = new MySqlParameter(resources.bru.@do(), MySqlDbType.VarChar);
                    dic.Parameters[27].Value = EntFactura.Observacao;

                    if (dic.executarComandoParamentro(resources.bru.BTh(), dic.Parameters))
                    {
                    }
                }

            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool AlterarOCreditoNaFActuarTotal(string codigo, decimal credito)
        {
            dic.Parameters = new MySqlParameter[2];
            dic.Parameters[0] = new MySqlParameter(resources.bru.dd(), MySqlDbType.VarChar);
            dic.Parameters[0].Value = codigo;

            dic.Parameters[1] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
            dic.Parameters[1].Value = credito;

            return dic.executarComandoParamentro(resources.bru.ByA(), dic.Parameters);

        }
        public bool AlterarOCreditoNaFActuar(FaturaDTO EntFactura)
        {
            EntFactura.Credito = EntFactura.Credito + dic.Leituradecimal(resources.bru.BYz() + EntFactura.Status + resources.bru.CU(), resources.bru.bU());

            dic.Parameters = new MySqlParameter[2];
            dic.Parameters[0] = new MySqlParameter(resources.bru.dd(), MySqlDbType.VarChar);
            dic.Parameters[0].Value = EntFactura.Status;

            if (dic.Leitura(resources.bru.aro() + EntFactura.Status + resources.bru.CU(), resources.bru.BS()) == resources.bru.B())
            {
                dic.Parameters[1] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
                dic.Parameters[1].Value = dic.Leituradecimal(resources.bru.BYz() + EntFactura.Status + resources.bru.CU(), resources.bru.bU());
            }
            else
            {
                dic.Parameters[1] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
                dic.Parameters[1].Value = EntFactura.Credito;
            }

            return dic.executarComandoParamentro(resources.bru.ByA(), dic.Parameters);

        }
        public bool VerificarQuantidade(string codigo, string Tipo, string Doc)
        {
            dhz.CODIGO = codigo.Trim();
            dhz.QUANTIDADE = dic.Leituradecimal(resources.bru.Vp() + dhz.CODIGO + resources.bru.Uu() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.Vq(), resources.bru.et());
            dhz.DESCONTO = dic.Leituradecimal(resources.bru.uH() + dhz.CODIGO + resources.bru.uh() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.Vq(), resources.bru.dG());
            dhz.IVA = dic.Leituradecimal(resources.bru.Ux() + dhz.CODIGO, resources.bru.aW());
            dhz.QUANTIDADESTOCK = dic.Leituradecimal(resources.bru.uD() + codigo + resources.bru.CU(), resources.bru.mN());

            if (Tipo == resources.bru.ft())
            {
                dhz.QUANTIDADE++;
                if (dhz.QUANTIDADESTOCK >= quantidadereservada(dhz.CODIGO) + dhz.QUANTIDADE) //VERIFICAR A DEVOLUCAO RESERVADO
                {
                    return true;
                }
                else
                {
                    if (retornodevolucao(dhz.CODIGO) != 0)
                    {
                        MessageBox.Show(resources.bru.Vs());
                    }
                    return false;
                }
            }
            return true;
        }
        public bool LimparItenGT(int idCarrinho)
        {
            return dic.executarComando(resources.bru.bAw() + idCarrinho + resources.bru.CU());
        }

        public decimal quantidadestock(string IDfactura)
        {
            return dic.Leituradecimal(resources.bru.uD() + IDfactura + resources.bru.CU(), resources.bru.mN());
        }

        public bool AddNumeroSerie(string codigo, string Tipo, string Doc, string Serie)
        {
            dhz.CODIGO = codigo.Trim();
            dhz.DESCONTO = dic.Leituradecimal(resources.bru.uH() + dhz.CODIGO + resources.bru.uh() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.Vq(), resources.bru.dG());
            dhz.IVA = dic.Leituradecimal(resources.bru.Ux() + dhz.CODIGO, resources.bru.aW());
            dhz.QUANTIDADESTOCK = dic.Leituradecimal(resources.bru.uD() + codigo + resources.bru.CU(), resources.bru.mN());
            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal(resources.bru.aMU() + dhz.CODIGO, resources.bru.BE());
            dhz.IEC = dic.Leituradecimal(resources.bru.bAY() + dhz.CODIGO, resources.bru.lf());

            dhz.QUANTIDADE = 1;
            if (dhz.IVA > 0)
                dhz.IVA = dhz.PRECO * dhz.IVA / 100;
            if (dhz.IEC > 0)
                dhz.IEC = dhz.PRECO * dhz.IEC / 100;

            dhz.PRODUTO = dic.Leitura(resources.bru.UX() + dhz.CODIGO, resources.bru.Q());

            dic.Parameters = new MySqlParameter[12];
            dic.Parameters[0] = new MySqlParameter(resources.bru.ft(), MySqlDbType.VarChar);
            dic.Parameters[0].Value = dhz.PRODUTO;

            dic.Parameters[1] = new MySqlParameter(resources.bru.et(), MySqlDbType.Decimal);
            dic.Parameters[1].Value = dhz.QUANTIDADE;

            dic.Parameters[2] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
            dic.Parameters[2].Value = dhz.IVA;

            dic.Parameters[3] = new MySqlParameter(resources.bru.Fl(), MySqlDbType.Decimal);
            dic.Parameters[3].Value = dhz.TOTAL;

            dic.Parameters[4] = new MySqlParameter(resources.bru.fu(), MySqlDbType.VarChar);
            dic.Parameters[4].Value = dhz.CODIGO;

            dic.Parameters[5] = new MySqlParameter(resources.bru.U(), MySqlDbType.Int32);
            dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            dic.Parameters[6] = new MySqlParameter(resources.bru.BS(), MySqlDbType.VarChar);
            dic.Parameters[6].Value = Doc;

            dic.Parameters[7] = new MySqlParameter(resources.bru.dE(), MySqlDbType.VarChar);
            dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;

            dic.Parameters[8] = new MySqlParameter(resources.bru.nZ(), MySqlDbType.Decimal);
            dic.Parameters[8].Value = dhz.PRECO;

            dic.Parameters[9] = new MySqlParameter(resources.bru.BM(), MySqlDbType.VarChar);
            dic.Parameters[9].Value = Serie;

            dic.Parameters[10] = new MySqlParameter(resources.bru.Bj(), MySqlDbType.Int32);
            dic.Parameters[10].Value = DTO_configura.IDMUDULO;

            dic.Parameters[11] = new MySqlParameter(resources.bru.bAh(), MySqlDbType.Decimal);
            dic.Parameters[11].Value = dhz.IEC;

            if (dic.executarComandoParamentro(resources.bru.bAy(), dic.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        public bool AddQuantidadeProdutoGUIATRASPORTE(string codigo, decimal QTD, string Doc)
        {
            dhz.CODIGO = codigo.Trim();
            dhz.QUANTIDADE = dic.Leituradecimal(resources.bru.Vp() + dhz.CODIGO + resources.bru.Uu() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.CU(), resources.bru.et());
            dhz.DESCONTO = dic.Leituradecimal(resources.bru.uH() + dhz.CODIGO + resources.bru.uh() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.CU(), resources.bru.dG());
            dhz.PRECO = dhz.TOTAL = dic.Leituradecimal(resources.bru.aMU() + dhz.CODIGO, resources.bru.BE());
            dhz.IVA = dic.Leituradecimal(resources.bru.Ux() + dhz.CODIGO, resources.bru.aW());
            dhz.QUANTIDADESTOCK = dic.Leituradecimal(resources.bru.uD() + codigo + resources.bru.CU(), resources.bru.mN());
            if (dhz.QUANTIDADESTOCK >= quantidadereservada(dhz.CODIGO) + QTD) //VERIFICAR A DEVOLUCAO RESERVADO
            {
                if (dhz.QUANTIDADE == 0)
                {
                    dhz.QUANTIDADE = QTD;
                    dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;

                    if (dhz.IVA > 0)
                        dhz.IVA = dhz.TOTAL * dhz.IVA / 100;
                    dhz.PRODUTO = dic.Leitura(resources.bru.UX() + dhz.CODIGO, resources.bru.Q());

                    dic.Parameters = new MySqlParameter[10];
                    dic.Parameters[0] = new MySqlParameter(resources.bru.ft(), MySqlDbType.VarChar);
                    dic.Parameters[0].Value = dhz.PRODUTO;

                    dic.Parameters[1] = new MySqlParameter(resources.bru.et(), MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.QUANTIDADE;

                    dic.Parameters[2] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.IVA;

                    dic.Parameters[3] = new MySqlParameter(resources.bru.Fl(), MySqlDbType.Decimal);
                    dic.Parameters[3].Value = dhz.TOTAL;

                    dic.Parameters[4] = new MySqlParameter(resources.bru.fu(), MySqlDbType.VarChar);
                    dic.Parameters[4].Value = dhz.CODIGO;

                    dic.Parameters[5] = new MySqlParameter(resources.bru.U(), MySqlDbType.Int32);
                    dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dic.Parameters[6] = new MySqlParameter(resources.bru.BS(), MySqlDbType.VarChar);
                    dic.Parameters[6].Value = Doc;

                    dic.Parameters[7] = new MySqlParameter(resources.bru.dE(), MySqlDbType.VarChar);
                    dic.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;

                    dic.Parameters[8] = new MySqlParameter(resources.bru.nZ(), MySqlDbType.Decimal);
                    dic.Parameters[8].Value = dhz.PRECO;

                    dic.Parameters[9] = new MySqlParameter(resources.bru.Bj(), MySqlDbType.Int32);
                    dic.Parameters[9].Value = DTO_configura.IDMUDULO;

                    if (dic.executarComandoParamentro(resources.bru.bAX(), dic.Parameters))
                    {
                        return true;
                    }
                }
                else
                {
                    dhz.QUANTIDADE = dhz.QUANTIDADE + QTD;
                    dhz.DESCONTO = dhz.DESCONTO * dhz.QUANTIDADE;
                    dhz.TOTAL = dhz.TOTAL * dhz.QUANTIDADE;
                    if (dhz.IVA > 0)
                        dhz.IVA = (dhz.TOTAL - dhz.DESCONTO) * dhz.IVA / 100;

                    dic.Parameters = new MySqlParameter[7];
                    dic.Parameters[0] = new MySqlParameter(resources.bru.et(), MySqlDbType.Decimal);
                    dic.Parameters[0].Value = dhz.QUANTIDADE;

                    dic.Parameters[1] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
                    dic.Parameters[1].Value = dhz.IVA;

                    dic.Parameters[2] = new MySqlParameter(resources.bru.Fl(), MySqlDbType.Decimal);
                    dic.Parameters[2].Value = dhz.TOTAL;

                    dic.Parameters[3] = new MySqlParameter(resources.bru.fu(), MySqlDbType.VarChar);
                    dic.Parameters[3].Value = dhz.CODIGO;

                    dic.Parameters[4] = new MySqlParameter(resources.bru.U(), MySqlDbType.VarChar);
                    dic.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    dic.Parameters[5] = new MySqlParameter(resources.bru.BS(), MySqlDbType.VarChar);
                    dic.Parameters[5].Value = Doc;

                    dic.Parameters[6] = new MySqlParameter(resources.bru.BT(), MySqlDbType.VarChar);
                    dic.Parameters[6].Value = resources.bru.VR();

                    if (dic.executarComandoParamentro(resources.bru.bAx(), dic.Parameters))
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (retornodevolucao(dhz.CODIGO) != 0)
                {
                    MessageBox.Show(resources.bru.Vs());
                }
                else
                    dic.msgInformacao(resources.bru.bAU());
            }
            return false;
        }
        
        public bool VerificarTipoFacturacao()
        {
            try
            {
                return dic.LeituraBool(resources.bru.bAZ());
            }
            catch
            {
                return false;
            }
        }

        public bool DeveArredondar(string doc)
        {
            return (VerificarTipoFacturacao() || doc == resources.bru.D()) ||
                   doc == resources.bru.d();
        }

        public decimal ArredondarSempreParaCima(decimal valor)
        {
            CultureInfo culturainfo = CultureInfo.InvariantCulture;
            decimal truncado = Math.Truncate(valor * 100) / 100;

            if (valor > truncado)
            {
                truncado += 0.01m;
            }

            return truncado;
        }

        public decimal ArredondarFiscal(decimal valor)
        {
            return Math.Round(valor, 2, MidpointRounding.AwayFromZero);
        }
    }
}
