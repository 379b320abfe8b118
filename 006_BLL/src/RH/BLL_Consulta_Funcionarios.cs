/*
 * Writes, deletes and lists records described by DTO_Consulta_Funcionarios. The two write methods
 * load values into the shared bd.Parameters array and run a command chosen through bra.bru. They
 * have no try block, so exceptions from the data layer reach the caller unchanged.
 */
using MODEL.RH;
using System;
using System.Data;
using DAL.Configuracao;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Consulta_Funcionarios
    {
        DAL_create_BD bd = new DAL_create_BD();
        /// <summary>
        /// Binds the four ids as Int32, CUSTO as Decimal and DATA as VarChar, so the date travels
        /// as text in whatever form the DTO holds. The if/else returns exactly the Boolean from
        /// executarComandoParamentro.
        /// </summary>
        public Boolean RegistarConsultaFuncionario(DTO_Consulta_Funcionarios dTO_Consulta_Funcionarios)
        {

            bd.Parameters = new MySqlParameter[6];
            bd.Parameters[0] = new MySqlParameter(bra.bru.Hx(), MySqlDbType.Int32);
            bd.Parameters[0].Value = dTO_Consulta_Funcionarios.ID_MOTIVO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.Qz(), MySqlDbType.Int32);
            bd.Parameters[1].Value = dTO_Consulta_Funcionarios.ID_FORMA;

            bd.Parameters[2] = new MySqlParameter(bra.bru.qA(), MySqlDbType.Int32);
            bd.Parameters[2].Value = dTO_Consulta_Funcionarios.ID_ESTABELECIMENTO;

            bd.Parameters[3] = new MySqlParameter(bra.bru.L(), MySqlDbType.Int32);
            bd.Parameters[3].Value = dTO_Consulta_Funcionarios.ID_FORNECEDOR;

            bd.Parameters[4] = new MySqlParameter(bra.bru.BD(), MySqlDbType.Decimal);
            bd.Parameters[4].Value = dTO_Consulta_Funcionarios.CUSTO;

            bd.Parameters[5] = new MySqlParameter(bra.bru.bu(), MySqlDbType.VarChar);
            bd.Parameters[5].Value = dTO_Consulta_Funcionarios.DATA;

            if (bd.executarComandoParamentro(bra.bru.qa(), bd.Parameters))
            {
                return true;
            }
            else
                return false;


        }
        /// <summary>
        /// Only ID_CONSULTA_FUNCIONARIOS comes from the DTO. The second parameter's name and value
        /// are both fixed, the same BT()/Bt() pair that the delete methods of BLL_Dados_Auxiliar
        /// and BLL_Departamento use.
        /// </summary>
        public Boolean DeliteConsultaFuncionario(DTO_Consulta_Funcionarios dTO_Consulta_Funcionarios)
        {
            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.qB(), MySqlDbType.Int32);
            bd.Parameters[0].Value = dTO_Consulta_Funcionarios.ID_CONSULTA_FUNCIONARIOS;

            bd.Parameters[1] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = bra.bru.Bt();

            if (bd.executarComandoParamentro(bra.bru.qb(), bd.Parameters))
            {

                return true;
            }
            else
                return false;
        }

        public DataTable ListarConsultaFuncionarios()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.qC());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




    }
}
