/*
 * Business rules for several hospital lookup tables: drugs, a coded diagnosis list with parent
 * rows, service types, specialties, exams, hospital areas and rooms. Each table gets list, add,
 * update, delete and single-record query methods against MySQL through one shared DAL_create_BD
 * instance. Add and update reject an empty description, run a duplicate-check SELECT built with
 * textoSql and numeroSql, then write through con.Parameters with named ? placeholders. Deletes ask
 * for confirmation through con first. The Consulta methods share one BindingSource and one DTO
 * field.
 */
using DAL.Configuracao;
using MODEL.Hospitalar;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Windows;

namespace BLL.Hospitalar
{
   /// <summary>
   /// Write methods return false when the command fails, and otherwise return whatever the con
   /// message call returns, so the bool mixes the validation result with the dialog result.
   /// </summary>
   public class hospitalUniversal_BLL
    {

         /// <summary>
         /// Shared by all Consulta methods. BindingSource.Clear empties the list currently set as
         /// its DataSource, so a list returned by one Consulta call is emptied by the next Consulta
         /// call on the same instance.
         /// </summary>
         BindingSource fundobindingSource = new BindingSource();
        List<string> strins = new List<string>();

       /// <summary>
       /// Every write method assigns a fresh array to con.Parameters just before passing it to
       /// executarComandoParamentro, so parameters from an earlier call are never reused.
       /// </summary>
       DAL_create_BD con = new DAL_create_BD();
        /// <summary>
        /// Replaced by each Consulta call. Methods taking a parameter with this same name use the
        /// parameter, not this field.
        /// </summary>
        hospitalUniversal_DTO hospitalUniversal_DTO = new hospitalUniversal_DTO();
        List<string> columnNames = new List<string>();

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal in the duplicate-check and
        /// lookup queries.
        /// </summary>
        private static string textoSql(string valor)
        {
            // Backslashes are doubled first, then single quotes, so O'Neil becomes O''Neil. Null
            // is returned unchanged, and string concatenation then treats it as empty.
            return valor == null ? valor : valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Normalises a value for splicing into SQL as a number. Anything that does not parse as a
        /// 64-bit integer becomes the literal NULL.
        /// </summary>
        private static string numeroSql(string valor)
        {
            long numero;
            // Examples: "007" gives "7", "-3" gives "-3", "12a", "" and a value beyond the long
            // range give "NULL". Because a comparison with NULL is never true in SQL, a NULL id
            // makes a WHERE clause match no rows.
            return long.TryParse(valor, out numero) ? numero.ToString() : "NULL";
        }
        
       /// <summary>
       /// Returns all drugs sorted by description, with columns aliased for display. A database
       /// error propagates to the caller.
       /// </summary>
       public DataTable Listafarmacos()
        {
            try
            {
                return con.retDadosTabela("select farm_it AS Id, " +
                                          " farm_des AS Descrição From tb_bca_farmacos" +
                                          " order by farm_des asc" +
                                          "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every diagnosis row sorted by description with display aliases. It applies no
        /// screening filter, unlike ListaaadCiddez.
        /// </summary>
        public DataTable ListaCiddez()
        {
            try
            {
                return con.retDadosTabela("select ciddez_id AS Id, " +
                                         " ciddez_des AS Descrição, ciddez_parente as Parente, ciddez_triagem Triagem, ciddez_<329>32=chaveCidDez From tb_bca_ciddez" +
                                         " order by ciddez_des asc" +
                                         "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns diagnosis rows for one screening id, sorted by description.
        /// </summary>
        public DataTable ListaaadCiddez(string IDTRIAGEM)
        {
            try
            {
                return con.retDadosTabela("select ciddez_id AS Id, " +
                                         " ciddez_des AS Descrição, ciddez_parente as Parente From tb_bca_ciddez" +
                                         " where ciddez_triagem = " + numeroSql(IDTRIAGEM) + " " +
                                         " order by ciddez_des asc" +
                                         "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Order: empty check, then duplicate check, then parameterised insert. An invalid
        /// description never reaches the database write.
        /// </summary>
        public bool Addfarmacos(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            // Only the empty string is rejected here. A null Descricao passes on to the duplicate
            // check, where it is compared as an empty string.
            if (hospitalUniversal_DTO.Descricao == "") 
                return con.msgErro("Digite uma descrição");

            // Any existing row with exactly this description blocks the insert.
            if (con.LeituraBool("select * from tb_bca_farmacos where farm_des = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' "))
                return con.msgErro("Este já existe cadastrado!");

            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("farm_des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            // The ?farm_des placeholder is bound by name to the parameter built just above.
            if (con.executarComandoParamentro("insert into tb_bca_farmacos (" +
                                             "farm_des " +
                                             ") values ( " +
                                             "?farm_des)", con.Parameters))
            {
                // On success the result is whatever con.msgInformacao returns after showing the
                // confirmation.
                return con.msgInformacao("Farmaco cadastrado com sucesso!");
            }
            return false;
        }
        
           /// <summary>
           /// Duplicates are keyed on the parent and description pair. For example, "Febre" can
           /// exist under parent 3 and under parent 5, but a second "Febre" under parent 3 is
           /// rejected. The insert sets only parent and description.
           /// </summary>
           public bool Addciddez(string Parente, string Descricao)
        {
            if (Descricao == "")
                return con.msgErro("Digite uma descrição");

            // An empty Parente is rejected with the same message text as an empty description.
            if (Parente == "")
                return con.msgErro("Digite uma descrição");

            // A non-numeric Parente becomes "= NULL" here, so the check finds no match and the
            // insert proceeds.
            if (con.LeituraBool("select * from tb_bca_ciddez where ciddez_parente = " + numeroSql(Parente) + " and ciddez_des = '" + textoSql(Descricao) + "'"))
                return con.msgErro("Este item já existe cadastrado!");

            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            // The raw Parente string is bound with an Int64 type, so converting it to a number is
            // left to the driver.
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ciddez_parente", MySql.Data.MySqlClient.MySqlDbType.Int64);
            con.Parameters[0].Value = Parente;
            
            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ciddez_des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[1].Value = Descricao;
            

            if (con.executarComandoParamentro("insert into tb_bca_ciddez (" +
                                             "ciddez_parente, " +
                                             "ciddez_des " +
                                             ") values ( " +
                                             "?ciddez_parente,?ciddez_des)", con.Parameters))
            {
                return con.msgInformacao("Este foi Incluído Na lista da CID10 Separadanente!...");
            }
            return false;
        }

        /// <summary>
        /// Deletes one diagnosis row only when both its id and its screening id match, and only
        /// after the user confirms.
        /// </summary>
        public bool deleteCiddez(hospitalUniversal_DTO hospitalUniversal_DTO, string idTriagem)
        {


            if (con.msgConfirmacao("Deseja remover este paciente " + hospitalUniversal_DTO.Descricao))
            {
                // If either value is non-numeric, its comparison becomes "= NULL" and no row is
                // deleted. The return value is executarComando's result.
                return con.executarComando("DELETE from tb_bca_ciddez where ciddez_id = " + numeroSql(hospitalUniversal_DTO.Codigo) + " and ciddez_triagem =" + numeroSql(idTriagem) + "");

            }
            return false;
        }

         /// <summary>
         /// Updates the description and parent of the row whose id is codigo, after the same empty
         /// and duplicate checks as Addciddez.
         /// </summary>
         public bool updaCiddez(string Parente, string Descricao, string codigo)
        {
            if (Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (Parente == "")
                return con.msgErro("Digite uma descrição");

            // The check matches any row that already has this description and parent pair.
            if (con.LeituraBool("select * from tb_bca_ciddez where ciddez_des = '" + textoSql(Descricao) + "' and ciddez_parente = " + numeroSql(Parente) + ""))
                return con.msgErro("Este item já existe cadastrado!");


            // Parameters are bound by name, so their order in the array need not follow their
            // order in the SQL text.
            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("ciddez_des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = Descricao;
            
            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ciddez_parente", MySql.Data.MySqlClient.MySqlDbType.Int64);
            con.Parameters[1].Value = Parente;
            
            con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("ciddez_id", MySql.Data.MySqlClient.MySqlDbType.Int32);
            con.Parameters[2].Value = codigo;
            

            if (con.executarComandoParamentro("update tb_bca_ciddez set " +
                                              "ciddez_des = ?ciddez_des, " +
                                              "ciddez_parente = ?ciddez_parente " +
                                              "where ciddez_id = ?ciddez_id", con.Parameters))
            {
                return con.msgInformacao("Informação editada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Renames a drug by id. For example, editing id 4 and keeping its own description passes
        /// the duplicate check, while renaming it to a description held by id 9 is rejected.
        /// </summary>
        public bool updafarmacos(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            // The "farm_it <>" clause excludes the row being edited. If Codigo is non-numeric, "<>
            // NULL" is never true, so this check finds nothing.
            if (con.LeituraBool("select * from tb_bca_farmacos where farm_des = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' and farm_it <> " + numeroSql(hospitalUniversal_DTO.Codigo) + ""))
                return con.msgErro("Este já existe cadastrado!");


            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("farm_des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("farm_it", MySql.Data.MySqlClient.MySqlDbType.Int32);
            con.Parameters[1].Value = hospitalUniversal_DTO.Codigo;
            

            if (con.executarComandoParamentro("update tb_bca_farmacos set " +
                                              "farm_des = ?farm_des " +
                                              "where farm_it = ?farm_it", con.Parameters))
            {
                return con.msgInformacao("Informação editada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Removes a drug by id after confirmation. A non-numeric Codigo matches no row.
        /// </summary>
        public bool deletefarmacos(hospitalUniversal_DTO hospitalUniversal_DTO)
        {


            if (con.msgConfirmacao("Deseja remover este Fármaco " + hospitalUniversal_DTO.Descricao))
            {
                return con.executarComando("DELETE from tb_bca_farmacos where farm_it = " + numeroSql(hospitalUniversal_DTO.Codigo));

            }
            return false;
        }

        /// <summary>
        /// Loads one drug into a single-element list. Codigo keeps the caller's raw ID, while the
        /// query uses the normalised number.
        /// </summary>
        public List<hospitalUniversal_DTO> Consultafarmacos(string ID)
        {
            try
            {
                // Clearing empties the list handed out by the previous Consulta call, because that
                // list is still the DataSource at this point.
                fundobindingSource.Clear();

                // A fresh list becomes the backing store, so the list returned below is new on
                // each call.
                fundobindingSource.DataSource = new List<hospitalUniversal_DTO>();

                // A new DTO is created so entries returned earlier are not overwritten through the
                // field.
                hospitalUniversal_DTO = new hospitalUniversal_DTO();



                hospitalUniversal_DTO.Codigo = ID;
                // Reads the farm_des column of the matching row through con.Leitura.
                hospitalUniversal_DTO.Descricao = con.Leitura("select * from tb_bca_farmacos where farm_it = " + numeroSql(ID) + "", "farm_des");

                // Adding through the BindingSource appends to the list assigned as DataSource
                // above.
                fundobindingSource.Add(hospitalUniversal_DTO);
            }
            catch
            {
            }
            // Any exception inside the try is swallowed. The list is then returned as it stands,
            // possibly without the new entry.
            return fundobindingSource.DataSource as List<hospitalUniversal_DTO>;
        }

        /// <summary>
        /// Same single-record pattern as Consultafarmacos for a diagnosis row. Referencia receives
        /// the parent column.
        /// </summary>
        public List<hospitalUniversal_DTO> ConsultaAciddez(string ID)
        {
            try
            {
                fundobindingSource.Clear();

                fundobindingSource.DataSource = new List<hospitalUniversal_DTO>();

                hospitalUniversal_DTO = new hospitalUniversal_DTO();



                hospitalUniversal_DTO.Codigo = ID;
                hospitalUniversal_DTO.Descricao = con.Leitura("select * from tb_bca_ciddez where ciddez_id = " + numeroSql(ID) + "", "ciddez_des");
                // The same query runs a second time, once per column, because con.Leitura returns
                // one named column per call.
                hospitalUniversal_DTO.Referencia = con.Leitura("select * from tb_bca_ciddez where ciddez_id = " + numeroSql(ID) + "", "ciddez_parente");

                fundobindingSource.Add(hospitalUniversal_DTO);
            }
            catch
            {
            }
            return fundobindingSource.DataSource as List<hospitalUniversal_DTO>;
        }

        /// <summary>
        /// Returns all service types sorted by description, for display.
        /// </summary>
        public DataTable Listatiposervico()
        {
            try
            {
                return con.retDadosTabela("select tiposervico_<undef>32=id_tiposervico AS Id, " +
                                          " tiposervico_<undef>32=des AS Descrição From tb_tiposervico" +
                                          " order by tiposervico_<undef>32=des asc" +
                                          "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a service type after the empty and exact-duplicate checks, following the
        /// Addfarmacos pattern.
        /// </summary>
        public bool Addtiposervico(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_tiposervico where tiposervico_<undef>32=des = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' "))
                return con.msgErro("Este tipo de serviço já existe cadastrada!");

            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("tiposervico_<undef>32=des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            if (con.executarComandoParamentro("insert into tb_tiposervico (" +
                                             "tiposervico_<undef>32=des " +
                                             ") values ( " +
                                             "?tiposervico_<undef>32=des)", con.Parameters))
            {
                return con.msgInformacao("Tipo serviço cadastrado com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Renames a service type by id_tiposervico. The duplicate check excludes the row being
        /// edited.
        /// </summary>
        public bool updatiposervico(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_tiposervico where tiposervico_<undef>32=des = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' and id_tiposervico <> " + numeroSql(hospitalUniversal_DTO.Codigo) + ""))
                return con.msgErro("Este tipo de serviço já existe cadastrada!");


            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("tiposervico_<undef>32=des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("id_tiposervico", MySql.Data.MySqlClient.MySqlDbType.Int32);
            con.Parameters[1].Value = hospitalUniversal_DTO.Codigo;
            

            if (con.executarComandoParamentro("update tb_tiposervico set " +
                                              "tiposervico_<undef>32=des = ?tiposervico_<undef>32=des " +
                                              "where id_tiposervico = ?id_tiposervico", con.Parameters))
            {
                return con.msgInformacao("Informação editada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Deletes a service type by id after confirmation. A non-numeric Codigo matches no row.
        /// </summary>
        public bool deletetiposervico(hospitalUniversal_DTO hospitalUniversal_DTO)
        {


            if (con.msgConfirmacao("Deseja remover este tipo de serviço " + hospitalUniversal_DTO.Descricao))
            {
                return con.executarComando("DELETE from tb_tiposervico where id_tiposervico = " + numeroSql(hospitalUniversal_DTO.Codigo));

            }
            return false;
        }

        /// <summary>
        /// Single-record query for a service type, using the same shared binding source and list
        /// rules as Consultafarmacos.
        /// </summary>
        public List<hospitalUniversal_DTO> Consultatiposervico(string ID)
        {
            try
            {
                fundobindingSource.Clear();

                fundobindingSource.DataSource = new List<hospitalUniversal_DTO>();

                hospitalUniversal_DTO = new hospitalUniversal_DTO();



                hospitalUniversal_DTO.Codigo = ID;
                hospitalUniversal_DTO.Descricao = con.Leitura("select * from tb_tiposervico where id_tiposervico = " + numeroSql(ID) + "", "tiposervico_<undef>32=des");

                fundobindingSource.Add(hospitalUniversal_DTO);
            }
            catch
            {
            }
            return fundobindingSource.DataSource as List<hospitalUniversal_DTO>;
        }

        /// <summary>
        /// Returns specialties ordered by id, not by name.
        /// </summary>
        public DataTable Listaespecialidade()
        {
            try
            {
                return con.retDadosTabela("select id_especialidade AS Id, " +
                                          " especialidade_<undef>32=des AS Especialidade From tb_especialidade" +
                                          " order by id_especialidade asc" +
                                          "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// When sms is false, a duplicate returns false and a successful insert returns true, both
        /// without a dialog. An empty description still shows its error dialog whatever sms is.
        /// </summary>
        public bool Addespecialidade(hospitalUniversal_DTO hospitalUniversal_DTO, bool sms = true)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_especialidade where especialidade_<undef>32=des = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' "))
                return sms ? con.msgErro("Esta especialidade já existe cadastrada!") : false;

            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("especialidade_<undef>32=des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            if (con.executarComandoParamentro("insert into tb_especialidade (" +
                                             "especialidade_<undef>32=des " +
                                             ") values ( " +
                                             "?especialidade_<undef>32=des)", con.Parameters))
            {
                return sms ? con.msgInformacao("Especialidade cadastrada com sucesso!") : true;
            }
            return false;
        }

        /// <summary>
        /// Renames a specialty by id. The check excludes its own row, so an unchanged name passes.
        /// </summary>
        public bool updaespecialidade(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_especialidade where especialidade_<undef>32=des = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' and id_especialidade <> " + numeroSql(hospitalUniversal_DTO.Codigo) + ""))
                return con.msgErro("Esta especialidade já existe cadastrada!");


            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("especialidade_<undef>32=des", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("id_especialidade", MySql.Data.MySqlClient.MySqlDbType.Int32);
            con.Parameters[1].Value = hospitalUniversal_DTO.Codigo;
            

            if (con.executarComandoParamentro("update tb_especialidade set " +
                                              "especialidade_<undef>32=des = ?especialidade_<undef>32=des " +
                                              "where id_especialidade = ?id_especialidade", con.Parameters))
            {
                return con.msgInformacao("Informação editada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Deletes a specialty by id after confirmation.
        /// </summary>
        public bool deleteespecialidade(hospitalUniversal_DTO hospitalUniversal_DTO)
        {


            if (con.msgConfirmacao("Deseja remover esta especialidade " + hospitalUniversal_DTO.Descricao))
            {
                return con.executarComando("DELETE from tb_especialidade where id_especialidade = " + numeroSql(hospitalUniversal_DTO.Codigo));

            }
            return false;
        }

        /// <summary>
        /// Single-record query for a specialty, following the Consultafarmacos pattern.
        /// </summary>
        public List<hospitalUniversal_DTO> Consultaespecialidade(string ID)
        {
            try
            {
                fundobindingSource.Clear();

                fundobindingSource.DataSource = new List<hospitalUniversal_DTO>();

                hospitalUniversal_DTO = new hospitalUniversal_DTO();



                hospitalUniversal_DTO.Codigo = ID;
                hospitalUniversal_DTO.Descricao = con.Leitura("select * from tb_especialidade where id_especialidade = " + numeroSql(ID) + "", "especialidade_<undef>32=des");

                fundobindingSource.Add(hospitalUniversal_DTO);
            }
            catch
            {
            }
            return fundobindingSource.DataSource as List<hospitalUniversal_DTO>;
        }

        /// <summary>
        /// Returns all exams sorted by name.
        /// </summary>
        public DataTable Listarexame()
        {
            try
            {
                return con.retDadosTabela("select idexame AS Id, " +
                                          " exame AS Descrição From tb_bca_exame" +
                                          " order by exame asc" +
                                          "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts an exam after the empty and exact-duplicate checks.
        /// </summary>
        public bool Addrexame(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_bca_exame where exame = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' "))
                return con.msgErro("Este exame já existe cadastrada!");

            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("exame", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            if (con.executarComandoParamentro("insert into tb_bca_exame (" +
                                             "exame " +
                                             ") values ( " +
                                             "?exame)", con.Parameters))
            {
                return con.msgInformacao("Tipo Exame cadastrado com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Renames an exam by idexame, excluding its own row from the duplicate check.
        /// </summary>
        public bool updarexame(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_bca_exame where exame = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' and idexame <> " + numeroSql(hospitalUniversal_DTO.Codigo) + ""))
                return con.msgErro("Este exame já existe cadastrada!");


            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("exame", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("idexame", MySql.Data.MySqlClient.MySqlDbType.Int32);
            con.Parameters[1].Value = hospitalUniversal_DTO.Codigo;
            

            if (con.executarComandoParamentro("update tb_bca_exame set " +
                                              "exame = ?exame " +
                                              "where idexame = ?idexame", con.Parameters))
            {
                return con.msgInformacao("Informação editada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Deletes an exam by id after confirmation. A non-numeric Codigo matches no row.
        /// </summary>
        public bool deleterexame(hospitalUniversal_DTO hospitalUniversal_DTO)
        {


            if (con.msgConfirmacao("Deseja remover este Exame " + hospitalUniversal_DTO.Descricao))
            {
                return con.executarComando("DELETE from tb_bca_exame where idexame = " + numeroSql(hospitalUniversal_DTO.Codigo));

            }
            return false;
        }

        /// <summary>
        /// Single-record query for an exam, following the Consultafarmacos pattern.
        /// </summary>
        public List<hospitalUniversal_DTO> Consultarexame(string ID)
        {
            try
            {
                fundobindingSource.Clear();

                fundobindingSource.DataSource = new List<hospitalUniversal_DTO>();

                hospitalUniversal_DTO = new hospitalUniversal_DTO();



                hospitalUniversal_DTO.Codigo = ID;
                hospitalUniversal_DTO.Descricao = con.Leitura("select * from tb_bca_exame where idexame = " + numeroSql(ID) + "", "exame");

                fundobindingSource.Add(hospitalUniversal_DTO);
            }
            catch
            {
            }
            return fundobindingSource.DataSource as List<hospitalUniversal_DTO>;
        }


        /// <summary>
        /// Returns hospital areas ordered by id.
        /// </summary>
        public DataTable Listaareahospital()
        {
            try
            {
                return con.retDadosTabela("select id_area_hospital AS Id, " +
                                          " area AS Descrição From tb_area_hospital" +
                                          " order by id_area_hospital asc" +
                                          "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The sms flag works as in Addespecialidade. Only the duplicate and success paths go
        /// silent, and the empty-description dialog always shows.
        /// </summary>
        public bool Addareahospital(hospitalUniversal_DTO hospitalUniversal_DTO, bool sms = true)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_area_hospital where area = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' "))
                return sms ? con.msgErro("Area de hospital já existe cadastrada!") : false;

            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("area", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            if (con.executarComandoParamentro("insert into tb_area_hospital (" +
                                             "area " +
                                             ") values ( " +
                                             "?area)", con.Parameters))
            {
                return sms ? con.msgInformacao("Area de hospital cadastrada com sucesso!") : true;
            }
            return false;
        }

        /// <summary>
        /// Renames an area by id_area_hospital, excluding its own row from the duplicate check.
        /// </summary>
        public bool updaareahospital(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (con.LeituraBool("select * from tb_area_hospital where area = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' and id_area_hospital <> " + numeroSql(hospitalUniversal_DTO.Codigo) + ""))
                return con.msgErro("Area de hospital já existe cadastrada!");


            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("area", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("id_area_hospital", MySql.Data.MySqlClient.MySqlDbType.Int32);
            con.Parameters[1].Value = hospitalUniversal_DTO.Codigo;
            

            if (con.executarComandoParamentro("update tb_area_hospital set " +
                                              "area = ?area " +
                                              "where id_area_hospital = ?id_area_hospital", con.Parameters))
            {
                return con.msgInformacao("Informação editada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Deletes an area by id after confirmation.
        /// </summary>
        public bool deleteareahospital(hospitalUniversal_DTO hospitalUniversal_DTO)
        {


            if (con.msgConfirmacao("Deseja remover esta Area de hospital " + hospitalUniversal_DTO.Descricao))
            {
                return con.executarComando("DELETE from tb_area_hospital where id_area_hospital = " + numeroSql(hospitalUniversal_DTO.Codigo));

            }
            return false;
        }

        /// <summary>
        /// Single-record query for an area, following the Consultafarmacos pattern.
        /// </summary>
        public List<hospitalUniversal_DTO> Consultaareahospital(string ID)
        {
            try
            {
                fundobindingSource.Clear();

                fundobindingSource.DataSource = new List<hospitalUniversal_DTO>();

                hospitalUniversal_DTO = new hospitalUniversal_DTO();



                hospitalUniversal_DTO.Codigo = ID;
                hospitalUniversal_DTO.Descricao = con.Leitura("select * from tb_area_hospital where id_area_hospital = " + numeroSql(ID) + "", "area");

                fundobindingSource.Add(hospitalUniversal_DTO);
            }
            catch
            {
            }
            return fundobindingSource.DataSource as List<hospitalUniversal_DTO>;
        }

        /// <summary>
        /// The inner join drops any room whose id_area_hospital has no matching area row, so such
        /// rooms never appear in this list.
        /// </summary>
        public DataTable Listasala()
        {
            try
            {
                return con.retDadosTabela("select tb_salah.sala_id AS Id, " +
                                          " tb_salah.sala_descricao AS Sala, tb_area_hospital.area As Area From tb_salah inner join tb_area_hospital on tb_salah.id_area_hospital = tb_area_hospital.id_area_hospital" +
                                          " order by tb_salah.sala_id asc" +
                                          "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Requires both a name and an area. Room names must be unique across all areas: "Sala 1"
        /// in one area blocks "Sala 1" in any other.
        /// </summary>
        public bool Addsala(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (hospitalUniversal_DTO.Idareahospital == "")
                return con.msgErro("Selecine a Area de Sala!");

            if (con.LeituraBool("select * from tb_salah where sala_descricao = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' "))
                return con.msgErro("Esta sala já existe cadastrada!");

            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("sala_descricao", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            
            // The area id is bound with a String type, unlike the Int32 ids used for the other
            // keys.
            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("id_area_hospital", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[1].Value = hospitalUniversal_DTO.Idareahospital;
            

            if (con.executarComandoParamentro("insert into tb_salah (" +
                                             "sala_descricao, " +
                                             "id_area_hospital " +
                                             ") values ( " +
                                             "?sala_descricao, ?id_area_hospital)", con.Parameters))
            {
                return con.msgInformacao("Sala cadastrada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Updates a room's name and area by sala_id, after the same checks as Addsala. The
        /// duplicate check excludes the room itself.
        /// </summary>
        public bool updasala(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            if (hospitalUniversal_DTO.Descricao == "")
                return con.msgErro("Digite uma descrição");

            if (hospitalUniversal_DTO.Idareahospital == "")
                return con.msgErro("Selecine a Area de Sala!");

            if (con.LeituraBool("select * from tb_salah where sala_descricao = '" + textoSql(hospitalUniversal_DTO.Descricao) + "' and sala_id <> " + numeroSql(hospitalUniversal_DTO.Codigo) + ""))
                return con.msgErro("Esta sala já existe cadastrada!");


            // Three named parameters, with the id in the middle of the array. Binding is by name,
            // so the order is irrelevant to the SQL.
            con.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            con.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("sala_descricao", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[0].Value = hospitalUniversal_DTO.Descricao;
            

            con.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("sala_id", MySql.Data.MySqlClient.MySqlDbType.Int32);
            con.Parameters[1].Value = hospitalUniversal_DTO.Codigo;
            
            con.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("id_area_hospital", MySql.Data.MySqlClient.MySqlDbType.String);
            con.Parameters[2].Value = hospitalUniversal_DTO.Idareahospital;

            if (con.executarComandoParamentro("update tb_salah set " +
                                              "sala_descricao = ?sala_descricao, " +
                                              "id_area_hospital = ?id_area_hospital " +
                                              "where sala_id = ?sala_id", con.Parameters))
            {
                return con.msgInformacao("Informação editada com sucesso!");
            }
            return false;
        }

        /// <summary>
        /// Deletes a room by sala_id after confirmation.
        /// </summary>
        public bool deletesala(hospitalUniversal_DTO hospitalUniversal_DTO)
        {


            if (con.msgConfirmacao("Deseja remover esta Sala " + hospitalUniversal_DTO.Descricao))
            {
                return con.executarComando("DELETE from tb_salah where sala_id = " + numeroSql(hospitalUniversal_DTO.Codigo));

            }
            return false;
        }

        /// <summary>
        /// Single-record room query. Idareahospital is filled from a second read of the same row,
        /// and descricaAreaHospital can later turn it into area text.
        /// </summary>
        public List<hospitalUniversal_DTO> Consultasala(string ID)
        {
            try
            {
                fundobindingSource.Clear();

                fundobindingSource.DataSource = new List<hospitalUniversal_DTO>();

                hospitalUniversal_DTO = new hospitalUniversal_DTO();



                hospitalUniversal_DTO.Codigo = ID;
                hospitalUniversal_DTO.Descricao = con.Leitura("select * from tb_salah where sala_id = " + numeroSql(ID) + "", "sala_descricao");
                hospitalUniversal_DTO.Idareahospital = con.Leitura("select * from tb_salah where sala_id = " + numeroSql(ID) + "", "id_area_hospital");

                fundobindingSource.Add(hospitalUniversal_DTO);
            }
            catch
            {
            }
            return fundobindingSource.DataSource as List<hospitalUniversal_DTO>;
        }

        /// <summary>
        /// Looks up the area text for the DTO's Idareahospital. A non-numeric id matches no row, so
        /// the result is whatever con.Leitura returns for no match.
        /// </summary>
        public string descricaAreaHospital(hospitalUniversal_DTO hospitalUniversal_DTO)
        {
            return con.Leitura("select * from tb_area_hospital where id_area_hospital = " + numeroSql(hospitalUniversal_DTO.Idareahospital) + "", "area");
        }
    }
}
