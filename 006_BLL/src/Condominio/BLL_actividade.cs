/*
 * Reads and writes activities, their guests and their promotions through one DAL_create_BD
 * instance, DAC. The list methods build query text from VarGlobal pieces and pass it to
 * DAC.retDadosTabela, returning the DataTable. The write methods first check the required DTO
 * fields, then fill DAC.Parameters in a fixed positional order and run the command named by a
 * VarGlobal entry. DAC.Parameters is shared state, so each write replaces the whole array before
 * it executes, and calls on one instance must not overlap. Error, information and confirmation
 * dialogs go through DAC, and their return value becomes the method's result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MODEL.Condominio;
using DAL.Configuracao;

namespace BLL.Condominio
{
   public class BLL_actividade
    {
       /// <summary>
       /// ConsultaActividade reuses this. Each call clears the list it currently holds and then
       /// swaps in a new one, so a list returned by an earlier call is emptied by the next call on
       /// the same instance.
       /// </summary>
       BindingSource bs = new BindingSource();
       List<string> Listabs = new List<string>();
       /// <summary>
       /// Every method reads or writes through this one object. Each parameterized write overwrites
       /// its Parameters property.
       /// </summary>
       DAL_create_BD DAC = new DAL_create_BD();
       List<string> Listasql = new List<string>();
       /// <summary>
       /// ConsultaActividade replaces this with a fresh DTO on every call, so this first instance
       /// is never returned.
       /// </summary>
       DTO_actividade dto = new DTO_actividade();

       /// <summary>
       /// Only used to supply the middle piece of the ListaActividadePOS query.
       /// </summary>
       DAL_suporte sp = new DAL_suporte();

       public System.Data.DataTable ListaActividade()
       {
           try
           {
               // Runs the fixed query text as it is, and any exception from the data layer is
               // rethrown to the caller.
               return DAC.retDadosTabela(VarGlobal.Sqlactividade);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

        public System.Data.DataTable ListaActividadePOS()
        {
            try
            {
                // The query is three pieces joined in order: VarGlobal.PPOS, the string from
                // sp.data_BD(), then VarGlobal.PPOS1. The data_BD value is fetched again on every
                // call.
                return DAC.retDadosTabela(VarGlobal.PPOS + sp.data_BD() + VarGlobal.PPOS1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public System.Data.DataTable Listaconvidade(string ID_ACTIVIDADE)
        {
            try
            {
                // ID_ACTIVIDADE is appended straight after the query text with nothing following
                // it, so it must be the complete last token of the query.
                return DAC.retDadosTabela(VarGlobal.Sqlconvidade + ID_ACTIVIDADE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable ListaPromacao()
        {
            try
            {
                return DAC.retDadosTabela(VarGlobal.Sqlpromosao);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable ListaPromacaoProduto(string ID_ACTIVIDADE)
        {
            try
            {
                // Unlike Listaconvidade, the ID is followed by VarGlobal.CU, and both are needed
                // for the query text to be complete.
                return DAC.retDadosTabela(VarGlobal.Sqlpromosaoproduto + ID_ACTIVIDADE + VarGlobal.CU);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public System.Data.DataTable ListaconvidadePOS(string ID_ACTIVIDADE)
        {
            try
            {
                // The ID is placed between two fixed pieces, Sqlconvidados and Sqlconvidados1,
                // rather than at the end.
                return DAC.retDadosTabela(VarGlobal.Sqlconvidados + ID_ACTIVIDADE + VarGlobal.Sqlconvidados1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       /// <summary>
       /// Creates an activity only when Responsavel, Idcasa and Tipoevento all differ from
       /// VarGlobal.MSGNULL. The checks run in that order, and the first one that fails picks the
       /// message that DAC.msgErro shows and returns. On success the result is whatever
       /// DAC.msgInformacao returns; if the command fails, this method returns false without a
       /// message.
       /// </summary>
       public bool Addactividade(DTO_actividade DTO_actividade)
       {
           if (DTO_actividade.Responsavel == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG31); }
           else if (DTO_actividade.Idcasa == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG50); }
           else if (DTO_actividade.Tipoevento == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG48); }
           else
           {
                // The parameters are positional. The array size, the index order and the VarGlobal
                // names must all match what the VarGlobal.PPact command expects.
                DAC.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                DAC.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPT, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[0].Value = DTO_actividade.Idcasa;
                DAC.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.Sqlc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[1].Value = DTO_actividade.Responsavel;
                DAC.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPTelefone, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[2].Value = DTO_actividade.Telefone;
                DAC.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPtipevento, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[3].Value = DTO_actividade.Tipoevento;
                DAC.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.CPdata, MySql.Data.MySqlClient.MySqlDbType.Date);
                DAC.Parameters[4].Value = DTO_actividade.Data;
                DAC.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPHorA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                // Convert.ToDateTime parses the string with the current culture. Text that is not
                // a date throws a FormatException before any command runs, and a null string
                // becomes DateTime.MinValue.
                DAC.Parameters[5].Value = Convert.ToDateTime(DTO_actividade.Horainicio);
                DAC.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPPHorafim, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                DAC.Parameters[6].Value = Convert.ToDateTime(DTO_actividade.Horafim);
                DAC.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPtelemovei, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[7].Value = DTO_actividade.Telemovel;

                if (DAC.executarComandoParamentro(VarGlobal.PPact, DAC.Parameters)) { return DAC.msgInformacao(VarGlobal.MSG45); }
                else { return false; }
           }
       }
        /// <summary>
        /// Adds a guest without checking any field. The result is exactly what
        /// executarComandoParamentro returns, and no dialog is shown.
        /// </summary>
        public bool Addaconvidados(DTO_actividade DTO_actividade)
        {
            DAC.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            DAC.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.Sqlca, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAC.Parameters[0].Value = DTO_actividade.Nome;
            DAC.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPTelefone, MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAC.Parameters[1].Value = DTO_actividade.Contacto;
            DAC.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.CPping, MySql.Data.MySqlClient.MySqlDbType.VarChar);
            DAC.Parameters[2].Value = DTO_actividade.Matricula;
            // Codigo is sent as an Int32 under VarGlobal.PPcodigo, the same name that UltimoID
            // reads back as a column.
            DAC.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPcodigo, MySql.Data.MySqlClient.MySqlDbType.Int32);
            DAC.Parameters[3].Value = DTO_actividade.Codigo;

            if (DAC.executarComandoParamentro(VarGlobal.Sqlctc, DAC.Parameters))
            {
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Random.Next excludes its upper bound, so the result runs from 111111111 to 999999998 and
        /// always has nine digits, which fits in an Int32. A new Random is created on every call.
        /// </summary>
        public int Ramdom()
        {
            Random Rnd = new Random();

            return Rnd.Next(111111111, 999999999);
        }

        public bool AddPromosao(DTO_actividade DTO_actividade)
        {
            // Valor is rejected only when it is exactly zero. Negative values pass, and
            // Percentagem is not checked at all.
            if (DTO_actividade.Titulo == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG46); }
            else if (DTO_actividade.Valor == 0) { return DAC.msgErro(VarGlobal.MSG47); }
            else if (DTO_actividade.Idproduto == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG49); }
            else
            {
                DAC.Parameters = new MySql.Data.MySqlClient.MySqlParameter[6];
                // Titulo is bound under VarGlobal.MSGCODIGO, the same name that CASA uses to pick
                // its column.
                DAC.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.MSGCODIGO, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[0].Value = DTO_actividade.Titulo;
                DAC.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.Sqlvalor, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAC.Parameters[1].Value = DTO_actividade.Valor;
                DAC.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.SqlPorcentagem, MySql.Data.MySqlClient.MySqlDbType.Decimal);
                DAC.Parameters[2].Value = DTO_actividade.Percentagem;
                DAC.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.Sqlate, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[3].Value = DTO_actividade.Idproduto;
                // Idcliente and Identificador are bound at indices 4 and 5 under two separate
                // VarGlobal names, both as VarChar.
                DAC.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.Id_cliente, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[4].Value = DTO_actividade.Idcliente;
                DAC.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.Id_cliente1, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[5].Value = DTO_actividade.Identificador;


                if (DAC.executarComandoParamentro(VarGlobal.Sqlpro, DAC.Parameters))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool editarPromosao(DTO_actividade DTO_actividade)
        {
            // The command text is VarGlobal.Sqlproc, then the Identificador, then VarGlobal.CU. It
            // runs with no parameters and no confirmation.
            return DAC.executarComando(VarGlobal.Sqlproc + DTO_actividade.Identificador + VarGlobal.CU);
        }
        public string UltimoID()
        {
           // Reads the VarGlobal.PPcodigo column from the VarGlobal.Sqlult query and returns it as
           // text, exactly as Leitura gives it.
           return DAC.Leitura(VarGlobal.Sqlult, VarGlobal.PPcodigo);
        }
        public bool editarConvidados(DTO_actividade DTO_actividade)
        {
            // Codigo becomes the final token of the command, and no confirmation is asked.
            return DAC.executarComando(VarGlobal.Sqlcon + DTO_actividade.Codigo);
        }
        /// <summary>
        /// Uses the same checks and messages as Addactividade. The parameter list adds Codigo at
        /// index 7, which moves Telemovel to index 8, so this order must stay matched to the
        /// VarGlobal.Sqlupda command.
        /// </summary>
        public bool updactividade(DTO_actividade DTO_actividade)
        {
            if (DTO_actividade.Responsavel == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG31); }
            else if (DTO_actividade.Idcasa == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG50); }
            else if (DTO_actividade.Tipoevento == VarGlobal.MSGNULL) { return DAC.msgErro(VarGlobal.MSG48); }
            else
            {
                DAC.Parameters = new MySql.Data.MySqlClient.MySqlParameter[9];
                DAC.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPT, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[0].Value = DTO_actividade.Idcasa;
                DAC.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.Sqlc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[1].Value = DTO_actividade.Responsavel;
                DAC.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPTelefone, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[2].Value = DTO_actividade.Telefone;
                DAC.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPtipevento, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                DAC.Parameters[3].Value = DTO_actividade.Tipoevento;
                DAC.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.CPdata, MySql.Data.MySqlClient.MySqlDbType.Date);
                DAC.Parameters[4].Value = DTO_actividade.Data;
                DAC.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPHorA, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                DAC.Parameters[5].Value = Convert.ToDateTime(DTO_actividade.Horainicio);
                DAC.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPPHorafim, MySql.Data.MySqlClient.MySqlDbType.DateTime);
                DAC.Parameters[6].Value = Convert.ToDateTime(DTO_actividade.Horafim);
                DAC.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPcodigo, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[7].Value = DTO_actividade.Codigo;
                DAC.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(VarGlobal.PPtelemovei, MySql.Data.MySqlClient.MySqlDbType.Int32);
                DAC.Parameters[8].Value = DTO_actividade.Telemovel;

                if (DAC.executarComandoParamentro(VarGlobal.Sqlupda, DAC.Parameters)) { return DAC.msgInformacao(VarGlobal.MSGACTUALIZADO); }
                else { return false; }
            }
        }
        public bool deleteActividade(DTO_actividade DTO_actividade)
        {
            // The delete runs only if the user accepts a prompt built from VarGlobal.MGA and
            // Responsavel. A refusal returns false and makes no database call.
            if (DAC.msgConfirmacao(VarGlobal.MGA + DTO_actividade.Responsavel))
            {
                
                return DAC.executarComando(VarGlobal.Sqla + DTO_actividade.Codigo);
            }
            else return false;
        }

        public bool ConfirmaPresenca(DTO_actividade DTO_actividade)
        {
            if (DAC.msgConfirmacao(VarGlobal.MSGCONVIDADOS + DTO_actividade.Nome))
            {
               
                // Idconvidade is appended to the command, while Nome appears only in the
                // confirmation prompt.
                return DAC.executarComando(VarGlobal.SQLPRES + DTO_actividade.Idconvidade);
            }
            else return false;
        }
        public List<DTO_actividade> ConsultaActividade(string ID)
        {
            try
            {
                // Clearing the BindingSource empties the list from the previous call before a new
                // list is attached as its DataSource.
                bs.Clear();
                bs.DataSource = new List<DTO_actividade>();
                dto = new DTO_actividade();
                dto.Codigo = ID;
              
                // Each field costs a separate Leitura call on the same query text, so reading one
                // activity takes eight round trips. The second argument names the column to take,
                // using the same VarGlobal names as the insert parameters.
                dto.Idcasa = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.PPT);
                dto.Responsavel = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.Sqlc);
                dto.Telefone = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.PPTelefone);
                dto.Telemovel = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.PPtelemovei);
                dto.Tipoevento = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.PPtipevento);
                dto.Data = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.CPdata);
                dto.Horainicio = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.PPHorA);
                dto.Horafim = DAC.Leitura(VarGlobal.SqlAct + ID + VarGlobal.CU, VarGlobal.PPPHorafim);
                // BindingSource.Add appends to the List set as its DataSource, so the returned
                // list holds this single DTO.
                bs.Add(dto);

            }
            catch { }
            // If any Leitura throws, the empty catch skips bs.Add. The caller then gets the empty
            // list set above, not null and not a partly filled DTO.
            return bs.DataSource as List<DTO_actividade>;
        }

        public String CASA(string ID_CASA)
        {
            // Appends ID_CASA directly to VarGlobal.SqlMensPropriedades and returns the
            // VarGlobal.MSGCODIGO column of the result.
            return DAC.Leitura(VarGlobal.SqlMensPropriedades + ID_CASA, VarGlobal.MSGCODIGO);
        }
    }
}
