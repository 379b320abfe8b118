/*
 * Lists zones and adds, edits and deletes zone rows through a per-instance DAL_create_BD. Each
 * write method replaces that object's Parameters array and then hands it to
 * executarComandoParamentro. Add and edit first run a LeituraBool check on the escaped
 * description. When that check returns true, they return the BLL_sms error message result without
 * writing. Listing returns null on failure, add and edit return false, and delete rethrows.
 */
using MODEL.Armazem;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL;
using bra;
using BLL.Modulo;
namespace BLL.Armazem
{
    public class BLL_Zona
    {
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();

        BLL_sms bllMensagens = new BLL_sms();

        /// <summary>
        /// This method uses the same query constant as BLL_Sector.ListarZonas, but it returns null
        /// on any exception instead of rethrowing.
        /// </summary>
        public DataTable ListarZonas() {
            try
            {
                return acessoDados.retDadosTabela(Constantes.Cs_BLL_Sector_4());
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
                // Three parameters are bound: description, sector count and a third Int32 value.
                acessoDados.Parameters = new MySqlParameter[3];

                acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dtozona.DESCRICAO;

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Zona_1(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dtozona.SECTORES;

                acessoDados.Parameters[2] = new MySqlParameter(Constantes.Cs_BLL_Armazem_1(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The third parameter is always the fixed value 1, whatever the DTO holds.
                acessoDados.Parameters[2].Value = 1;


                // The description is escaped and null becomes empty, because it is concatenated
                // into the check text. A true result returns the error message result instead of
                // inserting.
                if (acessoDados.LeituraBool(Constantes.Cs_BLL_Zona_2() + MySqlHelper.EscapeString(dtozona.DESCRICAO ?? string.Empty) +Constantes.Cs_BLL_Zona_5()))
                    return  bllMensagens.msgErro(Constantes.Cs_BLL_Zona_3() + dtozona.DESCRICAO); 
                else
                    return  acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Zona_6(), acessoDados.Parameters);

            }
            catch
            {
            }

            // This line is reached only after a caught exception.
            return false;
        }
        public bool EditarZona(DTO_Zona dtozona)
        {
            try
            {
                acessoDados.Parameters = new MySqlParameter[3];

                acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dtozona.DESCRICAO;

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Zona_1(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dtozona.SECTORES;

                // ID_ZONA is bound under Cs_BLL_Sector_5, the same parameter name BLL_Sector uses
                // for its zone id.
                acessoDados.Parameters[2] = new MySqlParameter(Constantes.Cs_BLL_Sector_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = dtozona.ID_ZONA;


                // The edit check appends ID_ZONA after the escaped description, so the result
                // depends on both values.
                if (acessoDados.LeituraBool(Constantes.Cs_BLL_Zona_2() + MySqlHelper.EscapeString(dtozona.DESCRICAO ?? string.Empty) + Constantes.Cs_BLL_Zona_7() +dtozona.ID_ZONA.ToString()))
                    return bllMensagens.msgErro(Constantes.Cs_BLL_Zona_3() + dtozona.DESCRICAO);
                else
                    return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Zona_8(), acessoDados.Parameters);

            }
            catch
            {
            }

            // Any exception during edit ends here as false.
            return false;
        }


        public bool EliminarZona(DTO_Zona dtozona)
        {
            try
            {
                // Of the DTO, only ID_ZONA is read. The first parameter takes a fixed Constantes
                // value as VarChar, and any exception is rethrown.
                acessoDados.Parameters = new MySqlParameter[2];

                acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_cus_Imp_80(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = Constantes.Cs_DTO_LogSistema_16();

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Sector_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dtozona.ID_ZONA;


                return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Zona_9(), acessoDados.Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
    }
}
