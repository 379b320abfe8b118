/*
 * Stores, changes, deletes and reads evaluation criteria in the criterios_avaliacao table, and
 * links exams to a criterion through criterios_avaliacao_prova. Every method works through the one
 * DAL_create_BD instance held in a field. The write methods fill its Parameters array with named
 * MySQL parameters, pass that same array to executarComandoParamentro and return its bool result
 * unchanged. The read methods send SQL text to LeituraInt or retDadosTabela, escaping text
 * arguments with MySqlHelper.EscapeString. No method calls another, so any order between them is
 * up to the caller.
 */
using DAL.Configuracao;
using MODEL.Escolar;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Escolar
{
    public class BLL_Criterio_Avaliacao
    {
        /// <summary>
        /// Every method uses this one instance, and each write method puts a new array in
        /// DAL.Parameters before it runs, so values from an earlier call are not sent with the next
        /// command.
        /// </summary>
        private DAL_create_BD DAL = new DAL_create_BD();

        /// <summary>
        /// Inserts one criterion row from the DTO, binding fourteen columns by parameter name, and
        /// returns true only when executarComandoParamentro reports success.
        /// </summary>
        public bool RegistarCriterioAvaliacao(DTO_Criterios_Avaliacao dTO_Criterios_Avaliacao)
        {
            DAL.Parameters = new MySqlParameter[14];
            DAL.Parameters[0] = new MySqlParameter("@PERIODO", MySqlDbType.VarChar);
            DAL.Parameters[0].Value = dTO_Criterios_Avaliacao.PERIODO;
            DAL.Parameters[1] = new MySqlParameter("@DIA", MySqlDbType.Int32);
            DAL.Parameters[1].Value = dTO_Criterios_Avaliacao.DIA;
            DAL.Parameters[2] = new MySqlParameter("@NOTA_MINIMA", MySqlDbType.Decimal);
            DAL.Parameters[2].Value = dTO_Criterios_Avaliacao.NOTA_MINIMA;
            DAL.Parameters[3] = new MySqlParameter("@NOTA_MAXIMA", MySqlDbType.Decimal);
            DAL.Parameters[3].Value = dTO_Criterios_Avaliacao.NOTA_MAXIMA;
            DAL.Parameters[4] = new MySqlParameter("@CLASSE_EXAME", MySqlDbType.VarChar);
            DAL.Parameters[4].Value = dTO_Criterios_Avaliacao.CLASSE_EXAME;
            DAL.Parameters[5] = new MySqlParameter("@PESO_EXAME", MySqlDbType.Decimal);
            DAL.Parameters[5].Value = dTO_Criterios_Avaliacao.PESO_EXAME;
            DAL.Parameters[6] = new MySqlParameter("@SISTEMA_RECURSO", MySqlDbType.VarChar);
            DAL.Parameters[6].Value = dTO_Criterios_Avaliacao.SISTEMA_RECURSO;
            DAL.Parameters[7] = new MySqlParameter("@NOTA_PARA_RECURSO", MySqlDbType.Decimal);
            DAL.Parameters[7].Value = dTO_Criterios_Avaliacao.NOTA_PARA_RECURSO;
            DAL.Parameters[8] = new MySqlParameter("@APROVACAO_NUM_NEGATIVAS", MySqlDbType.VarChar);
            DAL.Parameters[8].Value = dTO_Criterios_Avaliacao.APROVACAO_NUM_NEGATIVAS;
            DAL.Parameters[9] = new MySqlParameter("@NUM_NEGATIVAS", MySqlDbType.Int32);
            DAL.Parameters[9].Value = dTO_Criterios_Avaliacao.NUM_NEGATIVAS;
            DAL.Parameters[10] = new MySqlParameter("@APROVACAO_MEDIA", MySqlDbType.VarChar);
            DAL.Parameters[10].Value = dTO_Criterios_Avaliacao.APROVACAO_MEDIA;
            DAL.Parameters[11] = new MySqlParameter("@NOTA_APROVACAO", MySqlDbType.Decimal);
            DAL.Parameters[11].Value = dTO_Criterios_Avaliacao.NOTA_APROVACAO;
            DAL.Parameters[12] = new MySqlParameter("@NOME", MySqlDbType.VarChar);
            DAL.Parameters[12].Value = dTO_Criterios_Avaliacao.NOME;
            DAL.Parameters[13] = new MySqlParameter("@PERIODO_DIA", MySqlDbType.VarChar);
            // PERIODO_DIA is not taken from the DTO but built from two of its fields, so PERIODO
            // "Trimestre" with DIA 3 gives "Trimestre/3 dia". UpdateCriterioAvaliacao builds it
            // the same way, so the two methods keep the column in the same format.
            DAL.Parameters[13].Value = dTO_Criterios_Avaliacao.PERIODO + "/" + dTO_Criterios_Avaliacao.DIA.ToString() + " dia";

            // The VALUES list refers to parameters by name, so the order of the array above does
            // not have to follow the column order.
            if (DAL.executarComandoParamentro($@"INSERT INTO criterios_avaliacao(PERIODO,DIA,NOTA_MINIMA,NOTA_MAXIMA,CLASSE_EXAME,PESO_EXAME,SISTEMA_RECURSO,NOTA_PARA_RECURSO,APROVACAO_NUM_NEGATIVAS,NUM_NEGATIVAS,APROVACAO_MEDIA,NOTA_APROVACAO,NOME,PERIODO_DIA) VALUES (@PERIODO, @DIA, @NOTA_MINIMA, @NOTA_MAXIMA, @CLASSE_EXAME,@PESO_EXAME,@SISTEMA_RECURSO,@NOTA_PARA_RECURSO,@APROVACAO_NUM_NEGATIVAS, @NUM_NEGATIVAS,@APROVACAO_MEDIA,@NOTA_APROVACAO,@NOME, @PERIODO_DIA)", DAL.Parameters))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Links an exam to a criterion using the ID_PROVA and ID_CRITERIOS_AVALIACAO already on
        /// the DTO, since this method looks up neither value. The column order PROVA, DIA, FORMULA
        /// differs from the array order, and this works because parameters bind by name.
        /// </summary>
        public bool RegistarCriterioAvaliacaoProva(DTO_Criterios_Avaliacao dTO_Criterios_Avaliacao)
        {
            DAL.Parameters = new MySqlParameter[5];
            DAL.Parameters[0] = new MySqlParameter("@PROVA", MySqlDbType.VarChar);
            DAL.Parameters[0].Value = dTO_Criterios_Avaliacao.PROVA;
            DAL.Parameters[1] = new MySqlParameter("@FORMULA", MySqlDbType.VarChar);
            DAL.Parameters[1].Value = dTO_Criterios_Avaliacao.FORMULA;
            DAL.Parameters[2] = new MySqlParameter("@DIA", MySqlDbType.Int32);
            DAL.Parameters[2].Value = dTO_Criterios_Avaliacao.DIA;
            DAL.Parameters[3] = new MySqlParameter("@ID_PROVA", MySqlDbType.Int32);
            DAL.Parameters[3].Value = dTO_Criterios_Avaliacao.ID_PROVA;
            DAL.Parameters[4] = new MySqlParameter("@ID_CRITERIOS_AVALIACAO", MySqlDbType.Int32);
            DAL.Parameters[4].Value = dTO_Criterios_Avaliacao.ID_CRITERIOS_AVALIACAO;

            if (DAL.executarComandoParamentro($@"INSERT INTO criterios_avaliacao_prova(PROVA,DIA,FORMULA,ID_PROVA,ID_CRITERIOS_AVALIACAO) VALUES (@PROVA, @DIA, @FORMULA, @ID_PROVA, @ID_CRITERIOS_AVALIACAO)", DAL.Parameters))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the DIA of the criterion whose NOME equals the text. A null argument is searched
        /// as an empty string, and the text is escaped before it goes between the quotes. The query
        /// has no ORDER BY, so when several rows share a name it does not decide which DIA is read.
        /// </summary>
        public int getCriterio(string criterio)
        {
            return DAL.LeituraInt("SELECT `DIA` FROM criterios_avaliacao WHERE NOME = '" + MySqlHelper.EscapeString(criterio ?? string.Empty) + "'", "DIA");
        }

        /// <summary>
        /// Last di avaliação
        /// </summary>
        /// <returns></returns>
        public int getLastData()
        {
            // The subquery picks the highest ID_CRITERIOS_AVALIACAO, so the DIA returned belongs
            // to the row with the largest id. On an empty table MAX yields NULL and the outer
            // WHERE matches no row.
            return DAL.LeituraInt($@"SELECT `DIA` FROM criterios_avaliacao WHERE ID_CRITERIOS_AVALIACAO = (SELECT MAX(ID_CRITERIOS_AVALIACAO) FROM criterios_avaliacao)", "DIA");
        }

        /// <summary>
        /// A null description is searched as an empty string, and the text is escaped before it is
        /// placed in the query.
        /// </summary>
        public int getID_PROVA(string txt)
        {
            // The exam's id is found by its description in provas_realizadas.
            return DAL.LeituraInt("SELECT ID_PROVAS FROM provas_realizadas WHERE DESCRICAO = '" + MySqlHelper.EscapeString(txt ?? string.Empty) + "'", "ID_PROVAS");
        }

        /// <summary>
        /// Rewrites every listed column of the row chosen by ID_CRITERIOS_AVALIACAO, using whatever
        /// the DTO holds. To change only part of a criterion, the caller first has to copy the
        /// other fields in from the stored row.
        /// </summary>
        public bool UpdateCriterioAvaliacao(DTO_Criterios_Avaliacao dTO_Criterios_Avaliacao)
        {
            DAL.Parameters = new MySqlParameter[15];
            DAL.Parameters[0] = new MySqlParameter("@PERIODO", MySqlDbType.VarChar);
            DAL.Parameters[0].Value = dTO_Criterios_Avaliacao.PERIODO;
            DAL.Parameters[1] = new MySqlParameter("@DIA", MySqlDbType.Int32);
            DAL.Parameters[1].Value = dTO_Criterios_Avaliacao.DIA;
            DAL.Parameters[2] = new MySqlParameter("@NOTA_MINIMA", MySqlDbType.Decimal);
            DAL.Parameters[2].Value = dTO_Criterios_Avaliacao.NOTA_MINIMA;
            DAL.Parameters[3] = new MySqlParameter("@NOTA_MAXIMA", MySqlDbType.Decimal);
            DAL.Parameters[3].Value = dTO_Criterios_Avaliacao.NOTA_MAXIMA;
            DAL.Parameters[4] = new MySqlParameter("@CLASSE_EXAME", MySqlDbType.VarChar);
            DAL.Parameters[4].Value = dTO_Criterios_Avaliacao.CLASSE_EXAME;
            DAL.Parameters[5] = new MySqlParameter("@PESO_EXAME", MySqlDbType.Decimal);
            DAL.Parameters[5].Value = dTO_Criterios_Avaliacao.PESO_EXAME;
            DAL.Parameters[6] = new MySqlParameter("@SISTEMA_RECURSO", MySqlDbType.VarChar);
            DAL.Parameters[6].Value = dTO_Criterios_Avaliacao.SISTEMA_RECURSO;
            DAL.Parameters[7] = new MySqlParameter("@NOTA_PARA_RECURSO", MySqlDbType.Decimal);
            DAL.Parameters[7].Value = dTO_Criterios_Avaliacao.NOTA_PARA_RECURSO;
            DAL.Parameters[8] = new MySqlParameter("@APROVACAO_NUM_NEGATIVAS", MySqlDbType.VarChar);
            DAL.Parameters[8].Value = dTO_Criterios_Avaliacao.APROVACAO_NUM_NEGATIVAS;
            DAL.Parameters[9] = new MySqlParameter("@NUM_NEGATIVAS", MySqlDbType.Int32);
            DAL.Parameters[9].Value = dTO_Criterios_Avaliacao.NUM_NEGATIVAS;
            DAL.Parameters[10] = new MySqlParameter("@APROVACAO_MEDIA", MySqlDbType.VarChar);
            DAL.Parameters[10].Value = dTO_Criterios_Avaliacao.APROVACAO_MEDIA;
            DAL.Parameters[11] = new MySqlParameter("@NOTA_APROVACAO", MySqlDbType.Decimal);
            DAL.Parameters[11].Value = dTO_Criterios_Avaliacao.NOTA_APROVACAO;
            DAL.Parameters[12] = new MySqlParameter("@ID_CRITERIOS_AVALIACAO", MySqlDbType.Int32);
            DAL.Parameters[12].Value = dTO_Criterios_Avaliacao.ID_CRITERIOS_AVALIACAO;
            DAL.Parameters[13] = new MySqlParameter("@NOME", MySqlDbType.VarChar);
            DAL.Parameters[13].Value = dTO_Criterios_Avaliacao.NOME;
            DAL.Parameters[14] = new MySqlParameter("@PERIODO_DIA", MySqlDbType.VarChar);
            DAL.Parameters[14].Value = dTO_Criterios_Avaliacao.PERIODO + "/" + dTO_Criterios_Avaliacao.DIA.ToString() + " dia";

            if (DAL.executarComandoParamentro($@"UPDATE criterios_avaliacao SET PERIODO=@PERIODO,DIA=@DIA,NOTA_MINIMA=@NOTA_MINIMA,NOTA_MAXIMA=@NOTA_MAXIMA,CLASSE_EXAME=@CLASSE_EXAME,PESO_EXAME=@PESO_EXAME,SISTEMA_RECURSO=@SISTEMA_RECURSO,NOTA_PARA_RECURSO=@NOTA_PARA_RECURSO,APROVACAO_NUM_NEGATIVAS=@APROVACAO_NUM_NEGATIVAS,NUM_NEGATIVAS=@NUM_NEGATIVAS,APROVACAO_MEDIA=@APROVACAO_MEDIA,NOTA_APROVACAO=@NOTA_APROVACAO,NOME=@NOME,PERIODO_DIA=@PERIODO_DIA WHERE ID_CRITERIOS_AVALIACAO =@ID_CRITERIOS_AVALIACAO", DAL.Parameters))
            {
                return true;
            }

            return false;
        }

        public bool DeliteCriterioAvaliacao(DTO_Criterios_Avaliacao dTO_Criterios_Avaliacao)
        {
            DAL.Parameters = new MySqlParameter[2];
            DAL.Parameters[0] = new MySqlParameter("@ID_CRITERIOS_AVALIACAO", MySqlDbType.Int32);
            DAL.Parameters[0].Value = dTO_Criterios_Avaliacao.ID_CRITERIOS_AVALIACAO;
            DAL.Parameters[1] = new MySqlParameter("@UTILIZADOR", MySqlDbType.VarChar);
            DAL.Parameters[1].Value = "UTILIZADOR";

            if (DAL.executarComandoParamentro($@"DELETE FROM criterios_avaliacao WHERE ID_CRITERIOS_AVALIACAO=@ID_CRITERIOS_AVALIACAO", DAL.Parameters))
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Returns at most five criteria, highest ID_CRITERIOS_AVALIACAO first. Exceptions from
        /// retDadosTabela are passed on to the caller.
        /// </summary>
        public DataTable ListarCriterioAvaliacao()
        {
            try
            {
                return DAL.retDadosTabela($@"SELECT * FROM criterios_avaliacao ORDER BY ID_CRITERIOS_AVALIACAO DESC LIMIT 5 ");
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// The DTO's id is appended to the SQL text, and the result holds the rows whose
        /// ID_CRITERIOS_AVALIACAO equals it, or none.
        /// </summary>
        public DataTable ListarCriterioAvaliacaoPorID(DTO_Criterios_Avaliacao dTO_Criterios_Avaliacao)
        {
            try
            {
                return DAL.retDadosTabela(@"SELECT * FROM criterios_avaliacao WHERE ID_CRITERIOS_AVALIACAO =" + dTO_Criterios_Avaliacao.ID_CRITERIOS_AVALIACAO);
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }


        /// <summary>
        /// Lists the exam links stored for one criterion, meaning the rows that
        /// RegistarCriterioAvaliacaoProva inserted with that ID_CRITERIOS_AVALIACAO.
        /// </summary>
        public DataTable ListarCriterioAvaliacaoProvaID(DTO_Criterios_Avaliacao dTO_Criterios_Avaliacao)
        {
            try
            {
                return DAL.retDadosTabela(@"SELECT * FROM criterios_avaliacao_prova WHERE ID_CRITERIOS_AVALIACAO =" + dTO_Criterios_Avaliacao.ID_CRITERIOS_AVALIACAO);
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

    }
}
