/*
 * Wraps one DAL_create_BD object to list, add, update, delete and look up simple description
 * records named rua, area, tipoanimais, tipologia, ocorrencia, andar, edificio and bloco. Every
 * add and update method first rejects an empty Descricao. It then runs a duplicate-description
 * query built by concatenating a Create_TABELA_RUA prefix with an escaped value, and only if no
 * duplicate is reported does it fill dal.Parameters and run the parameterized command. Every
 * delete method asks for confirmation before sending its delete command with the code passed
 * through Num. Each Consulta method rebuilds one DTO_rua into the shared bindingSource and returns
 * the list behind it. The add, update and delete methods return the value of the DAL's message
 * methods or of its command call, so the dialogs and the boolean result come from the same call.
 */
using MODEL.Configuracao;
using DAL.Configuracao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MODEL.Condominio;

namespace BLL.Condominio
{
    /// <summary>
    /// An instance keeps its DAL object, binding source and DTO across calls. Consecutive calls on
    /// the same instance therefore share dal.Parameters and the Consulta state described below.
    /// Each write replaces dal.Parameters just before it executes.
    /// </summary>
    public class BLL_rua
    {
        /// <summary>
        /// Reused by every Consulta method. Each call clears it, assigns a fresh
        /// List&lt;DTO_rua&gt; as DataSource, adds one DTO and returns that list.
        /// </summary>
        private BindingSource bindingSource = new BindingSource();
        private List<string> listaAuxiliar = new List<string>();
        /// <summary>
        /// The single data-access object used for every query, command and message dialog in this
        /// class. Its Parameters array is replaced wholesale by each add and update method.
        /// </summary>
        private DAL_create_BD dal = new DAL_create_BD();
        List<string> listaItens = new List<string>();
        /// <summary>
        /// Replaced by a new DTO_rua in each Consulta method before it is added to bindingSource,
        /// so it always holds the last record looked up.
        /// </summary>
        DTO_rua dto = new DTO_rua();

        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal, which callers open in the
        /// constant prefix and close with their own trailing quote. A null value becomes the empty
        /// string, so a null description yields an empty literal instead of throwing.
        /// </summary>
        private static string Esc(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? "");
        }

        /// <summary>
        /// Normalizes an id before it is appended unquoted to SQL. A value that parses as a 64-bit
        /// integer is re-emitted in canonical form, and anything else becomes the literal NULL. For
        /// example " 42" gives "42" and "007" gives "7", while "12a", "", null or a value too large
        /// for a long all give "NULL".
        /// </summary>
        private static string Num(string valor)
        {
            long numero;
            return long.TryParse(valor, out numero) ? numero.ToString() : "NULL";
        }

