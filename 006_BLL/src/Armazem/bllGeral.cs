/*
 * Maintains several lists of id-and-description records in a MySQL database through one
 * DAL_create_BD object shared by the whole instance. Each list method passes a single stored query
 * from SisMed.Resource1 to retDadosTabela and returns the resulting DataTable. Add and edit
 * methods first fill DAL.Parameters. They then pass LeituraBool a query made of resource text
 * around the escaped description, and run the parameterized command only when that returns false;
 * otherwise they return bll_sms.msgErro's result. Delete methods skip the lookup and send a fixed
 * resource value plus the id. All methods except ListaHabilitacoes and ListaProfissao turn
 * exceptions into null or false.
 */
using System;
using System.Data;
using MODEL.Armazem;

namespace BLL.Armazem
{
    public class bllGeral
    {
        /// <summary>
        /// The single data-access object for this instance. Every add, edit and delete overwrites
        /// its Parameters array before use, so no method depends on what an earlier call left
        /// there. Calls on one instance must not overlap, because each replaces the shared array.
        /// </summary>
        DAL.Configuracao.DAL_create_BD DAL = new DAL.Configuracao.DAL_create_BD();

        /// <summary>
        /// Used only when an add or edit is refused. The bool that msgErro returns is passed
        /// straight back as the method's own result.
        /// </summary>
        Modulo.BLL_sms bll_sms = new Modulo.BLL_sms();

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can be spliced into the text of the
        /// lookup queries. Null stays null, and concatenating null in C# adds nothing, so a null
        /// description makes the lookup just the two resource parts joined together.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        #region Nacionalidade
        /// <summary>
        /// Runs one fixed query and returns its rows. Any exception is swallowed and reported as
        /// null, so a caller that binds the result must handle a null table.
        /// </summary>
        public DataTable ListaNacionalidade()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_9); 
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as ListaNacionalidade with its own query; any failure gives null instead of
        /// an exception.
        /// </summary>
        public DataTable ListarVeiculo()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_8); 
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Inserts an entry from dto.DESCRICAO in two steps. First LeituraBool runs a query built
        /// from the escaped description. If that returns true, nothing is inserted and msgErro's
        /// result, built from a message prefix plus the raw description, is returned. Otherwise the
        /// parameterized insert runs and its bool becomes the result. Any exception gives false.
        /// </summary>
        public bool AddNacioniolidade(DTO_Geral dto)
        {
            try
            {


                // The parameter array is built before the lookup but used only by the insert. The
                // lookup embeds the description as escaped text, not as a parameter.
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                // Escapar is required because this string is concatenated into SQL. The msgErro
                // call below uses the unescaped description, because that text only goes into a
                // message.
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_11 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    // This returns whatever msgErro returns, not a fixed false, so the caller's
                    // view of success depends on bll_sms.
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_10 + dto.DESCRICAO);
                }
                else
                {
                    // The bool from executarComandoParamentro is returned unchanged as the outcome
                    // of the insert.
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_7, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Updates the entry whose id is dto.ID_GERAL so that it holds dto.DESCRICAO. The lookup it
        /// runs first is the same one AddNacioniolidade uses and is built from the description
        /// only. So whether the update goes ahead is decided without looking at the id.
        /// </summary>
        public bool EditNacioniolidade(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                // The id goes under parameter name CATURAS_2, the same name EliminarNacioniolidade
                // uses, so the edit and delete commands for this list share it.
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_2, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_11 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_10 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_5, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the rows of one fixed query, or null on any exception.
        /// </summary>
        public DataTable ListarSeguradora()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_6); 
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the rows of one fixed query, or null on any exception; AddMotivoCulto and its
        /// edit and delete methods below change this data.
        /// </summary>
        public DataTable ListarMotivoCulto()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_4); 
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the rows of one fixed query, or null on any exception; AddLocalCulto and its
        /// edit and delete methods below change this data.
        /// </summary>
        public DataTable ListarLocalCulto()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_3); 
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes through command CATURAS_55 without any lookup first. Only dto.ID_GERAL is read
        /// from the dto; the first parameter, CATURAS_23, always carries the fixed value CATURAS_14
        /// rather than caller data.
        /// </summary>
        public bool EliminarNacioniolidade(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_23, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = SisMed.Resource1.CATURAS_14;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_2, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_55, DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Habilitacoes

        /// <summary>
        /// Unlike most list methods here, this rethrows any exception to the caller instead of
        /// returning null.
        /// </summary>
        public DataTable ListaHabilitacoes()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_17); 
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// semsms controls only the refused case. For example, if the lookup returns true,
        /// AddHabilitacoes(dto) returns msgErro's result, while AddHabilitacoes(dto, true) returns
        /// false without calling msgErro. When the lookup returns false, both forms run the insert
        /// the same way.
        /// </summary>
        public bool AddHabilitacoes(DTO_Geral dto, bool semsms = false)
        {
            try
            {
                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_12 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    // This check must stay inside the refused branch so that a successful insert
                    // is unaffected by the flag.
                    if (semsms)
                    {
                        return false;
                    }
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_13 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_16, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses id parameter CATURAS_20, the same name EliminarHabilitacao uses, and the same
        /// lookup and message prefix as AddHabilitacoes. There is no semsms option here, so a
        /// refusal always goes through msgErro.
        /// </summary>
        public bool EditHabilitacao(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_20, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_12 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_13 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_15, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Same delete shape as EliminarNacioniolidade, with this list's id parameter name
        /// CATURAS_20 and command CATURAS_57.
        /// </summary>
        public bool EliminarHabilitacao(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_23, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = SisMed.Resource1.CATURAS_14;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_20, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_57, DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }

        #endregion
        #region Profissao

        /// <summary>
        /// Like ListaHabilitacoes, this rethrows exceptions rather than returning null.
        /// </summary>
        public DataTable ListaProfissao()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_21); 
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Same add flow as AddNacioniolidade, using this list's lookup prefix CATURAS_18, message
        /// prefix CATURAS_19 and insert command CATURAS_22.
        /// </summary>
        public bool AddProfissicao(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_18 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_19 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_22, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Edits under id parameter CATURAS_25 with command CATURAS_60. It runs the same
        /// description-only lookup as AddProfissicao, so the id plays no part in the refusal.
        /// </summary>
        public bool EditProfissao(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_25, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_18 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_19 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_60, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes by id under CATURAS_25 through command CATURAS_59, with the same fixed
        /// CATURAS_14 value as the other deletes.
        /// </summary>
        public bool EliminarProfissao(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_23, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = SisMed.Resource1.CATURAS_14;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_25, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_59, DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
#endregion

        #region Marcas
        /// <summary>
        /// Returns the rows of one fixed query, or null on any exception.
        /// </summary>
        public DataTable ListaMarcas()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_24); 
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same add flow as AddNacioniolidade, with lookup prefix CATURAS_27, message prefix
        /// CATURAS_28 and insert command CATURAS_29.
        /// </summary>
        public bool AddMarca(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_27 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_28 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_29, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Edits under id parameter CATURAS_30, which bllModelos also uses for the marca id, and
        /// runs the same lookup as AddMarca before command CATURAS_26.
        /// </summary>
        public bool EditMarca(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_30, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_27 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_28 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_26, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Although it sits among the brand methods, this has its own resources throughout: lookup
        /// prefix CATURAS_62, message CATURAS_32, id parameter CATURAS_31 and command CATURAS_64.
        /// It pairs with ListarVeiculo, not with the brand methods.
        /// </summary>
        public bool EditarVeiculo(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_31, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_62 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_32 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_64, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes by id under CATURAS_30 through command CATURAS_61, with no lookup first.
        /// </summary>
        public bool EliminarMarca(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_23, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = SisMed.Resource1.CATURAS_14;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_30, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_61, DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region MotivoCulto
        /// <summary>
        /// Same add flow as AddNacioniolidade, with lookup prefix CATURAS_33, message prefix
        /// CATURAS_34 and insert command CATURAS_35.
        /// </summary>
        public bool AddMotivoCulto(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_33 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_34 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_35, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shares AddMotivoCulto's lookup, but a refusal uses message prefix CATURAS_39 instead of
        /// CATURAS_34. The id goes under CATURAS_41.
        /// </summary>
        public bool EditMotivoCulto(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_41, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_33 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_1))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_39 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_36, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes by id under CATURAS_41 through command CATURAS_38.
        /// </summary>
        public bool EliminarMotivoCulto(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_23, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = SisMed.Resource1.CATURAS_14;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_41, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_38, DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region LocalCulto
        /// <summary>
        /// This lookup closes with CATURAS_54 instead of the CATURAS_1 suffix the other lists use,
        /// so editing that shared suffix does not change this query.
        /// </summary>
        public bool AddLocalCulto(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_40 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_54))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_37 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_42, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same CATURAS_40 and CATURAS_54 lookup as AddLocalCulto, but message prefix
        /// CATURAS_47 instead of CATURAS_37. The id goes under CATURAS_49.
        /// </summary>
        public bool EdiTLocalCulto(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_49, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_40 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_54))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_47 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_44, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes by id under CATURAS_49 through command CATURAS_48, with the fixed CATURAS_14
        /// value first.
        /// </summary>
        public bool EliminarLocalCulto(DTO_Geral dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_23, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = SisMed.Resource1.CATURAS_14;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_49, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_GERAL;
                return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_48, DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
        #endregion

    }

}
