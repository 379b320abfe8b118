/*
 * Lists, adds, edits and deletes records that carry a description plus a marca name and id, using
 * one shared DAL_create_BD. Add and edit run a LeituraBool lookup on the escaped description
 * before the parameterized command, and go ahead only when it returns false. A refused add returns
 * bll_sms.msgErro's result. A refused edit shows an XtraMessageBox itself and returns false.
 * Exceptions become null or false.
 */
using System;
using System.Data;
using MODEL.Armazem;

namespace BLL.Armazem
{
    public class bllModelos
    {
        /// <summary>
        /// Shared by all methods here; each write replaces its Parameters array, so calls on one
        /// instance must not overlap.
        /// </summary>
        DAL.Configuracao.DAL_create_BD DAL = new DAL.Configuracao.DAL_create_BD();

        BLL.Modulo.BLL_sms bll_sms = new BLL.Modulo.BLL_sms();

        private static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns the rows of one fixed query, or null on any exception.
        /// </summary>
        public DataTable ListarModelos()
        {
            try
            {
                return DAL.retDadosTabela(SisMed.Resource1.CATURAS_43); 
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// Sends three parameters: the description, the marca name as text and the marca id under
        /// CATURAS_30. The lookup pairs prefix CATURAS_11 with suffix CATURAS_53 and checks only
        /// the description.
        /// </summary>
        public bool AddModelo(DTO_Modelos dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_63, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[1].Value = dto.MARCA;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_30, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[2].Value = dto.ID_MARCA;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_11 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_53))
                {
                    return bll_sms.msgErro(SisMed.Resource1.CATURAS_10 + dto.DESCRICAO);
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_45, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The four parameters are description, model id (CATURAS_56), marca id and marca name. The
        /// lookup uses prefix CATURAS_50 and suffix CATURAS_53, so it differs from AddModelo's
        /// lookup in its prefix.
        /// </summary>
        public bool EditarModelo(DTO_Modelos dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_0, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dto.DESCRICAO;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_56, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_MODELO;
                DAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_30, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[2].Value = dto.ID_MARCA;
                DAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_63, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[3].Value = dto.MARCA;
                if (DAL.LeituraBool(SisMed.Resource1.CATURAS_50 + Escapar(dto.DESCRICAO) + SisMed.Resource1.CATURAS_53))
                {
                    // Here a refusal shows the box directly and returns false, so callers get
                    // false rather than a msgErro result.
                    DevExpress.XtraEditors.XtraMessageBox.Show(SisMed.Resource1.CATURAS_58+ dto.DESCRICAO);
                    return false;
                }
                else
                {
                    return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_51, DAL.Parameters);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes by dto.ID_MODELO under the CATURAS_56 name that EditarModelo also uses, with the
        /// fixed CATURAS_14 value first.
        /// </summary>
        public bool EliminarModelo(DTO_Modelos dto)
        {
            try
            {


                DAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                DAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_23, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAL.Parameters[0].Value = SisMed.Resource1.CATURAS_14;
                DAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(SisMed.Resource1.CATURAS_56, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAL.Parameters[1].Value = dto.ID_MODELO;
                return DAL.executarComandoParamentro(SisMed.Resource1.CATURAS_46, DAL.Parameters);
            }
            catch
            {
                return false;
            }
        }
    }
}
