/*
 * Reads and maintains the dependants (agregados) of a given entity through one DAL_create_BD
 * helper per instance. Listing runs a SELECT built from the entity id and skips rows whose
 * Cancelado flag is set. Add and edit each send six parameters to their named commands, and
 * removal sends the id plus the current user's name. Every method rethrows what it catches, so
 * errors reach the caller. Parameters is shared on the helper and is overwritten by each write
 * call.
 */
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.RH
{
    public class BLL_Agregado
    {
        DAL_create_BD create_BD=new DAL_create_BD();
        /// <summary>
        /// Returns only non-cancelled rows for the entity. Callers see ID_AGREGADO as ID and
        /// DEFICIENT as DEFICIENTE because of the aliases in the query.
        /// </summary>
        public DataTable ListarAgregados(int ID_ENTIDADE)
        {
            try
            {
                // ID_ENTIDADE is an int, so concatenating it inserts only its decimal text into
                // the WHERE clause.
                return create_BD.retDadosTabela("SELECT ID_AGREGADO AS ID,NOME,DEFICIENT AS DEFICIENTE,AFINIDADE,DATA_NASCIMENTO,ESTUDANTE AS `ESTUDANTE` FROM agregados WHERE ID_ENTIDADE="+ID_ENTIDADE+" AND Cancelado=0");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        public bool AddAgregado(DTO_Agregado dto)
        {
            try
            {
                // The parameter named @DEFICIENT carries dto.DEFICIENTE, so this name and the DTO
                // property are spelled differently on purpose of matching each side as they stand.
                create_BD.Parameters = new MySqlParameter[6];
                create_BD.Parameters[0] = new MySqlParameter("@NOME", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.NOME;
                create_BD.Parameters[1] = new MySqlParameter("@ESTUDANTE", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.ESTUDANTE;
                create_BD.Parameters[2] = new MySqlParameter("@DEFICIENT", MySqlDbType.VarChar);
                create_BD.Parameters[2].Value = dto.DEFICIENTE;
                create_BD.Parameters[3] = new MySqlParameter("@AFINIDADE", MySqlDbType.VarChar);
                create_BD.Parameters[3].Value = dto.AFINIDADE;
                create_BD.Parameters[4] = new MySqlParameter("@DATA_NASCIMENTO", MySqlDbType.VarChar);
                // DATA_NASCIMENTO is turned into text in year-month-day hour:minute form, and a
                // date-only input gets 00:00 as its time. A value that Convert.ToDateTime cannot
                // turn into a DateTime throws before the command runs, so nothing is written and
                // the catch rethrows the error.
                create_BD.Parameters[4].Value = Convert.ToDateTime(dto.DATA_NASCIMENTO).ToString("yyyy-MM-dd HH:mm");
                create_BD.Parameters[5] = new MySqlParameter("@ID_ENTIDADE", MySqlDbType.Int32);
                create_BD.Parameters[5].Value = dto.ID_ENTIDADE;
                // Returns the helper's bool unchanged.
                return create_BD.executarComandoParamentro("AddAgregado", create_BD.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Uses the same five values and the same date format as AddAgregado. The sixth slot
        /// carries the dependant's own ID_AGREGADO in place of the entity id.
        /// </summary>
        public bool EditarAgregado(DTO_Agregado dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[6];
                create_BD.Parameters[0] = new MySqlParameter("@NOME", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = dto.NOME;
                create_BD.Parameters[1] = new MySqlParameter("@ESTUDANTE", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = dto.ESTUDANTE;
                create_BD.Parameters[2] = new MySqlParameter("@DEFICIENT", MySqlDbType.VarChar);
                create_BD.Parameters[2].Value = dto.DEFICIENTE;
                create_BD.Parameters[3] = new MySqlParameter("@AFINIDADE", MySqlDbType.VarChar);
                create_BD.Parameters[3].Value = dto.AFINIDADE;
                create_BD.Parameters[4] = new MySqlParameter("@DATA_NASCIMENTO", MySqlDbType.VarChar);
                create_BD.Parameters[4].Value = Convert.ToDateTime(dto.DATA_NASCIMENTO).ToString("yyyy-MM-dd HH:mm");
                create_BD.Parameters[5] = new MySqlParameter("@ID_AGREGADO", MySqlDbType.Int32);
                create_BD.Parameters[5].Value = dto.ID_AGREGADO;
                return create_BD.executarComandoParamentro("EditarAgregado", create_BD.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Identified by ID_AGREGADO alone. The command receives no entity id.
        /// </summary>
        public bool EliminarAgregado(DTO_Agregado dto)
        {
            try
            {
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter("@ID_AGREGADO", MySqlDbType.Int32);
                create_BD.Parameters[0].Value = dto.ID_AGREGADO;
                // The current user's name is sent with the id so the procedure can record who removed
                // the dependant.
                create_BD.Parameters[1] = new MySqlParameter("@user", MySqlDbType.VarChar);
                create_BD.Parameters[1].Value = MODEL.Comercial.ClienteFacturaDTO.NOMEUSUARIOFACTURA;
                return create_BD.executarComandoParamentro("EliminarAgregado", create_BD.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Returns the largest ID_CARGO in cargos. ORDER BY DESC with LIMIT 1 reads at most one
        /// row, and what comes back for an empty table depends on how LeituraInt handles no rows.
        /// </summary>
        public int ID_CARGO()
        {
            try
            {
                return create_BD.LeituraInt("SELECT ID_CARGO FROM cargos ORDER BY ID_CARGO DESC LIMIT 1", "ID_CARGO");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
    }
}
