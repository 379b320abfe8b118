using MODEL.Armazem;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL;
using bra;
using BLL.Modulo;
namespace BLL.Armazem
{
    /// <summary>
    /// Zone listing returns null on any failure, while sector and deadline listing rethrow.
    /// </summary>
    public class BLL_Zona
    {
        DAL.Configuracao.DAL_create_BD dcv = new DAL.Configuracao.DAL_create_BD();

        BLL_sms dlc = new BLL_sms();

        public DataTable ListarZonas() {
            try
            {
                return dcv.retDadosTabela(Constantes.Cs_BLL_Sector_4());
            }
            catch
            {
                return null;
            }                        
        }

        public bool AddZona(DTO_Zona dtozona)
        {
            try
            {
                dcv.Parameters = new MySqlParameter[3];

                dcv.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dcv.Parameters[0].Value = dtozona.DESCRICAO;

                dcv.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Zona_1(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dcv.Parameters[1].Value = dtozona.SECTORES;

                dcv.Parameters[2] = new MySqlParameter(Constantes.Cs_BLL_Armazem_1(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Every new zone is tied to storage id 1; no caller value is used.
                dcv.Parameters[2].Value = 1;


                // A duplicate name returns the message helper's result, and the insert is skipped.
                if (dcv.LeituraBool(Constantes.Cs_BLL_Zona_2() + MySqlHelper.EscapeString(dtozona.DESCRICAO ?? string.Empty) +Constantes.Cs_BLL_Zona_5()))
                    return  dlc.msgErro(Constantes.Cs_BLL_Zona_3() + dtozona.DESCRICAO); 
                else
                    return  dcv.executarComandoParamentro(Constantes.Cs_BLL_Zona_6(), dcv.Parameters);

            }
            catch
            {
            }

            return false;
        }
        public bool EditarZona(DTO_Zona dtozona)
        {
            try
            {
                dcv.Parameters = new MySqlParameter[3];

                dcv.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dcv.Parameters[0].Value = dtozona.DESCRICAO;

                dcv.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Zona_1(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dcv.Parameters[1].Value = dtozona.SECTORES;

                dcv.Parameters[2] = new MySqlParameter(Constantes.Cs_BLL_Sector_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dcv.Parameters[2].Value = dtozona.ID_ZONA;


                // The zone id is appended as an int, and the description is escaped because it is
                // spliced into the query text.
                if (dcv.LeituraBool(Constantes.Cs_BLL_Zona_2() + MySqlHelper.EscapeString(dtozona.DESCRICAO ?? string.Empty) + Constantes.Cs_BLL_Zona_7() +dtozona.ID_ZONA.ToString()))
                    return dlc.msgErro(Constantes.Cs_BLL_Zona_3() + dtozona.DESCRICAO);
                else
                    return dcv.executarComandoParamentro(Constantes.Cs_BLL_Zona_8(), dcv.Parameters);

            }
            catch
            {
            }

            return false;
        }


        /// <summary>
        /// Removal writes the shared marker value against the zone id and rethrows on failure
        /// instead of returning false.
        /// </summary>
        public bool EliminarZona(DTO_Zona dtozona)
        {
            try
            {
                dcv.Parameters = new MySqlParameter[2];

                dcv.Parameters[0] = new MySqlParameter(Constantes.Cs_cus_Imp_80(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                dcv.Parameters[0].Value = Constantes.Cs_DTO_LogSistema_16();

                dcv.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Sector_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                dcv.Parameters[1].Value = dtozona.ID_ZONA;


                return dcv.executarComandoParamentro(Constantes.Cs_BLL_Zona_9(), dcv.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
    }
}
