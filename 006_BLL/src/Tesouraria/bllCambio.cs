/*
 * Reads and writes records that pair two currency values with a rate. The reading methods return
 * DataTables from fixed text, or id-suffixed text, in bra.DataSet.bllCambiocs. The writing methods
 * replace dimp_dal.Parameters with a new array and run a single command. Add and edit both store
 * the value of db.data_BD() as the record's date instead of a caller-supplied one. Each catch
 * rethrows, so DAL errors reach the caller.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using DAL.Configuracao;
using MODEL.Tesouraria;
using MODEL.Configuracao;

namespace BLL.Tesouraria
{
    public class bllCambio
    {
        /// <summary>
        /// Data-access object whose Parameters array each writing method replaces before executing.
        /// </summary>
        DAL_create_BD dimp_dal = new DAL_create_BD();
        DAL_suporte db = new DAL_suporte();

        /// <summary>
        /// Appends the currency id to SELECTMOEDAS, so 2 runs SELECTMOEDAS + 2.
        /// </summary>
        public DataTable ListarMoedaPorCondicao(int ID_MOEDA)
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.bllCambiocs.SELECTMOEDAS+ID_MOEDA);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Takes no argument: 1 is always appended to SELECTMOEDAS2, so the filter value is fixed.
        /// </summary>
        public DataTable ListarMoeda2PorCondicao()
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.bllCambiocs.SELECTMOEDAS2+1);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nome do método : listarCambios
        /// Finalidade : listar moeda
        /// </summary>
        /// <returns>retorna tabela listar cambios</returns>
        public DataTable ListarCambios()
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.bllCambiocs.LISTARCAMBIOS);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ListarCambiosNovo and ListarCambiosNovoDesc differ only in which text constant they run.
        /// </summary>
        public DataTable ListarCambiosNovo()
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.bllCambiocs.LISTARCAMBIOSNOVOASC);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarCambiosNovoDesc()
        {


            try
            {
                return dimp_dal.retDadosTabela(bra.DataSet.bllCambiocs.ListarCambiosNovoDesc);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Nome do método : AddCambio
        /// Finalidade : Adicionar Cambio a BD
        /// </summary>
        /// <param name="dtoCambio"></param>
        /// <returns>Retorna Verdadeiro ou FAlso</returns>
        public bool AddCambio(DTO_Cambio dtoCambio)
        {
            try

            {
                // Four values: both currencies as String, the rate as Decimal, and the date as
                // VarChar. In bllCaixa the same data_BD call fills DateTime slots.
                dimp_dal.Parameters = new MySqlParameter[4];

                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.bllCambiocs.Moeda1, MySqlDbType.String);
                dimp_dal.Parameters[0].Value = dtoCambio.MOEDE1;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.bllCambiocs.Moeda2, MySqlDbType.String);
                dimp_dal.Parameters[1].Value = dtoCambio.MOEDE2;

                dimp_dal.Parameters[2] = new MySqlParameter(bra.DataSet.bllCambiocs.Taxa, MySqlDbType.Decimal);
                dimp_dal.Parameters[2].Value = dtoCambio.TAXA;

                dimp_dal.Parameters[3] = new MySqlParameter(bra.DataSet.bllCambiocs.VData, MySqlDbType.VarChar);
                dimp_dal.Parameters[3].Value = db.data_BD();
                return dimp_dal.executarComandoParamentro(bra.DataSet.bllCambiocs.INSERTCAMBIOS, dimp_dal.Parameters);

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Nome do método : EditarCambio
        /// Finalidade : Editar cambio da base de dados
        /// </summary>
        /// <param name="dtoCambio"></param>
        /// <returns></returns>
        public bool EditarCambio(DTO_Cambio dtoCambio)
        {
            try

            {
                // The same four values as AddCambio, plus ID_CAMBIO in the last slot for
                // UPDATECAMBIOS.
                dimp_dal.Parameters = new MySqlParameter[5];

                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.bllCambiocs.Moeda1, MySqlDbType.String);
                dimp_dal.Parameters[0].Value = dtoCambio.MOEDE1;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.bllCambiocs.Moeda2, MySqlDbType.String);
                dimp_dal.Parameters[1].Value = dtoCambio.MOEDE2;

                dimp_dal.Parameters[2] = new MySqlParameter(bra.DataSet.bllCambiocs.Taxa, MySqlDbType.Decimal);
                dimp_dal.Parameters[2].Value = dtoCambio.TAXA;

                dimp_dal.Parameters[3] = new MySqlParameter(bra.DataSet.bllCambiocs.VData, MySqlDbType.VarChar);
                dimp_dal.Parameters[3].Value = db.data_BD();

                dimp_dal.Parameters[4] = new MySqlParameter(bra.DataSet.bllCambiocs.IdCambio, MySqlDbType.Int32);
                dimp_dal.Parameters[4].Value = dtoCambio.ID_CAMBIO;
                return dimp_dal.executarComandoParamentro(bra.DataSet.bllCambiocs.UPDATECAMBIOS, dimp_dal.Parameters);

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Nome do método :  Eliminar
        /// Finalidade : Eliminar Cambio por código
        /// </summary>
        /// <param name="dtoCambio"></param>
        /// <returns></returns>
        public bool Eliminar(DTO_Cambio dtoCambio)
        {
            try
            {
                // Passes the FALSE constant under the Eliminar name, together with the rate id, to
                // DELETECAMBIO. Whether the row is removed or only flagged is decided by that
                // command's text.
                dimp_dal.Parameters = new MySqlParameter[2];
                dimp_dal.Parameters[0] = new MySqlParameter(bra.DataSet.bllCambiocs.Eliminar, MySqlDbType.VarChar);
                dimp_dal.Parameters[0].Value = bra.DataSet.bllCambiocs.FALSE;

                dimp_dal.Parameters[1] = new MySqlParameter(bra.DataSet.bllCambiocs.IdCambio, MySqlDbType.Int32);
                dimp_dal.Parameters[1].Value = dtoCambio.ID_CAMBIO;

                return dimp_dal.executarComandoParamentro(bra.DataSet.bllCambiocs.DELETECAMBIO, dimp_dal.Parameters);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        /// <summary>
        /// Nome do método : ListarCambio
        /// Finalidade : Listar cambio da BD
        /// </summary>
        /// <returns></returns>
        public DataTable ListarCambio()
        {
            try
            {
                // Runs ListarCambio, a separate constant from the LISTARCAMBIOS text used by
                // ListarCambios.
                return dimp_dal.retDadosTabela(bra.DataSet.bllCambiocs.ListarCambio);
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
    }


}
