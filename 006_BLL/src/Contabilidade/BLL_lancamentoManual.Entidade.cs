using System;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        public bool ENTIDADE(string REF)
        {
            decimal Valor = cwq.Credito - cwr.Leituradecimal(Bd_campo + REF + ITEM_, cwc.GL_ConnectionString());

            if (cwq.Tipodocumento == BD_FRC)
            {
                cwq.Tipolanca = cwv.String(LAN_MF);
                cwq.Conta_gl = cwr.Leitura(CT_BDD + cwr.Leitura(BDD_CMP + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), DD) + ITEM_, cwc.GL_ConnectionString());
                cwq.Conta_glAuxiliar = cwr.Leitura(CT_BDD + cwv.ValorInt(NaoAddCompAoNumeroINVIVA) + ITEM_, cwc.GL_ConnectionString());


                cwr.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                cwr.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[0].Value = cwr.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                if (cwq.Tipolanca.Trim().ToLower() == PARM_SALDOTOTAL.Trim().ToLower())
                {
                    cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[1].Value = 0;

                    cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[2].Value = Valor;
                }
                else
                {
                    cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[1].Value = Valor;

                    cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[2].Value = 0;
                }

                cwr.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[3].Value = cwt.ANO();

                cwr.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[4].Value = cwt.MES();

                cwr.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[5].Value = cwq.Ano;

                cwr.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[6].Value = cwq.Mes;

                cwr.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[7].Value = cwq.Docto;

                cwr.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[8].Value = ReadCodigoDoctoAuto();

                cwr.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[9].Value = cwt.Data();

                cwr.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[10].Value = cwt.Data();

                cwr.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[11].Value = REF;

                cwr.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                cwr.Parameters[12].Value = (cwq.Conta_gl == MAB) ? cwq.Conta_glAuxiliar : cwq.Conta_gl;

                cwr.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                cwr.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[14].Value = MAB;

                cwr.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                cwr.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                if (cwq.Tipolanca.Trim().ToLower() == PARM_TOTALOTHER.Trim().ToLower())
                {
                    cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[16].Value = 0;

                    cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[17].Value = Valor;
                }
                else
                {
                    cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[16].Value = Valor;

                    cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    cwr.Parameters[17].Value = 0;
                }

                cwr.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[18].Value = MAB;

                cwr.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[19].Value = MAB;

                bool Query = cwr.executarComandoParamentro(ID_DIARIO, cwr.Parameters);

                if (Query == true)
                {
                    ObmitirGLCompAuto(REF);
                }
            }
            else if (cwq.Tipodocumento == BD_FSM)
            {
                cwq.Tipolanca = cwv.String(LAN_FSM);

                foreach (System.Data.DataRow REF9 in cwr.retDadosTabela(MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.TB_NAME + " WHERE X_Y_Z=" + REF + D_TIPO).Rows)
                {
                    if (REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() == C_PRODUTO)
                        cwq.Conta_gl = cwr.Leitura(CT_BDD + cwv.ValorInt(BD_CA) + ITEM_, cwc.GL_ConnectionString());
                    else
                    {
                        cwq.Conta_gl = cwr.Leitura(CT_BDD + cwr.Leitura(PARM_CMP + REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() + ITEM_, DD) + ITEM_, cwc.GL_ConnectionString());
                        cwq.Conta_glAuxiliar = cwr.Leitura(CT_BDD + cwv.ValorInt(BD_CS) + ITEM_, cwc.GL_ConnectionString());
                    }

                    cwr.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                    cwr.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[0].Value = cwr.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                    if (cwq.Tipolanca.Trim().ToLower() == PARM_SALDOTOTAL.Trim().ToLower())
                    {
                        cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[1].Value = 0;

                        cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[2].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[1].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[2].Value = 0;
                    }

                    cwr.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[3].Value = cwt.ANO();

                    cwr.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[4].Value = cwt.MES();

                    cwr.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[5].Value = cwq.Ano;

                    cwr.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[6].Value = cwq.Mes;

                    cwr.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[7].Value = cwq.Docto;

                    cwr.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[8].Value = ReadCodigoDoctoAuto();

                    cwr.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[9].Value = cwt.Data();

                    cwr.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[10].Value = cwt.Data();

                    cwr.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[11].Value = REF;

                    cwr.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    cwr.Parameters[12].Value = (cwq.Conta_gl == MAB) ? cwq.Conta_glAuxiliar : cwq.Conta_gl;

                    cwr.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                    cwr.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[14].Value = MAB;

                    cwr.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    cwr.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    if (cwq.Tipolanca.Trim().ToLower() == PARM_TOTALOTHER.Trim().ToLower())
                    {
                        cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[16].Value = 0;

                        cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[17].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[16].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[17].Value = 0;
                    }

                    cwr.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[18].Value = MAB;

                    cwr.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[19].Value = MAB;

                    bool Query = cwr.executarComandoParamentro(ID_DIARIO, cwr.Parameters);

                    if (Query == true)
                    {
                    }
                }
            }
            else if (cwq.Tipodocumento == BD_share)
            {
                cwq.Tipolanca = cwv.String(LAN_SHARE);

                foreach (System.Data.DataRow REF5 in cwr.retDadosTabela(MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.TB_NAME + " WHERE X_Y_Z=" + REF + PRODUTO).Rows)
                {
                    if (REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() == C_PRODUTO)
                        cwq.Conta_gl = cwr.Leitura(CT_BDD + cwv.ValorInt(BD_CA) + ITEM_, cwc.GL_ConnectionString());
                    else
                    {
                        cwq.Conta_gl = cwr.Leitura(CT_BDD + cwr.Leitura(PARM_CMP + REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() + ITEM_, DD) + ITEM_, cwc.GL_ConnectionString());
                        cwq.Conta_glAuxiliar = cwr.Leitura(CT_BDD + cwv.ValorInt(BD_CS) + ITEM_, cwc.GL_ConnectionString());
                    }

                    cwr.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                    cwr.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[0].Value = cwr.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                    if (cwq.Tipolanca.Trim().ToLower() == PARM_SALDOTOTAL.Trim().ToLower())
                    {
                        cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[1].Value = 0;

                        cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[2].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[1].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[2].Value = 0;
                    }

                    cwr.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[3].Value = cwt.ANO();

                    cwr.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[4].Value = cwt.MES();

                    cwr.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[5].Value = cwq.Ano;

                    cwr.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[6].Value = cwq.Mes;

                    cwr.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[7].Value = cwq.Docto;

                    cwr.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[8].Value = ReadCodigoDoctoAuto();

                    cwr.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[9].Value = cwt.Data();

                    cwr.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[10].Value = cwt.Data();

                    cwr.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[11].Value = REF;

                    cwr.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    cwr.Parameters[12].Value = (cwq.Conta_gl == MAB) ? cwq.Conta_glAuxiliar : cwq.Conta_gl;

                    cwr.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                    cwr.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[14].Value = MAB;

                    cwr.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    cwr.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    if (cwq.Tipolanca.Trim().ToLower() == PARM_TOTALOTHER.Trim().ToLower())
                    {
                        cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[16].Value = 0;

                        cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[17].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[16].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        cwr.Parameters[17].Value = 0;
                    }

                    cwr.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[18].Value = MAB;

                    cwr.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    cwr.Parameters[19].Value = MAB;

                    bool Query = cwr.executarComandoParamentro(ID_DIARIO, cwr.Parameters);

                    if (Query == true)
                    {
                    }
                }
            }
            else if (cwq.Tipodocumento == IRT_FT)
            {
                string Tipo_TN = cwr.Leitura(SELECT_TIPO + REF + ITEM_, N_type);

                if (Tipo_TN == C_TN || string.IsNullOrEmpty(Tipo_TN))
                {
                    cwq.Conta_gl = cwr.Leitura(CT_BDD + cwr.Leitura(BDD_CMP + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), DD) + ITEM_, cwc.GL_ConnectionString());
                    cwq.Conta_glAuxiliar = cwr.Leitura(CT_BDD + cwv.ValorInt(NaoAddCompAoNumeroINVIVA) + ITEM_, cwc.GL_ConnectionString());
                }
                else if (Tipo_TN == C_PRODUTO)
                {
                    cwq.Conta_gl = cwr.Leitura(CT_BDD + cwv.ValorInt(BD_CA) + ITEM_, cwc.GL_ConnectionString());
                    cwq.Conta_glAuxiliar = cwq.Conta_gl;
                }
                else
                {
                    cwq.Conta_gl = cwr.Leitura(CT_BDD + cwr.Leitura(PARM_CMP + Tipo_TN + ITEM_, DD) + ITEM_, cwc.GL_ConnectionString());
                    cwq.Conta_glAuxiliar = cwr.Leitura(CT_BDD + cwv.ValorInt(BD_CS) + ITEM_, cwc.GL_ConnectionString());
                }

                cwr.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                cwr.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[0].Value = cwr.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                cwr.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                cwr.Parameters[1].Value = Valor;

                cwr.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                cwr.Parameters[2].Value = 0;

                cwr.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[3].Value = cwt.ANO();

                cwr.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[4].Value = cwt.MES();

                cwr.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[5].Value = cwq.Ano;

                cwr.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[6].Value = cwq.Mes;

                cwr.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[7].Value = cwq.Docto;

                cwr.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[8].Value = ReadCodigoDoctoAuto();

                cwr.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[9].Value = cwt.Data();

                cwr.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[10].Value = cwt.Data();

                cwr.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[11].Value = REF;

                cwr.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                cwr.Parameters[12].Value = (cwq.Conta_gl == MAB) ? cwq.Conta_glAuxiliar : cwq.Conta_gl;

                cwr.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                cwr.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[14].Value = MAB;

                cwr.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                cwr.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                cwr.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                cwr.Parameters[16].Value = 0;

                cwr.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                cwr.Parameters[17].Value = Valor;

                cwr.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[18].Value = MAB;

                cwr.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                cwr.Parameters[19].Value = MAB;

                bool Query = cwr.executarComandoParamentro(ID_DIARIO, cwr.Parameters);

                if (Query == true)
                {
                }
            }

            return Caddocto(cwq.Docto, cwt.Data(), cwq.Diario, cwq.Id_diario, cwq.Credito, cwq.Credito, V_CREDITO, REF);
        }
    }
}
