/*
 * Manages an employee's work-experience entries and reads one cargo id. Listing appends the entity
 * id to a query prefix. Adding parses both dates and reformats them with Variaveis.FormatoHora2
 * before sending them as text. Editing sends the dates exactly as the DTO holds them, so the
 * caller must already supply them in the stored form. Every write rebuilds the shared Parameters
 * array and returns the boolean from executarComandoParamentro.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Experiencia_Funcionario
    {
        DAL_create_BD create = new DAL_create_BD();

        /// <summary>
        /// The id is concatenated into the query text instead of being bound; being an int, it
        /// contributes only digits or a minus sign. For example, a prefix followed by 15 yields a
        /// query ending in "15".
        /// </summary>
        public DataTable ListarExperiencias(int ID_ENTIDADE)
        {
            try
            {
                return this.create.retDadosTabela(Variaveis.lis_Experiencias + ID_ENTIDADE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool Add_Experiencia(DTO_Experiencia_Funcionario dto)
        {
            try
            {
                // Six parameters link the new entry to its owner through ID_ENTIDADE in the last
                // slot.
                this.create.Parameters = new MySqlParameter[6];

                this.create.Parameters[0] = new MySqlParameter(Variaveis.UFUNCAO, MySqlDbType.VarChar);
                this.create.Parameters[0].Value = dto.FUNCAO;

                this.create.Parameters[1] = new MySqlParameter(Variaveis.UENTIDADE, MySqlDbType.VarChar);
                this.create.Parameters[1].Value = dto.ENTIDADE;

                this.create.Parameters[2] = new MySqlParameter(Variaveis.UDETALHES, MySqlDbType.VarChar);
                this.create.Parameters[2].Value = dto.DETALHES;

                this.create.Parameters[3] = new MySqlParameter(Variaveis.UDATAINICIO, MySqlDbType.VarChar);
                // Convert.ToDateTime parses the stored value before formatting it. A value that
                // cannot be converted throws, and the catch rethrows that exception to the caller.
                this.create.Parameters[3].Value = Convert.ToDateTime(dto.DATA_INICIO).ToString(Variaveis.FormatoHora2);

                this.create.Parameters[4] = new MySqlParameter(Variaveis.UDATATERMINO, MySqlDbType.VarChar);
                // The end date goes through the same parse-and-format step as the start date, so
                // both reach the command in the FormatoHora2 form.
                this.create.Parameters[4].Value = Convert.ToDateTime(dto.DATA_TERMINO).ToString(Variaveis.FormatoHora2);

                this.create.Parameters[5] = new MySqlParameter(Variaveis.ID_ENTIDADE, MySqlDbType.Int32);
                this.create.Parameters[5].Value = dto.ID_ENTIDADE;

                return this.create.executarComandoParamentro(Variaveis.add_Experiencia, this.create.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public bool Edit_Experiencia(DTO_Experiencia_Funcionario dto)
        {
            try
            {
                this.create.Parameters = new MySqlParameter[6];

                this.create.Parameters[0] = new MySqlParameter(Variaveis.UFUNCAO, MySqlDbType.VarChar);
                this.create.Parameters[0].Value = dto.FUNCAO;

                this.create.Parameters[1] = new MySqlParameter(Variaveis.UENTIDADE, MySqlDbType.VarChar);
                this.create.Parameters[1].Value = dto.ENTIDADE;

                this.create.Parameters[2] = new MySqlParameter(Variaveis.UDETALHES, MySqlDbType.VarChar);
                this.create.Parameters[2].Value = dto.DETALHES;

                this.create.Parameters[3] = new MySqlParameter(Variaveis.UDATAINICIO, MySqlDbType.VarChar);
                // Unlike Add_Experiencia, no conversion happens here, so whatever text the DTO
                // carries is stored as the start date.
                this.create.Parameters[3].Value = dto.DATA_INICIO;

                this.create.Parameters[4] = new MySqlParameter(Variaveis.UDATATERMINO, MySqlDbType.VarChar);
                this.create.Parameters[4].Value = dto.DATA_TERMINO;

                this.create.Parameters[5] = new MySqlParameter(Variaveis.UID_EXPERIENCIA, MySqlDbType.Int32);
                // The existing entry is chosen by UID_EXPERIENCIA, and ID_ENTIDADE is not sent, so
                // an edit cannot move an entry to another employee.
                this.create.Parameters[5].Value = dto.ID_EXPERIENCIA;

                return this.create.executarComandoParamentro(Variaveis.edit_Experiencia, this.create.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public bool Eliminar_Experiencia(DTO_Experiencia_Funcionario dto)
        {
            try
            {

                this.create.Parameters = new MySqlParameter[2];

                this.create.Parameters[0] = new MySqlParameter(Variaveis.UID_EXPERIENCIA, MySqlDbType.Int32);
                this.create.Parameters[0].Value = dto.ID_EXPERIENCIA;

                this.create.Parameters[1] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
                // The user name for the deletion comes from Variaveis.USERNAME.
                this.create.Parameters[1].Value = Variaveis.USERNAME;


                return this.create.executarComandoParamentro(Variaveis.del_Experiencia, this.create.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Reads one integer column named by Variaveis.ID_CARGO from the max_cargo query through
        /// LeituraInt. What comes back when no row matches depends on LeituraInt.
        /// </summary>
        public int ID_CARGO()
        {
            try
            {
                return this.create.LeituraInt(Variaveis.max_cargo, Variaveis.ID_CARGO);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
