/*
 * Maps a DTO_Cargo onto MySQL parameters and passes them, with a command taken from bra.bru, to a
 * DAL_create_BD to add or edit a cargo record or change its salary links. It also reads the whole
 * cargo table or a single integer back. Every write method replaces the array in bd.Parameters and
 * then passes that same array to executarComandoParamentro, so the field holds only the most
 * recent call's values and calls on one instance must not overlap. Each catch rethrows, so callers
 * see a database exception rather than a false result.
 */
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;
namespace BLL.RH
{
    public class BLL_Cargo
    {
        /// <summary>
        /// One DAL_create_BD per BLL_Cargo; every write method below rewrites its Parameters
        /// property.
        /// </summary>
        DAL_create_BD bd = new DAL_create_BD();
        //listar

        public DataTable ListarGargo()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.QV());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Binds five values: LIQUIDO, SALARIO, ABONO and DESCONTO as Decimal, and DESCRICAO as
        /// VarChar. No cargo id is sent, unlike EditarCargo. The Boolean returned is whatever
        /// executarComandoParamentro reports.
        /// </summary>
        public Boolean AddCargo(DTO_Cargo dto)
        {
            try
            {
                bd.Parameters = new MySqlParameter[5];
                bd.Parameters[0] = new MySqlParameter(bra.bru.Qv(), MySqlDbType.Decimal);
                bd.Parameters[0].Value = dto.LIQUIDO;

                bd.Parameters[1] = new MySqlParameter(bra.bru.QW(), MySqlDbType.Decimal);
                bd.Parameters[1].Value = dto.SALARIO;

                bd.Parameters[2] = new MySqlParameter(bra.bru.Qw(), MySqlDbType.Decimal);
                bd.Parameters[2].Value = dto.ABONO;

                bd.Parameters[3] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                bd.Parameters[3].Value = dto.DESCONTO;

                bd.Parameters[4] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                bd.Parameters[4].Value = dto.DESCRICAO;

                return bd.executarComandoParamentro(bra.bru.QX(), bd.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Binds the same fields as AddCargo, shifted one slot so that ID_CARGO, named by QD(),
        /// comes first; the command comes from Qx() rather than QX().
        /// </summary>
        public Boolean EditarCargo(DTO_Cargo dto)
        {
            try
            {
                bd.Parameters = new MySqlParameter[6];
                bd.Parameters[0] = new MySqlParameter(bra.bru.QD(), MySqlDbType.Int32);
                bd.Parameters[0].Value = dto.ID_CARGO;

                bd.Parameters[1] = new MySqlParameter(bra.bru.Qv(), MySqlDbType.Decimal);
                bd.Parameters[1].Value = dto.LIQUIDO;

                bd.Parameters[2] = new MySqlParameter(bra.bru.QW(), MySqlDbType.Decimal);
                bd.Parameters[2].Value = dto.SALARIO;

                bd.Parameters[3] = new MySqlParameter(bra.bru.Qw(), MySqlDbType.Decimal);
                bd.Parameters[3].Value = dto.ABONO;

                bd.Parameters[4] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                bd.Parameters[4].Value = dto.DESCONTO;

                bd.Parameters[5] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                bd.Parameters[5].Value = dto.DESCRICAO;

                return bd.executarComandoParamentro(bra.bru.Qx(), bd.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Binds only the cargo id and two link ids. ID_CARGO_SALARIO is declared Decimal and
        /// ID_MOVIMENTO_SALARIO Int16, so the second one is sent as a 16-bit value in the range
        /// -32768 to 32767.
        /// </summary>
        public Boolean EditarCargosSalario(DTO_Cargo dto)
        {
            try
            {
                bd.Parameters = new MySqlParameter[3];
                bd.Parameters[0] = new MySqlParameter(bra.bru.QD(), MySqlDbType.Int32);
                bd.Parameters[0].Value = dto.ID_CARGO;

                bd.Parameters[1] = new MySqlParameter(bra.bru.QY(), MySqlDbType.Decimal);
                bd.Parameters[1].Value = dto.ID_CARGO_SALARIO;

                bd.Parameters[2] = new MySqlParameter(bra.bru.Qy(), MySqlDbType.Int16);
                bd.Parameters[2].Value = dto.ID_MOVIMENTO_SALARIO;

                return bd.executarComandoParamentro(bra.bru.QZ(), bd.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Passes Qc() together with QD(), the same call that names the ID_CARGO parameter in the
        /// edit methods, and returns the int that LeituraInt produces.
        /// </summary>
        public int ID_CARGO()
        {
            try
            {
                return bd.LeituraInt(bra.bru.Qc(), bra.bru.QD());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
