/*
 * Manages courses in the curso table. It registers a course after checking the description is not
 * already used, edits and deletes courses (deletion only after the user confirms), and looks up
 * ids by text in curso, nivel_academico and modalidade_multa. All methods share one DAL_create_BD
 * field: the parameterized writes fill its Parameters array first and pass that array on, while
 * the lookups build SQL text directly. Text lookups escape their argument and send null as an
 * empty string.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Escolar
{
    public class BLL_Curso
    {
        private DAL_create_BD DAL = new DAL_create_BD();

        public bool RegistarCurso(DTO_Curso dTO_Curso)
        {
            DAL.Parameters = new MySqlParameter[4];
            DAL.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar);
            DAL.Parameters[0].Value = dTO_Curso.DESCRICAO;
            DAL.Parameters[1] = new MySqlParameter("@ID_NIVEL_ACADEMICO", MySqlDbType.Int32);
            DAL.Parameters[1].Value = dTO_Curso.ID_NIVEL_ACADEMICO;
            DAL.Parameters[2] = new MySqlParameter("@ID_MODALIDADE_MULTA", MySqlDbType.Int32);
            DAL.Parameters[2].Value = dTO_Curso.ID_MODALIDADE_MULTA;
            DAL.Parameters[3] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32);
            DAL.Parameters[3].Value = dTO_Curso.ID_UTILIZADOR;

            // The same four-parameter array serves both this check and the insert below, although
            // the SELECT only uses @DESCRICAO. The insert runs only when the check does not find
            // the description. Otherwise the method returns the result of DAL.msgErro with the
            // duplicate message.
            if (!DAL.LeituraBoolParamentro($@"SELECT `DESCRICAO` FROM curso WHERE DESCRICAO = @DESCRICAO", DAL.Parameters))
            {
                if (DAL.executarComandoParamentro($@"INSERT INTO curso(DESCRICAO,ID_NIVEL_ACADEMICO,ID_MODALIDADE_MULTA,ID_UTILIZADOR) VALUES (@DESCRICAO, @ID_NIVEL_ACADEMICO, @ID_MODALIDADE_MULTA, @ID_UTILIZADOR)", DAL.Parameters))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else return DAL.msgErro("Este Curso já existe!!");
        }

        /// <summary>
        /// Updates the row with the DTO's ID_CURSO. Unlike RegistarCurso it runs no description
        /// check, so an edit can give a course the same description as another.
        /// </summary>
        public bool EditarCurso(DTO_Curso dTO_Curso)
        {
            DAL.Parameters = new MySqlParameter[5];
            DAL.Parameters[0] = new MySqlParameter("@DESCRICAO", MySqlDbType.VarChar);
            DAL.Parameters[0].Value = dTO_Curso.DESCRICAO;
            DAL.Parameters[1] = new MySqlParameter("@ID_NIVEL_ACADEMICO", MySqlDbType.Int32);
            DAL.Parameters[1].Value = dTO_Curso.ID_NIVEL_ACADEMICO;
            DAL.Parameters[2] = new MySqlParameter("@ID_MODALIDADE_MULTA", MySqlDbType.Int32);
            DAL.Parameters[2].Value = dTO_Curso.ID_MODALIDADE_MULTA;
            DAL.Parameters[3] = new MySqlParameter("@ID_UTILIZADOR", MySqlDbType.Int32);
            DAL.Parameters[3].Value = dTO_Curso.ID_UTILIZADOR;
            DAL.Parameters[4] = new MySqlParameter("@ID_CURSO", MySqlDbType.Int32);
            DAL.Parameters[4].Value = dTO_Curso.ID_CURSO;

            if (DAL.executarComandoParamentro($@"UPDATE curso SET DESCRICAO = @DESCRICAO, ID_NIVEL_ACADEMICO = @ID_NIVEL_ACADEMICO, ID_MODALIDADE_MULTA = @ID_MODALIDADE_MULTA, ID_UTILIZADOR = @ID_UTILIZADOR WHERE ID_CURSO=@ID_CURSO", DAL.Parameters))
            {
                return true;
            }

            return false;
        }

        public int ID_NIVEL_ACADEMICO(string nivel)
        {
            try
            {
                // The WHERE matches on NOME while the value is read from ID_NIVEL_ACADEMICO, a
                // column this SELECT lists.
                return DAL.LeituraInt("SELECT `ID_NIVEL_ACADEMICO` FROM nivel_academico WHERE NOME = '" + MySqlHelper.EscapeString(nivel ?? string.Empty) + "'", "ID_NIVEL_ACADEMICO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int ID_MODALIDADE_MULTA(string multa)
        {
            try
            {
                // Finds the fine mode by its FORMULA text rather than by a name column.
                return DAL.LeituraInt("SELECT `ID_MODALIDADE_MULTA` FROM modalidade_multa WHERE FORMULA = '" + MySqlHelper.EscapeString(multa ?? string.Empty) + "'", "ID_MODALIDADE_MULTA");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the largest ID_CURSO among courses with this ID_UTILIZADOR. Just after
        /// RegistarCurso for that user, this is the new row only if ids grow with each insert.
        /// </summary>
        public int ListarUltimoCurso(DTO_Curso dTO_Curso)
        {
            try
            {
                return DAL.LeituraInt(@"SELECT ID_CURSO FROM curso WHERE ID_UTILIZADOR =" + dTO_Curso.ID_UTILIZADOR + " ORDER BY ID_CURSO DESC LIMIT 1 "
                    ,"ID_CURSO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int ID_CURSO(string curso)
        {
            try
            {
                // Matches on DESCRICAO and reads the ID_CURSO column, which this SELECT
                // lists.
                return DAL.LeituraInt("SELECT `ID_CURSO` FROM curso WHERE DESCRICAO = '" + MySqlHelper.EscapeString(curso ?? string.Empty) + "'", "ID_CURSO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
   
        public DataTable ListarCurso()
        {
            try
            {
                return DAL.retDadosTabela(@"SELECT * FROM curso ORDER BY ID_CURSO DESC LIMIT 5 ");
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        public DataTable ListarCursoID(DTO_Curso dTO_Curso)
        {
            try
            {
                // Only ID_CURSO selects the rows; the ORDER BY and LIMIT 5 just cap and order the
                // result.
                return DAL.retDadosTabela(@"SELECT * FROM curso WHERE ID_CURSO =" + dTO_Curso.ID_CURSO + " ORDER BY ID_CURSO DESC LIMIT 5");
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Asks the user to confirm, showing the course description in the message. If the answer
        /// is no, the method returns false without touching the table. Any exception in the
        /// confirmation or the delete shows an information message and returns false.
        /// </summary>
        public bool DeleteCurso(DTO_Curso dTO_Curso)
        {
            try
            {
                if (DAL.msgConfirmacao("Deseja eliminar o Curso: " + dTO_Curso.DESCRICAO + " ? "))
                {
                    return DAL.executarComando(@"DELETE FROM curso WHERE ID_CURSO=" + dTO_Curso.ID_CURSO); 
                }

                return false;
            }
            catch
            {
                DAL.msgInformacao("Este registo não pode ser apagado!");
                return false;
            }
        }


        public string ListarDescricaoCursoCandidatoF(int ID)
        {
            // Returns the DESCRICAO of the course with this id.
            return DAL.Leitura(@"Select descricao from curso where ID_CURSO ="+ID, "DESCRICAO");
        }

        public int ListarDescricaoCursoCandidatoD(int ID)
        {
            // Reads ID_CURSO back for the given id, so when that course exists the result equals
            // the argument.
            return DAL.LeituraInt(@"Select ID_CURSO from curso where ID_CURSO ="+ID, "ID_CURSO");
        }
    }
}
