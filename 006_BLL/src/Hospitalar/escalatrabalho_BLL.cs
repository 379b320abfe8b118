/*
 * Manages escala records: a header row with Descricao and Horasemanal, and day rows with
 * Descricaodia, Entrada, Saida and Situacao. Day rows are tied to their header through Codigo.
 * AddEscala and AddUPDATE run a LeituraBool duplicate check before their parameterized command,
 * while the day methods write without validation or messages. Deleting a header asks for
 * confirmation, then runs two commands keyed by Codigo. Values spliced into query text go through
 * Escapar, and every parameterized write reuses Banco.Parameters.
 */
using DAL.Configuracao;
using MODEL.Hospitalar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BLL.Hospitalar
{
    public class escalatrabalho_BLL
    {
        /// <summary>
        /// Shared by all ConsultaEscala calls on this object, so a later call's Clear empties the
        /// list an earlier call returned.
        /// </summary>
        BindingSource AddUpdate = new BindingSource();
        List<string> BuscaTextBox = new List<string>();
        /// <summary>
        /// Seven strings taken from bra.bru when the instance is created, kept in this order.
        /// </summary>
        List<string> DiasSemana = new List<string>() { bra.bru.Tp(), bra.bru.Tm(), bra.bru.TN(), bra.bru.Tn(), bra.bru.TO(), bra.bru.To(), bra.bru.TP() };
        DAL_create_BD Banco = new DAL_create_BD();
        escalatrabalho_DTO Modelo = new escalatrabalho_DTO();
        List<string> ListaAuxiliar = new List<string>();

        /// <summary>
        /// Null passes through. Other values are escaped by MySqlHelper.EscapeString before being
        /// concatenated into SQL text.
        /// </summary>
        static string Escapar(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        public DataTable ListaEscala()
        {
            try
            {
                return Banco.retDadosTabela(bra.bru.apY());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Selects rows by the escaped ID_ESCALATRABALHO spliced between bra.bru.apy() and
        /// bra.bru.CU().
        /// </summary>
        public DataTable ListaDiatrabalhor(string ID_ESCALATRABALHO)
        {
            try
            {
                return Banco.retDadosTabela(bra.bru.apy() + Escapar(ID_ESCALATRABALHO) + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// sms controls messages. With true, the default, success and duplicate return the message
        /// call's result. With false, success returns true and a duplicate returns false with
        /// nothing shown.
        /// </summary>
        public bool AddEscala(escalatrabalho_DTO escalatrabalho_DTO, bool sms = true)
        {
            if (escalatrabalho_DTO.Descricao == bra.bru.R()) return Banco.msgErro(bra.bru.ol());

            // The duplicate check uses Descricao alone.
            if (!Banco.LeituraBool(bra.bru.apZ() + Escapar(escalatrabalho_DTO.Descricao) + bra.bru.om()))
            {

                Banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                Banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[0].Value = escalatrabalho_DTO.Descricao;
                // Horasemanal is bound as Decimal.
                Banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.tT(), MySql.Data.MySqlClient.MySqlDbType.Decimal); Banco.Parameters[1].Value = escalatrabalho_DTO.Horasemanal;
                if (Banco.executarComandoParamentro(bra.bru.apz(), Banco.Parameters))
                {
                    if (sms) return Banco.msgInformacao(bra.bru.aQA());

                    return true;
                }

            }
            else return sms ? Banco.msgErro(bra.bru.aQa()) : false;

            return false;

        }
        /// <summary>
        /// Inserts one day row with no duplicate check or message. Codigo goes in under
        /// bra.bru.tw(), the same parameter name AddUPDATE uses for the header's Codigo.
        /// </summary>
        public bool addDia(escalatrabalho_DTO escalatrabalho_DTO)
        {

          
                Banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                Banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[0].Value = escalatrabalho_DTO.Descricaodia;
                Banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.tw(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[1].Value = escalatrabalho_DTO.Codigo;
                // Convert.ToDateTime runs while the parameters are built, so an Entrada or Saida
                // it cannot convert throws before any command runs.
                Banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.jZ(), MySql.Data.MySqlClient.MySqlDbType.DateTime); Banco.Parameters[2].Value = Convert.ToDateTime( escalatrabalho_DTO.Entrada);
                Banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Ka(), MySql.Data.MySqlClient.MySqlDbType.DateTime); Banco.Parameters[3].Value = Convert.ToDateTime(escalatrabalho_DTO.Saida);
                Banco.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.JU(), MySql.Data.MySqlClient.MySqlDbType.Int32); Banco.Parameters[4].Value = escalatrabalho_DTO.Situacao;
                if (!Banco.executarComandoParamentro(bra.bru.aQB(), Banco.Parameters))
                    return false;
                else return true;

       
        }

        /// <summary>
        /// Runs one command with the escaped ID_ESCALATRABALHO appended and returns its result,
        /// without asking for confirmation.
        /// </summary>
        public bool deleteDia(string ID_ESCALATRABALHO)
        {

            return  Banco.executarComando(bra.bru.aQb() + Escapar(ID_ESCALATRABALHO));
                              
        }

            /// <summary>
            /// Update counterpart of AddEscala that always shows messages. The duplicate check
            /// embeds both Descricao and Codigo, and Codigo is sent as Int32 along with Descricao
            /// and Horasemanal.
            /// </summary>
            public bool AddUPDATE(escalatrabalho_DTO escalatrabalho_DTO)
        {
            if (escalatrabalho_DTO.Descricao == bra.bru.R()) return Banco.msgErro(bra.bru.ol());

            if (!Banco.LeituraBool(bra.bru.apZ() + Escapar(escalatrabalho_DTO.Descricao) + bra.bru.tY() + Escapar(escalatrabalho_DTO.Codigo) + bra.bru.oP()))
            {

                Banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                Banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar); Banco.Parameters[0].Value = escalatrabalho_DTO.Descricao;
                Banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.tw(), MySql.Data.MySqlClient.MySqlDbType.Int32); Banco.Parameters[1].Value = escalatrabalho_DTO.Codigo;
                Banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.tT(), MySql.Data.MySqlClient.MySqlDbType.Decimal); Banco.Parameters[2].Value = escalatrabalho_DTO.Horasemanal;
                if (Banco.executarComandoParamentro(bra.bru.aQC(), Banco.Parameters))
                {
                    return Banco.msgInformacao(bra.bru.aQc());
                }

            }
            else return Banco.msgErro(bra.bru.aQa());

            return false;

        }

        /// <summary>
        /// Updates the day row identified by Codigodia and sends only Situacao, Entrada and Saida.
        /// Descricaodia and Codigo are not written. Returns the command result with no message.
        /// </summary>
        public bool AddUPDATEDIA(escalatrabalho_DTO escalatrabalho_DTO)
        {
            
            Banco.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            Banco.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.UA(), MySql.Data.MySqlClient.MySqlDbType.Int32); Banco.Parameters[0].Value = escalatrabalho_DTO.Codigodia;
            Banco.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.JU(), MySql.Data.MySqlClient.MySqlDbType.Int32); Banco.Parameters[1].Value = escalatrabalho_DTO.Situacao;
            Banco.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.jZ(), MySql.Data.MySqlClient.MySqlDbType.DateTime); Banco.Parameters[2].Value = Convert.ToDateTime(escalatrabalho_DTO.Entrada);
            Banco.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Ka(), MySql.Data.MySqlClient.MySqlDbType.DateTime); Banco.Parameters[3].Value = Convert.ToDateTime(escalatrabalho_DTO.Saida);
            if (Banco.executarComandoParamentro(bra.bru.aQD(), Banco.Parameters))
            {
                return true;
            }

        
            return false;

        }
        /// <summary>
        /// Takes no input and returns the column named by bra.bru.aT() from the fixed query
        /// bra.bru.aQd(), so its result depends only on the table contents at call time.
        /// </summary>
        public string UtimiID()
        {
            return Banco.Leitura(bra.bru.aQd(), bra.bru.aT());
        }
        /// <summary>
        /// Only after confirmation, runs two commands keyed by the escaped Codigo, bra.bru.aQE()
        /// first and then bra.bru.aQe().
        /// </summary>
        public bool delete(escalatrabalho_DTO escalatrabalho_DTO)
        {

            if (Banco.msgConfirmacao(bra.bru.eG()  + escalatrabalho_DTO.Descricao))
            {
                // This result is not checked, so the returned value reflects only the second
                // command.
                Banco.executarComando(bra.bru.aQE()+ Escapar(escalatrabalho_DTO.Codigo));
                return Banco.executarComando(bra.bru.aQe() + Escapar(escalatrabalho_DTO.Codigo));
            }
              
            return false;
        }
        /// <summary>
        /// Builds a one-element list holding ID and the Descricao read for it; Horasemanal is not
        /// read. Any exception is swallowed and the list AddUpdate holds at that point is returned.
        /// </summary>
        public List<escalatrabalho_DTO> ConsultaEscala(string ID)
        {
            try
            {
              // Clearing here empties the list returned by the previous call before a new list
              // takes its place.
              AddUpdate.Clear();
               AddUpdate.DataSource = new List<escalatrabalho_DTO>();

                Modelo = new escalatrabalho_DTO();
                Modelo.Codigo = ID;
                Modelo.Descricao = Banco.Leitura(bra.bru.aQF() + Escapar(ID) + bra.bru.CU(), bra.bru.Q());
                // BindingSource.Add appends Modelo to the List set as DataSource, which is the
                // list returned below.
                AddUpdate.Add(Modelo);

            }
            catch
            {

            }
            return AddUpdate.DataSource as List<escalatrabalho_DTO>;
        }

    }
}
