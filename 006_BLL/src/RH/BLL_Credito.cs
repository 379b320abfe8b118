/*
 * Lists credit records and inserts a new credit from a DTO_Credito. It also carries two cargo
 * write methods and a cargo id read that take DTO_Cargo and reuse BLL_Cargo's parameter names,
 * running different commands. Every write fills this instance's bd.Parameters array and passes it
 * to executarComandoParamentro, so overlapping calls on one BLL_Credito would overwrite each
 * other's values.
 */
using DAL.Configuracao;
using MODEL;
using MODEL.RH;
using MySql.Data.MySqlClient;
using System;
using System.Data;
namespace BLL.RH
{
    public class BLL_Credito
    {
        DAL_create_BD bd = new DAL_create_BD();



        //listar
        public DataTable ListarCreditos()
        {
            try
            {
                return bd.retDadosTabela(bra.bru.qc());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Builds eleven parameters in a fixed slot order ending with the employee id. ID_CONTRATO
        /// is declared Decimal and DT_RECIMENTO VarChar, so the date is sent as text, while
        /// PRESTACAO and the employee id are Int32.
        /// </summary>
        public Boolean AddCredito(DTO_Credito dto)
        {
            try
            {
                bd.Parameters = new MySqlParameter[11];
                bd.Parameters[0] = new MySqlParameter(bra.bru.qD(), MySqlDbType.Decimal);
                bd.Parameters[0].Value = dto.ID_CONTRATO;

                bd.Parameters[1] = new MySqlParameter(bra.bru.bB(), MySqlDbType.VarChar);
                bd.Parameters[1].Value = dto.NOME;

                bd.Parameters[2] = new MySqlParameter(bra.bru.qd(), MySqlDbType.Decimal);
                bd.Parameters[2].Value = dto.VALOR_EMPRESTIMO;

                bd.Parameters[3] = new MySqlParameter(bra.bru.qE(), MySqlDbType.Int32);
                bd.Parameters[3].Value = dto.PRESTACAO;

                bd.Parameters[4] = new MySqlParameter(bra.bru.qe(), MySqlDbType.Decimal);
                bd.Parameters[4].Value = dto.SALARIO_BASE;

                bd.Parameters[5] = new MySqlParameter(bra.bru.qF(), MySqlDbType.VarChar);
                bd.Parameters[5].Value = dto.DT_RECIMENTO;

                // qf() also names VALOR_MENSAL in BLL_Debito, and La() names the employee id
                // there, so both classes bind these values under the same names.
                bd.Parameters[6] = new MySqlParameter(bra.bru.qf(), MySqlDbType.Decimal);
                bd.Parameters[6].Value = dto.VALOR_MENSAL;

                bd.Parameters[7] = new MySqlParameter(bra.bru.qG(), MySqlDbType.Decimal);
                bd.Parameters[7].Value = dto.VALOR_JURO;

                bd.Parameters[8] = new MySqlParameter(bra.bru.kz(), MySqlDbType.Decimal);
                bd.Parameters[8].Value = dto.VALOR_PERCENTUAL;

                bd.Parameters[9] = new MySqlParameter(bra.bru.EX(), MySqlDbType.VarChar);
                bd.Parameters[9].Value = dto.OBS;

                bd.Parameters[10] = new MySqlParameter(bra.bru.La(), MySqlDbType.Int32);
                bd.Parameters[10].Value = dto.ID_FUNCIOARIO;


                return bd.executarComandoParamentro(bra.bru.qg(), bd.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Binds the same cargo id and four amounts as BLL_Cargo.EditarCargo but without DESCRICAO,
        /// and runs the command from qH(), so no description is sent here.
        /// </summary>
        public Boolean EditarCargo(DTO_Cargo dto)
        {
            try
            {
                bd.Parameters = new MySqlParameter[5];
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

                return bd.executarComandoParamentro(bra.bru.qH(), bd.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// A two-parameter form of BLL_Cargo.EditarCargosSalario: the movement id is not bound, and
        /// the command comes from qh().
        /// </summary>
        public Boolean EditarCargosSalario(DTO_Cargo dto)
        {
            try
            {
                bd.Parameters = new MySqlParameter[2];
                bd.Parameters[0] = new MySqlParameter(bra.bru.QD(), MySqlDbType.Int32);
                bd.Parameters[0].Value = dto.ID_CARGO;

                bd.Parameters[1] = new MySqlParameter(bra.bru.QY(), MySqlDbType.Decimal);
                bd.Parameters[1].Value = dto.ID_CARGO_SALARIO;

                return bd.executarComandoParamentro(bra.bru.qh(), bd.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Identical to BLL_Cargo.ID_CARGO: the same Qc()/QD() pair goes to LeituraInt, so both
        /// methods return the same value for the same database state.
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
