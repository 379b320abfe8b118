using DAL.Configuracao;
using MODEL.Escolar;
using System;

namespace BLL.Escolar
{
    /// <summary>
    /// Business rules for school periods; deletion is soft, stamping ANULADO.
    /// </summary>
    public class BLL_Periodo_Escolar
    {
        private DAL_create_BD cb = new DAL_create_BD();//chamando a class que possui metodos de persistencia
        public bool RegistarPeriodoEscolar(DTO_Periodo_Escolar dTO_Periodo_Escolar)
        {

            // The size must match the single @DESCRICAO placeholder in the INSERT below.
            cb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];//instaciando array tendo no 1 campo da table
            //para cada campo da Tabela e defino o tipo e atribuo o valor
            cb.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[0].Value = dTO_Periodo_Escolar.DESCRICAO;


            //rota manual
            //prepara o comando para a inserçao dos dados para fazer  o metodo de preparacao de comando abrindo
            //a conexao com o BD o nome do sorftware 

            if (cb.executarComandoParamentro("INSERT INTO periodo_escolar(DESCRICAO)" +
                "VALUES(@DESCRICAO)",
                cb.Parameters)//passamos o array
                )//foi possivel inserir nos BD
            {
                return true;//dados insidos nos BD
            }
            else
                return false;
        }

        public bool UpdatePeriodoEscolar(DTO_Periodo_Escolar dTO_Periodo_Escolar)
        {

            // Two slots: the new DESCRICAO, plus the id that picks the row to update.
            cb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];//instaciando array tendo nos 2 campos da table
            //para cada campo da Tabela e defino o tipo e atribuo o valor
            cb.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[0].Value = dTO_Periodo_Escolar.DESCRICAO;

            cb.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID_PERIODO_ESCOLAR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[1].Value = dTO_Periodo_Escolar.ID_PERIODO_ESCOLAR;
            //rota manual
            //prepara o comando para a inserçao dos dados para fazer  o metodo de preparacao de comando abrindo
            //a conexao com o BD o nome do sorftware 

            if (cb.executarComandoParamentro("UPDATE periodo_escolar SET DESCRICAO=@DESCRICAO WHERE ID_PERIODO_ESCOLAR=@ID_PERIODO_ESCOLAR",
                cb.Parameters)//passamos o array
                )//foi possivel inserir nos BD
            {
                return true;//dados insidos nos BD
            }
            else
                return false;
        }
        /// <summary>
        /// Nothing is deleted; ANULADO receives the current time, and the listings here filter on
        /// ANULADO IS NULL.
        /// </summary>
        public bool DelitePeriodoEscolar(DTO_Periodo_Escolar dTO_Periodo_Escolar)
        {

            cb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];//instaciando array tendo nos 2 campos da table
            //para cada campo da Tabela e defino o tipo e atribuo o valor
            cb.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_PERIODO_ESCOLAR", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[0].Value = dTO_Periodo_Escolar.ID_PERIODO_ESCOLAR;

            cb.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ANULADO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // A DateTime is passed into a VarChar parameter, so the stored format depends on the
            // driver's conversion.
            cb.Parameters[1].Value = DateTime.Now;
            //rota manual
            //prepara o comando para a inserçao dos dados para fazer  o metodo de preparacao de comando abrindo
            //a conexao com o BD o nome do sorftware 

            if (cb.executarComandoParamentro("UPDATE periodo_escolar SET ANULADO=@ANULADO WHERE ID_PERIODO_ESCOLAR=@ID_PERIODO_ESCOLAR",
                cb.Parameters)//passamos o array
                )//foi possivel inserir nos BD
            {
                return true;//dados insidos nos BD
            }
            else
                return false;
        }
        /// <summary>
        /// Lists only periods that are not annulled.
        /// </summary>
        public System.Data.DataTable ListarPeriodoEscolar()
        {
            try
            {
                return cb.retDadosTabela("SELECT *FROM periodo_escolar where ANULADO IS NULL");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Returns at most the matching row, and no rows if that period is annulled.
        /// </summary>
        public System.Data.DataTable ListarPeriodoEscolarPorI(int ID)
        {
            try
            {
                return cb.retDadosTabela("SELECT *FROM periodo_escolar where ANULADO IS NULL AND ID_PERIODO_ESCOLAR=" + ID + "");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
        /// <summary>
        /// Same query as ListarPeriodoEscolarPorI.
        /// </summary>
        public System.Data.DataTable ListarPeriodoEscolarDoCAndidato(int ID)
        {
            try
            {
                return cb.retDadosTabela("SELECT *FROM periodo_escolar WHERE ANULADO IS NULL AND ID_PERIODO_ESCOLAR=" + ID + "");
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        /// <summary>
        /// Unlike the listings, this returns the description even for annulled periods, since there
        /// is no ANULADO filter.
        /// </summary>
        public string ListarPeriodoEscolarPorID(int ID)
        {
            try
            {
                return cb.Leitura("SELECT DESCRICAO FROM periodo_escolar WHERE ID_PERIODO_ESCOLAR=" + ID + "", "DESCRICAO");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
    }
}
