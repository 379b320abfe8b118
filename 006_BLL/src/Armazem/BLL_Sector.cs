/*
 * Lists sectors and zones, and adds, edits and deletes sector rows, through a per-instance
 * DAL_create_BD. Each write method refills the Parameters array on that object before calling
 * executarComandoParamentro. Add and edit first run a LeituraBool check on the escaped
 * description. When that check returns true, they return the BLL_sms error message result instead
 * of writing. The list methods and Eliminar rethrow exceptions, while add and edit return false on
 * any exception.
 */
using MODEL.Armazem;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL;
using bra;
using BLL.Modulo;
namespace BLL.Armazem
{
    public class BLL_Sector
    {
        /// <summary>
        /// Each BLL_Sector has its own data-access object. The Parameters array set on it is the
        /// one passed to executarComandoParamentro.
        /// </summary>
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();
      
        BLL_sms bllMensagens = new BLL_sms();
        public DataTable ListarSectores()
        {
            try
            {
                return acessoDados.retDadosTabela(Constantes.Cs_BLL_Sector_1());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarZonas()
        {
            try
            {
                return acessoDados.retDadosTabela(Constantes.Cs_BLL_Sector_4());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        public bool AddSector(DTO_Sector dtosector)
        {
            try
            {
                    acessoDados.Parameters = new MySqlParameter[3];

                    acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = dtosector.DESCRICAO;

                    // NUMERO_PRATELEIRAS is bound as VarChar, while the zone id in the next
                    // parameter is Int32.
                    acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Sector_2(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    acessoDados.Parameters[1].Value = dtosector.NUMERO_PRATELEIRAS;

                    acessoDados.Parameters[2] = new MySqlParameter(Constantes.Cs_BLL_Sector_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = dtosector.ID_ZONA;

                    // The description is escaped because it is concatenated into the check text,
                    // and null is treated as an empty string. A true result returns the error
                    // message result and skips the insert.
                    if (acessoDados.LeituraBool(Constantes.Cs_BLL_Sector_3() + MySqlHelper.EscapeString(dtosector.DESCRICAO ?? string.Empty) + Constantes.Cs_DAL_Ficheiro_2()))
                    {
                        return bllMensagens.msgErro(Constantes.Cs_BLL_Sector_6() + dtosector.DESCRICAO);
                    }
                    else
                    {
                        return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Sector_7(), acessoDados.Parameters);
                    }
                }
            catch
            {
               
            }

            // This line is reached only after a caught exception, so add failures surface as
            // false, not as exceptions.
            return false;
        }
        public bool EditarSector(DTO_Sector dtosector)
        {
            try
            {
                // EditarSector binds four parameters: description, shelf count, sector id and zone
                // id.
                acessoDados.Parameters = new MySqlParameter[4];

                acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dtosector.DESCRICAO;

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Sector_2(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[1].Value = dtosector.NUMERO_PRATELEIRAS;

                // The sector id uses the Cs_BLL_Prateleira_2 name, the same constant
                // BLL_Prateleira uses for its sector-id parameter.
                acessoDados.Parameters[2] = new MySqlParameter(  Constantes.Cs_BLL_Prateleira_2(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = dtosector.ID_SECTOR;

                acessoDados.Parameters[3] = new MySqlParameter(Constantes.Cs_BLL_Sector_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[3].Value = dtosector.ID_ZONA;

                // Besides the escaped description, the check text appends ID_SECTOR and
                // NUMERO_PRATELEIRAS via ToString. The result therefore depends on all three
                // values.
                if (acessoDados.LeituraBool(Constantes.Cs_BLL_Sector_3() + MySqlHelper.EscapeString(dtosector.DESCRICAO ?? string.Empty) + Constantes.Cs_cusImpE_71()
                    +dtosector.ID_SECTOR.ToString() + Constantes.Cs_BLL_Sector_9()+dtosector.NUMERO_PRATELEIRAS.ToString()
                    +Constantes.Cs_DTO_LogSistema_8()
                ))
                {
                    return bllMensagens.msgErro(Constantes.Cs_BLL_Sector_6() + dtosector.DESCRICAO);
                }
                else
                {
                    return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Sector_8(), acessoDados.Parameters);
                }
            }
            catch
            {
              
            }

            // This line is reached only when an exception was swallowed above.
            return false;
        }


        public DataTable ListarSectoresPorZona(int ID_ZONA)
        {
            try
            {
                // The zone id is an int appended directly to the query text. Failures propagate to
                // the caller.
                return acessoDados.retDadosTabela(Constantes.Cs_BLL_Sector_10() + ID_ZONA.ToString());
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool Eliminar(DTO_Sector dtosector)
        {
            try
            {
                // Of the DTO, only ID_SECTOR is read. The first parameter receives a fixed
                // Constantes value as VarChar.
                acessoDados.Parameters = new MySqlParameter[2];

                acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_cus_Imp_80(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = Constantes.Cs_DTO_LogSistema_16();

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Prateleira_2(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dtosector.ID_SECTOR;


                // Unlike BLL_Prateleira.Eliminar, there is no false fallback: exceptions from the
                // command reach the caller.
                return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Sector_11(), acessoDados.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
           
        }

    }
}
