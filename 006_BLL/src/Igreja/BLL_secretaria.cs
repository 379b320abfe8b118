/*
 * Business logic for secretaria records and the members linked to them. It lists records, lists
 * the members of one record, checks required fields before an insert or update, deletes after
 * confirmation, reads one record into a DTO list, and returns an organiser text by id. Member
 * links are managed separately. editarConvidados removes every link of a record, and
 * Addaconvidados adds one link per call. To replace a record's members, clear them first and then
 * add each one. All work goes through one NavegadorBD instance, whose Parameters array is rebuilt
 * for each command.
 */
using DAL.Configuracao;
using MODEL.Igreja;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Igreja
{
    public class BLL_secretaria
    {
        /// <summary>
        /// Cleared and refilled by Consultasecretaria; its DataSource is the list that method
        /// returns.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();
        private List<string> _listcodigo = new List<string>();
        private DAL_create_BD NavegadorBD = new DAL_create_BD();
        private List<string> _list = new List<string>();
        /// <summary>
        /// Replaced by Consultasecretaria. The other methods use their parameter of the same name
        /// instead.
        /// </summary>
        private DTO_secretaria DTO_secretaria = new DTO_secretaria();
        private DAL_suporte DAL_suporte = new DAL_suporte();

        /// <summary>
        /// All rows of the Global.listasecretaria query; exceptions are passed on to the caller.
        /// </summary>
        public DataTable Listasecretaria()
        {

            try
            {
                return NavegadorBD.retDadosTabela(Global.listasecretaria);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends the secretaria id to Global.listamembro to list the members linked to that
        /// record; exceptions are passed on.
        /// </summary>
        public DataTable ListaMembro(String ID_SECRETARIA)
        {

            try
            {
                return NavegadorBD.retDadosTabela(Global.listamembro + ID_SECRETARIA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks Apresentacao, Corais, Momento and Responsavel in that order. The first empty
        /// field shows its message and ends the call with msgErro's result.
        /// </summary>
        public Boolean Addsecretaria(DTO_secretaria DTO_secretaria)
        {

            if (DTO_secretaria.Apresentacao == Global.vazio) { return NavegadorBD.msgErro(Global.questaoobrigatorio); }
            else if (DTO_secretaria.Corais == Global.vazio) { return NavegadorBD.msgErro(Global.descricaoobrigatorio); }
            else if (DTO_secretaria.Momento == Global.vazio) { return NavegadorBD.msgErro(Global.localobrigatorio); }
            else if (DTO_secretaria.Responsavel == Global.vazio) { return NavegadorBD.msgErro(Global.responsalvelobrigatorio); }
            else
            {

                NavegadorBD.Parameters = new global::MySql.Data.MySqlClient.MySqlParameter[4];
                // Apresentacao is sent as LongText under the Global.questaoaresposta name, and
                // Consultasecretaria reads it back from that same column.
                NavegadorBD.Parameters[0] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.questaoaresposta, global::MySql.Data.MySqlClient.MySqlDbType.LongText);
                NavegadorBD.Parameters[0].Value = DTO_secretaria.Apresentacao;
                NavegadorBD.Parameters[1] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idorganizadorevento, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[1].Value = DTO_secretaria.Responsavel;
                // Corais is written to the Global.local column and read back from that column in
                // Consultasecretaria, so the two mappings must change together.
                NavegadorBD.Parameters[2] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.local, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[2].Value = DTO_secretaria.Corais;
                NavegadorBD.Parameters[3] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.momento, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[3].Value = DTO_secretaria.Momento;
                // A successful insert returns msgInformacao's value; a failure returns false.
                if (NavegadorBD.executarComandoParamentro(Global.addlistasecretaria, NavegadorBD.Parameters))
                {
                    return NavegadorBD.msgInformacao(Global.registogravado);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Links one member to one secretaria record. It does no validation and shows no message;
        /// it just returns the command's success, so callers add several members with one call
        /// each.
        /// </summary>
        public Boolean Addaconvidados(DTO_secretaria DTO_secretaria)
        {

            NavegadorBD.Parameters = new global::MySql.Data.MySqlClient.MySqlParameter[2];
            NavegadorBD.Parameters[0] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idmembro, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
            NavegadorBD.Parameters[0].Value = DTO_secretaria.Idmembro;
            NavegadorBD.Parameters[1] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idsecretaria, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
            NavegadorBD.Parameters[1].Value = DTO_secretaria.Idsecretaria;
            if (NavegadorBD.executarComandoParamentro(Global.addconvidados, NavegadorBD.Parameters))
            {
                return true;
            }
            return false;



        }


        /// <summary>
        /// Reads the Global.idsecretaria column from the Global.idSecretaria query. The two names
        /// differ only in letter case and refer to different Global members.
        /// </summary>
        public String UltimoID()
        {
            return NavegadorBD.Leitura(Global.idSecretaria, Global.idsecretaria);
        }


        /// <summary>
        /// Runs Global.delconvidados with the record's Codigo appended, removing all of that
        /// record's member links. The command's result is ignored. Links are added again with
        /// Addaconvidados.
        /// </summary>
        public void editarConvidados(DTO_secretaria DTO_secretaria)
        {
            NavegadorBD.executarComando(Global.delconvidados + DTO_secretaria.Codigo);

        }


        /// <summary>
        /// Applies the same checks and first four parameters as Addsecretaria, plus Codigo under
        /// Global.idsecretaria as the key that picks the row.
        /// </summary>
        public Boolean updsecretaria(DTO_secretaria DTO_secretaria)
        {
            if (DTO_secretaria.Apresentacao == Global.vazio) { return NavegadorBD.msgErro(Global.questaoobrigatorio); }
            else if (DTO_secretaria.Corais == Global.vazio) { return NavegadorBD.msgErro(Global.descricaoobrigatorio); }
            else if (DTO_secretaria.Momento == Global.vazio) { return NavegadorBD.msgErro(Global.localobrigatorio); }
            else if (DTO_secretaria.Responsavel == Global.vazio) { return NavegadorBD.msgErro(Global.responsalvelobrigatorio); }
            else
            {

                NavegadorBD.Parameters = new global::MySql.Data.MySqlClient.MySqlParameter[5];
                NavegadorBD.Parameters[0] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.questaoaresposta, global::MySql.Data.MySqlClient.MySqlDbType.LongText);
                NavegadorBD.Parameters[0].Value = DTO_secretaria.Apresentacao;
                NavegadorBD.Parameters[1] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idorganizadorevento, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[1].Value = DTO_secretaria.Responsavel;
                NavegadorBD.Parameters[2] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.local, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[2].Value = DTO_secretaria.Corais;
                NavegadorBD.Parameters[3] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.momento, global::MySql.Data.MySqlClient.MySqlDbType.VarChar);
                NavegadorBD.Parameters[3].Value = DTO_secretaria.Momento;
                NavegadorBD.Parameters[4] = new global::MySql.Data.MySqlClient.MySqlParameter(Global.idsecretaria, global::MySql.Data.MySqlClient.MySqlDbType.Int32);
                NavegadorBD.Parameters[4].Value = DTO_secretaria.Codigo;
                if (NavegadorBD.executarComandoParamentro(Global.updlistasecretaria, NavegadorBD.Parameters))
                {
                    return NavegadorBD.msgInformacao(Global.registoalterado);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The confirmation text appends Apresentacao to Global.registoapagar. If the user
        /// declines, nothing runs and the result is false.
        /// </summary>
        public Boolean deletesecretaria(DTO_secretaria DTO_secretaria)
        {
            if (NavegadorBD.msgConfirmacao(Global.registoapagar + DTO_secretaria.Apresentacao))
            {
                return NavegadorBD.executarComando(Global.dellistasecretaria + DTO_secretaria.Codigo);
            }
            return false;
        }

        /// <summary>
        /// Builds a one-element list for ID from four runs of the same query, one per column.
        /// Errors are swallowed. Because the DTO is added last, a failed read returns an empty
        /// list.
        /// </summary>
        public List<DTO_secretaria> Consultasecretaria(String ID)
        {
            try
            {

                _BindingSource.Clear();

                _BindingSource.DataSource = new List<DTO_secretaria>();

                DTO_secretaria = new DTO_secretaria();
                // Codigo comes from the argument, not from the database.
                DTO_secretaria.Codigo = ID;
                DTO_secretaria.Apresentacao = NavegadorBD.Leitura(Global.consultasecretaria + ID + Global.multipo, Global.questaoaresposta);
                // Responsavel is read from the Global.idorganizadorevento column, matching the
                // parameter name used when it was written.
                DTO_secretaria.Responsavel = NavegadorBD.Leitura(Global.consultasecretaria + ID + Global.multipo, Global.idorganizadorevento);
                DTO_secretaria.Corais = NavegadorBD.Leitura(Global.consultasecretaria + ID + Global.multipo, Global.local);
                DTO_secretaria.Momento = NavegadorBD.Leitura(Global.consultasecretaria + ID + Global.multipo, Global.momento);
                _BindingSource.Add(DTO_secretaria);
            }
            catch
            {

            }
            return _BindingSource.DataSource as List<DTO_secretaria>;
        }

        /// <summary>
        /// Returns the Global.questaoaresposta column of the Global.consultorganizador query for
        /// the given id. Errors are not caught.
        /// </summary>
        public String ORGANIZADOR(String ID_ORGANIZADOREVENTO)
        {

            return NavegadorBD.Leitura(Global.consultorganizador + ID_ORGANIZADOREVENTO, Global.questaoaresposta);

        }


    }
}
