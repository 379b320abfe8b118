/*
 * Creates, updates, deletes and lists contract tariffs through the one DAL_create_BD held by each
 * instance. Register and update fill a new Parameters array from a DTO_Tarifas_Contrato, run
 * command text from bru, and return the call's boolean. Delete sends only the tariff ID and a
 * value supplied by bru. The two list methods return DataTables, one for all tariffs and one for a
 * single ID. Register and update share the same first nine parameters in the same order, so
 * editing one method's parameters without the other makes them differ.
 */
using bra;
using DAL.Configuracao;
using MODEL.Contrato;
using System;
using System.Data;
using System.Data.Common;

namespace BLL.Contrato
{
    public class BLL_Tarifas_Contrato
    {
        /// <summary>
        /// Held for the life of this object; each write method overwrites its Parameters before
        /// calling into it.
        /// </summary>
        DAL_create_BD obj_create_BD = new DAL_create_BD();

        public bool RegistarTarifasContrato(DTO_Tarifas_Contrato dTO_Tarifas_Contrato)
        {
            // Ten slots: indexes 0 to 8 match UpdateTarifasContrato, and VALOR sits at index 9
            // here but at index 10 there.
            this.obj_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[10];

            this.obj_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[0].Value = (object)dTO_Tarifas_Contrato.DESCRICAO;

            this.obj_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.aYd(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[1].Value = (object)dTO_Tarifas_Contrato.VALOR_MODALIDADE;

            this.obj_create_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.aYE(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            // ID_MODALIDADE is sent as VarChar, while the other ID fields here go out as Int32.
            this.obj_create_BD.Parameters[2].Value = (object)dTO_Tarifas_Contrato.ID_MODALIDADE;

            this.obj_create_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[3].Value = (object)dTO_Tarifas_Contrato.ID_IMPOSTO;

            this.obj_create_BD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bru.BJ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[4].Value = (object)dTO_Tarifas_Contrato.ID_MOTIVO_ISENCAO;

            this.obj_create_BD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            // PVP, VALOR_MODALIDADE and VALOR are three separate Decimal values, each taken as it
            // is from the DTO with no arithmetic in this class.
            this.obj_create_BD.Parameters[5].Value = (object)dTO_Tarifas_Contrato.PVP;

            this.obj_create_BD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bru.aTt(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[6].Value = (object)dTO_Tarifas_Contrato.ID_MODALIDADE_MULTA;

            this.obj_create_BD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bru.BP(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[7].Value = (object)dTO_Tarifas_Contrato.RETENCAO;

            this.obj_create_BD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[8].Value = (object)dTO_Tarifas_Contrato.ID_UTILIZADOR;

            this.obj_create_BD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[9].Value = (object)dTO_Tarifas_Contrato.VALOR;


            // Returns true only when executarComandoParamentro reports success; its result is
            // passed straight back.
            if (this.obj_create_BD.executarComandoParamentro(bru.aYe(), this.obj_create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the same DTO fields as RegistarTarifasContrato plus ID_TARIFA_CONTRATO, and its
        /// command text comes from bru.aYf() rather than bru.aYe().
        /// </summary>
        public bool UpdateTarifasContrato(DTO_Tarifas_Contrato dTO_Tarifas_Contrato)
        {
            // Eleven slots: the ten register fields plus ID_TARIFA_CONTRATO at index 9, which
            // moves VALOR to index 10.
            this.obj_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[11];

            this.obj_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[0].Value = (object)dTO_Tarifas_Contrato.DESCRICAO;

            this.obj_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.aYd(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[1].Value = (object)dTO_Tarifas_Contrato.VALOR_MODALIDADE;

            this.obj_create_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.aYE(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[2].Value = (object)dTO_Tarifas_Contrato.ID_MODALIDADE;

            this.obj_create_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.aU(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[3].Value = (object)dTO_Tarifas_Contrato.ID_IMPOSTO;

            this.obj_create_BD.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter(bru.BJ(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[4].Value = (object)dTO_Tarifas_Contrato.ID_MOTIVO_ISENCAO;

            this.obj_create_BD.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter(bru.aGK(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[5].Value = (object)dTO_Tarifas_Contrato.PVP;

            this.obj_create_BD.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter(bru.aTt(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[6].Value = (object)dTO_Tarifas_Contrato.ID_MODALIDADE_MULTA;

            this.obj_create_BD.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter(bru.BP(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[7].Value = (object)dTO_Tarifas_Contrato.RETENCAO;

            this.obj_create_BD.Parameters[8] = new MySql.Data.MySqlClient.MySqlParameter(bru.U(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[8].Value = (object)dTO_Tarifas_Contrato.ID_UTILIZADOR;

            this.obj_create_BD.Parameters[9] = new MySql.Data.MySqlClient.MySqlParameter(bru.aYF(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            // Uses the same parameter name, bru.aYF(), that DeliteTarifasContrato uses for the
            // tariff ID.
            this.obj_create_BD.Parameters[9].Value = (object)dTO_Tarifas_Contrato.ID_TARIFA_CONTRATO;

            this.obj_create_BD.Parameters[10] = new MySql.Data.MySqlClient.MySqlParameter(bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[10].Value = (object)dTO_Tarifas_Contrato.VALOR;


            if (this.obj_create_BD.executarComandoParamentro(bru.aYf(), this.obj_create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Only ID_TARIFA_CONTRATO is read from the DTO, so its other fields may be left unset.
        /// </summary>
        public bool DeliteTarifasContrato(DTO_Tarifas_Contrato dTO_Tarifas_Contrato)
        {

            // Two parameters only: the tariff ID, and a VarChar whose name bru.BT() and value
            // bru.Bt() match the ones BLL_Modalidade_Multas uses for its delete.
            this.obj_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];


            this.obj_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.aYF(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[0].Value = (object)dTO_Tarifas_Contrato.ID_TARIFA_CONTRATO;

            this.obj_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[1].Value = (object)bru.Bt();




            // The delete command text comes from bru.aYG(); a false result means
            // executarComandoParamentro reported failure.
            if (this.obj_create_BD.executarComandoParamentro(bru.aYG(), this.obj_create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public DataTable ListarTarifasContrato()
        {
            try
            {
                // Takes no filter; the whole query text is bru.aYg().
                return this.obj_create_BD.retDadosTabela(bru.aYg());
            }
            catch (Exception ex)
            {

                // Exceptions from retDadosTabela reach the caller; nothing is logged or replaced
                // here.
                throw ex;
            }
        }

        public DataTable ListarTarifasContratoEdicao(int ID)
        {
            try
            {
                // The ID is placed between two fragments, so ID 9 gives bru.aYH() + "9" +
                // bru.aYh(). Because ID is an int, only its digits and a possible sign enter the
                // text.
                return this.obj_create_BD.retDadosTabela(bru.aYH() + ID.ToString() + bru.aYh());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
