/*
 * Inserts, updates, deletes and lists contract clauses through one shared connBD. Each write
 * builds a fresh MySqlParameter array on connBD.Parameters, binds DTO_Clausulas values under names
 * from bra.bru and returns the bool from executarComandoParamentro. The listing runs a fixed
 * query. Register and update bind the same three clause fields under the same names, and update
 * also binds ID_CLAUSULA.
 */
using DAL.Configuracao;
using MODEL.Contrato;
using System;
using System.Data;

namespace BLL.Contrato
{
   public  class BLL_Clausulas
    {
        DAL_create_BD connBD = new DAL_create_BD();

        /// <summary>
        /// CLAUSULA and DESCRICAO go as VarChar and ID_UTILIZADOR as Int32. Nothing is validated
        /// here, so empty fields reach the command as they are.
        /// </summary>
        public bool RegistarClausulas(DTO_Clausulas dTO_Clausulas)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aXW(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[0].Value = dTO_Clausulas.CLAUSULA;

            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[1].Value = dTO_Clausulas.DESCRICAO;

            connBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[2].Value = dTO_Clausulas.ID_UTILIZADOR;

            if (connBD.executarComandoParamentro(bra.bru.aXw(), connBD.Parameters) == true)
            {

                return true;
            }

            return false;

        }



        public bool UpdateClausulas(DTO_Clausulas dTO_Clausulas)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aXW(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[0].Value = dTO_Clausulas.CLAUSULA;

            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[1].Value = dTO_Clausulas.DESCRICAO;

            connBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[2].Value = dTO_Clausulas.ID_UTILIZADOR;

            // ID_CLAUSULA is bound under aXX(), the same name DeliteClausula uses for it.
            connBD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aXX(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[3].Value = dTO_Clausulas.ID_CLAUSULA;

            if (connBD.executarComandoParamentro(bra.bru.aXx(), connBD.Parameters) == true)
            {

                return true;
            }

            return false;

        }



        public bool DeliteClausula(DTO_Clausulas dTO_Clausulas)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aXX(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[0].Value = dTO_Clausulas.ID_CLAUSULA;

            // This value comes from bra.bru.Bt() rather than from the DTO, so every delete sends
            // the same text alongside the clause id.
            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[1].Value = bra.bru.Bt();


            if (connBD.executarComandoParamentro(bra.bru.aXY(), connBD.Parameters) == true)
            {

                return true;
            }

            return false;
        }

        public DataTable ListarClausulas()
        {

            // The catch rethrows, so any failure from retDadosTabela still reaches the caller.
            try
            {
                return connBD.retDadosTabela(bra.bru.aXy());
            }
            catch (Exception e)
            {
                throw e;
            }

        }



    }
}
