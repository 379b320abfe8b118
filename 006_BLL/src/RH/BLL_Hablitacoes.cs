/*
 * Maintains the qualifications list with one listing query plus insert, edit and delete commands.
 * Each write fills the DAL object's Parameters array with MySQL parameters, passes it to
 * executarComandoParamentro and returns that call's bool. Every write rebuilds the array from
 * scratch, so calls on one instance must not overlap. Every method passes exceptions back to its
 * caller.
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
    public  class BLL_Hablitacoes
    {

        /// <summary>
        /// Its Parameters field holds the array of whichever write ran last; each call replaces it
        /// with a new array.
        /// </summary>
        private DAL_create_BD objectoDAL = new DAL_create_BD();


        public DataTable ListarHabilitacao()
        {
            try
            {
                return this.objectoDAL.retDadosTabela(Tabela.TabelaRH.ListarHabilitacao());
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        /// <summary>
        /// Sends only the qualification text, under the placeholder name Tabela.habilitacao; no id
        /// is supplied from here.
        /// </summary>
        public bool Cadastrar(DTO_Habilitacao dto)
        {
            try
            {
                this.objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                this.objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.habilitacao, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[0].Value  = dto.HABILITACAO;
                return this.objectoDAL.executarComandoParamentro(Tabela.TabelaRH.InserirHabilitacao() ,this.objectoDAL.Parameters);
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        /// <summary>
        /// The Int32 parameter named Tabela.ID_ carries ID_HABILITACAO to pick the row whose text
        /// is replaced.
        /// </summary>
        public bool Editar(DTO_Habilitacao dto)
        {
            try
            {
                this.objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.habilitacao, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[0].Value = dto.HABILITACAO;
                this.objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_,MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.objectoDAL.Parameters[1].Value = dto.ID_HABILITACAO;

                return this.objectoDAL.executarComandoParamentro(Tabela.TabelaRH.EditarHabilitacao(), this.objectoDAL.Parameters);
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }

        /// <summary>
        /// Only the id is read from the dto; the Ativo parameter always carries the constant
        /// Tabela.Eliminar, so the state sent is never taken from the caller.
        /// </summary>
        public bool Eliminar(DTO_Habilitacao dto)
        {
            try
            {
                this.objectoDAL.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                this.objectoDAL.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.Ativo, MySql.Data.MySqlClient.MySqlDbType.VarString);
                this.objectoDAL.Parameters[0].Value = Tabela.Eliminar;

                this.objectoDAL.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Tabela.ID_, MySql.Data.MySqlClient.MySqlDbType.Int32);
                this.objectoDAL.Parameters[1].Value = dto.ID_HABILITACAO;
                return this.objectoDAL.executarComandoParamentro(Tabela.TabelaRH.EliminarHabilitacao(), this.objectoDAL.Parameters);
            }
            catch (Exception excepcao)
            {
                throw excepcao;
            }
        }
    }
}
