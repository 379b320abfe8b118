/*
 * Keeps an employee's medical history: lists entries for one entity id, and inserts, edits and
 * deletes entries through parameterised commands on the DAL object's shared Parameters array. Add
 * and edit send the same four text fields. Add ties the entry to ID_ENTIDADE, while edit and
 * delete target ID_HISTORICO_MEDICO, so an edit cannot move an entry to another employee. Each
 * command returns the bool from executarComandoParamentro, and exceptions go back to the caller.
 */
using System;
using DAL.Configuracao;
using System.Data;
using System.Data.SqlTypes;
using BLL.Configuracao;
using System.Windows.Forms;
using MODEL.Configuracao;
using MODEL.Entidades;
using BLL.Faturacao;
using static DevExpress.Utils.Svg.CommonSvgImages;
using MODEL.RH;


namespace BLL.RH
{
    public  class BLL_Historico_Medico_Funcionario
    {

        private DAL_create_BD objectoDAL = new DAL_create_BD();


        /// <summary>
        /// The entity id is appended to the end of the listing query, so ID_ENTIDADE 15 produces
        /// that text followed by "15".
        /// </summary>
        public DataTable ListarHistorico(int ID_ENTIDADE)
        {
            try
            {
                return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.ListarHistoricoFuncionario() + ID_ENTIDADE.ToString());
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        public bool Add_historico_medico_funcionario(DTO_Historico_Medico_Funcionario dto)
        {
            try
            {
                // Five parameters in a fixed layout: description, doctor, evaluation and
                // evaluation date as strings, then the entity id as Int32.
                this.objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                // The description is sent under the placeholder name Tabela.habilitacao, the same
                // name BLL_Hablitacoes uses for qualification text, so the insert statement has to
                // use that name for it.
                this.objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.habilitacao,MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[0].Value = dto.DESCRICAO;
                this.objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.BLL_MEDICO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[1].Value = dto.MEDICO;
                this.objectoDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ava, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[2].Value = dto.AVALIACAO;
                // The evaluation date travels as VarString, so whatever string DATA_AVALIACAO
                // holds is passed on unconverted at this layer.
                this.objectoDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DATA_AVALIACAO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[3].Value = dto.DATA_AVALIACAO;
                this.objectoDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_ENTIDADE, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.objectoDAL.Parameters[4].Value = dto.ID_ENTIDADE;
                // Values are sent as the dto holds them, with no checks at this layer; the result
                // is whatever bool executarComandoParamentro gives.
                return this.objectoDAL.executarComandoParamentro(Tabela.TabelaRH.AddHistoricoMedicoFuncionario() ,this.objectoDAL.Parameters);
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        public bool Edit_historico_medico_funcionario(DTO_Historico_Medico_Funcionario dto)
        {
            try
            {
                // Same first four parameters as the insert; only the fifth changes, from entity id
                // to ID_HISTORICO_MEDICO.
                this.objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                this.objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.habilitacao, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[0].Value = dto.DESCRICAO;
                this.objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.BLL_MEDICO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[1].Value = dto.MEDICO;
                this.objectoDAL.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ava, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[2].Value = dto.AVALIACAO;
                this.objectoDAL.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.DATA_AVALIACAO, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[3].Value = dto.DATA_AVALIACAO;
                this.objectoDAL.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_HISTORICO_MEDICO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.objectoDAL.Parameters[4].Value = dto.ID_HISTORICO_MEDICO;
                return this.objectoDAL.executarComandoParamentro(Tabela.TabelaRH.EditHistoricoMedicoFuncionario() ,this.objectoDAL.Parameters);
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        public bool Eliminar_historico_medico_funcionarioo(DTO_Historico_Medico_Funcionario dto)
        {
            try
            {
                // Only the entry id and the constant Tabela.Eliminar under the Ativo name are
                // sent; the descriptive fields on the dto are ignored.
                this.objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_HISTORICO_MEDICO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.objectoDAL.Parameters[0].Value = dto.ID_HISTORICO_MEDICO;
                this.objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.Ativo, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[1].Value = Tabela.Eliminar;
                return this.objectoDAL.executarComandoParamentro(Tabela.TabelaRH.Eliminar_historico_medico_funcionarioo() ,this.objectoDAL.Parameters);
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }



    }

    
}
