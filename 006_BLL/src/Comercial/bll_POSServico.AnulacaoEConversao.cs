using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Net.Http;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        public bool AnulacaoTotal(FaturaDTO EntFactura, string IDFACTURA)
        {
            try
            {
                EntFactura.Data = diu.data_BD();
                EntFactura.Hora = diu.hora_BD();

                dit.Parameters = new MySqlParameter[29];
                dit.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar); dit.Parameters[0].Value = EntFactura.Codigo;
                dit.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText); dit.Parameters[1].Value = EntFactura.Tipo;
                dit.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32); dit.Parameters[2].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dE());
                dit.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText); dit.Parameters[3].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.de());

                dit.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); dit.Parameters[4].Value = EntFactura.Data;
                dit.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime); dit.Parameters[5].Value = Convert.ToDateTime(dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());

                decimal vd = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                dit.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); dit.Parameters[6].Value = vd;
                dit.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal); dit.Parameters[7].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bU());
                dit.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal); dit.Parameters[8].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bt());
                dit.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); dit.Parameters[9].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                dit.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); dit.Parameters[10].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());
                dit.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText); dit.Parameters[11].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dg());

                dit.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText); dit.Parameters[12].Value = din.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                dit.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText); dit.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                dit.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText); dit.Parameters[14].Value = IDFACTURA;
                dit.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime); dit.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                dit.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal); dit.Parameters[16].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dJ());
                dit.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal); dit.Parameters[17].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dj());

                dit.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar); dit.Parameters[18].Value = bra.bru.Jg();
                dit.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar); dit.Parameters[19].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k());
                dit.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar); dit.Parameters[20].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dk());
                dit.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar); dit.Parameters[21].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dL());
                dit.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar); dit.Parameters[22].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dl());

                dit.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); dit.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dit.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar); dit.Parameters[24].Value = bra.bru.R();
                dit.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar); dit.Parameters[25].Value = bra.bru.bEu();
                dit.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar); dit.Parameters[26].Value = EntFactura.Observacao;
                dit.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); dit.Parameters[27].Value = dit.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                dit.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32); dit.Parameters[28].Value = DTO_configura.IDMUDULO;

                if (dit.executarComandoParamentro(bra.bru.bGQ(), dit.Parameters))
                {
                    atualizaProduto(IDFACTURA);
                    return RegistarPagamento(EntFactura, vd);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        //-----------------------------------
        public bool ConvertDocumentos(FaturaDTO EntFactura, string IDFACTURA)
        {
            try
            {
                EntFactura.Data = diu.data_BD();
                EntFactura.Hora = diu.hora_BD();

                dit.Parameters = new MySqlParameter[29];
                dit.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar); dit.Parameters[0].Value = EntFactura.Codigo;
                dit.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText); dit.Parameters[1].Value = EntFactura.Tipo;
                dit.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32); dit.Parameters[2].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dE());
                dit.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText); dit.Parameters[3].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.de());

                dit.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); dit.Parameters[4].Value = EntFactura.Data;
                dit.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime); dit.Parameters[5].Value = Convert.ToDateTime(dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());

                dit.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); dit.Parameters[6].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                dit.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal); dit.Parameters[7].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bt());
                dit.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal); dit.Parameters[8].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bU());
                dit.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); dit.Parameters[9].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                dit.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); dit.Parameters[10].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());
                dit.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText); dit.Parameters[11].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dg());

                dit.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText); dit.Parameters[12].Value = din.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                dit.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText); dit.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                dit.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText); dit.Parameters[14].Value = IDFACTURA;
                dit.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime); dit.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                dit.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal); dit.Parameters[16].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dJ());
                dit.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal); dit.Parameters[17].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dj());

                dit.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar); dit.Parameters[18].Value = bra.bru.Jg();
                dit.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar); dit.Parameters[19].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k());
                dit.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar); dit.Parameters[20].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dk());
                dit.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar); dit.Parameters[21].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dL());
                dit.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar); dit.Parameters[22].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dl());

                dit.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); dit.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dit.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar); dit.Parameters[24].Value = bra.bru.R();
                dit.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar); dit.Parameters[25].Value = bra.bru.R();
                dit.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar); dit.Parameters[26].Value = EntFactura.Observacao;
                dit.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); dit.Parameters[27].Value = dit.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                dit.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32); dit.Parameters[28].Value = DTO_configura.IDMUDULO;

                dit.executarComandoParamentro(bra.bru.bGQ(), dit.Parameters);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool AnulacaoParcial(FaturaDTO EntFactura, string IDFACTURA, decimal Total)
        {
            try
            {
                EntFactura.Data = diu.data_BD();
                EntFactura.Hora = diu.hora_BD();

                dit.Parameters = new MySqlParameter[29];
                dit.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar); dit.Parameters[0].Value = EntFactura.Codigo;
                dit.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText); dit.Parameters[1].Value = EntFactura.Tipo;
                dit.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32); dit.Parameters[2].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dE());
                dit.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText); dit.Parameters[3].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.de());

                dit.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); dit.Parameters[4].Value = EntFactura.Data;
                dit.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime); dit.Parameters[5].Value = Convert.ToDateTime(dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());

                dit.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); dit.Parameters[6].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                dit.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal); dit.Parameters[7].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bU());
                dit.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal); dit.Parameters[8].Value = Total;
                dit.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); dit.Parameters[9].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                dit.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); dit.Parameters[10].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());
                dit.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText); dit.Parameters[11].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dg());

                dit.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText); dit.Parameters[12].Value = din.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                dit.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText); dit.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                dit.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText); dit.Parameters[14].Value = IDFACTURA;
                dit.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime); dit.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                dit.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal); dit.Parameters[16].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dJ());
                dit.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal); dit.Parameters[17].Value = dit.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dj());

                dit.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar); dit.Parameters[18].Value = bra.bru.Jg();
                dit.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar); dit.Parameters[19].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k());
                dit.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar); dit.Parameters[20].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dk());
                dit.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar); dit.Parameters[21].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dL());
                dit.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar); dit.Parameters[22].Value = dit.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dl());

                dit.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); dit.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dit.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar); dit.Parameters[24].Value = bra.bru.R();
                dit.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar); dit.Parameters[25].Value = bra.bru.aRY();
                dit.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar); dit.Parameters[26].Value = EntFactura.Observacao;
                dit.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); dit.Parameters[27].Value = dit.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                dit.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32); dit.Parameters[28].Value = DTO_configura.IDMUDULO;

                if (dit.executarComandoParamentro(bra.bru.bGQ(), dit.Parameters))
                {
                    return RegistarPagamento(EntFactura, Total);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

    }
}
