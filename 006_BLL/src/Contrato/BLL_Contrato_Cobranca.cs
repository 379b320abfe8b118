/*
 * Handles billing contracts: registering a contract or an addendum, generating an order code,
 * recording monthly debts, and reading contracts, months due and debtors. Inserts bind
 * DTO_Contrato_Cobranca values on the shared connBD.Parameters array and take the registration
 * date from dalSuporte. Lookups build query text by appending ids, months and limits to pieces
 * from bra.bru. String arguments pass through EscaparSql before being joined, while int arguments
 * are appended as decimal digits. Error handling varies: some methods rethrow, some return false,
 * null or the bra.bru.R() value, and several have no try block.
 */
using DAL.Configuracao;
using MODEL.Contrato;
using System;
using System.Data;

namespace BLL.Contrato
{
  public  class BLL_Contrato_Cobranca
    {
        /// <summary>
        /// Shared by every method. The inserts overwrite its Parameters array, so parameters from
        /// one call do not survive the next call on this instance.
        /// </summary>
        DAL_create_BD connBD = new DAL_create_BD();

        /// <summary>
        /// dalSuporte supplies the database date, the current year and the order-number generation used
        /// below.
        /// </summary>
        DAL_suporte dalSuporte = new DAL_suporte();
        /// <summary>
        /// Binds thirteen values. TOTAL goes as Decimal and the client, contract, tariff and user
        /// ids as Int32. The registration date is typed Date. TIPO, REFERENCIA, CASA_N,
        /// DATA_INICIO, DATA_FIM, OBS and NUMERO_ORDEN go as VarChar, with NUMERO_ORDEN taken from
        /// the DTO as given.
        /// </summary>
        public bool RegistarContrato(DTO_Contrato_Cobranca dTO_Contrato_Cobranca)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];

            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            connBD.Parameters[0].Value = dTO_Contrato_Cobranca.TOTAL;


            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dE(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[1].Value = dTO_Contrato_Cobranca.ID_CLIENTE;


            connBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.qD(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[2].Value = dTO_Contrato_Cobranca.ID_CONTRATO;

            connBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.GL(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[3].Value = dTO_Contrato_Cobranca.ID_TARIFA;

            connBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[4].Value = dTO_Contrato_Cobranca.TIPO;

            connBD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.cK(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[5].Value = dTO_Contrato_Cobranca.REFERENCIA;

            connBD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.axe(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[6].Value = dTO_Contrato_Cobranca.CASA_N;

            connBD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.qM(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // DATA_INICIO and DATA_FIM are sent as VarChar, unlike the registration date below,
            // which is typed Date.
            connBD.Parameters[7].Value = dTO_Contrato_Cobranca.DATA_INICIO;

            connBD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.rV(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[8].Value = dTO_Contrato_Cobranca.DATA_FIM;

            connBD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.EX(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[9].Value = dTO_Contrato_Cobranca.OBS;

            connBD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[10].Value = dTO_Contrato_Cobranca.ID_UTILIZADOR;


            connBD.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bu(), MySql.Data.MySqlClient.MySqlDbType.Date);
            // The registration date always comes from dalSuporte.data_BD(), never from the DTO.
            connBD.Parameters[11].Value = dalSuporte.data_BD();

            connBD.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.axF(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[12].Value = dTO_Contrato_Cobranca.NUMERO_ORDEN;





            // Returns the bool from executarComandoParamentro; exceptions are not caught in this
            // method.
            if (connBD.executarComandoParamentro(bra.bru.axf(), connBD.Parameters) == true)
            {

                
                return true;
            }

            return false;

        }

        /// <summary>
        /// Binds the same thirteen values under the same names and types as RegistarContrato. Only
        /// the command text differs, coming from axG() instead of axf().
        /// </summary>
        public bool RegistarAdendaDeContrato(DTO_Contrato_Cobranca dTO_Contrato_Cobranca)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[13];

            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            connBD.Parameters[0].Value = dTO_Contrato_Cobranca.TOTAL;


            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dE(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[1].Value = dTO_Contrato_Cobranca.ID_CLIENTE;


            connBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.qD(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[2].Value = dTO_Contrato_Cobranca.ID_CONTRATO;

            connBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.GL(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[3].Value = dTO_Contrato_Cobranca.ID_TARIFA;

            connBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BS(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[4].Value = dTO_Contrato_Cobranca.TIPO;

            connBD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.cK(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[5].Value = dTO_Contrato_Cobranca.REFERENCIA;

            connBD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.axe(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[6].Value = dTO_Contrato_Cobranca.CASA_N;

            connBD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.qM(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[7].Value = dTO_Contrato_Cobranca.DATA_INICIO;

            connBD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.rV(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[8].Value = dTO_Contrato_Cobranca.DATA_FIM;

            connBD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.EX(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[9].Value = dTO_Contrato_Cobranca.OBS;

            connBD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[10].Value = dTO_Contrato_Cobranca.ID_UTILIZADOR;


            connBD.Parameters[11] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bu(), MySql.Data.MySqlClient.MySqlDbType.Date);
            connBD.Parameters[11].Value = dalSuporte.data_BD();

            connBD.Parameters[12] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.axF(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[12].Value = dTO_Contrato_Cobranca.NUMERO_ORDEN;


            if (connBD.executarComandoParamentro(bra.bru.axG(), connBD.Parameters) == true)
            {

                return true;
            }

            return false;

        }

        public string ID_Contrato()
        {
            // The query text embeds the current year from dalSuporte.data_BD_ANO(), so the order code it
            // produces depends on the year at the time of the call.
            return dalSuporte.CodigoOrdenContrato(bra.bru.axg() + dalSuporte.data_BD_ANO()+bra.bru.axH(), bra.bru.axh());
        }

        /// <summary>
        /// The amount is not taken from the DTO. It is read first with Leituradecimal from the
        /// axI() text with ID_TARIFA appended, so tariff 3 reads from text ending in 3, and the
        /// insert runs only after that read.
        /// </summary>
        public bool RegistarDivida_Mensalidade(DTO_Contrato_Cobranca dTO_Contrato_Cobranca)
        {
            try
            {

               
                connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];

                connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                connBD.Parameters[0].Value = dTO_Contrato_Cobranca.REFERENCIA;


                connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.dE(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                connBD.Parameters[1].Value = dTO_Contrato_Cobranca.ID_CLIENTE;


                connBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bu(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // Here the date from data_BD() is typed VarChar, whereas RegistarContrato types it
                // Date.
                connBD.Parameters[2].Value = dalSuporte.data_BD();

                connBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.GL(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                connBD.Parameters[3].Value = dTO_Contrato_Cobranca.ID_TARIFA;


                connBD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
                connBD.Parameters[4].Value = connBD.Leituradecimal(bra.bru.axI() + dTO_Contrato_Cobranca.ID_TARIFA, bra.bru.N());

                if (connBD.executarComandoParamentro(bra.bru.axi(),connBD.Parameters) == true)
                {

                    return true;
                }
            }
            catch
            {

            }

            // Reached on a false result and also on any exception, including one from the tariff
            // read, because the catch above discards it.
            return false;
        }


        public DataTable ListarContratos()
        {

            try
            {
                return connBD.retDadosTabela(bra.bru.axJ());
            }
            catch (Exception e)
            {
                throw e;
            }

        }


        public string IDContrato()
        {
            try
            {
                return connBD.Leitura(bra.bru.axj(), bra.bru.axK());
            }
            catch
            {

            }


            // Returned when Leitura throws, so a caller can only tell a failure from a read value
            // by comparing against bra.bru.R().
            return bra.bru.R();
        }
        public DataTable ListarContratos(string ID)
        {
            try
            {
                // ID is escaped before being appended, and a null ID adds nothing to the text.
                return connBD.retDadosTabela(bra.bru.axk() + EscaparSql(ID));
            }
            catch
            {

            }


            // null on any failure, so callers must check the result before reading rows.
            return null;
        }


        public DataTable ListarCalsula(string ID)
        {
            try
            {
                // Same pattern as ListarContratos(string): the escaped ID follows the axL() piece,
                // and the method returns null if the query throws.
                return connBD.retDadosTabela(bra.bru.axL() + EscaparSql(ID));
            }
            catch
            {

            }


            return null;
        }


        public DataTable ListarContratosPorCliente(int idEntidade)
        {

            try
            {
                // The int is appended as plain digits, so an idEntidade of 42 adds 42 with no
                // quoting.
                return connBD.retDadosTabela(bra.bru.axl() + idEntidade);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public DataTable BuscarMesPagoCliente(int ID)
        {

            try
            {
                return connBD.retDadosTabela(bra.bru.axM() + ID);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public int BuscarIDCLiente(int ID)
        {

            try
            {
                // Reads the int named by dE(), the name the inserts give the ID_CLIENTE parameter.
                return connBD.LeituraInt(bra.bru.axm() + ID + bra.bru.O(),bra.bru.dE());
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        
   public DataTable ListarContratosID(int ID)
        {

            try
            {
                return connBD.retDadosTabela(bra.bru.axN() + ID);
            }
            catch (Exception e)
            {
                throw e;
            }

        }



        public DataTable ListarContratosIDAdenda(string ID)
        {

            try
            {
                // Unlike ListarContratosID, the id here is a string, so it is escaped and followed
                // by the CU() piece.
                return connBD.retDadosTabela(bra.bru.axn() + EscaparSql(ID)+bra.bru.CU());
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public DataTable ListarDevedores(int MES)
        {

            try
            {
                // MES sits between the axO() and axo() pieces, so a MES of 3 is spliced in as 3.
                return connBD.retDadosTabela(bra.bru.axO()+ MES + bra.bru.axo());
            }
            catch (Exception e)
            {
                throw e;
            }

        }

      
            public DataTable ListarDItensPorLiquidar(int MES, int CLIENTE)
        {

            try
            {
                // Month and client are spliced in that order, followed by the Zv() piece.
                return connBD.retDadosTabela(bra.bru.axP() + MES + bra.bru.axp() + CLIENTE + bra.bru.Zv());
            }
            catch (Exception e)
            {
                throw e;
            }

        }


        /// <summary>
        /// Builds one command from five values: idContrato, idMes and ano as digits, and descricao
        /// and dataAplicaMulta escaped. The result is the bool from executarComando, and exceptions
        /// are not caught.
        /// </summary>
        public bool CriarFolhasPagamentosContratos(int idContrato, int idMes, string descricao, string dataAplicaMulta, int ano)
        {
            // With idContrato 7 and idMes 3, the text runs axQ(), 7, ey(), 3, aDR(), then the
            // escaped descricao, and continues in argument order with ano last before NI().
            return   connBD.executarComando(bra.bru.axQ()+ idContrato + bra.bru.ey() + idMes + bra.bru.aDR() + EscaparSql(descricao) + bra.bru.DJ()+ EscaparSql(dataAplicaMulta) + bra.bru.abu() + ano + bra.bru.NI());



        }

       /// <summary>
       /// Reads the int named by qD() from the text built around idUtilizador.
       /// </summary>
       public int UltimoContrato(int idUtilizador)
        {
            return connBD.LeituraInt(bra.bru.axq()+idUtilizador+ bra.bru.axR(), bra.bru.qD());
        }

        public int UltimoContratoTelvivik(int idUtilizador)
        {
            // Uses the same query text as UltimoContrato and differs only in the name of the value
            // read, axK(), which IDContrato also reads.
            return connBD.LeituraInt(bra.bru.axq() + idUtilizador + bra.bru.axR(), bra.bru.axK());
        }
        public DataTable buscarContrato(int ID_CONTRATO_COBRANCA)
        {
            return connBD.retDadosTabela(bra.bru.axr()+ ID_CONTRATO_COBRANCA+ bra.bru.O());
        }

        public DataTable buscarMesPorPagar(int ID_CLIENTE, int limit,int idContrato)
        {

            // The text takes the client id, then idContrato, then limit, which is not the argument
            // order: for client 5, limit 2 and contract 9 it splices 5, 9 and 2 in that sequence.
            return connBD.retDadosTabela(bra.bru.axS() + ID_CLIENTE + bra.bru.axs() + idContrato + bra.bru.axT() + limit + bra.bru.O());
        }

        public DataTable buscarMesPorPagarTelvivik(int ID_CLIENTE, int limit, int idContrato)
        {

            // Same splice order as buscarMesPorPagar with different pieces, and limit ends the
            // text with no closing piece.
            return connBD.retDadosTabela(bra.bru.axt() + ID_CLIENTE + bra.bru.axU() + idContrato + bra.bru.axu()+limit);
        }

        public DataTable buscarValorContrato(int ID_CLIENTE, int ID_CONTRATO_COBRANCA)
        {
            return connBD.retDadosTabela(bra.bru.axV()+ ID_CONTRATO_COBRANCA);
        }
        public bool ActualizarMes(int ID_CONTRATO_MENSALIDADE)
        {

            // The date text comes from bra.bru.eo(), not from dalSuporte.data_BD() as in the inserts
            // above.
            string data =bra.bru.eo();

            // The date text goes between axv() and axW(), then the id as digits. The result is the
            // bool from executarComando.
            return connBD.executarComando(bra.bru.axv()+ data + bra.bru.axW() + ID_CONTRATO_MENSALIDADE);



        }


        public DataTable ListarContrato()
        {

            // ListarContrato and ListarContratoAdenda each run a fixed query with no arguments,
            // from axw() and axX() respectively.
            return connBD.retDadosTabela(bra.bru.axw());
        }

        public DataTable ListarContratoAdenda()
        {

            return connBD.retDadosTabela(bra.bru.axX());
        }


        private static string EscaparSql(string valor)
        {
            // Keeps null as null. Other strings go through MySqlHelper.EscapeString, which escapes
            // quote and backslash characters before they are spliced into query text.
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }


    }
}
