/*
 * Business rules for scheduled activities and their invited members. Each method builds a query or
 * parameter set and hands it to the one DAL_create_BD instance in DAC for reading, executing or
 * showing messages. Insert and update check the same three text fields in the same order before
 * anything reaches the database. Every parameterized call first replaces DAC.Parameters and then
 * runs the command, so each method sets up its own parameter array. ConsultaActividade puts its
 * single result into a reused BindingSource and a reused dto field, so concurrent calls on one
 * instance would overwrite each other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MODEL.Igreja;
using DAL.Configuracao;

namespace BLL.Condominio
{
   public class BLL_agendamento
    {
       /// <summary>
       /// Holds the result of ConsultaActividade; its DataSource is replaced on every call, so the
       /// list returned by an earlier call is not changed by a later one.
       /// </summary>
       BindingSource bs = new BindingSource();
       List<string> Listabs = new List<string>();
       DAL_create_BD DAC = new DAL_create_BD();
       List<string> Listasql = new List<string>();
       /// <summary>
       /// Reassigned on every ConsultaActividade call rather than reused between records.
       /// </summary>
       DTO_agendamentomembro dto = new DTO_agendamentomembro();

       DAL_suporte sp = new DAL_suporte();

       /// <summary>
       /// Both date strings go into the query text after MySqlHelper.EscapeString, with null turned
       /// into an empty string first; the module id comes from the global configuration, not from
       /// the caller.
       /// </summary>
       public System.Data.DataTable ListaActividade(string DATAACTIDADE, string DATAFINAL)
       {
           try
           {
               return DAC.retDadosTabela(VarGlobal.Sqlagenmembro + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + VarGlobal.MSAPPPP + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DATAACTIDADE ?? "") + VarGlobal._s + MySql.Data.MySqlClient.MySqlHelper.EscapeString(DATAFINAL ?? "") + VarGlobal.CU);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

        public System.Data.DataTable ListaMembro(string ID_ACTIVIDADEMEMBRO)
        {
            try
            {
                // The id passes through Convert.ToInt64, so only numeric text reaches the query;
                // null becomes 0 and non-numeric text throws a FormatException, which the catch
                // throws again.
                return DAC.retDadosTabela(VarGlobal.Sqlmemeb + Convert.ToInt64(ID_ACTIVIDADEMEMBRO));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable ListaconvidadePOS(string ID_ACTIVIDADEMEMBRO)
        {
            try
            {
                // Same id handling as ListaMembro: numeric text only, null read as 0.
                return DAC.retDadosTabela(VarGlobal.Sqlagenmem + Convert.ToInt64(ID_ACTIVIDADEMEMBRO));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       public bool Addactividade(DTO_agendamentomembro DTO_agendamentomembro)
       {
           // The checks run in the order LOCAL, DESCRICAO, DURACAO; only the first field equal to
           // VarGlobal.MSGNULL gets an error message, and the method returns whatever msgErro
           // returns.
           if (DTO_agendamentomembro.LOCAL == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSGLOCAL); }
            else if (DTO_agendamentomembro.DESCRICAO == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG46); }
            else if (DTO_agendamentomembro.DURACAO == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.CC); }
            else
           {
                DAC.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                DAC.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.MSGCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[0].Value = DTO_agendamentomembro.DESCRICAO;
                DAC.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.CH, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[1].Value = DTO_agendamentomembro.LOCAL;
                DAC.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.DATAACTIDADE, MySql.Data.MySqlClient.MySqlDbType.Date);
                DAC.Parameters[2].Value = DTO_agendamentomembro.DATAACTIDADE;
                DAC.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.CP, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // Slots 3 and 5 are always sent as null on insert, so the DTO's CUSTO and
                // ID_ORGANIZADOR are never written here.
                DAC.Parameters[3].Value = null;
                DAC.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.IDMUDULO, MySql.Data.MySqlClient.MySqlDbType.Int32);
                // On insert, slot 4 carries the current module id; updactividade uses this slot
                // for the activity id.
                DAC.Parameters[4].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                DAC.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPPP, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[5].Value = null;
                DAC.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.DURACAO3, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[6].Value = DTO_agendamentomembro.DURACAO;
                // On success the return value is whatever msgInformacao returns after the
                // confirmation message, not the raw execution result.
                if (DAC.executarComandoParamentro(VarGlobal.Sqlagenmem1, DAC.Parameters)) { return DAC.msgInformacao(VarGlobal.MSAGENd); }
                else { return false; }
            }
       }
        public bool Addaconvidados(DTO_agendamentomembro DTO_agendamentomembro)
        {
           
            // No field checks here: both ids are sent as Int32 exactly as they are in the DTO.
            DAC.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
            DAC.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.ID_MEMBRO, MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAC.Parameters[0].Value = DTO_agendamentomembro.ID_MEMBRO;
            DAC.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.ID_ACTIVIDADEMEM, MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAC.Parameters[1].Value = DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO;
            if (DAC.executarComandoParamentro(VarGlobal.Sqlmem, DAC.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        public string UltimoID()
        {
            // Returns the ID_ACTIVIDADEMEM column of the row the query reads, as text; callers get
            // a string and must convert it themselves.
            return DAC.Leitura(VarGlobal.Sqlagenmemb, VarGlobal.ID_ACTIVIDADEMEM);
        }
        public void editarConvidados(DTO_agendamentomembro DTO_agendamentomembro)
        {
            // The result of the command is discarded, so the caller cannot tell whether it
            // succeeded.
            DAC.executarComando(VarGlobal.Sqlconv + Convert.ToInt64(DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO));
        }
        public bool updactividade(DTO_agendamentomembro DTO_agendamentomembro)
        {
            // Same three checks, in the same order, as Addactividade.
            if (DTO_agendamentomembro.LOCAL == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSGLOCAL); }
            else if (DTO_agendamentomembro.DESCRICAO == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG46); }
            else if (DTO_agendamentomembro.DURACAO == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.CC); }
            else
            {
                DAC.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                DAC.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.MSGCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[0].Value =DTO_agendamentomembro.DESCRICAO;
                DAC.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.CH, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[1].Value = DTO_agendamentomembro.LOCAL;
                DAC.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.DATAACTIDADE, MySql.Data.MySqlClient.MySqlDbType.Date);
                DAC.Parameters[2].Value = DTO_agendamentomembro.DATAACTIDADE;
                DAC.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.CP, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                // CUSTO and ID_ORGANIZADOR are again sent as null, as on insert.
                DAC.Parameters[3].Value = null; 
                DAC.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.ID_ACTIVIDADEMEM, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[4].Value = DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO;
                DAC.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPPP, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[5].Value = null;
                DAC.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.DURACAO3, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[6].Value = DTO_agendamentomembro.DURACAO;
                if (DAC.executarComandoParamentro(VarGlobal.Sqlagemupd, DAC.Parameters)) { return DAC.msgInformacao(VarGlobal.MSAGENupd); }
                else { return false; }
            }
        }
        public bool deleteActividade(DTO_agendamentomembro DTO_agendamentomembro)
        {
            // Nothing runs unless the user confirms a prompt that shows the activity description;
            // a refusal returns false.
            if (DAC.msgConfirmacao(VarGlobal.MGA + DTO_agendamentomembro.DESCRICAO))
            {

                return DAC.executarComando(VarGlobal.Sqlagendel + Convert.ToInt64(DTO_agendamentomembro.ID_ACTIVIDADEMEMBRO));
            }
            else return false;
        }
        public List<DTO_agendamentomembro> ConsultaActividade(string ID)
        {
            try
            {
                bs.Clear();
                bs.DataSource = new List<DTO_agendamentomembro>();
                dto = new DTO_agendamentomembro();
                // Turns the id into canonical digits, for example "007" becomes "7". Non-numeric
                // text throws here, the catch below swallows it, and the caller gets an empty
                // list.
                ID = long.Parse(ID).ToString(System.Globalization.CultureInfo.InvariantCulture);
                dto.ID_ACTIVIDADEMEMBRO = ID;
              
                // Each field runs the same query again and reads a single named column, so one
                // record costs six round trips.
                dto.DESCRICAO = DAC.Leitura(VarGlobal.Sqlagendid + ID + VarGlobal.CU, VarGlobal.MSGCODIGO);
                dto.LOCAL = DAC.Leitura(VarGlobal.Sqlagendid + ID + VarGlobal.CU, VarGlobal.CH);
                dto.DATAACTIDADE = DAC.Leitura(VarGlobal.Sqlagendid + ID + VarGlobal.CU, VarGlobal.DATAACTIDADE);
                dto.CUSTO = DAC.Leitura(VarGlobal.Sqlagendid + ID + VarGlobal.CU, VarGlobal.CP);
                dto.ID_ORGANIZADOR = DAC.Leitura(VarGlobal.Sqlagendid + ID + VarGlobal.CU, VarGlobal.PPPP);
                dto.DURACAO = DAC.Leitura(VarGlobal.Sqlagendid + ID + VarGlobal.CU, VarGlobal.DURACAO3);
                // The dto is added only after all six reads succeed; a failure in any read leaves
                // the list empty instead of holding a partial record.
                bs.Add(dto);

            }
            catch { }
            // Normally a list with exactly one element, or an empty list if any step failed.
            return bs.DataSource as List<DTO_agendamentomembro>;
        }

        public String ORGANIZADOR(string ID_ORGANIZADOREVENTO)
        {
            // Returns the MSGCODIGO column for the given organizer id; the id is appended exactly
            // as passed in.
            return DAC.Leitura(VarGlobal.sqlORGANIZADOREVENTO + ID_ORGANIZADOREVENTO, VarGlobal.MSGCODIGO);
        }
    }
}
