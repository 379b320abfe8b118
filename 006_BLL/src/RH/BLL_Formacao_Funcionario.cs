/*
 * Records the training entries attached to a single employee, reusing DTO_Formacao as the carrier.
 * Adding binds an entry to its owner through ID_ENTIDADE. Editing and deleting pick an entry by
 * ID_FORMACAO. Listing appends the entity id to a query prefix. No messages are shown here; each
 * write returns the boolean from executarComandoParamentro unchanged.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Formacao_Funcionario
    {

        DAL_create_BD create_Bd = new DAL_create_BD();

        public Boolean Add_formacao_Funcionario(DTO_Formacao dTO_Formacao)
        {
            this.create_Bd.Parameters = new MySqlParameter[4];

            // This class binds the description under UDESCRICAO, while BLL_Formacao uses DESCRICAO
            // for its catalogue commands.
            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.UDESCRICAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[0].Value = dTO_Formacao.DESCRICAO;
            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.UENTIDADE, MySqlDbType.VarChar);
            // The DTO's ENTIDADE_JURIDICA value is sent as text under the UENTIDADE name.
            this.create_Bd.Parameters[1].Value = dTO_Formacao.ENTIDADE_JURIDICA;
            this.create_Bd.Parameters[2] = new MySqlParameter(Variaveis.UDATACONCLUSAO, MySqlDbType.VarChar);
            // The completion date is passed through as text without any parsing or formatting.
            this.create_Bd.Parameters[2].Value = dTO_Formacao.DATA_CONCLUSAO;
            this.create_Bd.Parameters[3] = new MySqlParameter(Variaveis.ID_ENTIDADE, MySqlDbType.Int32);
            this.create_Bd.Parameters[3].Value = dTO_Formacao.ID_ENTIDADE;
            return this.create_Bd.executarComandoParamentro(Variaveis.add_Formacao_Func, this.create_Bd.Parameters);

        }
        public Boolean Editformacao_Funcionario(DTO_Formacao dTO_Formacao)
        {
            this.create_Bd.Parameters = new MySqlParameter[4];

            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.UDESCRICAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[0].Value = dTO_Formacao.DESCRICAO;
            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.UENTIDADE, MySqlDbType.VarChar);
            this.create_Bd.Parameters[1].Value = dTO_Formacao.ENTIDADE_JURIDICA;
            this.create_Bd.Parameters[2] = new MySqlParameter(Variaveis.UDATACONCLUSAO, MySqlDbType.VarChar);
            this.create_Bd.Parameters[2].Value = dTO_Formacao.DATA_CONCLUSAO;
            // In the edit command the last slot carries ID_FORMACAO instead of ID_ENTIDADE, so the
            // owner of the entry is not changed.
            this.create_Bd.Parameters[3] = new MySqlParameter(Variaveis.ID_FORMACAO, MySqlDbType.Int32);
            this.create_Bd.Parameters[3].Value = dTO_Formacao.ID_FORMACAO;
            return this.create_Bd.executarComandoParamentro(Variaveis.edit_FormacaoFunc, this.create_Bd.Parameters);

        }
        public Boolean Eliminar_formacao__Funcionario(DTO_Formacao dTO_Formacao)
        {
            this.create_Bd.Parameters = new MySqlParameter[2];

            // In this delete the user name sits at index 0 and the record id at index 1, the
            // reverse of the other delete methods in these classes.
            this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
            this.create_Bd.Parameters[0].Value = Variaveis.USERNAME;

            this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.ID_FORMACAO, MySqlDbType.Int32);
            this.create_Bd.Parameters[1].Value = dTO_Formacao.ID_FORMACAO;

            return this.create_Bd.executarComandoParamentro(Variaveis.del_FormacaoFunc, this.create_Bd.Parameters);

        }



        public DataTable ListarFormacao_Funcionario(int ID_ENTIDADE)
        {
            try
            {
                // The employee's entity id is concatenated onto the lis_FormcaoFunc text, and the
                // resulting table is returned, with any exception rethrown.
                return this.create_Bd.retDadosTabela(Variaveis.lis_FormcaoFunc + ID_ENTIDADE);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
