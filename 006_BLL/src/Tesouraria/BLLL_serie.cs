/*
 * Manages document series in tbl_nc_tiposDocumento and their per-document settings in
 * tbl_nc_tiposDocumento_config. Each write checks the form input, looks for duplicates, then
 * writes through the class's DAL_create_BD instance. Every write first replaces
 * create_BD.Parameters with a new array, then passes that same array to both the duplicate query
 * and the insert or update, so parameter names must match across both statements. Results are
 * shown to the user through create_BD's message helpers or XtraMessageBox, and the returned bool
 * tells the caller whether the write went through.
 */
using DAL.Configuracao;
using DevExpress.XtraEditors;
using MODEL.Tesouraria;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Tesouraria
{
    public class BLLL_serie
    {
        /// <summary>
        /// Backs the list that ConsultaSerie returns; each call gives it a new List as DataSource.
        /// </summary>
        private BindingSource SqlBindingSource = new BindingSource();
        private List<string> ListAccessos = new List<string>();

        /// <summary>
        /// Holds the last series read by ConsultaSerie, which replaces it with a new DTO on each
        /// call.
        /// </summary>
        private DTO_serie Dados = new DTO_serie();

        /// <summary>
        /// Owns the Parameters array that every write in this class overwrites just before
        /// executing.
        /// </summary>
        private DAL_create_BD create_BD = new DAL_create_BD();
        /// <summary>
        /// Used only to supply the creation timestamp in AddSerie.
        /// </summary>
        private DAL_suporte suporte = new DAL_suporte();
        public DataTable ListaSeries()
        {
            try
            {
                // Only series whose estado is 'I' are listed; AddSerie inserts rows with 'A', so a
                // series just added there is not among them.
                return this.create_BD.retDadosTabela("select * from tbl_nc_tiposDocumento as x where x.estado = 'I'");
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public string descId()
        {
            // Returns Id_serieDocumento from the single row left after ordering by that id
            // descending, that is the highest id.
            return create_BD.Leitura("select * from tbl_nc_tiposDocumento as x order by Id_serieDocumento desc limit 1 ;", "Id_serieDocumento");
        }

        public DataTable ListaSeriesTipoDoc(string ID_SERIEDOCUMENTO)
        {
            try
            {
                // A null id becomes an empty string, and EscapeString escapes quotes and
                // backslashes before the id is placed inside the quoted literal.
                return this.create_BD.retDadosTabela("select * from tbl_nc_tiposDocumento where Id_serieDocumento ='" + MySqlHelper.EscapeString(ID_SERIEDOCUMENTO ?? "") + "' ");
            }
            catch (Exception ex)
            {


                throw ex;
            }
        }

        public bool AddSerie(DTO_serie DTO_serie)
        {
            // Checks run in this order and stop at the first empty field, returning the error
            // message's result; a null field is not equal to an empty string and passes.
            if (DTO_serie.Descricao == "") return create_BD.msgErro("Preencha a Descrição");
            if (DTO_serie.Obs == "") return create_BD.msgErro("Preencha o número de Serie");
            if (DTO_serie.Dataf == "") return create_BD.msgErro("Preencha a Data da Serie");

            create_BD.Parameters = new MySqlParameter[4];
            create_BD.Parameters[0] = new MySqlParameter("v_Descricao", MySqlDbType.VarChar);
            create_BD.Parameters[0].Value = DTO_serie.Descricao;
            create_BD.Parameters[1] = new MySqlParameter("v_Obs", MySqlDbType.VarChar);
            create_BD.Parameters[1].Value = DTO_serie.Obs;
            create_BD.Parameters[2] = new MySqlParameter("v_Datac", MySqlDbType.DateTime);
            // Datac comes from suporte.data_BD() rather than from the DTO.
            create_BD.Parameters[2].Value = suporte.data_BD();
            create_BD.Parameters[3] = new MySqlParameter("v_Dataf", MySqlDbType.DateTime);
            // Dataf must parse with Convert.ToDateTime under the current culture, or a
            // FormatException leaves this method; only the date part is kept, formatted as
            // yyyy-MM-dd.
            create_BD.Parameters[3].Value = Convert.ToDateTime(DTO_serie.Dataf).ToString("yyyy-MM-dd");


            // The duplicate query receives all four parameters but uses only ?v_Obs; a match shows
            // a message and falls through to return false without inserting.
            if (create_BD.LeituraBoolParamentro("select * from tbl_nc_tiposDocumento where Obs = ?v_Obs", create_BD.Parameters))
                XtraMessageBox.Show("Já existe outra serie com o mesmo número");
            else
            {
                // New series are stored with estado 'A'; on success the result of the information
                // message is returned.
                if (create_BD.executarComandoParamentro("insert into tbl_nc_tiposDocumento (Descricao,obs,datac,dataf,estado)VALUES (?v_Descricao, ?v_Obs,?v_Datac,?v_Dataf,'A')", create_BD.Parameters))
                {
                    return create_BD.msgInformacao("Serie adicionada com sucesso.");
                }
            }




            return false;
        }



        /// <summary>
        /// Only Codigo is validated. Existence is tested on Nome and Serie, but the update that
        /// follows selects its row by Codigo, so the row found and the row updated are the same
        /// only when Codigo matches that Nome and Serie.
        /// </summary>
        public bool Addtipo(DTO_serie DTO_serie)
        {
            if (DTO_serie.Codigo == "") return create_BD.msgErro("Insira o Codigo!");

            create_BD.Parameters = new MySqlParameter[5];
            create_BD.Parameters[0] = new MySqlParameter("v_estado", MySqlDbType.VarChar);
            create_BD.Parameters[0].Value = DTO_serie.Estado;
            create_BD.Parameters[1] = new MySqlParameter("v_Codigo", MySqlDbType.VarChar);
            create_BD.Parameters[1].Value = DTO_serie.Codigo;
            create_BD.Parameters[2] = new MySqlParameter("v_Nome", MySqlDbType.VarChar);
            create_BD.Parameters[2].Value = DTO_serie.Name;
            create_BD.Parameters[3] = new MySqlParameter("v_Serie", MySqlDbType.VarChar);
            create_BD.Parameters[3].Value = DTO_serie.Serie;
            create_BD.Parameters[4] = new MySqlParameter("v_Serietipo", MySqlDbType.VarChar);
            create_BD.Parameters[4].Value = DTO_serie.Serietipo;

            if (create_BD.LeituraBoolParamentro("select * from tbl_nc_tiposDocumento_config where Nome = ?v_Nome and Serie = ?v_Serie", create_BD.Parameters))
            {
                // Rewrites estado, Serie and Serietipo but not Nome, and returns true with no
                // message shown.
                if (create_BD.executarComandoParamentro("UPDATE tbl_nc_tiposDocumento_config SET estado = ?v_estado,Serie = ?v_Serie, Serietipo= ?v_Serietipo where Codigo =?v_Codigo;",
                  create_BD.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (create_BD.executarComandoParamentro("insert into tbl_nc_tiposDocumento_config (Codigo,Nome,Serie,Serietipo,estado)VALUES (?v_Codigo,?v_Nome,?v_Serie,?v_Serietipo,?v_estado)", create_BD.Parameters))
                {
                    return true;
                }
            }



            return false;
        }
        /// <summary>
        /// Writes the given text into DESCRICAO of the tbl_gmcs_empresa row with ID_EMPRESA 2; null
        /// is written as an empty string.
        /// </summary>
        public bool UpdateEstabelecimentoEmpresa(string estabelecimento)
        {
            return create_BD.executarComando("update tbl_gmcs_empresa SET DESCRICAO ='" + MySqlHelper.EscapeString(estabelecimento ?? "") + "' where ID_EMPRESA= 2;");
        }
        public bool UpdateSerie(DTO_serie DTO_serie)
        {
            // Same checks as AddSerie, plus Codigo, which identifies the row to update.
            if (DTO_serie.Codigo == "") return create_BD.msgErro("Insira o Codigo!");
            if (DTO_serie.Descricao == "") return create_BD.msgErro("Preencha a Descrição");
            if (DTO_serie.Obs == "") return create_BD.msgErro("Preencha o número de Serie");
            if (DTO_serie.Dataf == "") return create_BD.msgErro("Preencha a Data da Serie");

            create_BD.Parameters = new MySqlParameter[4];
            create_BD.Parameters[0] = new MySqlParameter("v_Descricao", MySqlDbType.VarChar);
            create_BD.Parameters[0].Value = DTO_serie.Descricao;
            create_BD.Parameters[1] = new MySqlParameter("v_Obs", MySqlDbType.VarChar);
            create_BD.Parameters[1].Value = DTO_serie.Obs;
            create_BD.Parameters[2] = new MySqlParameter("v_Codigo", MySqlDbType.Int32);
            create_BD.Parameters[2].Value = DTO_serie.Codigo;
            create_BD.Parameters[3] = new MySqlParameter("v_Dataf", MySqlDbType.Date);
            create_BD.Parameters[3].Value = Convert.ToDateTime(DTO_serie.Dataf).ToString("yyyy-MM-dd");

            // Excluding the row's own id lets a series keep its current number, while a number
            // held by any other series is rejected.
            if (create_BD.LeituraBoolParamentro("select * from tbl_nc_tiposDocumento where Obs = ?v_Obs and Id_serieDocumento <> ?v_Codigo ", create_BD.Parameters))
                XtraMessageBox.Show("Já existe outra serie com o mesmo número");
            else
            {
                // Datac and estado stay as they are; only Descricao, Obs and Dataf change.
                if (create_BD.executarComandoParamentro("UPDATE tbl_nc_tiposDocumento SET Descricao = ?v_Descricao, Obs = ?v_Obs,Dataf = ?v_Dataf WHERE Id_serieDocumento = ?v_Codigo;", create_BD.Parameters))
                {
                    return create_BD.msgInformacao("Serie alterada com sucesso.");
                }

            }

            return false;
        }

        /// <summary>
        /// Builds one DTO by issuing three separate reads of the same row, one per column, and
        /// returns it in a one-item list. Any exception is swallowed; if it happens before the Add,
        /// the returned list is empty.
        /// </summary>
        public List<DTO_serie> ConsultaSerie(string ID)
        {
            try
            {
                // Clear empties the list returned by the previous call before a new one is
                // assigned, so a caller's earlier result is emptied too.
                this.SqlBindingSource.Clear();
                this.SqlBindingSource.DataSource = new List<DTO_serie>();
                this.Dados = new DTO_serie();
                this.Dados.Codigo = ID;

                this.Dados.Descricao = create_BD.Leitura("select * from tbl_nc_tiposDocumento where Id_serieDocumento = '" + MySqlHelper.EscapeString(ID ?? "") + "' ", "Descricao");
                this.Dados.Obs = create_BD.Leitura("select * from tbl_nc_tiposDocumento where Id_serieDocumento = '" + MySqlHelper.EscapeString(ID ?? "") + "' ", "Obs");
                this.Dados.Dataf = create_BD.Leitura("select * from tbl_nc_tiposDocumento where Id_serieDocumento = '" + MySqlHelper.EscapeString(ID ?? "") + "' ", "Dataf");
                this.SqlBindingSource.Add(this.Dados);

            }
            catch
            {

            }
            return this.SqlBindingSource.DataSource as List<DTO_serie>;
        }
        /// <summary>
        /// Asks for confirmation naming the series' Descricao; declining returns false without
        /// touching the database.
        /// </summary>
        public bool delete(DTO_serie DTO_serie)
        {
            if (create_BD.msgConfirmacao("deseja eliminar " + DTO_serie.Descricao))
            {
                create_BD.Parameters = new MySqlParameter[1];
                create_BD.Parameters[0] = new MySqlParameter("v_Codigo", MySqlDbType.VarChar);
                create_BD.Parameters[0].Value = DTO_serie.Codigo;
                if (create_BD.executarComandoParamentro("DELETE FROM tbl_nc_tiposDocumento where Id_serieDocumento = ?v_Codigo", create_BD.Parameters))
                {
                    return create_BD.msgInformacao("Serie eliminada com sucesso.");
                }
            }
            return false;
        }

        public string DelasteUt()
        {
            // Returns ID_UTILIZADOR of the row with the highest id in tbl_utilizador.
            return create_BD.Leitura("select * from tbl_utilizador order by ID_UTILIZADOR desc  LIMIT 1 ;", "ID_UTILIZADOR");
        }

        /// <summary>
        /// Sets ID_seriedoc to the id from DelasteUt on every config row whose Serie equals the
        /// argument; an empty argument returns the error message's result instead.
        /// </summary>
        public bool AddSerieUser(string DTO_serie)
        {
            if (DTO_serie == "") return create_BD.msgErro("Insira o Serie!");

            create_BD.Parameters = new MySqlParameter[2];

            create_BD.Parameters[0] = new MySqlParameter("v_serieDocumento", MySqlDbType.VarChar);
            create_BD.Parameters[0].Value = DTO_serie;
            create_BD.Parameters[1] = new MySqlParameter("v_Nivel", MySqlDbType.VarChar);
            create_BD.Parameters[1].Value = DelasteUt();

            if (create_BD.executarComandoParamentro("UPDATE tbl_nc_tiposDocumento_config SET ID_seriedoc = ?v_Nivel where Serie=?v_serieDocumento", create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Same update as AddSerieUser, but with the id supplied by the caller instead of the
        /// highest user id.
        /// </summary>
        public bool UppSerieUser(string DTO_serie, string ID_NIVEL)
        {
            if (DTO_serie == "") return create_BD.msgErro("Insira o Serie!");

            create_BD.Parameters = new MySqlParameter[2];

            create_BD.Parameters[0] = new MySqlParameter("v_serieDocumento", MySqlDbType.VarChar);
            create_BD.Parameters[0].Value = DTO_serie;
            create_BD.Parameters[1] = new MySqlParameter("v_Nivel", MySqlDbType.VarChar);
            create_BD.Parameters[1].Value = ID_NIVEL;

            if (create_BD.executarComandoParamentro("UPDATE tbl_nc_tiposDocumento_config SET ID_seriedoc = ?v_Nivel where Serie=?v_serieDocumento", create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }

        }


    }
}
