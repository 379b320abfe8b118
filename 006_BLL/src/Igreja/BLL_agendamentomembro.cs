/*
 * Handles the business rules for scheduled activities and their guests. It works through one
 * DAL_create_BD instance that runs queries, shows message boxes and holds a shared Parameters
 * array. Read methods build SQL by joining Valores constants with values passed through Escapar.
 * Insert and update methods first check required fields, showing the first missing one through
 * msgErro. They then replace DAL_create_BD.Parameters and run a parameterised command right away,
 * because each write method overwrites that shared array. ConsultaActividade rebuilds one DTO
 * field by field with separate Leitura calls and returns it in a one-element list.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Igreja;
using MySql.Data.MySqlClient;
using System;
using System.Data.OleDb;
using MODEL.Comercial;
using MODEL.Configuracao;

namespace BLL.Igreja
{
   /// <summary>
   /// Each instance owns its own DAL_create_BD, binding source and DTO, so state changed by one
   /// call is seen by later calls on the same instance.
   /// </summary>
   public class BLL_agendamentomembro
    {
        /// <summary>
        /// ConsultaActividade points this at a new list on every call and returns that list.
        /// </summary>
        BindingSource bindigLista = new BindingSource();
        List<string> valida = new List<string>();
        DAL_create_BD DAL_create_BD = new DAL_create_BD();
        List<string> combust = new List<string>();
        /// <summary>
        /// ConsultaActividade replaces this with a new object on every call, so a DTO returned
        /// earlier is not changed by a later lookup.
        /// </summary>
        DTO_agendamentomembro DTO_agendamentomembro = new DTO_agendamentomembro();
        DAL_suporte DAL_suporte = new DAL_suporte();

        /// <summary>
        /// DATAFINAL is closed by Valores.SINGLE_QUOTE, so the constants QR13084 and QR13085 must
        /// supply the opening quotes. Both dates go through Escapar, so a quote inside them cannot
        /// end the literal early.
        /// </summary>
        public DataTable ListaActividade(string DATAACTIDADE, string DATAFINAL)
        {
            try
            {
                // QR13081 followed by the module ID is the same prefix that the parameterless
                // ListaActividadeTodos uses; this overload adds the date range after it.
                return DAL_create_BD.retDadosTabela(Valores.QR13081 + DTO_configura.IDMUDULO + Valores.QR13084 + Escapar(DATAACTIDADE) + Valores.QR13085 + Escapar(DATAFINAL) + Valores.SINGLE_QUOTE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaActividadeTodos(DateTime data)
        {
            try
            {
                // The date is turned into text with the VAL8333 format string instead of Escapar,
                // and the module ID is added last, outside any quotes.
                return DAL_create_BD.retDadosTabela(Valores.QR13086 + data.ToString(Valores.VAL8333) + Valores.QR13087 + DTO_configura.IDMUDULO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaActividadeTodos()
        {
            try
            {
                return DAL_create_BD.retDadosTabela(Valores.QR13081 + DTO_configura.IDMUDULO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The ID is escaped and wrapped in quotes on both sides, so QR13088 must end just before
        /// the value.
        /// </summary>
        public DataTable ListaMembro(string ID_ACTIVIDADEMEMBRO)
        {
            try
            {
                return DAL_create_BD.retDadosTabela(Valores.QR13088 + Valores.SINGLE_QUOTE + Escapar(ID_ACTIVIDADEMEMBRO) + Valores.SINGLE_QUOTE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListaconvidadePOS(string ID_ACTIVIDADEMEMBRO)
        {
            try
            {
                return DAL_create_BD.retDadosTabela(Valores.QR13089 + Valores.SINGLE_QUOTE + Escapar(ID_ACTIVIDADEMEMBRO) + Valores.SINGLE_QUOTE);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fields are checked in this order: LOCAL, DESCRICAO, ID_ORGANIZADOR, DURACAO,
        /// DATAACTIDADE. Only the first empty one is reported. A field counts as empty only when it
        /// equals Valores.VAZIO exactly, and CUSTO is never checked.
        /// </summary>
        public bool Addactividade(DTO_agendamentomembro DTO_agendamentomembro)
        {
            if (DTO_agendamentomembro.LOCAL == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13090);
            else if (DTO_agendamentomembro.DESCRICAO == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13091);
            else if (DTO_agendamentomembro.ID_ORGANIZADOR == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13092);

            else if (DTO_agendamentomembro.DURACAO == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13093);
            else if (DTO_agendamentomembro.DATAACTIDADE == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13094);
            else
            {
                // Slot 4 takes the module ID from DTO_configura.IDMUDULO, not from the DTO. Values
                // stay the DTO's strings, and the MySqlDbType on each parameter tells the
                // connector the target column type.
                DAL_create_BD.Parameters = new MySqlParameter[7];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Valores.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_agendamentomembro.DESCRICAO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Valores.QR13095, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = DTO_agendamentomembro.LOCAL;
                DAL_create_BD.Parameters[2] = new MySqlParameter(Valores.QR13096, MySqlDbType.Date);
                DAL_create_BD.Parameters[2].Value = DTO_agendamentomembro.DATAACTIDADE;
                DAL_create_BD.Parameters[3] = new MySqlParameter(Valores.QR13097, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[3].Value = DTO_agendamentomembro.CUSTO;
                DAL_create_BD.Parameters[4] = new MySqlParameter(Valores.QR13098, MySqlDbType.Int32);
                DAL_create_BD.Parameters[4].Value = DTO_configura.IDMUDULO;
                DAL_create_BD.Parameters[5] = new MySqlParameter(Valores.QR13099, MySqlDbType.Int32);
                DAL_create_BD.Parameters[5].Value = DTO_agendamentomembro.ID_ORGANIZADOR;
                DAL_create_BD.Parameters[6] = new MySqlParameter(Valores.QR13100, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_agendamentomembro.DURACAO;
                // On success the method returns whatever msgInformacao returns after showing its
                // message. On failure it returns false and shows no message of its own.
                if (DAL_create_BD.executarComandoParamentro(Valores.QR13101, DAL_create_BD.Parameters))
                {
                    return DAL_create_BD.msgInformacao(Valores.QR13102);
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// ADDCONVIDADOS
        /// </summary>
        public bool Addaconvidados(DTO_agendamentomembro DTO_agendamentomembro)
        {

            // No field is validated here. The member and activity IDs go straight into two Int32
            // parameters, and the command's own result is returned.
            DAL_create_BD.Parameters = new MySqlParameter[2];
            DAL_create_BD.Parameters[0] = new MySqlParameter(Valores.QR13103, MySqlDbType.Int32);
            DAL_create_BD.Parameters[0].Value = DTO_agendamentomembro.ID_MEMBRO;
            DAL_create_BD.Parameters[1] = new MySqlParameter(Valores.FIELD_ID_ACTIVIDADEMEMBRO, MySqlDbType.Int32);
            DAL_create_BD.Parameters[1].Value = DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO;
            if (DAL_create_BD.executarComandoParamentro(Valores.QR13104, DAL_create_BD.Parameters))
            {
                return true;

            }
            else
                return false;
        }


        /// <summary>
        /// Leitura runs QR13105 and returns the ID_ACTIVIDADEMEMBRO column as text.
        /// </summary>
        public string UltimoID()
        {
            //combrecebe todos os dados do banco de dado
            // abre o banco de dado com a qeury "X" o parametro 1 e localiza o a certe no banco de dado para saber os campos dentro do banco de dados
            return DAL_create_BD.Leitura(Valores.QR13105, Valores.FIELD_ID_ACTIVIDADEMEMBRO);

        }

        /// <summary>
        /// The activity ID is escaped and quoted. The result of executarComando is dropped, so
        /// callers get no success flag.
        /// </summary>
        public void editarConvidados(DTO_agendamentomembro DTO_agendamentomembro)
        {
            DAL_create_BD.executarComando(Valores.QR13106 + Valores.SINGLE_QUOTE + Escapar(DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO) + Valores.SINGLE_QUOTE);
        }



        /// <summary>
        /// Uses the same validation chain and parameter layout as Addactividade, except slot 4.
        /// That slot carries ID_ACTIVIDADEMEMBRO, which picks the row to change, in place of the
        /// module ID.
        /// </summary>
        public bool updactividade(DTO_agendamentomembro DTO_agendamentomembro)
        {

            if (DTO_agendamentomembro.LOCAL == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13090);
            else if (DTO_agendamentomembro.DESCRICAO == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13091);
            else if (DTO_agendamentomembro.ID_ORGANIZADOR == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13092);
            else if (DTO_agendamentomembro.DURACAO == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13093);
            else if (DTO_agendamentomembro.DATAACTIDADE == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13094);
            else
            {
                DAL_create_BD.Parameters = new MySqlParameter[7];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Valores.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = DTO_agendamentomembro.DESCRICAO;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Valores.QR13095, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = DTO_agendamentomembro.LOCAL;
                DAL_create_BD.Parameters[2] = new MySqlParameter(Valores.QR13096, MySqlDbType.Date);
                DAL_create_BD.Parameters[2].Value = DTO_agendamentomembro.DATAACTIDADE;
                DAL_create_BD.Parameters[3] = new MySqlParameter(Valores.QR13097, MySqlDbType.Decimal);
                DAL_create_BD.Parameters[3].Value = DTO_agendamentomembro.CUSTO;
                DAL_create_BD.Parameters[4] = new MySqlParameter(Valores.FIELD_ID_ACTIVIDADEMEMBRO, MySqlDbType.Int32);
                DAL_create_BD.Parameters[4].Value = DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO;
                DAL_create_BD.Parameters[5] = new MySqlParameter(Valores.QR13099, MySqlDbType.Int32);
                DAL_create_BD.Parameters[5].Value = DTO_agendamentomembro.ID_ORGANIZADOR;
                DAL_create_BD.Parameters[6] = new MySqlParameter(Valores.QR13100, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[6].Value = DTO_agendamentomembro.DURACAO;
                if (DAL_create_BD.executarComandoParamentro(Valores.QR13107, DAL_create_BD.Parameters))
                {
                    return DAL_create_BD.msgInformacao(Valores.QR13108);

                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// The command runs only after the user confirms a prompt made of QR13019 plus DESCRICAO. A
        /// refusal returns false without touching the database.
        /// </summary>
        public bool deleteActividade(DTO_agendamentomembro DTO_agendamentomembro)

        {
            if (DAL_create_BD.msgConfirmacao(Valores.QR13019 + DTO_agendamentomembro.DESCRICAO))
            {
                return DAL_create_BD.executarComando(Valores.QR13109 + Valores.SINGLE_QUOTE + Escapar(DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO) + Valores.SINGLE_QUOTE);
            }
            else
                return false;
        }

        /// <summary>
        /// Any exception is swallowed. The caller then gets the new list from the line that sets
        /// DataSource, empty if the failure happened before the DTO was added.
        /// </summary>
        public List<DTO_agendamentomembro> ConsultaActividade(string ID)
        {
            try
            {
                // BindingSource.Clear empties the list it currently wraps, which is the list
                // returned by the previous call. Callers must not keep an earlier result.
                bindigLista.Clear();
                bindigLista.DataSource = new List<DTO_agendamentomembro>();
                DTO_agendamentomembro = new DTO_agendamentomembro();
                DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO = ID;
                // Each field is read by re-running the same QR13110 query with a different column
                // name, so one lookup makes six round trips.
                DTO_agendamentomembro.DESCRICAO = DAL_create_BD.Leitura(Valores.QR13110 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.DESCRICAO);
                DTO_agendamentomembro.LOCAL = DAL_create_BD.Leitura(Valores.QR13110 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13095);
                DTO_agendamentomembro.DATAACTIDADE = DAL_create_BD.Leitura(Valores.QR13110 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13096);
                DTO_agendamentomembro.CUSTO = DAL_create_BD.Leitura(Valores.QR13110 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13097);
                DTO_agendamentomembro.ID_ORGANIZADOR = DAL_create_BD.Leitura(Valores.QR13110 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13099);
                DTO_agendamentomembro.DURACAO = DAL_create_BD.Leitura(Valores.QR13110 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13100);
                //Percorrer a lista
                bindigLista.Add(DTO_agendamentomembro);
            }
            catch { }
            //retornar a consulta
            return bindigLista.DataSource as List<DTO_agendamentomembro>;
        }

        public string ORGANIZADOR(string ID_ORGANIZADOREVENTO)
        {
            // Reads the DESCRICAO column of the row that QR13111 finds for the escaped, quoted
            // organizer ID.
            return DAL_create_BD.Leitura(Valores.QR13111 + Valores.SINGLE_QUOTE + Escapar(ID_ORGANIZADOREVENTO) + Valores.SINGLE_QUOTE, Valores.DESCRICAO);

        }

        //escapar valores colocados entre aspas na query
        static string Escapar(string valor)
        {
            // Null passes through as null. Any other value goes to MySqlHelper.EscapeString, which
            // escapes quote and backslash characters for use inside a quoted SQL literal.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

    }
}
