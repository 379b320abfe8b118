/*
 * Writes, edits and changes the state of employee debts and credits, and reads debt and credit
 * figures back, all through one DAL_create_BD. Writes go through the shared bd.Parameters array.
 * Reads build query text by joining a bra.bru prefix with an integer turned into text, followed by
 * the suffix qP() in every read except DadosEdite. Because the inserted values are ints, only
 * digits and a possible minus sign enter the query text.
 */
using DAL.Configuracao;
using MODEL;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;
namespace BLL.RH
{
    public class BLL_Debito
    {
        DAL_create_BD bd = new DAL_create_BD();




        /// <summary>
        /// int.Parse accepts only text that is a whole Int32: null throws ArgumentNullException,
        /// "12a" throws FormatException and "3000000000" throws OverflowException. "007" becomes 7
        /// in the query.
        /// </summary>
        public DataTable DadosEdite(String ID_CONTRATO)
        {
            // The contract id arrives as text and is parsed as an integer; qk has no closing fragment
            // appended, so only a number is placed after it.
            return bd.retDadosTabela(bra.bru.qk() + int.Parse(ID_CONTRATO).ToString());
        }

        /// <summary>
        /// Binds eight values with ID_CONTRATO last. DATA_INICIO and DATA_REGISTO use
        /// MySqlDbType.Date, and the employee id is named by La(), the same call AddCredito uses.
        /// </summary>
        public Boolean RegistarDebito(DTO_Debito dTO_Debito)
        {

            bd.Parameters = new MySqlParameter[8];
            bd.Parameters[0] = new MySqlParameter(bra.bru.La(), MySqlDbType.Int32);
            bd.Parameters[0].Value = dTO_Debito.ID_FUNCIONARIO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.qL(), MySqlDbType.Int32);
            bd.Parameters[1].Value = dTO_Debito.NUM_PRESTACOES;

            bd.Parameters[2] = new MySqlParameter(bra.bru.qf(), MySqlDbType.Decimal);
            bd.Parameters[2].Value = dTO_Debito.VALOR_MENSAL;

            bd.Parameters[3] = new MySqlParameter(bra.bru.ql(), MySqlDbType.Decimal);
            bd.Parameters[3].Value = dTO_Debito.VALOR_TOTAL;

            bd.Parameters[4] = new MySqlParameter(bra.bru.EX(), MySqlDbType.VarChar);
            bd.Parameters[4].Value = dTO_Debito.OBS;

            bd.Parameters[5] = new MySqlParameter(bra.bru.qM(), MySqlDbType.Date);
            bd.Parameters[5].Value = dTO_Debito.DATA_INICIO;

            bd.Parameters[6] = new MySqlParameter(bra.bru.am(), MySqlDbType.Date);
            bd.Parameters[6].Value = dTO_Debito.DATA_REGISTO;


            bd.Parameters[7] = new MySqlParameter(bra.bru.qD(), MySqlDbType.Int32);
            bd.Parameters[7].Value = dTO_Debito.ID_CONTRATO;

            if (bd.executarComandoParamentro(bra.bru.qm(), bd.Parameters))
            {

                return true;
            }
            else
                return false;

        }


        /// <summary>
        /// Sends six of the insert's values, with ID_CONTRATO moved to the first slot. DATA_REGISTO
        /// and ID_FUNCIONARIO are not bound, and the command comes from qN().
        /// </summary>
        public Boolean UpdateDebito(DTO_Debito dTO_Debito)
        {

            bd.Parameters = new MySqlParameter[6];
            bd.Parameters[0] = new MySqlParameter(bra.bru.qD(), MySqlDbType.Int32);
            bd.Parameters[0].Value = dTO_Debito.ID_CONTRATO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.qL(), MySqlDbType.Int32);
            bd.Parameters[1].Value = dTO_Debito.NUM_PRESTACOES;

            bd.Parameters[2] = new MySqlParameter(bra.bru.qf(), MySqlDbType.Decimal);
            bd.Parameters[2].Value = dTO_Debito.VALOR_MENSAL;

            bd.Parameters[3] = new MySqlParameter(bra.bru.ql(), MySqlDbType.Decimal);
            bd.Parameters[3].Value = dTO_Debito.VALOR_TOTAL;

            bd.Parameters[4] = new MySqlParameter(bra.bru.EX(), MySqlDbType.VarChar);
            bd.Parameters[4].Value = dTO_Debito.OBS;

            bd.Parameters[5] = new MySqlParameter(bra.bru.qM(), MySqlDbType.Date);
            bd.Parameters[5].Value = dTO_Debito.DATA_INICIO;


            if (bd.executarComandoParamentro(bra.bru.qN(), bd.Parameters))
            {

                return true;
            }
            else
                return false;

        }


        /// <summary>
        /// Sets the BT()-named parameter to qn(), not the Bt() value the delete methods use.
        /// UpdateEstadoCreditoFuncionario builds the identical pair and differs only in running
        /// qp() instead of qO().
        /// </summary>
        public Boolean UpdateEstadoDebitoFuncionario(int ID_Contrato)
        {

            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.qD(), MySqlDbType.Int32);
            bd.Parameters[0].Value = ID_Contrato;

            bd.Parameters[1] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = bra.bru.qn();

            if (bd.executarComandoParamentro(bra.bru.qO(), bd.Parameters))
            {

                return true;
            }
            else
                return false;

        }




        /// <summary>
        /// For ID 42 the query text is qo() + "42" + qP(); the result is whatever LeituraBool
        /// yields for it.
        /// </summary>
        public Boolean verfDebito(int ID_Contrato)
        {
            return bd.LeituraBool(bra.bru.qo() + ID_Contrato.ToString() + bra.bru.qP());
        }

        public Boolean UpdateEstadoCreditoFuncionario(int ID_Contrato)
        {

            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.qD(), MySqlDbType.Int32);
            bd.Parameters[0].Value = ID_Contrato;

            bd.Parameters[1] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = bra.bru.qn();

            if (bd.executarComandoParamentro(bra.bru.qp(), bd.Parameters))
            {

                return true;
            }
            else
                return false;

        }






        public DataTable ListarDebitos()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.qQ());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Passes ql() as the second argument, the same call that names VALOR_TOTAL in
        /// RegistarDebito and UpdateDebito. The query places the employee id between qq() and qP().
        /// </summary>
        public decimal TotalDebito(int ID_FUNCIONARIO)
        {

            return bd.Leituradecimal(bra.bru.qq() + ID_FUNCIONARIO.ToString() + bra.bru.qP(), bra.bru.ql());


        }
        /// <summary>
        /// Follows the same pattern as TotalDebito, with qR() as the prefix and qd() as the second
        /// argument; qd() names VALOR_EMPRESTIMO in AddCredito.
        /// </summary>
        public decimal TotalCredito(int ID_FUNCIONARIO)
        {

            return bd.Leituradecimal(bra.bru.qR() + ID_FUNCIONARIO.ToString() + bra.bru.qP(), bra.bru.qd());


        }


    }
}
