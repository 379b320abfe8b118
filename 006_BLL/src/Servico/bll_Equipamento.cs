/*
 * Lists, inserts, edits and deletes equipment rows through parameterised commands on
 * DAL_create_BD, and reads single fields or order lists by building query text. Each write fills
 * the Parameters array and runs it in the same call; exceptions from reads and writes are rethrown
 * to the caller.
 */
using DAL.Configuracao;
using MODEL.Servico;
using MySql.Data.MySqlClient;
using System;
using System.Data;


namespace BLL.Servico
{
    public class bll_Equipamento
    {
        private DAL_create_BD DAL_create_BD = new DAL_create_BD();
        private DAL_suporte DAL_suporte = new DAL_suporte();

        DataTable dt2;





        public DataTable ListarEquipamento()
        {


            try
            {
                return DAL_create_BD.retDadosTabela(Listas.listaEquipamento);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Id_Detalhe is sent under the idEquipamento parameter; the result is whatever the command
        /// execution reports.
        /// </summary>
        public bool Cadastrar(DTO_Equipamento dto)
        {


            try
            {
                DAL_create_BD.Parameters = new MySqlParameter[2];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = dto.Equipamento;

                DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.idEquipamento, MySqlDbType.Int32);
                DAL_create_BD.Parameters[1].Value = dto.Id_Detalhe;


                return DAL_create_BD.executarComandoParamentro(Inserts.insertequipamento, DAL_create_BD.Parameters);




            }
            catch (Exception ex)
            {
                throw ex;
            }



        }
        /// <summary>
        /// Same values as Cadastrar, plus the row's own Id_Equipamento in the ID parameter.
        /// </summary>
        public bool Editar(DTO_Equipamento dto)
        {


            try
            {
                DAL_create_BD.Parameters = new MySqlParameter[3];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.desricao, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = dto.Equipamento;


                DAL_create_BD.Parameters[1] = new MySqlParameter(Campos.ID, MySqlDbType.Int32);
                DAL_create_BD.Parameters[1].Value = dto.Id_Equipamento;

                DAL_create_BD.Parameters[2] = new MySqlParameter(Campos.idEquipamento, MySqlDbType.Int32);
                DAL_create_BD.Parameters[2].Value = dto.Id_Detalhe;


                return DAL_create_BD.executarComandoParamentro(Inserts.updateequipamento, DAL_create_BD.Parameters);




            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// The id travels as an Int32 parameter, with no text conversion.
        /// </summary>
        public bool Eliminar(int ID_Equipamento)
        {

            try
            {
                DAL_create_BD.Parameters = new MySqlParameter[1];

                DAL_create_BD.Parameters[0] = new MySqlParameter(Campos.ID, MySqlDbType.Int32);
                DAL_create_BD.Parameters[0].Value = ID_Equipamento;


                return DAL_create_BD.executarComandoParamentro(Deletes.deleteequipamento, DAL_create_BD.Parameters);




            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Being an int, the appended value can only add a number to the query text.
        /// </summary>
        public DataTable DadosCliente(int ID_CLIENTE)
        {


            try
            {
                return DAL_create_BD.retDadosTabela(Listas.DadosCliente + ID_CLIENTE);

            }
            catch (Exception ex)
            {
                throw ex;
            }




        }
        /// <summary>
        /// Two reads in a row: equipamento_ID maps the given id to its idEquipamento value, then
        /// that value is appended to Campos.equipamento1 to read Campo. ID "5" reads idEquipamento
        /// for 5, then Campo for that result.
        /// </summary>
        public string Dados(string ID, string Campo)
        {
            return DAL_create_BD.Leitura(Campos.equipamento1 +
               equipamento_ID(ID), Campo);
        }
        private string equipamento_ID(string equipamento)
        {
            return DAL_create_BD.Leitura(Campos.equipamnetoID +
                IdNumerico(equipamento), Campos.idEquipamento);
        }

        /// <summary>
        /// A parsable id becomes its invariant digits; anything else becomes NULL.
        /// </summary>
        private static string IdNumerico(string id)
        {
            long valor;
            return long.TryParse(id, out valor) ? valor.ToString(System.Globalization.CultureInfo.InvariantCulture) : "NULL";
        }
        /// <summary>
        /// The code is escaped so its quotes cannot end the string, then followed by a % and a
        /// closing quote.
        /// </summary>
        public DataTable OrdemServi(string CODIGO)
        {


            try
            {
                return DAL_create_BD.retDadosTabela(Campos.ordemEquipamento
                        + MySqlHelper.EscapeString(CODIGO ?? "") + "%'");


            }
            catch (Exception ex)
            {
                throw ex;
            }



        }

    }

}
