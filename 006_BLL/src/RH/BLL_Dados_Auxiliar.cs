/*
 * Maintains auxiliary records, each carrying a DESCRICAO and a FLUXO, through parameterized
 * commands on one DAL_create_BD. The listing method instead builds its query text directly from
 * the FLUXO it is given.
 */
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;
namespace BLL.RH
{
    public  class BLL_Dados_Auxiliar
    {
        DAL_create_BD bd = new DAL_create_BD();

        /// <summary>
        /// No id is bound on insert. The two VarChar values share their names, Q() and qI(), with
        /// the update method.
        /// </summary>
        public Boolean RegistarDadosAuxiliar(DTO_Dados_Auxiliar dTO_Dados_Auxiliar)
        {

            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = dTO_Dados_Auxiliar.DESCRICAO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.qI(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = dTO_Dados_Auxiliar.FLUXO;

            if (bd.executarComandoParamentro(bra.bru.qi(), bd.Parameters))
            {

                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// Adds ID_TIPO, named by Mm(), between DESCRICAO and FLUXO, and sends FLUXO again together
        /// with the new description.
        /// </summary>
        public Boolean UpdateDadosAuxiliar(DTO_Dados_Auxiliar dTO_Dados_Auxiliar)
        {

            bd.Parameters = new MySqlParameter[3];
            bd.Parameters[0] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
            bd.Parameters[0].Value = dTO_Dados_Auxiliar.DESCRICAO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.Mm(), MySqlDbType.Int32);
            bd.Parameters[1].Value = dTO_Dados_Auxiliar.ID_TIPO;

            bd.Parameters[2] = new MySqlParameter(bra.bru.qI(), MySqlDbType.VarChar);
            bd.Parameters[2].Value = dTO_Dados_Auxiliar.FLUXO;

            if (bd.executarComandoParamentro(bra.bru.qJ(), bd.Parameters))
            {

                return true;
            }
            else
                return false;

        }
        /// <summary>
        /// Uses the same Mm() name for ID_TIPO as the update, plus the fixed BT()/Bt() pair rather
        /// than anything from the DTO.
        /// </summary>
        public Boolean DeliteDadosAuxiliar(DTO_Dados_Auxiliar dTO_Dados_Auxiliar)
        {
            bd.Parameters = new MySqlParameter[2];
            bd.Parameters[0] = new MySqlParameter(bra.bru.Mm(), MySqlDbType.Int32);
            bd.Parameters[0].Value = dTO_Dados_Auxiliar.ID_TIPO;

            bd.Parameters[1] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar);
            bd.Parameters[1].Value = bra.bru.Bt();

            if (bd.executarComandoParamentro(bra.bru.qj(), bd.Parameters))
            {

                return true;
            }
            else
                return false;
        }

        public DataTable ListarDadosAuxiliares(String Fluxo)
        {
            try
            {
                // A null Fluxo becomes an empty string. MySqlHelper.EscapeString then
                // backslash-escapes quotes and backslashes before the text is placed between qK()
                // and CU(); for example, O'X is inserted as O\'X.
                return bd.retDadosTabela(bra.bru.qK() + MySqlHelper.EscapeString(Fluxo ?? String.Empty) + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




    }
}
