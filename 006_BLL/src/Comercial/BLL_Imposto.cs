/*
 * Lists tax rows, looks up a single rate or id by description, and inserts or edits a tax record
 * through six-parameter commands. Descriptions are escaped with MySqlHelper.EscapeString and
 * placed between a leading fragment and lf, with null treated as empty. Both writers first derive
 * ID_TIPO_IMPOSTO from TAXA and write it back onto the DTO, then replace the dao.Parameters array
 * before executing. Every method rethrows whatever the DAL throws, so failures reach the caller.
 */
using System;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System.Data;


namespace BLL.Comercial
{
    public class BLL_Imposto
    {


        DAL_create_BD dao = new DAL_create_BD();
       
        /// <summary>
        /// ListarImPosto and ListarImposto differ only in the query constant, KI here and KH below.
        /// </summary>
        public DataTable ListarImPosto()
        {
            try
            {
                return this.dao.retDadosTabela(ERP.Data.database.Variavel.KI);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public string ListarTaxa(string Descricao)
        {
            try
            {
                // Reads column aW, the same name AddImposta and EditarImposta use for the TAXA
                // parameter.
                return this.dao.Leitura(ERP.Data.database.Variavel.KF + MySqlHelper.EscapeString(Descricao ?? string.Empty) + ERP.Data.database.Variavel.lf, ERP.Data.database.Variavel.aW);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public int ListarIdImposto(string Descricao)
        {
            try
            {
                // Reads column aU, the name EditarImposta binds ID_IMPOSTO to.
                return this.dao.LeituraInt(ERP.Data.database.Variavel.KG + MySqlHelper.EscapeString(Descricao ?? string.Empty) + ERP.Data.database.Variavel.lf, ERP.Data.database.Variavel.aU);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public DataTable ListarImposto()
        {
            try
            {
                return this.dao.retDadosTabela(ERP.Data.database.Variavel.KH);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }



      

        public bool AddImposta(MODEL.Comercial.DTO_Imposto dtoImposto)
        {
            try
            {
                // Any TAXA above zero gives type 1; zero or a negative rate gives type 2, e.g. 14
                // → 1, 0 → 2. The DTO itself is changed, so the caller sees the new
                // ID_TIPO_IMPOSTO after the call.
                if (dtoImposto.TAXA > 0)
                    dtoImposto.ID_TIPO_IMPOSTO = 1;
                else
                    dtoImposto.ID_TIPO_IMPOSTO = 2;


                this.dao.Parameters = new MySqlParameter[6];
                this.dao.Parameters[0] = new MySqlParameter(ERP.Data.database.Variavel.Q, MySqlDbType.VarChar);
                this.dao.Parameters[0].Value = dtoImposto.DESCRICAO;

                this.dao.Parameters[1] = new MySqlParameter(ERP.Data.database.Variavel.aW, MySqlDbType.Decimal);
                this.dao.Parameters[1].Value = dtoImposto.TAXA;

                this.dao.Parameters[2] = new MySqlParameter(ERP.Data.database.Variavel.BZ, MySqlDbType.VarChar);
                // Slot 2 takes the fixed value Variavel.Bz rather than a DTO field; the edit binds
                // ID_IMPOSTO in this slot instead.
                this.dao.Parameters[2].Value = ERP.Data.database.Variavel.Bz;

                this.dao.Parameters[3] = new MySqlParameter(ERP.Data.database.Variavel.bA, MySqlDbType.Int32);
                this.dao.Parameters[3].Value = dtoImposto.ID_TIPO_IMPOSTO;

                this.dao.Parameters[4] = new MySqlParameter(ERP.Data.database.Variavel.EI, MySqlDbType.VarChar);
                this.dao.Parameters[4].Value = dtoImposto.CONTA;


                this.dao.Parameters[5] = new MySqlParameter(ERP.Data.database.Variavel.Bsb, MySqlDbType.VarChar);
                this.dao.Parameters[5].Value = dtoImposto.TIPOLANCAMENTO;

                // Executed with the KJ command; the result is whatever executarComandoParamentro
                // returns.
                return this.dao.executarComandoParamentro(ERP.Data.database.Variavel.KJ, this.dao.Parameters);


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        public bool EditarImposta(MODEL.Comercial.DTO_Imposto dtoImposto)
        {
            try
            {
                // Same type rule as AddImposta, so an edit that moves the rate across zero also
                // changes the stored type.
                if (dtoImposto.TAXA > 0)
                    dtoImposto.ID_TIPO_IMPOSTO = 1;
                else
                    dtoImposto.ID_TIPO_IMPOSTO = 2;




                this.dao.Parameters = new MySqlParameter[6];
                this.dao.Parameters[0] = new MySqlParameter(ERP.Data.database.Variavel.Q, MySqlDbType.VarChar);
                this.dao.Parameters[0].Value = dtoImposto.DESCRICAO;

                this.dao.Parameters[1] = new MySqlParameter(ERP.Data.database.Variavel.aW, MySqlDbType.Decimal);
                this.dao.Parameters[1].Value = dtoImposto.TAXA;

                this.dao.Parameters[2] = new MySqlParameter(ERP.Data.database.Variavel.aU, MySqlDbType.Int32);
                // ID_IMPOSTO is bound under aU; the insert has no such parameter and sends Bz
                // under BZ instead.
                this.dao.Parameters[2].Value = dtoImposto.ID_IMPOSTO;

                this.dao.Parameters[3] = new MySqlParameter(ERP.Data.database.Variavel.bA, MySqlDbType.Int32);
                this.dao.Parameters[3].Value = dtoImposto.ID_TIPO_IMPOSTO;

                this.dao.Parameters[4] = new MySqlParameter(ERP.Data.database.Variavel.EI, MySqlDbType.VarChar);
                this.dao.Parameters[4].Value = dtoImposto.CONTA;

                this.dao.Parameters[5] = new MySqlParameter(ERP.Data.database.Variavel.Bsb, MySqlDbType.VarChar);
                this.dao.Parameters[5].Value = dtoImposto.TIPOLANCAMENTO;

                return this.dao.executarComandoParamentro(ERP.Data.database.Variavel.KK, this.dao.Parameters);


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
