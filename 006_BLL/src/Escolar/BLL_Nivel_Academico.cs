using DAL.Configuracao;
using MODEL.Escolar;
using System;
namespace BLL.Escolar
{
    /// <summary>
    /// Business rules for academic levels; every write goes through the shared cb instance, whose
    /// Parameters array is replaced on each call.
    /// </summary>
    public class BLL_Nivel_Academico
    {
        private DAL_create_BD cb = new DAL_create_BD();//chamando a class que possui metodos de persistencia
        public bool RegistarNivelAcademico(DTO_Nivel_Academico dTO_Nivel_Academico)
        {

            // The array length must match the four @ placeholders in the INSERT below; a missing
            // slot stays null and breaks the command.
            cb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];//instaciando array tendo nos 4 campos da table
            //para cada campo da Tabela e defino o tipo e atribuo o valor
            cb.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[0].Value = dTO_Nivel_Academico.DESCRICAO;

            cb.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[1].Value = dTO_Nivel_Academico.TIPO;

            cb.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ANO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[2].Value = dTO_Nivel_Academico.ANO;

            cb.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("IDENTIFICADOR", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // IDENTIFICADOR is built from ANO and TIPO, each followed by a pipe, e.g. ANO 2024 and
            // TIPO "Primario" give "2024|Primario|". DESCRICAO is not part of it.
            cb.Parameters[3].Value = dTO_Nivel_Academico.ANO.ToString() + '|' + dTO_Nivel_Academico.TIPO + '|';
            //rota manual
            //prepara o comando para a inserçao dos dados para fazer  o metodo de preparacao de comando abrindo
            //a conexao com o BD o nome do sorftware 

            if (cb.executarComandoParamentro("INSERT INTO nivel_academico(DESCRICAO,TIPO,ANO,IDENTIFICADOR) VALUES(@DESCRICAO,@TIPO,@ANO,@IDENTIFICADOR)",
                cb.Parameters)//passamos o array
                )//foi possivel inserir nos BD
            {
                // Returns whatever executarComandoParamentro reports; no exception handling here,
                // so its failures reach the caller.
                return true;//dados insidos nos BD
            }
            else
                return false;
        }
        /// <summary>
        /// Updates the row matched by ID_NIVEL_ACADEMICO and rebuilds IDENTIFICADOR, so it keeps
        /// matching ANO and TIPO after an edit.
        /// </summary>
        public bool UpdateNivelAcademico(DTO_Nivel_Academico dTO_Nivel_Academico)
        {

            cb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];//instaciando array tendo nos 5 campos da table
            //para cada campo da Tabela e defino o tipo e atribuo o valor
            cb.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("DESCRICAO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[0].Value = dTO_Nivel_Academico.DESCRICAO;

            cb.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("TIPO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            cb.Parameters[1].Value = dTO_Nivel_Academico.TIPO;

            cb.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ANO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[2].Value = dTO_Nivel_Academico.ANO;

            cb.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("ID_NIVEL_ACADEMICO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[3].Value = dTO_Nivel_Academico.ID_NIVEL_ACADEMICO;

            cb.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("IDENTIFICADOR", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // Same ANO|TIPO| format as in RegistarNivelAcademico; both places must change together
            // or the two paths will produce different identifiers.
            cb.Parameters[4].Value = dTO_Nivel_Academico.ANO.ToString() + '|' + dTO_Nivel_Academico.TIPO + '|';

            //rota manual
            //prepara o comando para a inserçao dos dados para fazer  o metodo de preparacao de comando abrindo
            //a conexao com o BD o nome do sorftware 

            if (cb.executarComandoParamentro("UPDATE nivel_academico SET DESCRICAO=@DESCRICAO,TIPO=@TIPO,ANO=@ANO,IDENTIFICADOR=@IDENTIFICADOR WHERE ID_NIVEL_ACADEMICO=@ID_NIVEL_ACADEMICO",
                cb.Parameters)//passamos o array
                )//foi possivel inserir nos BD
            {
                return true;//dados insidos nos BD
            }
            else
                return false;
        }
        /// <summary>
        /// Soft delete: the row stays in the table, and ANULADO is stamped with the current time so
        /// listings skip it.
        /// </summary>
        public bool DeliteNivelAcademico(DTO_Nivel_Academico dTO_Nivel_Academico)
        {

            cb.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];//instaciando array tendo nos 2 campos da table
            //para cada campo da Tabela e defino o tipo e atribuo o valor
            cb.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ID_NIVEL_ACADEMICO", MySql.Data.MySqlClient.MySqlDbType.Int32);
            cb.Parameters[0].Value = dTO_Nivel_Academico.ID_NIVEL_ACADEMICO;

            cb.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ANULADO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // A DateTime is passed although the parameter is typed VarChar, so the stored text
            // depends on how the driver converts it.
            cb.Parameters[1].Value = DateTime.Now;

            //rota manual
            //prepara o comando para a inserçao dos dados para fazer  o metodo de preparacao de comando abrindo
            //a conexao com o BD o nome do sorftware 

            if (cb.executarComandoParamentro("UPDATE nivel_academico SET ANULADO=@ANULADO WHERE ID_NIVEL_ACADEMICO=@ID_NIVEL_ACADEMICO",
                cb.Parameters)//passamos o array
                )//foi possivel inserir nos BD
            {
                return true;//dados insidos nos BD
            }
            else
                return false;
        }
        /// <summary>
        /// Returns only rows where ANULADO is null, so levels removed by DeliteNivelAcademico never
        /// appear.
        /// </summary>
        public System.Data.DataTable ListarNivelAcademico()
        {
            try
            {
                return cb.retDadosTabela("SELECT *FROM nivel_academico where ANULADO IS NULL");
            }
            catch (Exception e)
            {
                throw e;

            }
        }
    }
}
