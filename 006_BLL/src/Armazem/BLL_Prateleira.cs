/*
 * Shelf records are read and written through one DAL_create_BD object held by each BLL_Prateleira.
 * List queries return a DataTable. Add, edit and delete fill that object's Parameters array and
 * then pass it to executarComandoParamentro. Add and edit first run a LeituraBool check built from
 * the escaped description. When that check returns true, they return the result of the BLL_sms
 * error message and write nothing. Each write method replaces the whole Parameters array before
 * use, so no values carry over from an earlier call.
 */
using MODEL.Armazem;
using System.Data;
using MySql.Data.MySqlClient;
using MODEL;
using bra;
using BLL.Modulo;
namespace BLL.Armazem
{
    public class BLL_Prateleira
    {
        /// <summary>
        /// Each BLL_Prateleira has its own data-access object. Its Parameters property carries the
        /// values from the setup lines to executarComandoParamentro in all three write methods.
        /// </summary>
        DAL.Configuracao.DAL_create_BD acessoDados = new DAL.Configuracao.DAL_create_BD();     
        BLL_sms bllMensagens = new BLL_sms();
        public DataTable ListarPrateleiras()
        {
            try
            {
                // Exceptions from this query reach the caller. The write methods below instead
                // turn any exception into a false result.
                return acessoDados.retDadosTabela(Constantes.Cs_BLL_Prateleira_1());
            }
            catch (System.Exception ex)
            {
                throw ex;               
            }
        }

        public bool AddPrateleira(DTO_Prateleira dtoprateleira)
        {
            try
            {
               // The description, sector id and floor number are bound before the existence check,
               // although only the insert command uses them.
               acessoDados.Parameters = new MySqlParameter[3];

                acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dtoprateleira.DESCRICAO;

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Prateleira_2(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dtoprateleira.ID_SECTOR;

                acessoDados.Parameters[2] = new MySqlParameter(Constantes.Cs_BLL_Prateleira_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = dtoprateleira.NUMERO_PISO;

                // This check is concatenated into SQL text rather than bound, so the description
                // is escaped with MySqlHelper.EscapeString, and a null description becomes an
                // empty string. A true result skips the insert.
                if (acessoDados.LeituraBool(Constantes.Cs_BLL_Prateleira_3() + MySqlHelper.EscapeString(dtoprateleira.DESCRICAO ?? string.Empty) + Constantes.Cs_DAL_Ficheiro_2()))
                {
                     return bllMensagens.msgErro(Constantes.Cs_BLL_Prateleira_8() + dtoprateleira.DESCRICAO);
                }
                else
                {
                    return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Prateleira_4(), acessoDados.Parameters);
                }
            }
            catch
            {
               
            }

            // This line is reached only after an exception was caught. A failure while building
            // parameters, checking or executing therefore yields false.
            return false;
        }
        public bool EditarPrateleira(DTO_Prateleira dtoprateleira)
        {
            try
            {
                // ID_PRATELEIRA is bound as a fourth parameter alongside the three that
                // AddPrateleira uses.
                acessoDados.Parameters = new MySqlParameter[4];

                acessoDados.Parameters[0] = new MySqlParameter(Constantes.Cs_DAL_create_BD_4(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = dtoprateleira.DESCRICAO;

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Prateleira_2(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dtoprateleira.ID_SECTOR;

                acessoDados.Parameters[2] = new MySqlParameter(Constantes.Cs_BLL_Prateleira_5(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = dtoprateleira.NUMERO_PISO;

                acessoDados.Parameters[3] = new MySqlParameter(Constantes.Cs_BLL_Prateleira_9(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[3].Value = dtoprateleira.ID_PRATELEIRA;

                // Unlike the add check, this text also appends NUMERO_PISO and ID_SECTOR as plain
                // ToString output between Constantes fragments. The result therefore depends on
                // those values as well as on the escaped description.
                if (acessoDados.LeituraBool(Constantes.Cs_BLL_Prateleira_3() + MySqlHelper.EscapeString(dtoprateleira.DESCRICAO ?? string.Empty) + Constantes.Cs_BLL_Prateleira_6()
                    +  dtoprateleira.NUMERO_PISO.ToString() + Constantes.Cs_BLL_Prateleira_7() + dtoprateleira.ID_SECTOR.ToString() 
                    + Constantes.Cs_cusImpE_72()
                ))
                {
                     return bllMensagens.msgErro(Constantes.Cs_BLL_Prateleira_8() + dtoprateleira.DESCRICAO);
                }
                else
                {
                    return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Prateleira_10(), acessoDados.Parameters);
                }
            }
            catch
            {
                
            }

            return false;
        }
        public bool Eliminar(DTO_Prateleira dtoprateleira)
        {
            try
            {
                // Of the DTO, only ID_PRATELEIRA is read. The first parameter takes a fixed value
                // from Constantes as VarChar.
                acessoDados.Parameters = new MySqlParameter[2];

                acessoDados.Parameters[0] = new MySqlParameter( Constantes.Cs_cus_Imp_80(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = Constantes.Cs_DTO_LogSistema_16();

                acessoDados.Parameters[1] = new MySqlParameter(Constantes.Cs_BLL_Prateleira_9(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                acessoDados.Parameters[1].Value = dtoprateleira.ID_PRATELEIRA;


                return acessoDados.executarComandoParamentro(Constantes.Cs_BLL_Prateleira_11(), acessoDados.Parameters);
            }
            catch
            {

            }

            return false;
        }

        public DataTable SelecionarPraTeleiraPorSector(int ID_SECTOR)
        {
            try
            {
              // The int sector id is appended directly to the query text. Any exception returns
              // null rather than an empty table, so callers must check for null.
              return  acessoDados.retDadosTabela(Constantes.Cs_BLL_Prateleira_12() + ID_SECTOR.ToString());
                
            }
            catch
            {
               
            }
            return null;
        }
    }
}
