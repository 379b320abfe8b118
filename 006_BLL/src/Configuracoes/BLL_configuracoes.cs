/*
 * Forwards database setup to a DAL_create_BD owned by each instance: CriarBD calls conectar,
 * CriarTabelas calls criarTabelas and iserirDadosBase calls criarDadosTabelaBD. Each returns the
 * DAL result and rethrows any exception to the caller.
 */
using System;
using DAL.Configuracao;


namespace BLL.Configuracoes
{
    public class BLL_configuracoes
    {

        DAL_create_BD con = new DAL_create_BD();

        public bool CriarBD()
        {
            try
            {

                return con.conectar();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool CriarTabelas()
        {
            try
            {

                return con.criarTabelas();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public bool iserirDadosBase()
        {
            try
            {

                return con.criarDadosTabelaBD();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
