/*
 * Stores, changes, deletes and reads fine-modality records through the one DAL_create_BD held by
 * each instance. Each write method replaces that object's Parameters array with a new one, fills
 * it from the DTO, and passes the same array to executarComandoParamentro with command text from
 * bru, returning the boolean it gets back. Read methods build the query by appending the integer
 * ID to a bru fragment, then return either a DataTable or one column's value.
 */
using bra;
using DAL.Configuracao;
using MODEL.Contrato;
using System;
using System.Data;
using System.Data.Common;

namespace BLL.Contrato
{
    public class BLL_Modalidade_Multas
    {
        /// <summary>
        /// Every method of this instance shares this object, so its Parameters property holds the
        /// array set by the most recent write call.
        /// </summary>
        DAL_create_BD obj_create_BD = new DAL_create_BD();

        public bool RegistarModalidadeMultas(DTO_Modalidade_Multas dTO_Modalidade_Multas)
        {
            // The size of 4 matches the four indexes filled below. executarComandoParamentro
            // receives exactly this array, so every slot must be filled before the call.
            this.obj_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];

            this.obj_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[0].Value = (object)dTO_Modalidade_Multas.DESCRICAO;

            this.obj_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.avA(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[1].Value = (object)dTO_Modalidade_Multas.TIPO_CALCO;

            this.obj_create_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.ava(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[2].Value = (object)dTO_Modalidade_Multas.MODALIDADE_CALCULO;

            this.obj_create_BD.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter(bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[3].Value = (object)dTO_Modalidade_Multas.VALOR;


            if (this.obj_create_BD.executarComandoParamentro(bru.avB(), this.obj_create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool UpdateModalidadeMultas(DTO_Modalidade_Multas dTO_Modalidade_Multas)
        {
            // Only the description, the value and the ID are sent here; TIPO_CALCO and
            // MODALIDADE_CALCULO from the DTO are not passed.
            this.obj_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];

            this.obj_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.Q(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[0].Value = (object)dTO_Modalidade_Multas.DESCRICAO;

            this.obj_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.N(), MySql.Data.MySqlClient.MySqlDbType.Decimal);
            this.obj_create_BD.Parameters[1].Value = (object)dTO_Modalidade_Multas.VALOR;

            this.obj_create_BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter(bru.aTX(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[2].Value = (object)dTO_Modalidade_Multas.ID_MULTAS;


            if (this.obj_create_BD.executarComandoParamentro(bru.avb(), this.obj_create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool DeliteModalidadeMultas(DTO_Modalidade_Multas dTO_Modalidade_Multas)
        {

            // Deletion takes the record ID plus a second VarChar parameter whose name and value
            // both come from bru rather than from the DTO.
            this.obj_create_BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];


            this.obj_create_BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(bru.aTX(), MySql.Data.MySqlClient.MySqlDbType.Int32);
            this.obj_create_BD.Parameters[0].Value = (object)dTO_Modalidade_Multas.ID_MULTAS;

            this.obj_create_BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(bru.BT(), MySql.Data.MySqlClient.MySqlDbType.VarChar);
            this.obj_create_BD.Parameters[1].Value = (object)bru.Bt();




            if (this.obj_create_BD.executarComandoParamentro(bru.avC(), this.obj_create_BD.Parameters))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public DataTable ListarModalidadeMultas()
        {
            try
            {
                return this.obj_create_BD.retDadosTabela(bru.avc());
            }
            catch (Exception ex)
            {

                // Any exception from retDadosTabela is passed on to the caller, and no empty table
                // is returned in its place.
                throw ex;
            }
        }

        public DataTable ListarModalidadeMultasPorCodigo(int ID)
        {
            try
            {
                // The ID is appended as decimal text, so ID 7 gives bru.avD() followed by "7".
                // getDescricao reuses this same query.
                return this.obj_create_BD.retDadosTabela(bru.avD() + ID.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public String getDescricao(int ID)
        {
            // Reads, from the result of that query, the column named by bru.Q(), the same string
            // used above as the description parameter name.
            return this.obj_create_BD.Leitura(bru.avD() + ID.ToString(), bru.Q());
        }
    }
}
