/*
 * Moves a pupil's enrolment out of matricula into historico_transferencia and lists those moves.
 * RegistarTransferencia first asks ValidarTransferencia for an active history row with the same
 * ID_MATRICULA; only when none exists does it write the history row and then delete the enrolment.
 * AnularTranferencia copies enrolment columns from the active history row back into matricula.
 * Throughout, the ANULAR = 0 filter decides which history rows still count as active transfers.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using System;

namespace BLL.Escolar
{
    public class BLL_Transferencia_Alunos
    {
        /// <summary>
        /// Shared DAL object; RegistarTransferencia fills its Parameters for the history insert.
        /// </summary>
        DAL_create_BD dAL = new DAL_create_BD();
        /// <summary>
        /// Returns false when an active transfer for the enrolment already exists or the history
        /// insert fails, and true once the history row is written.
        /// </summary>
        public bool RegistarTransferencia(DTO_Matricula dTO_Matricula)
        {
            if(ValidarTransferencia(dTO_Matricula).Rows.Count > 0)
            {
                return false;
            }
            else
            {
                // DATA is typed DateTime, so the DTO value is sent as a date rather than as text.
                this.dAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                dAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_MATRICULA", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dAL.Parameters[0].Value = dTO_Matricula.ID_MATRICULA;
                dAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("DATA", MySql.Data.MySqlClient.MySqlDbType.DateTime);
                dAL.Parameters[1].Value = dTO_Matricula.DATA;
                dAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ID_ESCOLA_DESTINO", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dAL.Parameters[2].Value = dTO_Matricula.ID_ESCOLA_DESTINO;
                dAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("ID_UTILIZADOR", MySql.Data.MySqlClient.MySqlDbType.Int32);
                dAL.Parameters[3].Value = dTO_Matricula.ID_UTILIZADOR;

                if (dAL.executarComandoParamentro(@"INSERT INTO historico_transferencia(ID_MATRICULA, DATA, ID_ESCOLA_DESTINO, ID_UTILIZADOR)
                                                  VALUES(@ID_MATRICULA, @DATA, @ID_ESCOLA_DESTINO, @ID_UTILIZADOR)", dAL.Parameters))
                {
                    // Runs only after the history row is inserted, so the history keeps the record
                    // even though the enrolment row is then removed. The id used in the DELETE is
                    // the transferred pupil's ID_MATRICULA, and
                    // the DELETE's result is ignored.
                    dAL.executarComando(@"DELETE FROM matricula WHERE ID_MATRICULA = " + dTO_Matricula.ID_MATRICULA);
                    
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Inserts into matricula, keeping the original ID_MATRICULA, the columns from each history
        /// row for that enrolment with ANULAR = 0, and returns executarComando's result. It sets no
        /// ANULAR flag, so ValidarTransferencia still finds that transfer afterwards.
        /// </summary>
        public bool AnularTranferencia(DTO_Matricula dTO_Matricula)
        {
            return dAL.executarComando(@"INSERT INTO matricula(ID_MATRICULA, ALUNOS, ENC_EDUCACAO, ID_ESCOLA,
                                                                 ID_CLASSES, ID_CURSO, ID_PROCESSO) SELECT ID_MATRICULA, ALUNOS, ENC_EDUCACAO, ID_ESCOLA, ID_CLASSES,
                                                                 ID_CURSO, ID_PROCESSO FROM historico_transferencia WHERE ID_MATRICULA = " + dTO_Matricula.ID_MATRICULA+" AND ANULAR = 0");
        }
        public System.Data.DataTable ValidarTransferencia(DTO_Matricula dTO_Matricula)
        {
            try
            {
                // Only rows with ANULAR = 0 count; a non-empty result blocks a new transfer for
                // that ID_MATRICULA.
                return dAL.retDadosTabela(@"SELECT * FROM historico_transferencia WHERE ID_MATRICULA = "+ dTO_Matricula.ID_MATRICULA + " AND ANULAR = 0");
            }
            catch (Exception ex)
            {

                throw ex;
            }
            
        }
        /// <summary>
        /// Inner joins with escola and utilizador drop any transfer lacking a match in
        /// one of them. matricula is left joined, so pupils whose enrolment row was deleted on transfer still appear.
        /// </summary>
        public System.Data.DataTable ListarAlunosTransferidos()
        {
            try
            {
                // GROUP BY ht.ID_TRANSFERENCIA keeps one row per transfer even if a join repeats
                // it; no matricula column is selected, so the left join adds no output field.
                return dAL.retDadosTabela(@"SELECT ht.ID_TRANSFERENCIA AS ID, ht.DATA, es.NOME AS ESCOLA, us.NOME AS UTILIZADOR FROM historico_transferencia AS ht LEFT JOIN matricula as mat ON ht.ID_MATRICULA = mat.ID_MATRICULA INNER JOIN escola as es ON ht.ID_ESCOLA_DESTINO = es.ID_ESCOLA INNER JOIN utilizador as us ON ht.ID_UTILIZADOR = us.ID_UTILIZADOR GROUP BY ht.ID_TRANSFERENCIA");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
