/*
 * Business rules for occurrences: it lists them for the current module, adds and updates them,
 * deletes them after confirmation, loads one into a DTO_ocorrencia and looks up an occurrence-type
 * description. Adds and updates first check three required fields against BLL_Textos.Zero() and
 * then bind six db.Parameters for a parameterized command. The module id comes from the static
 * DTO_configura.IDMUDULO, which both filters the listing and is stored on each new occurrence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Condominio;
using MODEL.Configuracao;

namespace BLL.Condominio
{
    public class BLL_ocorrencia
    {
        /// <summary>
        /// Backs the list returned by Consultaocorrencia and is reset on each call.
        /// </summary>
        private BindingSource source = new BindingSource();
        private List<string> email = new List<string>();
        /// <summary>
        /// Shared data-access object; its Parameters array is replaced by every add and update.
        /// </summary>
        DAL_create_BD db = new DAL_create_BD();
        List<string> lista = new List<string>();
        DTO_ocorrencia DTO_ocorrenciat = new DTO_ocorrencia();

        /// <summary>
        /// Método utilizado para listagem de ocorrencia na BLL, onde interage com a DAL, passando a SQL que já esta tratado na DAL,
        /// e retornando assim a informação desejada numa DATATABEL.
        /// </summary>
        /// <returns>retorna DATATABEL</returns>
        public DataTable Listaocorrencia()
        {
            try
            {
                // The module id is appended to the listing query, so the listing only covers
                // occurrences of DTO_configura.IDMUDULO.
                return db.retDadosTabela(BLL_Textos.Listaocorrencias() + DTO_configura.IDMUDULO);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// The checks run in order: name, occurrence text, then type. The first empty field shows
        /// its error and returns msgErro's result.
        /// </summary>
        public bool Addocorrencia(DTO_ocorrencia DTO_ocorrencia)
        {
            if (DTO_ocorrencia.Descricao == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgNOME());
            else if (DTO_ocorrencia.Descricaoocorrencia == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgOCORRENCIA());
            else if (DTO_ocorrencia.Idtipoocorrencia == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgTIPOOCORRENCIA());
            else
            {
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo1(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[0].Value = DTO_ocorrencia.Descricao;
                db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.CampoIdTipoOcorrencia(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[1].Value = DTO_ocorrencia.Idtipoocorrencia;
                db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.CampoDescricaoOcorrencia(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[2].Value = DTO_ocorrencia.Descricaoocorrencia;
                db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.CampoData(),
                    MySql.Data.MySqlClient.MySqlDbType.Date);
                db.Parameters[3].Value = DTO_ocorrencia.Data;
                db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo13(),
                    MySql.Data.MySqlClient.MySqlDbType.Date);
                db.Parameters[4].Value = DTO_ocorrencia.Dataadmin;
                db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo14(),
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                // The module id is only written here, on insert; updocorrencia puts the occurrence
                // code in this slot instead, so an occurrence keeps the module it was created
                // under.
                db.Parameters[5].Value = DTO_configura.IDMUDULO;
                if (db.executarComandoParamentro(BLL_Textos.AddocorrenciaSQL(), db.Parameters))
                {
                    return db.msgInformacao(BLL_Textos.MsgOcorrenciaGuardada());
                }

                // Reached when the insert command reports failure.
                return false;
            }
        }

        /// <summary>
        /// Uses the same checks and the first five parameters as Addocorrencia. The sixth parameter
        /// is the record's Codigo, which identifies the row to update.
        /// </summary>
        public bool updocorrencia(DTO_ocorrencia DTO_ocorrencia)
        {
            if (DTO_ocorrencia.Descricao == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgNOME());
            else if (DTO_ocorrencia.Descricaoocorrencia == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgOCORRENCIA());
            else if (DTO_ocorrencia.Idtipoocorrencia == BLL_Textos.Zero())
                return db.msgErro(BLL_Textos.MsgTIPOOCORRENCIA());
            else
            {
                db.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                db.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo1(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[0].Value = DTO_ocorrencia.Descricao;
                db.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.CampoIdTipoOcorrencia(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[1].Value = DTO_ocorrencia.Idtipoocorrencia;
                db.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.CampoDescricaoOcorrencia(),
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                db.Parameters[2].Value = DTO_ocorrencia.Descricaoocorrencia;
                db.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.CampoData(),
                    MySql.Data.MySqlClient.MySqlDbType.Date);
                db.Parameters[3].Value = DTO_ocorrencia.Data;
                db.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.Campo13(),
                    MySql.Data.MySqlClient.MySqlDbType.Date);
                db.Parameters[4].Value = DTO_ocorrencia.Dataadmin;
                db.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(BLL_Textos.CampoCodigoOcorrencia(),
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                db.Parameters[5].Value = DTO_ocorrencia.Codigo;
                if (db.executarComandoParamentro(BLL_Textos.UpdocorrenciaSQL(), db.Parameters))
                {
                    return db.msgInformacao(BLL_Textos.MsgOcorrenciaAlterada());
                }

                return false;
            }
        }

        /// <summary>
        /// After confirmation, Codigo is appended to the delete text exactly as given, without
        /// numeric parsing.
        /// </summary>
        public bool deleteocorrencia(DTO_ocorrencia DTO_ocorrencia)
        {
            if (
                db.msgConfirmacao(BLL_Textos.DescricaoMenssagem() + DTO_ocorrencia.Descricao))
            {
                return db.executarComando(BLL_Textos.DeleteocorrenciaSQL() + DTO_ocorrencia.Codigo);
            }

            return false;
        }

        /// <summary>
        /// Loads one occurrence with a separate Leitura per field over the same query. The ID is
        /// normalized with long.Parse, so "0042" is queried as 42 while Codigo keeps "0042". Any
        /// exception is swallowed, and the method then returns an empty list because DataSource was
        /// already replaced.
        /// </summary>
        public List<DTO_ocorrencia> Consultaocorrencia(string ID)
        {
            try
            {
                source.Clear();
                //Lista para inserir os valores 
                source.DataSource = new List<DTO_ocorrencia>();
                DTO_ocorrenciat = new DTO_ocorrencia();
                DTO_ocorrenciat.Codigo = ID;
                ID = long.Parse(ID).ToString();
                DTO_ocorrenciat.Descricao = db.Leitura((BLL_Textos.IDOcorrencia() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo1());
                DTO_ocorrenciat.Data = db.Leitura((BLL_Textos.IDOcorrencia() + ID + BLL_Textos.CP()),
                    BLL_Textos.CampoData());
                DTO_ocorrenciat.Descricaoocorrencia = db.Leitura((BLL_Textos.IDOcorrencia() + ID + BLL_Textos.CP()),
                    BLL_Textos.CampoDescricaoOcorrencia());
                DTO_ocorrenciat.Idtipoocorrencia = db.Leitura((BLL_Textos.IDOcorrencia() + ID + BLL_Textos.CP()),
                    BLL_Textos.CampoIdTipoOcorrencia());
                DTO_ocorrenciat.Dataadmin = db.Leitura((BLL_Textos.IDOcorrencia() + ID + BLL_Textos.CP()),
                    BLL_Textos.Campo13());
                source.Add(DTO_ocorrenciat);
            }
            catch
            {
            }

            // Holds zero or one DTO_ocorrencia.
            return source.DataSource as List<DTO_ocorrencia>;
        }
        /// <summary>
        /// Metodo que recebe como parametro o id de tipo de ocorrencia e ira retornar a descrição correspondente
        /// </summary>
        public string TIPOOCORRENCIA(string ID_TIPOOCORRENCIA)
        {
            // The type id is parsed as a long and appended with no CP() suffix; a non-numeric id
            // throws FormatException before any query runs.
            return db.Leitura(BLL_Textos.TIPOOCORRENCIAS() + long.Parse(ID_TIPOOCORRENCIA).ToString(), BLL_Textos.Campo1());
        }
    }
}
