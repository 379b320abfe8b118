/*
 * Manages contracts and their links to clauses. It registers and updates contracts, links a clause
 * to a contract only if the pair is not already returned by a check, removes links and lists data.
 * Parameterised writes go through connBD.Parameters, while the listing, check and removal queries
 * splice ID_CONTRATO and ID_CLAUSULA straight into the text. RegistarContratoClausula relies on
 * ValidarContratos, so the two must keep agreeing on what identifies a pair.
 */
using DAL.Configuracao;
using MODEL.Contrato;
using System;
using System.Data;
using System.Linq;

namespace BLL.Contrato
{
    public class BLL_Contrato
    {

        DAL_create_BD connBD = new DAL_create_BD();

        public bool RegistarContrato(DTO_Contrato dTO_Contrato)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[0].Value = dTO_Contrato.DESCRICAO;

            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.bu(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // DATA is bound as VarChar, so the date reaches the command as text.
            connBD.Parameters[1].Value = dTO_Contrato.DATA;

            connBD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[2].Value = dTO_Contrato.ID_UTILIZADOR;

            if (connBD.executarComandoParamentro(bra.bru.aXZ(), connBD.Parameters) == true)
            {
                return true;
            }

            return false;

        }


        public bool RegistarContratoClausula(DTO_Contrato dTO_Contrato)
        {

            // A pair already returned by ValidarContratos is not inserted again. That case and a
            // failed insert both return false, so a caller cannot tell them apart.
            if (ValidarContratos(dTO_Contrato).Rows.Count <= 0)
            {
                connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.qD(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                connBD.Parameters[0].Value = dTO_Contrato.ID_CONTRATO;

                connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.aXX(), MySql.Data.MySqlClient.MySqlDbType.Int32);
                connBD.Parameters[1].Value = dTO_Contrato.ID_CLAUSULA;


                if (connBD.executarComandoParamentro(bra.bru.aXz(), connBD.Parameters) == true)
                {
                    return true;
                }
            }


            return false;




        }




        public bool UpdateContrato(DTO_Contrato dTO_Contrato)
        {
            connBD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];


            connBD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            connBD.Parameters[0].Value = dTO_Contrato.DESCRICAO;

            connBD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bra.bru.qD(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            connBD.Parameters[1].Value = dTO_Contrato.ID_CONTRATO;

            if (connBD.executarComandoParamentro(bra.bru.axA(), connBD.Parameters) == true)
            {
                return true;
            }

            return false;

        }

       public DataTable ListarContratos()
        {

            try
            {
                return connBD.retDadosTabela(bra.bru.axa());
            }
            catch (Exception e)
            {
                throw e;
            }

        }


        public DataTable ListarContratosOutros()
        {

            try
            {
                return connBD.retDadosTabela(bra.bru.axB());
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        public DataTable ListarContratosClausulasEdicao(DTO_Contrato dTO_Contrato)
        {

            try
            {
                // ID_CONTRATO becomes text by concatenation: a contract id of 15 puts 15 between
                // the axb() and O() pieces.
                return connBD.retDadosTabela(bra.bru.axb() + dTO_Contrato.ID_CONTRATO+ bra.bru.O());
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        public DataTable ValidarContratos(DTO_Contrato dTO_Contrato)
        {

            try
            {
                // Both ids are appended, and nothing follows ID_CLAUSULA, so with contract 15 and
                // clause 4 the text ends in 4.
                return connBD.retDadosTabela(bra.bru.axC() + dTO_Contrato.ID_CONTRATO + bra.bru.axc() + dTO_Contrato.ID_CLAUSULA);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

       public bool eliminarClausulas(DTO_Contrato dTO_Contrato)
        {

            // Here the clause id comes first and the contract id second, the reverse of
            // ValidarContratos. The result is the bool from executarComando.
            return   connBD.executarComando(bra.bru.axD() + dTO_Contrato.ID_CLAUSULA + bra.bru.axd() + dTO_Contrato.ID_CONTRATO);

        }


        public int getUltimoID()
        {
            // Reads one int from the axE() query, taking the value named by bra.bru.qD(), which is
            // the name RegistarContratoClausula gives the ID_CONTRATO parameter.
            return connBD.LeituraInt(bra.bru.axE(), bra.bru.qD());
        }


    }
}
