/*
 * Manages one entity's training entries in tb_treinamento_funcionario. ListarTreinamento reads
 * rows with plain SQL. Adding, editing and removing each build a new parameter array on the shared
 * DAL_cBD object and pass it to executarComandoParamentro with command 9, 10 or 11. Adding ties
 * the entry to its entity through ID_ENTIDADE, while editing and removal identify it by
 * ID_TREINAMENTO. Results come back as the data layer gives them, and exceptions are rethrown.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Treinamento_Funcionario
    {
        DAL_create_BD DAL_cBD = new DAL_create_BD();

        public DataTable ListarTreinamento(int ID_ENTIDADE)
        {
            try
            {
                // The int is concatenated into the SQL text, so the condition can only hold a
                // number. For ID_ENTIDADE 7 the query ends "where tf.id_entidade = 7" and returns
                // all columns of the matching rows.
                return DAL_cBD.retDadosTabela("select tf.* from tb_treinamento_funcionario tf where tf.id_entidade = " + ID_ENTIDADE);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool Add_Treinamento(DTO_Treinamento_Funcionario dto)
        {
            try
            {
                DAL_cBD.Parameters = new MySqlParameter[5];
                DAL_cBD.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = dto.DESCRICAO;
                DAL_cBD.Parameters[1] = new MySqlParameter("@OBS", MySqlDbType.VarChar);
                DAL_cBD.Parameters[1].Value = dto.OBS;
                // The conclusion date is bound as VarChar, so no date parsing or conversion
                // happens in this layer.
                DAL_cBD.Parameters[2] = new MySqlParameter("@DATA_CONCLUSAO", MySqlDbType.VarChar);
                DAL_cBD.Parameters[2].Value = dto.DATA_CONCLUSAO;
                DAL_cBD.Parameters[3] = new MySqlParameter("@CARGA_HORARIA", MySqlDbType.Int32);
                DAL_cBD.Parameters[3].Value = dto.CARGA_HORARIA;
                DAL_cBD.Parameters[4] = new MySqlParameter("@ID_ENTIDADE_", MySqlDbType.Int32);
                DAL_cBD.Parameters[4].Value = dto.ID_ENTIDADE;


                return DAL_cBD.executarComandoParamentro(9, DAL_cBD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool Edit_Treinamento(DTO_Treinamento_Funcionario dto)
        {
            try
            {
                DAL_cBD.Parameters = new MySqlParameter[5];
                DAL_cBD.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar);
                DAL_cBD.Parameters[0].Value = dto.DESCRICAO;
                DAL_cBD.Parameters[1] = new MySqlParameter("@OBS", MySqlDbType.VarChar);
                DAL_cBD.Parameters[1].Value = dto.OBS;
                DAL_cBD.Parameters[2] = new MySqlParameter("@DATA_CONCLUSAO", MySqlDbType.VarChar);
                DAL_cBD.Parameters[2].Value = dto.DATA_CONCLUSAO;
                DAL_cBD.Parameters[3] = new MySqlParameter("@CARGA_HORARIA", MySqlDbType.Int32);
                DAL_cBD.Parameters[3].Value = dto.CARGA_HORARIA;
                // Binds the same four data fields as Add_Treinamento, but the fifth parameter is
                // the training's own ID rather than the entity, so this call sends no entity ID.
                DAL_cBD.Parameters[4] = new MySqlParameter("@ID_TREINAMENTO_", MySqlDbType.Int32);
                DAL_cBD.Parameters[4].Value = dto.ID_TREINAMENTO;


                return DAL_cBD.executarComandoParamentro(10, DAL_cBD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool Eliminar_Treinamento(DTO_Treinamento_Funcionario dto)
        {
            try
            {
                DAL_cBD.Parameters = new MySqlParameter[2];
                DAL_cBD.Parameters[0] = new MySqlParameter("@ID_TREINAMENTO_", MySqlDbType.Int32);
                DAL_cBD.Parameters[0].Value = dto.ID_TREINAMENTO;
                // Only the training ID and the fixed state "I" are sent; removal needs none of the
                // descriptive fields.
                DAL_cBD.Parameters[1] = new MySqlParameter("@ESTADO_", MySqlDbType.VarChar);
                DAL_cBD.Parameters[1].Value = "I";

                return DAL_cBD.executarComandoParamentro(11, DAL_cBD.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
