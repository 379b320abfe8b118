/*
 * Business-layer wrapper that turns salary movements and per-user movement records into MySQL
 * reads and writes through one shared DAL_create_BD instance. Each parameterised write replaces
 * _metodo.Parameters with a new array sized to the command, fills it from a DTO_MovimentoSalarial,
 * and passes both to executarComandoParamentro with command text held in a constant class.
 * Listings and deletes by id build the SQL by appending an integer or a static user id to a
 * constant prefix. Since the parameterised methods all overwrite the same Parameters property,
 * calls on one instance have to run one at a time. Exceptions are rethrown to the caller.
 */
using DAL.Configuracao;
using Model.RH;
using MODEL;
using MODEL.RH;
using System;
using System.Data;

namespace BLL.RH
{
    public class BLL_MovimentoSalarial
    {
        /// <summary>
        /// Shared by every method here; its Parameters array is replaced at the start of each
        /// parameterised call, so two overlapping calls on one instance would overwrite each
        /// other's parameters.
        /// </summary>
        DAL_create_BD _metodo = new DAL_create_BD();

        /// <summary>
        /// Returns every row of movimento_salarial, with the credit, debit and column display
        /// values worked out in SQL rather than in C#.
        /// </summary>
        public DataTable ListarMovimentos()
        {
            try
            {
                // Credito and Debito each get one of Movimento._1_0 and _1_2: when TIPO equals
                // _1_2, Credito is _1_2 and Debito is _1_0, and any other TIPO swaps them.
                // COLUNA_C and COLUNA_D follow COLUNA the same way, except that a COLUNA matching
                // neither value puts _1_2 in both.
                string ComandoSQL = string.Format("SELECT ID_MOVIMENTO_SALARIAL, DESCRICAO, TIPO, if(TIPO ='{2}', '{2}', '{0}') as Credito, if(TIPO ='{2}', '{0}', '{2}') as Debito, SITUACAO, TAXA, IF(COLUNA = '{0}','{0}', '{2}') as COLUNA_C, IF(COLUNA = '{2}', '{0}', '{2}') as COLUNA_D, DESCONTA_FALTA FROM movimento_salarial", Movimento._1_0, Movimento._1_1, Movimento._1_2, Movimento._1_3);
                return _metodo.retDadosTabela(ComandoSQL);
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; no method in this class turns a database exception into
                // a false return.
                throw ex;
            }
        }

