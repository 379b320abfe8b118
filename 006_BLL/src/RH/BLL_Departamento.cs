/*
 * Adds, renames, deletes and lists departments through one DAL_create_BD. Unlike the other classes
 * here, it calls bd.msgInformacao after a successful insert or update, and it lets
 * bd.msgConfirmacao decide whether the delete command runs.
 */
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;
namespace BLL.RH
{
    public  class BLL_Departamento
    {
        DAL_create_BD bd = new DAL_create_BD();

        /// <summary>
        /// The qs() message is shown only when the command reports success; on false the method
        /// returns without a message of its own.
        /// </summary>
        public Boolean RegistarDepartamento(DTO_Departamento dTO_Departamento)
        {

            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = dTO_Departamento.DESCRICAO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.qr(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = dTO_Departamento.ANO;

            if (bd.executarComandoParamentro(bra.bru.qS(), bd.Parameters))
            {
                bd.msgInformacao(bra.bru.qs());
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Binds only DESCRICAO and ID_DEPARTAMENTO; ANO, which the insert sends, is not part of
        /// this update.
        /// </summary>
        public Boolean UpdateDepartamento(DTO_Departamento dTO_Departamento)
        {

            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = dTO_Departamento.DESCRICAO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.qT(), MySqlDbType.Int32);
            bd.Parameters[1].Value = dTO_Departamento.ID_DEPARTAMENTO;

            if (bd.executarComandoParamentro(bra.bru.qt(), bd.Parameters))
            {
                bd.msgInformacao(bra.bru.qU());

                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// bd.Parameters is filled before msgConfirmacao is called, so it is overwritten even when
        /// that call returns false. A false from msgConfirmacao or a failed command both end in the
        /// final return false.
        /// </summary>
        public Boolean DeliteDepartamento(DTO_Departamento dTO_Departamento)
        {
            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.qT(), MySqlDbType.Int32);
            bd.Parameters[0].Value = dTO_Departamento.ID_DEPARTAMENTO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = bra.bru.Bt();

            if (bd.msgConfirmacao(bra.bru.qu()))
            {
                if (bd.executarComandoParamentro(bra.bru.qV(), bd.Parameters))
                {
                    return true;
                }

            }
            return false;

        }

        public DataTable ListarDespartamento()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.qv());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




    }
}
