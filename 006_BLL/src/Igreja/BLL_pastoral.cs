/*
 * Business rules and data access for "plano pregacao" records, sitting between forms and the
 * database helper in NavegadorBD. Listing methods return DataTables built from a base query held
 * in Global, optionally narrowed by date. Add and update check the DTO, load a fresh MySQL
 * parameter array into NavegadorBD.Parameters and run a stored command text, reporting the outcome
 * through the helper's message boxes. Delete asks for confirmation before running its command, and
 * the lookup fills one DTO by reading each column with its own query.
 */
using DAL.Configuracao;
using MODEL.Igreja;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Igreja
{
    public class BLL_pastoral
    {
        private BindingSource _BindingSource = new BindingSource();
        private List<string> _listcodigo = new List<string>();
        /// <summary>
        /// Database helper shared by every method; its Parameters property is replaced on each add
        /// or update, so parameters from one call never carry into the next.
        /// </summary>
        private DAL_create_BD NavegadorBD = new DAL_create_BD();
        private List<string> _list = new List<string>();
        /// <summary>
        /// Reused by Consultaplanopregacao, which replaces it with a new instance on each lookup,
        /// so returned objects do not share state.
        /// </summary>
        private DTO_pastoral DTO_pastoral = new DTO_pastoral();
        private DAL_suporte DAL_suporte = new DAL_suporte();

        public DataTable Listaplanopregacao()
        {
            try
            {
                return NavegadorBD.retDadosTabela(Global.listaplanopregacao);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable Listaplanopregacao(DateTime data)
        {
            try
            {
                // The date clause is appended with AND, so the base query text must already end
                // inside a WHERE clause; the date is written as text using the
                // Global.data_formato_com format.
                return NavegadorBD.retDadosTabela(Global.listaplanopregacao + " AND DATA = '" + data.ToString(Global.data_formato_com) + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public Boolean Addplanopregacao(DTO_pastoral DTO_pastoral)
        {

            // Checks run in order and stop at the first failure, returning whatever msgErro
            // returns after showing the message; a Telefone shorter than 9 characters, for example
            // 8, fails the third check.
            if (DTO_pastoral.Descricao == Global.vazio) { return NavegadorBD.msgErro(Global.descricaoobrigatorio); }
            else if (DTO_pastoral.Tema == Global.vazio) { return NavegadorBD.msgErro(Global.tipoobrigatorio); }
            else if (DTO_pastoral.Telefone.Length < 9) { return NavegadorBD.msgErro(Global.ruaobrigatorio); }
            else
            {
                // Parameter slots follow the order the command text in Global.addlistaplano
                // expects, and each is matched by the name taken from Global.
                NavegadorBD.Parameters = new global::MySql.Data.MySqlClient.MySqlParameter[4];
                NavegadorBD.Parameters[0] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.pastoral, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[0].Value = DTO_pastoral.Descricao;
                NavegadorBD.Parameters[1] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.tema, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[1].Value = DTO_pastoral.Tema;
                NavegadorBD.Parameters[2] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.data, global::MySql.Data.MySqlClient.MySqlDbType.Date);
                NavegadorBD.Parameters[2].Value = DTO_pastoral.Data;
                NavegadorBD.Parameters[3] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.telefone, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[3].Value = DTO_pastoral.Telefone;
                if (NavegadorBD.executarComandoParamentro(Global.addlistaplano, NavegadorBD.Parameters))
                {
                    // Success returns the result of msgInformacao after the confirmation message
                    // is shown, rather than a plain true.
                    return NavegadorBD.msgInformacao(Global.registogravado);
                }
                else
                {
                    return false;
                }
            }
        }

        public Boolean updplanopregacao(DTO_pastoral DTO_pastoral)
        {

            if (DTO_pastoral.Descricao == Global.vazio) { return NavegadorBD.msgErro(Global.descricaoobrigatorio); }
            else if (DTO_pastoral.Tema == Global.vazio) { return NavegadorBD.msgErro(Global.tipoobrigatorio); }
            else if (DTO_pastoral.Telefone.Length < 9) { return NavegadorBD.msgErro(Global.ruaobrigatorio); }

            else
            {

                // Same four parameters as Addplanopregacao plus a fifth, Codigo, which identifies
                // the row the update command changes.
                NavegadorBD.Parameters = new global::MySql.Data.MySqlClient.MySqlParameter[5];
                NavegadorBD.Parameters[0] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.pastoral, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[0].Value = DTO_pastoral.Descricao;
                NavegadorBD.Parameters[1] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.tema, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[1].Value = DTO_pastoral.Tema;
                NavegadorBD.Parameters[2] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.data, global::MySql.Data.MySqlClient.MySqlDbType.Date);
                NavegadorBD.Parameters[2].Value = DTO_pastoral.Data;
                NavegadorBD.Parameters[3] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.telefone, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[3].Value = DTO_pastoral.Telefone;
                NavegadorBD.Parameters[4] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.id_palano, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[4].Value = DTO_pastoral.Codigo;
                if (NavegadorBD.executarComandoParamentro(Global.updlistaplano, NavegadorBD.Parameters))
                {
                    return NavegadorBD.msgInformacao(Global.registoalterado);
                }
                else
                {
                    return false;
                }
            }


        }

        public Boolean deleteplanopregacao(DTO_pastoral DTO_pastoral)
        {
            // The user must confirm first; the prompt appends the description to the
            // Global.registoapagar text.
            if (NavegadorBD.msgConfirmacao(Global.registoapagar + DTO_pastoral.Descricao))
            {
                long codigo;
                // A Codigo that is not numeric skips the delete and returns false; for "12" the
                // command becomes Global.dellistaplano followed by 12.
                if (long.TryParse(DTO_pastoral.Codigo, out codigo))
                {
                    return NavegadorBD.executarComando(Global.dellistaplano + codigo);
                }
            }
            return false;
        }

        public List<DTO_pastoral> Consultaplanopregacao(String ID)
        {
            try
            {

                // The binding source is emptied and given a new list, so each lookup returns a
                // list holding at most one record.
                _BindingSource.Clear();

                _BindingSource.DataSource = new List<DTO_pastoral>();

                DTO_pastoral = new DTO_pastoral();

                // Parsing normalises the key, so "007" becomes "7"; a non-numeric ID throws here
                // and the empty list is returned.
                ID = long.Parse(ID).ToString();
                DTO_pastoral.Codigo = ID;
                // Each column is fetched with its own query on the same key, giving four round
                // trips per lookup.
                DTO_pastoral.Descricao = NavegadorBD.Leitura(Global.consultapalano + ID + Global.multipo, Global.pastoral);
                DTO_pastoral.Tema = NavegadorBD.Leitura(Global.consultapalano + ID + Global.multipo, Global.tema);
                DTO_pastoral.Data = NavegadorBD.Leitura(Global.consultapalano + ID + Global.multipo, Global.data);
                DTO_pastoral.Telefone = NavegadorBD.Leitura(Global.consultapalano + ID + Global.multipo, Global.telefone);
                // The DTO is added only after all reads succeed, so a failure in any read leaves
                // the returned list empty.
                _BindingSource.Add(DTO_pastoral);
            }
            catch
            {

            }
            // Returns the same list instance set as DataSource, which can hold the single filled
            // DTO.
            return _BindingSource.DataSource as List<DTO_pastoral>;
        }
    }
}
