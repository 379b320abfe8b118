/*
 * Handles the business rules for church help records, called ajuda in the code. It uses the same
 * pattern of one DAL_create_BD instance per object. Listing and lookup methods join Valores
 * constants with escaped values. Add and update methods check two required IDs, then fill the
 * shared Parameters array and run a parameterised command. Delete asks the user for confirmation
 * first. Consultaajudaigreja rebuilds a record with one Leitura per field, and Membro and AJUDA
 * turn IDs into display text.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using MODEL.Igreja;

namespace BLL.Igreja
{
    /// <summary>
    /// Each instance keeps its own DAL_create_BD, binding source and DTO across calls.
    /// </summary>
    public class BLL_ajudaigreja
    {
        BindingSource bindigLista = new BindingSource();
        List<string> valida = new List<string>();
        DAL_create_BD DAL_create_BD = new DAL_create_BD();
        List<string> combust = new List<string>();
        DTO_ajudaigreja DTO_ajudaigreja = new DTO_ajudaigreja();
        DAL_suporte DAL_suporte = new DAL_suporte();
        
        /// <summary>
        /// Lista das ajudas registadas no banco de dado
        /// </summary>
        /// <returns>tabela das ajudas</returns>
        public DataTable Listaajudaigreja(string TIPO)
        {
            //tratamento de excessões 
            try
            {
                // TIPO is escaped and closed with a single quote, so QR13112 must end with the
                // opening quote.
                return DAL_create_BD.retDadosTabela(Valores.QR13112+Escapar(TIPO)+Valores.SINGLE_QUOTE);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaajudaigrejaID(string ID)
        {
            //tratamento de excessões 
            try
            {
                // The constant VAL1805 is added after the closing quote of the ID.
                return DAL_create_BD.retDadosTabela(Valores.QR13113 + Valores.SINGLE_QUOTE + Escapar(ID) + Valores.SINGLE_QUOTE + Valores.VAL1805);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Only Identidade and then Idtipoajuda are checked, each against Valores.VAZIO. Data,
        /// Datafinal and Tipo go to the database unchecked.
        /// </summary>
        public bool Addajudaigreja(DTO_ajudaigreja DTO_ajudaigreja)
        {
            if (DTO_ajudaigreja.Identidade == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13114);
            else if (DTO_ajudaigreja.Idtipoajuda == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13115);

            else
            {
                // Five parameters are used. Tipo is sent as MySqlDbType.Enum, and the two dates as
                // Date.
                DAL_create_BD.Parameters = new MySqlParameter[5];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Valores.QR13116, MySqlDbType.Int32);
                DAL_create_BD.Parameters[0].Value = DTO_ajudaigreja.Idtipoajuda;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Valores.QR13117, MySqlDbType.Int32);
                DAL_create_BD.Parameters[1].Value = DTO_ajudaigreja.Identidade;
                DAL_create_BD.Parameters[2] = new MySqlParameter(Valores.QR13118, MySqlDbType.Date);
                DAL_create_BD.Parameters[2].Value = DTO_ajudaigreja.Data;
                DAL_create_BD.Parameters[3] = new MySqlParameter(Valores.QR13119, MySqlDbType.Date);
                DAL_create_BD.Parameters[3].Value = DTO_ajudaigreja.Datafinal;
                DAL_create_BD.Parameters[4] = new MySqlParameter(Valores.FIELD_TIPO, MySqlDbType.Enum);
                DAL_create_BD.Parameters[4].Value = DTO_ajudaigreja.Tipo;
                // On success the method returns msgInformacao's result; on failure it returns
                // false with no message here.
                if (DAL_create_BD.executarComandoParamentro(Valores.QR13120, DAL_create_BD.Parameters))
                {
                    return DAL_create_BD.msgInformacao(Valores.QR13121);
                }
                else
                {
                    return false;
                }
            }

        }

           
        //metodo para editar a ajuda

        public bool updajudaigreja(DTO_ajudaigreja DTO_ajudaigreja)
        {
            if (DTO_ajudaigreja.Identidade == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13114);
            else if (DTO_ajudaigreja.Idtipoajuda == Valores.VAZIO)
                return DAL_create_BD.msgErro(Valores.QR13115);
            else
            {
                // Same as the insert, plus a sixth parameter, Codigo, which identifies the record
                // to update.
                DAL_create_BD.Parameters = new MySqlParameter[6];
                DAL_create_BD.Parameters[0] = new MySqlParameter(Valores.QR13116, MySqlDbType.Int32);
                DAL_create_BD.Parameters[0].Value = DTO_ajudaigreja.Idtipoajuda;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Valores.QR13117, MySqlDbType.Int32);
                DAL_create_BD.Parameters[1].Value = DTO_ajudaigreja.Identidade;
                DAL_create_BD.Parameters[2] = new MySqlParameter(Valores.QR13118, MySqlDbType.Date);
                DAL_create_BD.Parameters[2].Value = DTO_ajudaigreja.Data;
                DAL_create_BD.Parameters[3] = new MySqlParameter(Valores.QR13119, MySqlDbType.Date);
                DAL_create_BD.Parameters[3].Value = DTO_ajudaigreja.Datafinal;
                DAL_create_BD.Parameters[4] = new MySqlParameter(Valores.FIELD_TIPO, MySqlDbType.Enum);
                DAL_create_BD.Parameters[4].Value = DTO_ajudaigreja.Tipo;
                DAL_create_BD.Parameters[5] = new MySqlParameter(Valores.QR13122, MySqlDbType.Int32);
                DAL_create_BD.Parameters[5].Value = DTO_ajudaigreja.Codigo;
                if (DAL_create_BD.executarComandoParamentro(Valores.QR13123, DAL_create_BD.Parameters))
                {
                    return DAL_create_BD.msgInformacao(Valores.QR13124);

                }
                else
                {
                    return false;
                }
            }

        }
        //metodo para apagar a ajuda
        public bool deleteajudaigreja(DTO_ajudaigreja DTO_ajudaigreja)

        {
            // Descricao is not filled by Consultaajudaigreja, so the prompt shows it only if the
            // caller set it.
            if (DAL_create_BD.msgConfirmacao(Valores.QR13019 + DTO_ajudaigreja.Descricao))
            {
                return DAL_create_BD.executarComando(Valores.QR13126 + Valores.SINGLE_QUOTE + Escapar(DTO_ajudaigreja.Codigo) + Valores.SINGLE_QUOTE);
            }
            else
                return false;
        }
        /// <summary>
        /// Método para percorrer a informação da ajuda que irá aparecer no Formulário
        /// </summary>
        /// <param name="ID"></param>
        public List<DTO_ajudaigreja> Consultaajudaigreja(string ID)
        {
            try
            {
                // Clear empties the list returned by the previous call, because that list is still
                // the DataSource.
                bindigLista.Clear();
                bindigLista.DataSource = new List<DTO_ajudaigreja>();
                DTO_ajudaigreja = new DTO_ajudaigreja();
                DTO_ajudaigreja.Codigo = ID;
                // Each field re-runs QR13127 for the same escaped ID, so this lookup makes five
                // database reads.
                DTO_ajudaigreja.Idtipoajuda = DAL_create_BD.Leitura(Valores.QR13127 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13116);
                DTO_ajudaigreja.Identidade = DAL_create_BD.Leitura(Valores.QR13127 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13117);
                DTO_ajudaigreja.Data = DAL_create_BD.Leitura(Valores.QR13127 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13118);
                DTO_ajudaigreja.Datafinal = DAL_create_BD.Leitura(Valores.QR13127 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.QR13119);
                DTO_ajudaigreja.Tipo = DAL_create_BD.Leitura(Valores.QR13127 + Escapar(ID) + Valores.SINGLE_QUOTE, Valores.FIELD_TIPO);
                //Percorrer a lista
                bindigLista.Add(DTO_ajudaigreja);
            }
            catch { }
            //retornar a consulta
            return bindigLista.DataSource as List<DTO_ajudaigreja>;
        }
     
        public string  Membro(string ID_ENTIDADE)
        {
            // Returns the FIELD_NOME column of the row found for the escaped, quoted entity ID.
            return DAL_create_BD.Leitura(Valores.QR13128 + Valores.SINGLE_QUOTE + Escapar(ID_ENTIDADE) + Valores.SINGLE_QUOTE, Valores.FIELD_NOME);

        }
        public string AJUDA(string ID_TIPOAJUDA)
        {
            // Returns the DESCRICAO column of the row found for the help type ID.
            return DAL_create_BD.Leitura(Valores.QR13129 + Valores.SINGLE_QUOTE + Escapar(ID_TIPOAJUDA) + Valores.SINGLE_QUOTE, Valores.DESCRICAO);

        }

        //escapar valores colocados entre aspas na query
        static string Escapar(string valor)
        {
            // Null stays null; other text goes through MySqlHelper.EscapeString before it is
            // placed between quotes.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

    }
}
