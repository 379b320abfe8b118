/*
 * Writes and lists legal-entity records through one shared DAL_create_BD object. Cadastrar sends a
 * description and an address. Editar sends a description with the record id, and Eliminar sends
 * the id with the current user name. Each write returns the boolean from executarComandoParamentro
 * directly.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Entidade_Juridica
    {
        /// <summary>
        /// This instance is shared by all methods, and every write overwrites its Parameters before
        /// running a command.
        /// </summary>
        DAL_create_BD create = new DAL_create_BD();

        public bool Cadastrar(DTO_Entidade_Juridica dto)
        {
            this.create.Parameters = new MySqlParameter[2];

            this.create.Parameters[0] = new MySqlParameter(Variaveis.DESCRICAO, MySqlDbType.VarChar);
            this.create.Parameters[0].Value = dto.DESCRICAO;

            this.create.Parameters[1] = new MySqlParameter(Variaveis.UENDERECO, MySqlDbType.VarChar);
            this.create.Parameters[1].Value = dto.ENDERECO;

            return this.create.executarComandoParamentro(Variaveis.reg_EntidadeJuridica, this.create.Parameters);
        }
        /// <summary>
        /// Only the description and the id are sent; ENDERECO from the DTO is not passed to the
        /// update command.
        /// </summary>
        public bool Editar(DTO_Entidade_Juridica dto)
        {
            this.create.Parameters = new MySqlParameter[2];

            this.create.Parameters[0] = new MySqlParameter(Variaveis.DESCRICAO, MySqlDbType.VarChar);
            this.create.Parameters[0].Value = dto.DESCRICAO;

            this.create.Parameters[1] = new MySqlParameter(Variaveis.ID_ENTIDADE_JURIDICA, MySqlDbType.Int32);
            this.create.Parameters[1].Value = dto.ID_ENTIDADE_JURIDICA;

            return this.create.executarComandoParamentro(Variaveis.up_EntidadeJuridica, this.create.Parameters);
        }
        public bool Eliminar(DTO_Entidade_Juridica dto)
        {
            this.create.Parameters = new MySqlParameter[2];

            this.create.Parameters[0] = new MySqlParameter(Variaveis.ID_ENTIDADE_JURIDICA, MySqlDbType.Int32);
            this.create.Parameters[0].Value = dto.ID_ENTIDADE_JURIDICA;

            this.create.Parameters[1] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
            // The user name recorded with the deletion is read from Variaveis.USERNAME rather than
            // from the DTO.
            this.create.Parameters[1].Value = Variaveis.USERNAME;

            return this.create.executarComandoParamentro(Variaveis.del_EntidadeJuridica, this.create.Parameters);
        }
        public DataTable ListarEntidadesJuridica()
        {
            try
            {
                // Returns all legal entities as a DataTable, and any exception from the read is
                // rethrown.
                return this.create.retDadosTabela(Variaveis.lis_EntidadeJuridica);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
