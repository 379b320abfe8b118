/*
 * Business-layer wrapper that turns module and licence requests into SQL text taken from buProp.
 * Each request runs through one DAL_create_BD instance, and the tables, integer or picture box it
 * returns are passed back unchanged. Methods are independent of each other and keep no state
 * beyond the shared bd object.
 */
using DAL.Configuracao;
using MODEL.Modulos;
using bra;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Modulo
{
    public class BLL_Modulos
    {
        /// <summary>
        /// Every method in the class routes through this single DAL object, created along with the
        /// class instance.
        /// </summary>
        private DAL_create_BD bd = new DAL_create_BD();

        public PictureBox GetModulos(PictureBox ptb_imagem, int codigo)
        {
            return bd.buscarFotoModulos(ptb_imagem, codigo.ToString());
        }

        public int ValidarModulosApresentar(int ID_MODULOS)
        {
            try
            {
                // The ID goes between the two buProp fragments as the digits produced by
                // int.ToString, e.g. 12 gives "12".
                string comandSQL = buProp.aaQ() + ID_MODULOS.ToString() + buProp.acq();
                return bd.LeituraInt(comandSQL, buProp.yd());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarModulos()
        {

            try
            {
                string comandSQL = buProp.acR();

                return bd.retDadosTabela(comandSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable ListarModulosComLicenca()
        {

            try
            {
                string comandSQL = buProp.acr();
                return bd.retDadosTabela(comandSQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public bool Dados()
        {
            // Reports exactly what criarDadosTabelaBD returns.
            if (bd.criarDadosTabelaBD())
            {
                return true;
            }
            return false;
        }

        public DataTable ListarMinhasLicensas()
        {
            try
            {
                return bd.retDadosTabela(buProp.acS());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
