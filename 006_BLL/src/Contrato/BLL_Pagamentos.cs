/*
 * Records payments and looks up what a registration still owes, through the one DAL_create_BD held
 * by each instance. RegistarPagamento fills eleven typed parameters from a DTO_Pagamentos and runs
 * one command. The lookup methods place integer arguments between SQL fragments taken from bru and
 * return either a DataTable from retDadosTabela or a single value from Leitura or Leituradecimal.
 * Several lookups share fragments, so changing one bru string can change more than one query.
 */
using bra;
using DAL.Configuracao;
using MODEL.Contrato;
using System;
using System.Data;
using System.Data.Common;

namespace BLL.Contrato
{
    public class BLL_Pagamentos
    {
        DAL_create_BD obj_create_BD = new DAL_create_BD();

        public bool RegistarPagamento(DTO_Pagamentos dTO_Pagamentos)
        {
            // There are eleven slots, one per DTO field below, and indexes 0 to 10 must all be set
            // before executarComandoParamentro reads the array.
            this.obj_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];


            this.obj_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.auC(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[0].Value = (object)dTO_Pagamentos.ID_MATRICULA;

            this.obj_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.avG(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[1].Value = (object)dTO_Pagamentos.ID_MENSALIDADE;

            this.obj_create_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.avg(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[2].Value = (object)dTO_Pagamentos.ID_EMOLUMENTO;

            this.obj_create_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[3].Value = (object)dTO_Pagamentos.VALOR;

            this.obj_create_BD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bru.dG(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[4].Value = (object)dTO_Pagamentos.DESCONTO;

            this.obj_create_BD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bru.atv(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[5].Value = (object)dTO_Pagamentos.MULTA;

            this.obj_create_BD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bru.Fl(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[6].Value = (object)dTO_Pagamentos.TOTAL;

            this.obj_create_BD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bru.qr(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // ANO and DATA go out as VarChar parameters, while the money fields above use Decimal.
            this.obj_create_BD.Parameters[7].Value = (object)dTO_Pagamentos.ANO;

            this.obj_create_BD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bru.bu(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[8].Value = (object)dTO_Pagamentos.DATA;

            this.obj_create_BD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[9].Value = (object)dTO_Pagamentos.ID_UTILIZADOR;

            this.obj_create_BD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bru.EX(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[10].Value = (object)dTO_Pagamentos.OBS;


            // Returns the boolean from executarComandoParamentro as it is; a false result is not
            // turned into an exception.
            if (this.obj_create_BD.executarComandoParamentro(bru.axx(), this.obj_create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public DataTable BuscarMesPorPagar(int ID_MATRICULA, int limit, int mes)
        {
            try
            {
                // limit is the second argument but is appended last. For example,
                // BuscarMesPorPagar(12, 3, 5) builds bru.axY() + "12" + bru.avS() + "5" +
                // bru.axy() + "3".
                return this.obj_create_BD.retDadosTabela(bru.axY() + ID_MATRICULA.ToString() + bru.avS() + mes.ToString() + bru.axy() + limit.ToString());
            }
            catch (Exception ex)
            {

                // Rethrows whatever retDadosTabela threw; no empty table is returned on failure.
                throw ex;
            }
        }

        public DataTable BuscarMesPorPagarContrato(int ID_MATRICULA, int limit, int mes)
        {
            try
            {
                // Uses the same argument layout as BuscarMesPorPagar, but with the fragments
                // bru.axZ() and bru.axz() around the ID and month.
                return this.obj_create_BD.retDadosTabela(bru.axZ() + ID_MATRICULA.ToString() + bru.axz() + mes.ToString() + bru.axy() + limit.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public decimal buscarTaxa(int ID)
        {
            // Reads the column named by bru.aW() from the query built around ID and returns it as
            // a decimal.
            return this.obj_create_BD.Leituradecimal(bru.aYA() + ID.ToString() + bru.O(), bru.aW());
        }

        public DataTable BuscarAlunosDevedores(int ID_MATRICULA, int limit, int mes)
        {
            try
            {
                // Identical to BuscarMesPorPagar except that the fragment before limit is
                // bru.avs() instead of bru.axy().
                return this.obj_create_BD.retDadosTabela(bru.axY() + ID_MATRICULA.ToString() + bru.avS() + mes.ToString() + bru.avs() + limit.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable BuscarMesPorPagarTransporte(int ID_PAGAMENTOS_EMOLUMENTOS, int limit, int mes)
        {
            try
            {
                // The first argument here is ID_PAGAMENTOS_EMOLUMENTOS rather than a registration
                // ID, and it sits between bru.avr() and bru.avT().
                return this.obj_create_BD.retDadosTabela(bru.avr() + ID_PAGAMENTOS_EMOLUMENTOS.ToString() + bru.avT() + mes.ToString() + bru.axy() + limit.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable BuscarEmolumentosPorPagar(int ID_MATRICULA, int limit)
        {
            try
            {
                // Takes no month; the ID and then limit are appended, so (4, 10) gives bru.avU() +
                // "4" + bru.avu() + "10".
                return this.obj_create_BD.retDadosTabela(bru.avU() + ID_MATRICULA.ToString() + bru.avu() + limit.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable BuscarEmolumentos(int ID)
        {
            try
            {
                return this.obj_create_BD.retDadosTabela(bru.aYa() + ID.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable BuscarDadosModalidadeMultas(int ID)
        {
            try
            {
                return this.obj_create_BD.retDadosTabela(bru.aYB() + ID.ToString() + bru.O());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public String returDataFimContrato(int ID,int idContrato)
        {
            // Both IDs go into one query, and the column read is named by bru.rV() and comes back
            // as a string.
            return this.obj_create_BD.Leitura(bru.aYb() + ID.ToString() + bru.aYC() + idContrato.ToString() + bru.O(), bru.rV());
        }

        public String returIdTurmaTransporte(int ID)
        {
            return this.obj_create_BD.Leitura(bru.aYc() + ID.ToString() + bru.aWf(), bru.aWA());
        }

        public DataTable BuscarEmolumentosTransporte(int ID)
        {
            try
            {
                return this.obj_create_BD.retDadosTabela(bru.aYD() + ID.ToString() + bru.aWK());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public String buscarIDMes(int ID)
        {
            // The column read is named by bru.avG(), the same string used as the ID_MENSALIDADE
            // parameter name in RegistarPagamento.
            return this.obj_create_BD.Leitura(bru.aWk() + ID.ToString(), bru.avG());
        }

        public decimal buscarTaxaBolseiroParcial()
        {
            // Takes no argument because the query text is fixed; the column read is named by
            // bru.N(), the VALOR parameter name.
            return this.obj_create_BD.Leituradecimal(bru.aWL(), bru.N());
        }



    }
}
