/*
 * Links courses to classes in the curso_classe table, each row holding a course, a class and an
 * evaluation criterion, with their descriptions. RegistarCursoClasse first calls
 * ValidarCurso_classe and inserts only when no row already pairs that ID_CURSO with that
 * ID_CLASSE; editing skips this check. The reads and the delete put the DTO's ids straight into
 * the SQL text. Every method works through one shared DAL_create_BD field.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Escolar
{
    public class BLL_Curso_Classe
    {
        private DAL_create_BD DAL = new DAL_create_BD();


        public bool RegistarCursoClasse(DTO_Curso_Classe dTO_Curso_Classe)
        {
            // Any existing row for the same course and class makes the method return false without
            // a message, so each pair is registered once. The LIMIT 5 inside the check makes no
            // difference, because only a count of zero lets the insert run.
            if (ValidarCurso_classe(dTO_Curso_Classe).Rows.Count == 0)
            {
                DAL.Parameters = new MySqlParameter[7];
                DAL.Parameters[0] = new MySqlParameter("@DESCRICAO_CLASSE", MySqlDbType.VarChar);
                DAL.Parameters[0].Value = dTO_Curso_Classe.DESCRICAO_CLASSE;
                DAL.Parameters[1] = new MySqlParameter("@ID_CLASSE", MySqlDbType.Int32);
                DAL.Parameters[1].Value = dTO_Curso_Classe.ID_CLASSE;
                DAL.Parameters[2] = new MySqlParameter("@DESCRICAO_CRITERIO_AVALIACAO", MySqlDbType.VarChar);
                DAL.Parameters[2].Value = dTO_Curso_Classe.DESCRICAO_CRITERIO_AVALIACAO;
                DAL.Parameters[3] = new MySqlParameter("@ID_CRITERIO_AVALIACAO", MySqlDbType.Int32);
                DAL.Parameters[3].Value = dTO_Curso_Classe.ID_CRITERIO_AVALIACAO;
                DAL.Parameters[4] = new MySqlParameter("@ID_CURSO", MySqlDbType.Int32);
                DAL.Parameters[4].Value = dTO_Curso_Classe.ID_CURSO;
                DAL.Parameters[5] = new MySqlParameter("@DESCRICAO_CURSO", MySqlDbType.VarChar);
                DAL.Parameters[5].Value = dTO_Curso_Classe.DESCRICAO_CURSO;
                DAL.Parameters[6] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32);
                DAL.Parameters[6].Value = dTO_Curso_Classe.ID_UTILIZADOR;

                if (DAL.executarComandoParamentro($@"insert into curso_classe(DESCRICAO_CLASSE,ID_CLASSE,DESCRICAO_CRITERIO_AVALIACAO,ID_CRITERIO_AVALIACAO,ID_CURSO,DESCRICAO_CURSO,ID_UTILIZADOR)values(@DESCRICAO_CLASSE,@ID_CLASSE,@DESCRICAO_CRITERIO_AVALIACAO,@ID_CRITERIO_AVALIACAO,@ID_CURSO,@DESCRICAO_CURSO,@ID_UTILIZADOR)", DAL.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rewrites all seven columns of the row chosen by ID_CURSO_CLASSE, without checking for an
        /// existing course and class pair.
        /// </summary>
        public bool EditarCursoClasse(DTO_Curso_Classe dTO_Curso_Classe)
        {
            DAL.Parameters = new MySqlParameter[8];
            DAL.Parameters[0] = new MySqlParameter("@DESCRICAO_CLASSE", MySqlDbType.VarChar);
            DAL.Parameters[0].Value = dTO_Curso_Classe.DESCRICAO_CLASSE;
            DAL.Parameters[1] = new MySqlParameter("@ID_CLASSE", MySqlDbType.Int32);
            DAL.Parameters[1].Value = dTO_Curso_Classe.ID_CLASSE;
            DAL.Parameters[2] = new MySqlParameter("@DESCRICAO_CRITERIO_AVALIACAO", MySqlDbType.VarChar);
            DAL.Parameters[2].Value = dTO_Curso_Classe.DESCRICAO_CRITERIO_AVALIACAO;
            DAL.Parameters[3] = new MySqlParameter("@ID_CRITERIO_AVALIACAO", MySqlDbType.Int32);
            DAL.Parameters[3].Value = dTO_Curso_Classe.ID_CRITERIO_AVALIACAO;
            DAL.Parameters[4] = new MySqlParameter("@ID_CURSO", MySqlDbType.Int32);
            DAL.Parameters[4].Value = dTO_Curso_Classe.ID_CURSO;
            DAL.Parameters[5] = new MySqlParameter("@DESCRICAO_CURSO", MySqlDbType.VarChar);
            DAL.Parameters[5].Value = dTO_Curso_Classe.DESCRICAO_CURSO;
            DAL.Parameters[6] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32);
            DAL.Parameters[6].Value = dTO_Curso_Classe.ID_UTILIZADOR;
            DAL.Parameters[7] = new MySqlParameter("@ID_CURSO_CLASSE", MySqlDbType.Int32);
            DAL.Parameters[7].Value = dTO_Curso_Classe.ID_CURSO_CLASSE;

            if (DAL.executarComandoParamentro($@"UPDATE curso_classe SET DESCRICAO_CLASSE=@DESCRICAO_CLASSE,ID_CLASSE=@ID_CLASSE,DESCRICAO_CRITERIO_AVALIACAO=@DESCRICAO_CRITERIO_AVALIACAO,ID_CRITERIO_AVALIACAO=@ID_CRITERIO_AVALIACAO,ID_CURSO=@ID_CURSO,DESCRICAO_CURSO=@DESCRICAO_CURSO,ID_UTILIZADOR=@ID_UTILIZADOR WHERE ID_CURSO_CLASSE =@ID_CURSO_CLASSE", DAL.Parameters))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns up to five rows for the DTO's course and class, highest ID_CURSO_CLASSE first.
        /// Only ID_CURSO and ID_CLASSE on the DTO are read.
        /// </summary>
        public DataTable ValidarCurso_classe(DTO_Curso_Classe dTO_Curso_Classe)
        {
            try
            {
                return DAL.retDadosTabela(@"SELECT * FROM curso_classe WHERE ID_CURSO =" + dTO_Curso_Classe.ID_CURSO + " AND ID_CLASSE=" + dTO_Curso_Classe.ID_CLASSE +
                        " ORDER BY ID_CURSO_CLASSE DESC LIMIT 5 ");

            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// Lists the class links of one course, capped at the five with the highest
        /// ID_CURSO_CLASSE, so a course with more links shows only those five.
        /// </summary>
        public DataTable ListarCurso_classe(DTO_Curso_Classe dTO_Curso_Classe)
        {
            try
            {
                return DAL.retDadosTabela(@"SELECT * FROM curso_classe WHERE ID_CURSO =" + dTO_Curso_Classe.ID_CURSO +
                    " ORDER BY ID_CURSO_CLASSE DESC LIMIT 5 ");

            }
            catch (Exception ex)
            {
                throw ex;

            }

        }


        /// <summary>
        /// Removes every row that pairs this class with this course, rather than a single row by
        /// ID_CURSO_CLASSE, and returns the result of executarComando.
        /// </summary>
        public bool eliminarClasseCurso(DTO_Curso_Classe dTO_Curso_Classe)
        {
            return DAL.executarComando(@"DELETE FROM curso_classe WHERE  ID_CLASSE =" + dTO_Curso_Classe.ID_CLASSE + " AND ID_CURSO=" + dTO_Curso_Classe.ID_CURSO);

        }
    }
}