        /// <summary>
        /// Returns the whole table produced by the rua view. Any exception from the DAL reaches the
        /// caller, since the catch only rethrows it.
        /// </summary>
        public System.Data.DataTable Listarua()
        {
           
            try
            {
                return dal.retDadosTabela(Views.VIEW_RUA);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Appends the condominium id to the per-condominium view prefix through Num. A non-numeric
        /// id is therefore sent as NULL rather than as raw text.
        /// </summary>
        public System.Data.DataTable Listarua(string ID_CONDOMINIO)
        {

            try
            {
                return dal.retDadosTabela(Views.VIEW_RUA_POR_CONDOMINIO + Num(ID_CONDOMINIO));
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The method validates the input, rejects a duplicate description and then inserts the
        /// record with four parameters. It returns the msgInformacao result on success and the
        /// msgErro result on a validation or duplicate failure. It returns false when the insert
        /// command reports failure.
        /// </summary>
        public Boolean Addrua(DTO_rua DTO_rua )
        {
           

            // Only the exact empty string is rejected here. A null Descricao passes this check,
            // and Esc then turns it into an empty literal for the duplicate query.
            if (DTO_rua.Descricao == "")return dal.msgErro("Descrição invalida");
            if (DTO_rua.Idcondominio == "")return dal.msgErro("Condominio invalido");

            // The prefix opens a quoted literal and this call closes it with "' ;". Only the
            // description is supplied to the check, so a matching description reported by the
            // query blocks the insert.
            if (!dal.LeituraBool(Create_TABELA_RUA.EXISTE_DESCRICAO_RUA + Esc(DTO_rua.Descricao) + "' ;"))
            {
                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.IDCONDOMINIO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Idcondominio;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.ID_TABELA_RESPONSAVEL, MySql.Data.MySqlClient.MySqlDbType.Int32);
               
                // An empty responsible id is stored as 1. Any other value, including a non-numeric
                // one, is handed to the Int32 parameter as it stands for the DAL to convert.
                dal.Parameters[2].Value = DTO_rua.Idresponsavel == "" ? "1" : DTO_rua.Idresponsavel;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.OBS, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[3].Value = DTO_rua.Obs;
              
                // The success dialog's return value becomes the method result. If the command
                // reports failure, control falls through to the final return false.
                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD_RUA, dal.Parameters))
                {
                    return dal.msgInformacao("Registro salvo com sucesso!!");
                }
            }
            else return dal.msgErro("Já existe uma rua com esse nome, favor verificar");
            return false;
        }

        /// <summary>
        /// Follows the same flow as Addrua, but adds the row's Codigo as a fifth parameter so the
        /// update command can target that row.
        /// </summary>
        public Boolean updruao(DTO_rua DTO_rua)
        {

            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");
            if (DTO_rua.Idcondominio == "") return dal.msgErro("Condominio invalido");

            // This check excludes the row being edited, so saving a rua under its own unchanged
            // description is not treated as a duplicate. For Codigo "15" the query ends with "'
            // AND " + CODIGO + "!= 15;". A non-numeric Codigo puts NULL in that position.
            if (!dal.LeituraBool(Create_TABELA_RUA.EXISTE_DESCRICAO_RUA + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + ";"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.IDCONDOMINIO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Idcondominio;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.ID_TABELA_RESPONSAVEL, MySql.Data.MySqlClient.MySqlDbType.Int32);
               
                dal.Parameters[2].Value = DTO_rua.Idresponsavel == "" ? "1" : DTO_rua.Idresponsavel;
                dal.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.OBS, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[3].Value = DTO_rua.Obs;
                dal.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[4].Value = DTO_rua.Codigo;

                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE_RUA, dal.Parameters))
                {
                    return dal.msgInformacao("Registro atualizado com sucesso!!");
                }
            }
            else return dal.msgErro("Já existe uma rua com esse nome, favor verificar");
            return false;
        }

        /// <summary>
        /// Shows a confirmation naming the description. Only when the user confirms is the delete
        /// command sent, with Codigo passed through Num, and the DAL's result returned. Declining
        /// returns false without touching the database.
        /// </summary>
        public Boolean deleterua(DTO_rua DTO_rua )
        {
            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
               return dal.executarComando(Create_TABELA_RUA.DELETE + Num(DTO_rua.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Builds one DTO_rua for the id by running the same SELECT_WHERE query four times, once
        /// per column read. Here the id is escaped and quoted instead of being passed through Num
        /// as in the delete and update paths.
        /// </summary>
        public List<DTO_rua> Consultarua(string ID)
        {
            try
            {

              // Clear empties the list that is still the DataSource, which is the list returned by
              // the previous Consulta call on this instance. A caller that kept that earlier list
              // will find it emptied.
              bindingSource.Clear();

                // A fresh list becomes the backing store, and bindingSource.Add below appends to
                // it. That is why returning DataSource yields the new DTO.
                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                // Each Leitura call runs the full query again and extracts one named column, so
                // the four fields come from four separate round trips.
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE + Esc(ID) + "'", Create_TABELA_RUA.Descricao);
                dto.Obs = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE + Esc(ID) + "'", Create_TABELA_RUA.OBS);
                dto.Idcondominio = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE + Esc(ID) + "'", Create_TABELA_RUA.IDCONDOMINIO);
                dto.Idresponsavel = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE + Esc(ID) + "'", Create_TABELA_RUA.ID_TABELA_RESPONSAVEL);

                bindingSource.Add(dto);

            }
            catch
            {

            }
            // Any exception is swallowed by the empty catch above with no message shown. The
            // caller then gets the list as built so far, which is empty if a read failed before
            // the Add.
            return bindingSource.DataSource as List<DTO_rua>;
        }



        /// <summary>
        /// Reads the Descricao column of the condominium description query for a numeric id. A
        /// non-numeric id is appended as NULL, and the method returns whatever Leitura yields for
        /// that query.
        /// </summary>
        public string CONDOMINIO(string ID_CONDOMINIO)
        {

            return dal.Leitura(Create_TABELA_RUA.CONDOMINIO_DESCRICAO + Num(ID_CONDOMINIO), Create_TABELA_RUA.Descricao);

        }

        /// <summary>
        /// Uses the responsavel table's own constants and reads its NOME column rather than
        /// Descricao. The id goes through Num like the condominium lookup.
        /// </summary>
        public string RESPONSAVEL(string ID_RESPONSAVEL)
        {

            return dal.Leitura(Create_TABELA_RESPONSAVEL.RESPONSAVEL_DESCRICAO + Num(ID_RESPONSAVEL), Create_TABELA_RESPONSAVEL.NOME);

        }



        /// <summary>
        /// Filters the area view by the DTO's Tipo, escaped here and closed with a quote. Records
        /// of different Tipo values go through the same add, update and delete commands.
        /// </summary>
        public System.Data.DataTable ListaArea(DTO_rua DTO_rua)
        {

            try
            {
                return dal.retDadosTabela(Views.VIEW_AREA + Esc(DTO_rua.Tipo) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inserts a description together with its Tipo. The duplicate check is scoped to that
        /// description and that Tipo, so the same description may be saved again under a different
        /// Tipo.
        /// </summary>
        public Boolean AddArea(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");
            

            // Both Descricao and Tipo go through Esc, and the Tipo literal is opened and closed in
            // this concatenation rather than in the constant prefix.
            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA+ Esc(DTO_rua.Descricao) + "' and "+ Create_TABELA_RUA.Tipo+"='"+  Esc(DTO_rua.Tipo) + "'"))
            {


                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;

                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.TIPO, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[1].Value = DTO_rua.Tipo;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD, dal.Parameters))
                {

                    // The success text capitalizes the lowercased Tipo, so "GARAGEM" becomes
                    // "Garagem salvo(a) com sucesso". This runs after the command has already
                    // reported success. An empty Tipo throws at index 0, and a null Tipo throws at
                    // ToLower.
                    return dal.msgInformacao(char.ToUpper(DTO_rua.Tipo.ToLower()[0]).ToString()+(DTO_rua.Tipo.ToLower()).Substring(1)+" salvo(a) com sucesso");

                }


            }
            else return dal.msgErro("" + DTO_rua.Tipo.ToLower() + " com essa descrição já foi cadastrado(a)");

            return false;
        }





        /// <summary>
        /// Only the description and Codigo are sent, so an update never changes a record's Tipo.
        /// The duplicate check excludes this Codigo and stays within the same Tipo.
        /// </summary>
        public Boolean updArea(DTO_rua DTO_rua)
        {
           

            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");          

            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + " AND "+ Create_TABELA_RUA.Tipo + "='" + Esc(DTO_rua.Tipo) + "'"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Codigo;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE, dal.Parameters))
                {

                    // Builds the same capitalized message as AddArea, so an update also reports
                    // "salvo(a)" and has the same empty or null Tipo behaviour after a successful
                    // command.
                    return dal.msgInformacao(char.ToUpper(DTO_rua.Tipo.ToLower()[0]).ToString() + (DTO_rua.Tipo.ToLower()).Substring(1) + " salvo(a) com sucesso");

                }


            }
            else return dal.msgErro("" + DTO_rua.Tipo.ToLower() + " com essa descrição já foi cadastrado(a)");

            return false;
        }

        /// <summary>
        /// Uses the same confirm-then-delete flow as deleterua, applied to the area delete command
        /// with Codigo passed through Num.
        /// </summary>
        public Boolean deleteArea(DTO_rua DTO_rua)
        {

           
            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
                return dal.executarComando(Create_TABELA_RUA.DELETE_AREA + Num(DTO_rua.Codigo));
        }
            return false;
    }
        /// <summary>
        /// Fills only Codigo and Descricao, using the area select with the id escaped and quoted.
        /// Other DTO fields stay as a new DTO_rua leaves them.
        /// </summary>
        public List<DTO_rua> ConsultaArea(string ID)
        {
            try
            {

                // As in Consultarua, this empties the list handed out by the previous Consulta
                // call on this instance.
                bindingSource.Clear();

                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE_AREA + Esc(ID) + "'", Create_TABELA_RUA.Descricao);
               
                bindingSource.Add(dto);

            }
            catch
            {

            }
            return bindingSource.DataSource as List<DTO_rua>;
        }


        /// <summary>
        /// Returns the table from the fixed animal query constant, with no filter. Exceptions from
        /// the DAL are rethrown to the caller.
        /// </summary>
        public System.Data.DataTable Listatipoanimais()
        {

            try
            {
                return dal.retDadosTabela(Create_TABELA_RUA.RESULT_TABELA_ANIMAIS);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Performs a one-parameter insert guarded by a duplicate check on the description alone.
        /// It returns false only when the insert command reports failure.
        /// </summary>
        public Boolean Addtipoanimais(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");


            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_ + Esc(DTO_rua.Descricao) + "' ;"))
            {


                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD_ANIMAL, dal.Parameters))
                {

                    return dal.msgInformacao("Animal salvo com sucesso");

                }


            }
            else return dal.msgErro("Animal com essa descrição já foi cadastrado");

            return false;
        }





        /// <summary>
        /// Sends Descricao and CODIGO, and excludes the edited row from the duplicate check. The
        /// success text is the generic one rather than the animal-specific text used by
        /// Addtipoanimais.
        /// </summary>
        public Boolean updtipoanimais(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");

            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_ + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + ";"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Codigo;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE_TABELA_ANIMAIS, dal.Parameters))
                {

                    return dal.msgInformacao("Registro salvo com sucesso");

                }


            }
            else return dal.msgErro("Animal com essa descrição já foi cadastrado");

            return false;
        }

        /// <summary>
        /// Asks for confirmation, then sends the animal delete command with Codigo through Num.
        /// Declining returns false.
        /// </summary>
        public Boolean deletetipoanimais(DTO_rua DTO_rua)
        {


            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
                return dal.executarComando(Create_TABELA_RUA.DELETE_TABELA_ANIMAIS + Num(DTO_rua.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Looks up only the description for the id. A failure is swallowed and leaves the returned
        /// list empty.
        /// </summary>
        public List<DTO_rua> Consultatipoanimais(string ID)
        {
            try
            {

                bindingSource.Clear();

                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE_TABELA_ANIMAIS + Esc(ID) + "'", Create_TABELA_RUA.Descricao);

                bindingSource.Add(dto);

            }
            catch
            {

            }
            return bindingSource.DataSource as List<DTO_rua>;
        }






        /// <summary>
        /// Returns the table from the fixed tipologia query constant, rethrowing any DAL exception.
        /// </summary>
        public System.Data.DataTable ListaTipologia()
        {

            try
            {
                return dal.retDadosTabela(Create_TABELA_RUA.RESULT_TABELA_TIPOLOGIA);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Rejects an empty description and any duplicate the tipologia existence query reports,
        /// then inserts with a single Descricao parameter.
        /// </summary>
        public Boolean AddTipologia(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");


            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_TIPOLOGIA+ Esc(DTO_rua.Descricao) + "' ;"))
            {


                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD_TIPOLOGIA, dal.Parameters))
                {

                    return dal.msgInformacao("Tipologia salvo(a) com sucesso");

                }


            }
            else return dal.msgErro("Tipologia com essa descrição já foi cadastrado");

            return false;
        }


        /// <summary>
        /// Excludes the current Codigo from the duplicate check, so keeping the same description on
        /// an edit is accepted. Only the description can change.
        /// </summary>
        public Boolean updTipologia(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");

            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_TIPOLOGIA + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + ";"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Codigo;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE_TABELA_TIPOLOGIA, dal.Parameters))
                {

                    return dal.msgInformacao("Registro salvo com sucesso");

                }


            }
            else return dal.msgErro("Tipologia com essa descrição já foi cadastrado");

            return false;
        }

        /// <summary>
        /// Asks for confirmation, then deletes by numeric code. Declining returns false.
        /// </summary>
        public Boolean deleteTipologia(DTO_rua DTO_rua)
        {


            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
                return dal.executarComando(Create_TABELA_RUA.DELETE_TABELA_TIPOLOGIA + Num(DTO_rua.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Rebuilds the shared list with one DTO holding Codigo and the tipologia description.
        /// Exceptions are swallowed.
        /// </summary>
        public List<DTO_rua> ConsultaTipologia(string ID)
        {
            try
            {

                bindingSource.Clear();

                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE_TABELA_TIPOLOGIA + Esc(ID) + "'", Create_TABELA_RUA.Descricao);

                bindingSource.Add(dto);

            }
            catch
            {

            }
            return bindingSource.DataSource as List<DTO_rua>;
        }


        /// <summary>
        /// Returns the table from the fixed ocorrencia query constant, rethrowing any DAL
        /// exception.
        /// </summary>
        public System.Data.DataTable ListaOcorrencia()
        {

            try
            {
                return dal.retDadosTabela(Create_TABELA_RUA.RESULT_TABELA_OCORRENCIA);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inserts a single description once the ocorrencia existence query reports no match for
        /// it.
        /// </summary>
        public Boolean AddOcorrencia(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");


            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_OCORRENCIA+ Esc(DTO_rua.Descricao) + "' ;"))
            {


                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD_OCORRENCIA, dal.Parameters))
                {

                    return dal.msgInformacao("Ocorrência salvo com sucesso");

                }


            }
            else return dal.msgErro("Ocorrência com essa descrição já foi cadastrado");

            return false;
        }


        /// <summary>
        /// Updates description by Codigo after a duplicate check that ignores the edited row. It
        /// reports the same text as AddOcorrencia on success.
        /// </summary>
        public Boolean updOcorrencia(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");

            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_OCORRENCIA + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + ";"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Codigo;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE_TABELA_OCORRENCIA, dal.Parameters))
                {

                    return dal.msgInformacao("Ocorrência salvo com sucesso");

                }


            }
            else return dal.msgErro("Ocorrência com essa descrição já foi cadastrado");

            return false;
        }

        /// <summary>
        /// Confirms with the user, then sends the ocorrencia delete with Codigo through Num.
        /// </summary>
        public Boolean deleteOcorrencia(DTO_rua DTO_rua)
        {


            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
                return dal.executarComando(Create_TABELA_RUA.DELETE_TABELA_OCORRENCIA + Num(DTO_rua.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Reads only the ocorrencia description. The previously returned list is emptied by the
        /// Clear inside.
        /// </summary>
        public List<DTO_rua> ConsultaOcorrencia(string ID)
        {
            try
            {

                bindingSource.Clear();

                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE_TABELA_OCORRENCIA + Esc(ID) + "'", Create_TABELA_RUA.Descricao);

                bindingSource.Add(dto);

            }
            catch
            {

            }
            return bindingSource.DataSource as List<DTO_rua>;
        }

        /// <summary>
        /// Returns the table from the fixed andar query constant, rethrowing any DAL exception.
        /// </summary>
        public System.Data.DataTable ListaAndar()
        {

            try
            {
                return dal.retDadosTabela(Create_TABELA_RUA.RESULT_TABELA_ANDAR);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inserts a single description once the andar existence query reports no match for it.
        /// </summary>
        public Boolean AddAndar(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");


            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_ANDAR + Esc(DTO_rua.Descricao) + "' ;"))
            {


                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD_ANDAR, dal.Parameters))
                {

                    return dal.msgInformacao("Andar salvo com sucesso");

                }


            }
            else return dal.msgErro("Andar com essa descrição já foi cadastrado");

            return false;
        }


        /// <summary>
        /// Updates description by Codigo. The edited row is left out of the duplicate check via the
        /// != clause.
        /// </summary>
        public Boolean updAndar(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");

            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_ANDAR + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + ";"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Codigo;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE_TABELA_ANDAR, dal.Parameters))
                {

                    return dal.msgInformacao("Andar salvo com sucesso");

                }


            }
            else return dal.msgErro("Andar com essa descrição já foi cadastrado");

            return false;
        }

        /// <summary>
        /// Confirms with the user, then sends the andar delete with Codigo through Num.
        /// </summary>
        public Boolean deleteAndar(DTO_rua DTO_rua)
        {


            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
                return dal.executarComando(Create_TABELA_RUA.DELETE_TABELA_ANDAR + Num(DTO_rua.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Reads only the andar description into a fresh one-item list. Exceptions are swallowed.
        /// </summary>
        public List<DTO_rua> ConsultaAndar(string ID)
        {
            try
            {

                bindingSource.Clear();

                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE_TABELA_ANDAR + Esc(ID) + "'", Create_TABELA_RUA.Descricao);

                bindingSource.Add(dto);

            }
            catch
            {

            }
            return bindingSource.DataSource as List<DTO_rua>;
        }

        /// <summary>
        /// Returns the table from the fixed edificio query constant, rethrowing any DAL exception.
        /// </summary>
        public System.Data.DataTable Listaedificio()
        {

            try
            {
                return dal.retDadosTabela(Create_TABELA_RUA.RESULT_TABELA_EDIFICIO);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inserts a description plus block id. Only the description is supplied to the duplicate
        /// check, so a name reported as existing is rejected whatever block is chosen.
        /// </summary>
        public Boolean Addedificio(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");


            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_EDIFICIO + Esc(DTO_rua.Descricao) + "' ;"))
            {


                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                                             
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.ID_Bloco, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // Idbloco is handed to the Int32 parameter as it stands, without the empty-string
                // check applied to Descricao.
                dal.Parameters[1].Value = DTO_rua.Idbloco;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD_EDIFICIO, dal.Parameters))
                {

                    return dal.msgInformacao("Registro salvo com sucesso!");

                }


            }
            else return dal.msgErro("Edificio com essa descrição já foi cadastrado");

            return false;
        }


        /// <summary>
        /// Sends description, Codigo and block id, so an edit can also move the edificio to another
        /// block. The duplicate check excludes this Codigo.
        /// </summary>
        public Boolean updedificio(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");

            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_EDIFICIO + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + ";"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Codigo;
                dal.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.ID_Bloco, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[2].Value = DTO_rua.Idbloco;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE_TABELA_EDIFICIO, dal.Parameters))
                {

                    return dal.msgInformacao("Registro atualizado com sucesso!");

                }


            }
               else return dal.msgErro("Edificio com essa descrição já foi cadastrado");

            return false;
        }

        /// <summary>
        /// Confirms with the user, then sends the edificio delete with Codigo through Num.
        /// </summary>
        public Boolean deleteedificio(DTO_rua DTO_rua)
        {


            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
                return dal.executarComando(Create_TABELA_RUA.DELETE_TABELA_EDIFICIO + Num(DTO_rua.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Runs the edificio select twice, reading Descricao and then ID_Bloco, and keeps the block
        /// id as text in Idbloco.
        /// </summary>
        public List<DTO_rua> Consultaedificio(string ID)
        {
            try
            {

                bindingSource.Clear();

                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.SELECT_WHERE_TABELA_EDIFICIO + Esc(ID) + "'", Create_TABELA_RUA.Descricao);
                dto.Idbloco= dal.Leitura(Create_TABELA_RUA.SELECT_WHERE_TABELA_EDIFICIO + Esc(ID) + "'", Create_TABELA_RUA.ID_Bloco);

                bindingSource.Add(dto);

            }
            catch
            {

            }
            return bindingSource.DataSource as List<DTO_rua>;
        }
        /// <summary>
        /// Looks up a bloco description with the id escaped and quoted. Consultabloco runs this
        /// same query.
        /// </summary>
        public string blocoDescricao(string ID)
        {

            return dal.Leitura(Create_TABELA_RUA.BLOCO_DESCRICAO + Esc(ID) + "'", Create_TABELA_RUA.Descricao);

        }

        /// <summary>
        /// Returns the table from the fixed bloco query constant, rethrowing any DAL exception.
        /// </summary>
        public System.Data.DataTable Listabloco()
        {

            try
            {
                return dal.retDadosTabela(Create_TABELA_RUA.RESULT_TABELA_BLOCO);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Inserts a single description once the bloco existence query reports no match for it.
        /// </summary>
        public Boolean Addbloco(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");


            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_BLOCO + Esc(DTO_rua.Descricao) + "' ;"))
            {


                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;


                if (dal.executarComandoParamentro(Create_TABELA_RUA.ADD_BLOCO, dal.Parameters))
                {

                    return dal.msgInformacao("Registro salvo com sucesso!");

                }


            }
            else return dal.msgErro("Bloco com essa descrição já foi cadastrado");

            return false;
        }


        /// <summary>
        /// Updates description by Codigo. The edited row is excluded from the duplicate check.
        /// </summary>
        public Boolean updbloco(DTO_rua DTO_rua)
        {


            if (DTO_rua.Descricao == "") return dal.msgErro("Descrição invalida");

            if (!dal.LeituraBool(Create_TABELA_RUA.VERIFICAR_SE_JA_EXISTE_DESCRICAO_NA_TABELA_BLOCO + Esc(DTO_rua.Descricao) + "' AND " + Create_TABELA_RUA.CODIGO + "!= " + Num(DTO_rua.Codigo) + ";"))
            {

                dal.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                dal.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.Descricao, MySql.Data.MySqlClient.MySqlDbType.String);
                dal.Parameters[0].Value = DTO_rua.Descricao;
                dal.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(Create_TABELA_RUA.CODIGO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                dal.Parameters[1].Value = DTO_rua.Codigo;




                if (dal.executarComandoParamentro(Create_TABELA_RUA.UPDATE_TABELA_BLOCO, dal.Parameters))
                {

                    return dal.msgInformacao("Registro atualizado com sucesso!");

                }


            }
            else return dal.msgErro("Bloco com essa descrição já foi cadastrado");

            return false;
        }

        /// <summary>
        /// Confirms with the user, then sends the bloco delete with Codigo through Num.
        /// </summary>
        public Boolean deletebloco(DTO_rua DTO_rua)
        {


            if (dal.msgConfirmacao("Deseja deletar o registro: " + DTO_rua.Descricao))
            {
                return dal.executarComando(Create_TABELA_RUA.DELETE_TABELA_BLOCO + Num(DTO_rua.Codigo));
            }
            return false;
        }
        /// <summary>
        /// Uses BLOCO_DESCRICAO rather than a SELECT_WHERE constant, so the DTO's description is
        /// the same value blocoDescricao returns for that id.
        /// </summary>
        public List<DTO_rua> Consultabloco(string ID)
        {
            try
            {

                bindingSource.Clear();

                bindingSource.DataSource = new List<DTO_rua>();

                dto = new DTO_rua();
                dto.Codigo = ID;
                dto.Descricao = dal.Leitura(Create_TABELA_RUA.BLOCO_DESCRICAO + Esc(ID) + "'", Create_TABELA_RUA.Descricao);
                bindingSource.Add(dto);

            }
            catch
            {

            }
            return bindingSource.DataSource as List<DTO_rua>;
        }


    }


}