        /// <summary>
        /// Inserts a movement from the DTO and returns the DAL's flag; the amount goes out as
        /// _VALOR taken from dto.VALORRETER and typed Int32, and the parameter names are what ties
        /// each value to the command held in Movimento._1_4.
        /// </summary>
        public bool AddMovimentoSalario(DTO_MovimentoSalarial dto)
        {
            try
            {
                _metodo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                _metodo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("_DESCRICAO",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[0].Value = dto.DESCRICAO;

                _metodo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("_TIPO",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[1].Value = dto.TIPO;

                _metodo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("_VALOR",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[2].Value = dto.VALORRETER;

                _metodo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("_SITUACAO",
                    MySql.Data.MySqlClient.MySqlDbType.Enum);
                _metodo.Parameters[3].Value = dto.SITUACAO;

                _metodo.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("_TAXA",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[4].Value = dto.TAXA;

                _metodo.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("_COLUNA",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[5].Value = dto.COLUNA;

                _metodo.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("_DESCONTA_FALTA",
                    MySql.Data.MySqlClient.MySqlDbType.Enum);
                _metodo.Parameters[6].Value = dto.DESCONTA_FALTA;


                return _metodo.executarComandoParamentro(Movimento._1_4, _metodo.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes the same fields as AddMovimentoSalario plus _ID_MOVIMENTO_SALARIAL to select the
        /// row, run against Movimento._1_5; the array order differs from the add method, so index
        /// positions cannot be copied between the two.
        /// </summary>
        public bool EditarMovimentoSalario(DTO_MovimentoSalarial dto)
        {
            try
            {
                _metodo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[8];
                _metodo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("_DESCRICAO",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[0].Value = dto.DESCRICAO;

                _metodo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("_TIPO",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[1].Value = dto.TIPO;

                _metodo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("_ID_MOVIMENTO_SALARIAL",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[2].Value = dto.ID_MOVIMENTO_SALARIAL;

                _metodo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("_VALOR",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[3].Value = dto.VALORRETER;

                _metodo.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("_SITUACAO",
                    MySql.Data.MySqlClient.MySqlDbType.Enum);
                _metodo.Parameters[4].Value = dto.SITUACAO;

                _metodo.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("_TAXA",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[5].Value = dto.TAXA;

                _metodo.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("_COLUNA",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[6].Value = dto.COLUNA;

                _metodo.Parameters[7] = new MySql.Data.MySqlClient.MySqlParameter("_DESCONTA_FALTA",
                    MySql.Data.MySqlClient.MySqlDbType.Enum);
                _metodo.Parameters[7].Value = dto.DESCONTA_FALTA;

                return _metodo.executarComandoParamentro(Movimento._1_5, _metodo.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the id is taken from the DTO; _SITUACAO is always the fixed Movimento._1_6, and the
        /// command in Movimento._1_7 receives both values.
        /// </summary>
        public bool EliminarMovimentoSalarial(DTO_MovimentoSalarial dto)
        {
            try
            {
                _metodo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];

                _metodo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("_ID_MOVIMENTO_SALARIAL",
               MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[0].Value = dto.ID_MOVIMENTO_SALARIAL;

                _metodo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("_SITUACAO",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[1].Value = Movimento._1_6;

                return _metodo.executarComandoParamentro(Movimento._1_7, _metodo.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Links a movement to a user: _NOME is filled from dto.DESCRICAO, and _TIPO is read from
        /// the database instead of from the DTO.
        /// </summary>
        public bool AddTransMove(DTO_MovimentoSalarial dto)
        {
            try
            {
                _metodo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                _metodo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("_ID_MOVIMENTO_SALARIAL",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[0].Value = dto.ID_MOVIMENTO_SALARIAL;

                _metodo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("_NOME",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[1].Value = dto.DESCRICAO;

                _metodo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("_ID_UTILIZADOR",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[2].Value = dto.ID_UTILIZADOR;

                _metodo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("_TIPO",
                      MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // Extra round trip before the write: the query is TransMove._6_0 with the movement
                // id appended as digits, for example 12 adds "12", and the value comes from the
                // _TIPO column of that result.
                _metodo.Parameters[3].Value = _metodo.Leitura(TransMove._6_0 + dto.ID_MOVIMENTO_SALARIAL.ToString(), "_TIPO");

                return _metodo.executarComandoParamentro(TransMove._6_1, _metodo.Parameters);

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's boolean for TransMove._6_2. The movement id slot is filled from
        /// dto.ID_TRANSMOVE, not dto.ID_MOVIMENTO_SALARIAL, and both values are only placed on
        /// _metodo.Parameters, since LeituraBool is handed the query text alone.
        /// </summary>
        public bool Verificar_CargoSalario(DTO_MovimentoSalarial dto)
        {
            try
            {
                _metodo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                _metodo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("_ID_MOVIMENTO_SALARIAL",
                   MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[0].Value = dto.ID_TRANSMOVE;
                _metodo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("_ID_UTILIZADOR",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[1].Value = dto.ID_UTILIZADOR;
                return _metodo.LeituraBool(TransMove._6_2);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Updates a user's movement value; like AddTransMovek it sends ID_TRANSMOVE as
        /// _ID_MOVIMENTO_SALARIAL, types the amount as Decimal, and sends the fixed situation
        /// TransMove._6_3, so both methods pass the same situation value.
        /// </summary>
        public bool EditarTransMove(DTO_MovimentoSalarial dto)
        {
            try
            {
                _metodo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[5];
                _metodo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("_ID_MOVIMENTO_SALARIAL",
                   MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[0].Value = dto.ID_TRANSMOVE;

                _metodo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("_TIPO_VALOR",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                // The value type comes from dto.TIPO_VALOR here, as AddTransMovek reads
                // for the same parameter.
                _metodo.Parameters[1].Value = dto.TIPO_VALOR;

                _metodo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("_VALOR",
                MySql.Data.MySqlClient.MySqlDbType.Decimal);
                _metodo.Parameters[2].Value = dto.VALOR;

                _metodo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("_ID_UTILIZADOR",
                    MySql.Data.MySqlClient.MySqlDbType.Int32);
                _metodo.Parameters[3].Value = dto.ID_UTILIZADOR;

                _metodo.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("_SITUACAO",
                    MySql.Data.MySqlClient.MySqlDbType.VarChar);
                _metodo.Parameters[4].Value = TransMove._6_3;

                return _metodo.executarComandoParamentro(TransMove._6_4, _metodo.Parameters);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Reads one integer for a user: the query is tbCargo_Salario._7_4_0 with the user id
        /// appended, and the column read is named by tbCargo_Salario._7_3_7. Appending an int adds
        /// only its digits, for example 7 gives the suffix "7".
        /// </summary>
        public int ID_TransMove(int ID_UTILIZADOR)
        {
            try
            {
                return _metodo.LeituraInt(tbCargo_Salario._7_4_0 + ID_UTILIZADOR.ToString(), tbCargo_Salario._7_3_7);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns false without writing when the existence check matches the description, so a
        /// false result can come from the duplicate check as well as from the insert itself.
        /// </summary>
        public bool AddTransMovek(DTO_MovimentoSalarial dto)
        {
            try
            {
                // The check query is TransMoveDescricao._7_3_0, then the description text, then
                // Verificar_Existe._7_3_3. Because the description is spliced into the SQL, it
                // passes through MySqlHelper.EscapeString, and a null description becomes an empty
                // string first.
                if (_metodo.LeituraBool(TransMoveDescricao._7_3_0 + MySql.Data.MySqlClient.MySqlHelper.EscapeString(dto.DESCRICAO ?? string.Empty) + Verificar_Existe._7_3_3))
                    return false;

                else
                {
                    // Seven parameters, with _NOME and _TIPO taken straight from the DTO, unlike
                    // AddTransMove, which reads the type from the database.
                    _metodo.Parameters = new MySql.Data.MySqlClient.MySqlParameter[7];
                    _metodo.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("_ID_MOVIMENTO_SALARIAL",
                        MySql.Data.MySqlClient.MySqlDbType.Int32);
                    _metodo.Parameters[0].Value = dto.ID_TRANSMOVE;
                    _metodo.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("_TIPO_VALOR",
                        MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    _metodo.Parameters[1].Value = dto.TIPO_VALOR;
                    _metodo.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("_VALOR",
                        MySql.Data.MySqlClient.MySqlDbType.Decimal);
                    _metodo.Parameters[2].Value = dto.VALOR;
                    _metodo.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter("_ID_UTILIZADOR",
                        MySql.Data.MySqlClient.MySqlDbType.Int32);
                    _metodo.Parameters[3].Value = dto.ID_UTILIZADOR;
                    _metodo.Parameters[4] = new MySql.Data.MySqlClient.MySqlParameter("_SITUACAO",
                        MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    _metodo.Parameters[4].Value = TransMove._6_3;
                    _metodo.Parameters[5] = new MySql.Data.MySqlClient.MySqlParameter("_NOME",
                        MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    _metodo.Parameters[5].Value = dto.DESCRICAO;
                    _metodo.Parameters[6] = new MySql.Data.MySqlClient.MySqlParameter("_TIPO",
                        MySql.Data.MySqlClient.MySqlDbType.VarChar);
                    _metodo.Parameters[6].Value = dto.TIPO;
                    return _metodo.executarComandoParamentro(TransMoveDescricao._7_3_1, _metodo.Parameters);
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public DataTable ListarSalarioCargos(int ID_CARGO)
        {
            try
            {
                // The query is tbCargo_Salario._7_4_1, then the cargo id as digits, then the
                // suffix _7_4_9.
                return _metodo.retDadosTabela(tbCargo_Salario._7_4_1 + ID_CARGO.ToString() + tbCargo_Salario._7_4_9);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public DataTable ListarSalarioCargosNao()
        {
            try
            {
                // The result depends on whatever the static ClienteFacturaDTO.IDUSUARIOFACTURA
                // holds at call time, appended to TransMove._6_5; that value is shared across the
                // process rather than passed in.
                return _metodo.retDadosTabela(TransMove._6_5 + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public bool EliminarCargoSalarialNull()
        {
            try
            {
                // Runs TransMove._6_6 with the same static user id as ListarSalarioCargosNao,
                // through executarComando, which takes no parameter array.
                return _metodo.executarComando(TransMove._6_6 + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public bool EliminarCargoSalarial(int ID_CARGO_SALARIAL)
        {
            try
            {
                // Deletes by appending the int id to TransMove._6_7. This method leaves
                // _metodo.Parameters as the previous call set it.
                return _metodo.executarComando(TransMove._6_7 + ID_CARGO_SALARIAL.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
