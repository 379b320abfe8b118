/*
 * Read-only lookups that return either a whole DataTable or a single string or int, each built by
 * placing an integer id between a leading fragment and the closing fragment O. All go through the
 * one DAL_create_BD in dao, and every method catches and rethrows, so errors still reach the
 * caller.
 */
using System;
using System.Data;
using DAL.Configuracao;


namespace BLL.Comercial
{
    public class BLL_Habilitacao
    {
        DAL_create_BD dao = new DAL_create_BD();
        public DataTable ListarHabilitacoes()
        {
            try
            {
                return this.dao.retDadosTabela(ERP.Data.database.Variavel.UD);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public int ListarHabilitacoesCandidatoIDHabilitacoes(int id)
        {
            try
            {
                // Reads the Np column for UE plus the id; e.g. id 42 sends UE + "42" + O. Because
                // the id is an int, no escaping is needed.
                return this.dao.LeituraInt(ERP.Data.database.Variavel.UE + id.ToString() + ERP.Data.database.Variavel.O, ERP.Data.database.Variavel.Np);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public string ListarHabilitacoesPorID(int id)
        {
            try
            {
                // Returns the ya column as text, unlike the two Np readers, which return ints.
                return this.dao.Leitura(ERP.Data.database.Variavel.UF + id.ToString() + ERP.Data.database.Variavel.O, ERP.Data.database.Variavel.ya);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public int ListarHabilitacoesPorIDINT(int id)
        {
            try
            {
                // Same Np column as ListarHabilitacoesCandidatoIDHabilitacoes but with the UG
                // leading fragment, so the two can return different numbers for one id.
                return this.dao.LeituraInt(ERP.Data.database.Variavel.UG + id.ToString() + ERP.Data.database.Variavel.O, ERP.Data.database.Variavel.Np);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



        public string ListarHabilitacoesCandidato(int id)
        {
            try
            {
                // Reads the Q column for the UH query built around the id.
                return this.dao.Leitura(ERP.Data.database.Variavel.UH + id.ToString() + ERP.Data.database.Variavel.O, ERP.Data.database.Variavel.Q);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }




        public DataTable Listartaxacondomin()
        {
            try
            {
                return this.dao.retDadosTabela(ERP.Data.database.Variavel.UI);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


    }
}
