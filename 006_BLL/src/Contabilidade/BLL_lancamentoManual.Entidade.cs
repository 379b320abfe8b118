/*
 * Posts journal lines for the entry identified by REF and picks the method from
 * dadosLancamento.Tipodocumento. The BD_FRC and IRT_FT types post a single line whose amount is
 * Credito less a value stored for REF. BD_FSM and BD_share post one line per detail row, each with
 * that row's PRECO. Every line is a 20-slot MySQL parameter array that is placed on the shared
 * acessoDados.Parameters and run as ID_DIARIO through executarComandoParamentro. The GL account is
 * resolved into dadosLancamento.Conta_gl and Conta_glAuxiliar before each line, and Tipolanca
 * decides which amount columns carry the value. After any branch, or none, the entry is handed to
 * Caddocto.
 */
using System;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        /// <summary>
        /// Reads and overwrites state shared on dadosLancamento (Tipolanca, Conta_gl,
        /// Conta_glAuxiliar) and on acessoDados.Parameters. Callers must therefore set
        /// Tipodocumento, Credito, Ano, Mes, Docto, Diario and Id_diario first. If Tipodocumento
        /// matches none of the four types, no journal line is written and only Caddocto runs. The
        /// boolean returned is always Caddocto's.
        /// </summary>
        public bool ENTIDADE(string REF)
        {
            // Valor is Credito minus the decimal read for REF from the GL database. For example,
            // Credito 150 and a stored 40 give Valor 110. Only the BD_FRC and IRT_FT branches post
            // Valor; the looping branches post each row's PRECO instead.
            decimal Valor = dadosLancamento.Credito - acessoDados.Leituradecimal(Bd_campo + REF + ITEM_, cwc.GL_ConnectionString());

            // BD_FRC writes exactly one line for the whole Valor, charged to an account derived
            // from ClienteFacturaDTO.CLIENTEID.
            if (dadosLancamento.Tipodocumento == BD_FRC)
            {
                // Tipolanca is taken from the LAN_MF setting and replaces whatever an earlier call
                // left there. Below it is trimmed and lower-cased before comparing, so a null
                // setting would make Trim throw.
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(LAN_MF);
                // This is a two-step lookup. The inner Leitura, read with DD, turns the CLIENTEID
                // value present at call time into a code. The outer Leitura then maps CT_BDD plus
                // that code to the account in the GL database.
                dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + acessoDados.Leitura(BDD_CMP + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), DD) + ITEM_, cwc.GL_ConnectionString());
                // The auxiliary account from the NaoAddCompAoNumeroINVIVA setting is only used in
                // slot 12, when the primary account equals MAB.
                dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(NaoAddCompAoNumeroINVIVA) + ITEM_, cwc.GL_ConnectionString());


                // A fresh 20-element array replaces the shared Parameters property, so no value
                // from an earlier call survives. Every slot from 0 to 19 is filled before the
                // command runs, because an unset slot would stay null.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The name is read from the BD database, not the GL one, but with the same
                // CLIENTEID key as the account lookup.
                acessoDados.Parameters[0].Value = acessoDados.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                // Slots 1 and 2 form a pair in which exactly one slot carries the amount. If
                // Tipolanca matches PARM_SALDOTOTAL, ignoring case and surrounding spaces, the
                // amount goes to PARM_SALDOTOTAL and PARM_TOTALOTHER gets 0; otherwise the two are
                // reversed. With Valor 110 and a match, slot 1 is 0 and slot 2 is 110.
                if (dadosLancamento.Tipolanca.Trim().ToLower() == PARM_SALDOTOTAL.Trim().ToLower())
                {
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = 0;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = Valor;
                }
                else
                {
                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = Valor;

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = 0;
                }

                // Slots 3 and 4 take the period from bllSuporte, while slots 5 and 6 take the
                // document's own Ano and Mes from dadosLancamento, so the two pairs come from
                // different sources.
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = bllSuporte.ANO();

                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = bllSuporte.MES();

                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dadosLancamento.Ano;

                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = dadosLancamento.Mes;

                // Docto is stored as given; the same value is passed to Caddocto at the end.
                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = dadosLancamento.Docto;

                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // ReadCodigoDoctoAuto is called once for every line built, so in the looping
                // branches it is called again for each row.
                acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();

                // Both date slots take bllSuporte.Data(), which is called separately for each
                // slot.
                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = bllSuporte.Data();

                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = bllSuporte.Data();

                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // REF itself goes into PARM_CPO, which ties the journal line back to the entry
                // being posted.
                acessoDados.Parameters[11].Value = REF;

                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Conta_glAuxiliar is used only when the looked-up Conta_gl equals MAB; otherwise
                // Conta_gl is used directly.
                acessoDados.Parameters[12].Value = (dadosLancamento.Conta_gl == MAB) ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;

                acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The transaction code is read with V_DEBITO, while the closing Caddocto call
                // passes V_CREDITO.
                acessoDados.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // MAB fills the currency slot here and also slots 18 and 19. It is the same value
                // that Conta_gl is compared against in slot 12.
                acessoDados.Parameters[14].Value = MAB;

                acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The user id is taken from ClienteFacturaDTO.IDUSUARIOFACTURA as it stands when
                // this runs.
                acessoDados.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                // The second pair uses a different test. Only a Tipolanca matching PARM_TOTALOTHER
                // moves the amount into PARM_VALORANTE; any other value, including one matching
                // PARM_SALDOTOTAL, puts it in PARM_TOTAL. With Valor 110 and a PARM_TOTALOTHER
                // match, slot 1 is 110, slot 2 is 0, slot 16 is 0 and slot 17 is 110. A value
                // matching neither test puts 110 in slots 1 and 16.
                if (dadosLancamento.Tipolanca.Trim().ToLower() == PARM_TOTALOTHER.Trim().ToLower())
                {
                    acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = 0;

                    acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = Valor;
                }
                else
                {
                    acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = Valor;

                    acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = 0;
                }

                // Slots 18 and 19 are always MAB, in every branch.
                acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[18].Value = MAB;

                acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = MAB;

                // Runs the ID_DIARIO command with the array just built. Its boolean result only
                // decides whether the follow-up call below happens.
                bool Query = acessoDados.executarComandoParamentro(ID_DIARIO, acessoDados.Parameters);

                if (Query == true)
                {
                    // ObmitirGLCompAuto runs for REF only after a successful insert. A failed
                    // insert skips it, and the method still goes on to Caddocto.
                    ObmitirGLCompAuto(REF);
                }
            }
            else if (dadosLancamento.Tipodocumento == BD_FSM)
            {
                // Tipolanca comes from LAN_FSM. It is set once before the loop, and every row uses
                // that same value.
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(LAN_FSM);

                // Loops over detail rows of Factura_Mercadoria_DetalheDTO.TB_NAME whose X_Y_Z
                // equals REF, with the D_TIPO text appended to the WHERE clause. Each row produces
                // its own journal line, so an empty result writes no line at all.
                foreach (System.Data.DataRow REF9 in acessoDados.retDadosTabela(MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.TB_NAME + " WHERE X_Y_Z=" + REF + D_TIPO).Rows)
                {
                    // Rows whose group equals C_PRODUTO post to the account set under BD_CA. On
                    // that path Conta_glAuxiliar is not reassigned, so it keeps the value from an
                    // earlier row or an earlier call.
                    if (REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() == C_PRODUTO)
                        dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(BD_CA) + ITEM_, cwc.GL_ConnectionString());
                    else
                    {
                        // Any other group is resolved in two lookups: PARM_CMP plus the group code
                        // is read with DD, and CT_BDD plus that result is read in GL.
                        dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + acessoDados.Leitura(PARM_CMP + REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() + ITEM_, DD) + ITEM_, cwc.GL_ConnectionString());
                        // BD_CS supplies the fallback account used when the group lookup yields
                        // MAB.
                        dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(BD_CS) + ITEM_, cwc.GL_ConnectionString());
                    }

                    // A new array is built for every row, so each executarComandoParamentro call
                    // sees only this row's values.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // The name lookup is repeated for every row even though its key does not
                    // change within the loop.
                    acessoDados.Parameters[0].Value = acessoDados.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                    // The same pair rule as in BD_FRC applies, but with the row's PRECO in place
                    // of Valor.
                    if (dadosLancamento.Tipolanca.Trim().ToLower() == PARM_SALDOTOTAL.Trim().ToLower())
                    {
                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = 0;

                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        // PRECO is converted through its string form with Convert.ToDecimal, which
                        // parses in the current culture. A null column gives an empty string,
                        // which throws FormatException and ends the loop at that row.
                        acessoDados.Parameters[2].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = 0;
                    }

                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = bllSuporte.ANO();

                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = bllSuporte.MES();

                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = dadosLancamento.Ano;

                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = dadosLancamento.Mes;

                    acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = dadosLancamento.Docto;

                    acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();

                    acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[9].Value = bllSuporte.Data();

                    acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[10].Value = bllSuporte.Data();

                    acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // Every row's line stores the same REF, so all lines from one entry share the
                    // PARM_CPO value.
                    acessoDados.Parameters[11].Value = REF;

                    acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The MAB fallback is applied per row, using whatever Conta_glAuxiliar holds
                    // at that point.
                    acessoDados.Parameters[12].Value = (dadosLancamento.Conta_gl == MAB) ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;

                    acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    // The transaction code is also read once for each row.
                    acessoDados.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                    acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[14].Value = MAB;

                    acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    // The second pair is routed exactly as in BD_FRC, again with PRECO as the
                    // amount.
                    if (dadosLancamento.Tipolanca.Trim().ToLower() == PARM_TOTALOTHER.Trim().ToLower())
                    {
                        acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[16].Value = 0;

                        acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[17].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[16].Value = Convert.ToDecimal(REF9[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[17].Value = 0;
                    }

                    acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = MAB;

                    acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = MAB;

                    // Each row is inserted on its own. A failed row does not stop the loop, and
                    // later rows are still attempted.
                    bool Query = acessoDados.executarComandoParamentro(ID_DIARIO, acessoDados.Parameters);

                    if (Query == true)
                    {
                    }
                }
            }
            else if (dadosLancamento.Tipodocumento == BD_share)
            {
                // BD_share repeats the BD_FSM steps, except that Tipolanca comes from LAN_SHARE
                // and the row filter is PRODUTO instead of D_TIPO.
                dadosLancamento.Tipolanca = leitorConfiguracoes.String(LAN_SHARE);

                // This is the same detail table as in BD_FSM, but the appended PRODUTO condition
                // selects a different set of rows for REF.
                foreach (System.Data.DataRow REF5 in acessoDados.retDadosTabela(MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.TB_NAME + " WHERE X_Y_Z=" + REF + PRODUTO).Rows)
                {
                    // As in BD_FSM, a C_PRODUTO group leaves Conta_glAuxiliar as it was.
                    if (REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() == C_PRODUTO)
                        dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(BD_CA) + ITEM_, cwc.GL_ConnectionString());
                    else
                    {
                        // A non-C_PRODUTO group is resolved through PARM_CMP with DD and then
                        // CT_BDD in GL.
                        dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + acessoDados.Leitura(PARM_CMP + REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.COLUNM_GRUPO].ToString() + ITEM_, DD) + ITEM_, cwc.GL_ConnectionString());
                        dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(BD_CS) + ITEM_, cwc.GL_ConnectionString());
                    }

                    // A fresh array is built for each row.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = acessoDados.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                    // The amount pairing follows Tipolanca from LAN_SHARE with this row's PRECO.
                    if (dadosLancamento.Tipolanca.Trim().ToLower() == PARM_SALDOTOTAL.Trim().ToLower())
                    {
                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = 0;

                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        // A null or badly formatted PRECO throws here before any insert for this
                        // row.
                        acessoDados.Parameters[2].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[1].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[2].Value = 0;
                    }

                    acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = bllSuporte.ANO();

                    acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = bllSuporte.MES();

                    acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = dadosLancamento.Ano;

                    acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = dadosLancamento.Mes;

                    acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = dadosLancamento.Docto;

                    acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();

                    acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[9].Value = bllSuporte.Data();

                    acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[10].Value = bllSuporte.Data();

                    acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[11].Value = REF;

                    acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    // The account choice is made per row, the same way as in the other branches.
                    acessoDados.Parameters[12].Value = (dadosLancamento.Conta_gl == MAB) ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;

                    acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                    acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[14].Value = MAB;

                    acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    // Only a PARM_TOTALOTHER match puts PRECO into PARM_VALORANTE; every other
                    // value puts it into PARM_TOTAL.
                    if (dadosLancamento.Tipolanca.Trim().ToLower() == PARM_TOTALOTHER.Trim().ToLower())
                    {
                        acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[16].Value = 0;

                        acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[17].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());
                    }
                    else
                    {
                        acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[16].Value = Convert.ToDecimal(REF5[MODEL.Tesouraria.Factura_Mercadoria_DetalheDTO.PRECO].ToString());

                        acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                        acessoDados.Parameters[17].Value = 0;
                    }

                    acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = MAB;

                    acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = MAB;

                    // One insert per row, each attempted regardless of the previous result.
                    bool Query = acessoDados.executarComandoParamentro(ID_DIARIO, acessoDados.Parameters);

                    if (Query == true)
                    {
                    }
                }
            }
            else if (dadosLancamento.Tipodocumento == IRT_FT)
            {
                // Reads a type code for REF with N_type. The result selects one of the three
                // account rules below.
                string Tipo_TN = acessoDados.Leitura(SELECT_TIPO + REF + ITEM_, N_type);

                // C_TN and a null or empty reading both take the CLIENTEID-based lookup used by
                // BD_FRC, so a missing type code is treated like C_TN.
                if (Tipo_TN == C_TN || string.IsNullOrEmpty(Tipo_TN))
                {
                    dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + acessoDados.Leitura(BDD_CMP + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), DD) + ITEM_, cwc.GL_ConnectionString());
                    dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(NaoAddCompAoNumeroINVIVA) + ITEM_, cwc.GL_ConnectionString());
                }
                else if (Tipo_TN == C_PRODUTO)
                {
                    // For C_PRODUTO both accounts are set to the BD_CA account, so slot 12 gets
                    // that value whichever side of the MAB test is taken.
                    dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(BD_CA) + ITEM_, cwc.GL_ConnectionString());
                    dadosLancamento.Conta_glAuxiliar = dadosLancamento.Conta_gl;
                }
                else
                {
                    // Any other code is treated as a group code and resolved like a detail row,
                    // with BD_CS as the fallback account.
                    dadosLancamento.Conta_gl = acessoDados.Leitura(CT_BDD + acessoDados.Leitura(PARM_CMP + Tipo_TN + ITEM_, DD) + ITEM_, cwc.GL_ConnectionString());
                    dadosLancamento.Conta_glAuxiliar = acessoDados.Leitura(CT_BDD + leitorConfiguracoes.ValorInt(BD_CS) + ITEM_, cwc.GL_ConnectionString());
                }

                // Only one line is built for IRT_FT, using the accounts chosen above.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[20];

                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NOME, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = acessoDados.Leitura(USR_BDD + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), cwc.BD_ConnectionString());

                // This branch never sets or reads Tipolanca, so the amount layout is fixed. Valor
                // goes into PARM_TOTALOTHER and PARM_VALORANTE, and 0 into PARM_SALDOTOTAL and
                // PARM_TOTAL. With Valor 110, slots 1 and 17 get 110 and slots 2 and 16 get 0.
                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTALOTHER, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = Valor;

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(PARM_SALDOTOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[2].Value = 0;

                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[3].Value = bllSuporte.ANO();

                acessoDados.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MES, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[4].Value = bllSuporte.MES();

                acessoDados.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(PARM_ANODOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dadosLancamento.Ano;

                acessoDados.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MESDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[6].Value = dadosLancamento.Mes;

                acessoDados.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NDOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[7].Value = dadosLancamento.Docto;

                acessoDados.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(PARM_NREF, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[8].Value = ReadCodigoDoctoAuto();

                acessoDados.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATADOCTO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[9].Value = bllSuporte.Data();

                acessoDados.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(PARM_DATA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[10].Value = bllSuporte.Data();

                acessoDados.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CPO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = REF;

                acessoDados.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CONTA, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The same MAB-based choice between Conta_gl and Conta_glAuxiliar is applied here.
                acessoDados.Parameters[12].Value = (dadosLancamento.Conta_gl == MAB) ? dadosLancamento.Conta_glAuxiliar : dadosLancamento.Conta_gl;

                acessoDados.Parameters[13] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TRANSC, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[13].Value = ReadCodigoTransaccao(V_DEBITO);

                acessoDados.Parameters[14] = new MySql.Data.MySqlClient.MySqlParameter(PARM_MOEDA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[14].Value = MAB;

                acessoDados.Parameters[15] = new MySql.Data.MySqlClient.MySqlParameter(PARM_IDUSER, MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                // Slot 16 is always 0 in this branch, unlike BD_FRC, where a non-PARM_TOTALOTHER
                // Tipolanca put the amount there.
                acessoDados.Parameters[16] = new MySql.Data.MySqlClient.MySqlParameter(PARM_TOTAL, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = 0;

                acessoDados.Parameters[17] = new MySql.Data.MySqlClient.MySqlParameter(PARM_VALORANTE, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = Valor;

                acessoDados.Parameters[18] = new MySql.Data.MySqlClient.MySqlParameter(PARM_EXIGIB, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[18].Value = MAB;

                acessoDados.Parameters[19] = new MySql.Data.MySqlClient.MySqlParameter(PARM_CODUNIREA, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = MAB;

                // This is the single insert for IRT_FT.
                bool Query = acessoDados.executarComandoParamentro(ID_DIARIO, acessoDados.Parameters);

                if (Query == true)
                {
                }
            }

            // Runs after every branch, and also when Tipodocumento matched none. Caddocto receives
            // Docto, a fresh bllSuporte.Data(), Diario, Id_diario, Credito in two argument
            // positions, V_CREDITO and REF. It gets the full Credito, not Valor.
            return Caddocto(dadosLancamento.Docto, bllSuporte.Data(), dadosLancamento.Diario, dadosLancamento.Id_diario, dadosLancamento.Credito, dadosLancamento.Credito, V_CREDITO, REF);
        }
    }
}
