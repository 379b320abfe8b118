/*
 * Stores, changes and reads bank account rows through one DAL_create_BD instance held in a field,
 * so every method shares it. The insert and update methods fill an eight-slot MySqlParameter array
 * with the same seven account fields and one method-specific value, then pass a command string to
 * executarComandoParamentro and return its bool. The read methods return a DataTable from
 * retDadosTabela. Two methods build their text by appending an integer id to a string from
 * bra.bru. Each catch rethrows, so failures reach the caller.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using MODEL.Configuracao;

namespace BLL.Comercial
{
    public class BLL_ContaBancaria
    {


        /// <summary>
        /// Shared by all methods; each parameterised method replaces its Parameters array with a
        /// fresh one before the call, so arrays from earlier calls are not reused.
        /// </summary>
        private DAL_create_BD create_BD = new DAL_create_BD();
        public bool AddContaBancaria(DTO_ContaBancaria dtoConta)
        {

            try
            {

                // Slots 0 to 6 carry the account fields, and the array length must match the eight
                // slots filled below.
                create_BD.Parameters = new MySqlParameter[8];
                create_BD.Parameters[0] = new MySqlParameter(bra.bru.agb(), MySqlDbType.VarChar)
                { Value = dtoConta.NR_CONTA };
                create_BD.Parameters[1] = new MySqlParameter(bra.bru.agC(), MySqlDbType.VarChar)
                { Value = dtoConta.IBAN };
                create_BD.Parameters[2] = new MySqlParameter(bra.bru.agc(), MySqlDbType.VarChar)
                { Value = dtoConta.NATUREZA };
                create_BD.Parameters[3] = new MySqlParameter(bra.bru.agD(), MySqlDbType.VarChar)
                { Value = dtoConta.SEQUENCIA };
                create_BD.Parameters[4] = new MySqlParameter(bra.bru.agd(), MySqlDbType.VarChar)
                { Value = dtoConta.SWIFT };
                create_BD.Parameters[5] = new MySqlParameter(bra.bru.aGz(), MySqlDbType.Int32)
                { Value = dtoConta.ID_BANCO };
                create_BD.Parameters[6] = new MySqlParameter(bra.bru.aM(), MySqlDbType.Decimal)
                { Value = dtoConta.SALDO };
                // Unlike the per-entity insert, the eighth value comes from the static
                // DTO_configura.IDMUDULO, not from the DTO.
                create_BD.Parameters[7] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32)
                { Value = DTO_configura.IDMUDULO };

                // The same array assigned to the field is passed explicitly, and the returned bool
                // is handed back to the caller unchanged.
                return create_BD.executarComandoParamentro(bra.bru.agE(), create_BD.Parameters);
            }
            catch (Exception E)
            {

                throw E;
            }


        }

        public bool eliminarContasBancarias(int idContaBAncaria)
        {
            // The integer is appended to the command text as decimal digits, so an id of 42 adds
            // "42" to the end of the string returned by bra.bru.BrK().
            return create_BD.executarComando(bra.bru.BrK() + idContaBAncaria);
        }

        public DataTable buscarContasBAncariasPorFuncionario(int ID_ENTIDADE)
        {
            // As with the delete above, ID_ENTIDADE is appended to the text from bra.bru.Brk(),
            // and the resulting rows are returned as a DataTable.
            return create_BD.retDadosTabela(bra.bru.Brk() + ID_ENTIDADE);
        }
        /// <summary>
        /// Same first seven parameters as AddContaBancaria, but the eighth carries the DTO's
        /// ID_ENTIDADE and a different command string is used.
        /// </summary>
        public bool AddContaBancariaFuncionario(DTO_ContaBancaria dtoConta)
        {

            try
            {

                create_BD.Parameters = new MySqlParameter[8];
                create_BD.Parameters[0] = new MySqlParameter(bra.bru.agb(), MySqlDbType.VarChar)
                { Value = dtoConta.NR_CONTA };
                create_BD.Parameters[1] = new MySqlParameter(bra.bru.agC(), MySqlDbType.VarChar)
                { Value = dtoConta.IBAN };
                create_BD.Parameters[2] = new MySqlParameter(bra.bru.agc(), MySqlDbType.VarChar)
                { Value = dtoConta.NATUREZA };
                create_BD.Parameters[3] = new MySqlParameter(bra.bru.agD(), MySqlDbType.VarChar)
                { Value = dtoConta.SEQUENCIA };
                create_BD.Parameters[4] = new MySqlParameter(bra.bru.agd(), MySqlDbType.VarChar)
                { Value = dtoConta.SWIFT };
                create_BD.Parameters[5] = new MySqlParameter(bra.bru.aGz(), MySqlDbType.Int32)
                { Value = dtoConta.ID_BANCO };
                create_BD.Parameters[6] = new MySqlParameter(bra.bru.aM(), MySqlDbType.Decimal)
                { Value = dtoConta.SALDO };
                // This slot links the row to dtoConta.ID_ENTIDADE instead of the configured module
                // value.
                create_BD.Parameters[7] = new MySqlParameter(bra.bru.bL(), MySqlDbType.Int32)
                { Value = dtoConta.ID_ENTIDADE };

                return create_BD.executarComandoParamentro(bra.bru.BrL(), create_BD.Parameters);
            }
            catch (Exception E)
            {

                throw E;
            }


        }

        /// <summary>
        /// Método para editar contas bancárias
        /// </summary>
        /// <param name="dtoConta">DTO Conta bancaria</param>
        public bool EditContaBancaria(DTO_ContaBancaria dtoConta)
        {

            try
            {
                
                // The field values match the insert, but slot 7 holds ID_CONTABANCARIA under the
                // name from bra.bru.EE(), which identifies the row to change.
                create_BD.Parameters = new MySqlParameter[8];
                create_BD.Parameters[0] = new MySqlParameter(bra.bru.agb(), MySqlDbType.VarChar)
                { Value = dtoConta.NR_CONTA };
                create_BD.Parameters[1] = new MySqlParameter(bra.bru.agC(), MySqlDbType.VarChar)
                { Value = dtoConta.IBAN };
                create_BD.Parameters[2] = new MySqlParameter(bra.bru.agc(), MySqlDbType.VarChar)
                { Value = dtoConta.NATUREZA };
                create_BD.Parameters[3] = new MySqlParameter(bra.bru.agD(), MySqlDbType.VarChar)
                { Value = dtoConta.SEQUENCIA };
                create_BD.Parameters[4] = new MySqlParameter(bra.bru.agd(), MySqlDbType.VarChar)
                { Value = dtoConta.SWIFT };
                create_BD.Parameters[5] = new MySqlParameter(bra.bru.aGz(), MySqlDbType.Int32)
                { Value = dtoConta.ID_BANCO };
                create_BD.Parameters[6] = new MySqlParameter(bra.bru.aM(), MySqlDbType.Decimal)
                { Value = dtoConta.SALDO };
                create_BD.Parameters[7] = new MySqlParameter(bra.bru.EE(), MySqlDbType.Int32)
                { Value = dtoConta.ID_CONTABANCARIA };

                return create_BD.executarComandoParamentro(bra.bru.Brl(), create_BD.Parameters);
            }
            catch (Exception E)
            {

                throw E;
            }


        }

        /// <summary>
        /// Método para listar Contas bancárias
        /// </summary>
        public DataTable ListaContasBancaria()
        {
            try
            {
                // Takes no arguments, so the result depends only on the text returned by
                // bra.bru.BrM().
                return create_BD.retDadosTabela(bra.bru.BrM());
            }
            catch (Exception E)
            {

                throw  E;
            }
            
        }
        /// <summary>
        /// Método para eliindar conta bancaria
        /// </summary>
        /// <param name="dtoConta">DTO Conta bancaria</param>
        public bool Eliminar(DTO_ContaBancaria dtoConta)
        {

            try
            {

                // Only two parameters here: slot 0 holds a fixed value from bra.bru.Bt() rather
                // than a DTO field, and slot 1 holds the account id.
                create_BD.Parameters = new MySqlParameter[2];
                create_BD.Parameters[0] = new MySqlParameter(bra.bru.BT(), MySqlDbType.VarChar)
                { Value = bra.bru.Bt() };
                create_BD.Parameters[1] = new MySqlParameter(bra.bru.EE(), MySqlDbType.Int32)
                { Value = dtoConta.ID_CONTABANCARIA };

                // ID_CONTABANCARIA is the only DTO field read, so the other DTO fields may be left
                // unset.
                return create_BD.executarComandoParamentro(bra.bru.Ee(), create_BD.Parameters);
            }
            catch (Exception E)
            {

                throw E;
            }


        }

    }
}
