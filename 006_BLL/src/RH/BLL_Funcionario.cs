/*
 * Supplies employee-related reads and carries out contract termination. Most reads append an
 * integer id to a query prefix from Variaveis. They return a DataTable, or a single value through
 * Leitura, LeituraInt or Leituradecimal. Termination runs three commands in order:
 * finalizar_contrato stores the closing figures and image, cessar_Contrato marks the contract, and
 * demitir_funcionario dismisses the entity read back from the contract. A failure at a later step
 * returns false, and nothing in this class undoes the earlier commands.
 */
using System;
using System.Data;
using DAL.Configuracao;
using MODEL.RH;
using MySql.Data.MySqlClient;

namespace BLL.RH
{
    public class BLL_Funcionario
    {
        /// <summary>
        /// A single data-access object is used by every method, including the chained termination
        /// calls, which overwrite its Parameters in turn.
        /// </summary>
        DAL_create_BD create_Bd = new DAL_create_BD();
        BLL.Comercial.BLL_Entidade bye = new BLL.Comercial.BLL_Entidade();

        public DataTable ListarGargo()
        {
            try
            {
                return this.create_Bd.retDadosTabela(Variaveis.lis_Cargo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string NomeBanco(int ID_CONTA)
        {
            try
            {
                // Returns the TB_BANCO column of the row found by appending the account id to
                // nome_banco.
                return this.create_Bd.Leitura(Variaveis.nome_banco + ID_CONTA, Variaveis.TB_BANCO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarFuncionarios()
        {
            try
            {
                return this.create_Bd.retDadosTabela(Variaveis.lis_Funcionarios);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public decimal salarioExiste(int ID_CARGO)
        {

            // Reads SALARIO_BASE for the given cargo; with no try/catch, any exception from
            // Leituradecimal reaches the caller directly.
            return this.create_Bd.Leituradecimal(Variaveis.leit_SalarioCargo + ID_CARGO, Variaveis.SALARIO_BASE);
        }

        public DataTable DadosFuncionario(int ID_ENTIDADE)
        {
            try
            {
                // DadosFuncionario and DadosFuncionario_hot differ only in the query prefix they
                // append the entity id to.
                return this.create_Bd.retDadosTabela(Variaveis.DadosFuncionario + ID_ENTIDADE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable DadosFuncionario_hot(int ID_ENTIDADE)
        {
            try
            {
                return this.create_Bd.retDadosTabela(Variaveis.DadosFuncionario_hot + ID_ENTIDADE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        

        
        public DataTable ListarMoedas()
        {
            try
            {
                return this.create_Bd.retDadosTabela(Variaveis.listMoedas);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable ListarContasBancarias(int ID_ENTIDADE)
        {
            try
            {
                return this.create_Bd.retDadosTabela(Variaveis.lis_Conta + ID_ENTIDADE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public decimal Salarios_Func(int ID_ENTIDADE)
        {
            try
            {
                // Reads the SALARIO_BASE column for one employee by appending the entity id to
                // leitura_Salario_Func.
                return this.create_Bd.Leituradecimal(Variaveis.leitura_Salario_Func + ID_ENTIDADE, Variaveis.SALARIO_BASE);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public DataTable DadosContrado(int ID_ENTIDADE)
        {
            try
            {
                // The id is placed between two fixed texts, the prefix and Variaveis.LIM_1. For
                // example, id 7 produces DadosContratoEntidade, then "7", then LIM_1.
                return this.create_Bd.retDadosTabela(Variaveis.DadosContratoEntidade + ID_ENTIDADE + Variaveis.LIM_1);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable ListarMotivos()
        {
            try
            {
                return this.create_Bd.retDadosTabela(Variaveis.lis_Motivos);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool FinalizarContrato(DTO_Contrato dto)
        {
            try
            {
              
                // Eight parameters carry the closing data: contract id, motive, the two dates as
                // text, three decimal amounts and the image bytes.
                this.create_Bd.Parameters = new MySqlParameter[8];

                this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.UID_CONTRATO, MySqlDbType.Int32);
                this.create_Bd.Parameters[0].Value = dto.ID_CONTRATO;
                this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.UID_MOTIVO, MySqlDbType.Int32);
                this.create_Bd.Parameters[1].Value = dto.ID_MOTIVO;
                this.create_Bd.Parameters[2] = new MySqlParameter(Variaveis.UDATAPROCESSAMENTO, MySqlDbType.VarChar);
                this.create_Bd.Parameters[2].Value = dto.DT_PROCESSAMENTO;
                this.create_Bd.Parameters[3] = new MySqlParameter(Variaveis.UDATATERMINO, MySqlDbType.VarChar);
                this.create_Bd.Parameters[3].Value = dto.DT_TERMINO;
                this.create_Bd.Parameters[4] = new MySqlParameter(Variaveis.UANTIGUDADE, MySqlDbType.Decimal);
                this.create_Bd.Parameters[4].Value = dto.ANTIGUIDADE;
                this.create_Bd.Parameters[5] = new MySqlParameter(Variaveis.UVALOR_RECEBER, MySqlDbType.Decimal);
                this.create_Bd.Parameters[5].Value = dto.VALORRECEBER;
                this.create_Bd.Parameters[6] = new MySqlParameter(Variaveis.USALARIO_BASE, MySqlDbType.Decimal);
                this.create_Bd.Parameters[6].Value = dto.SALARIOBASE;
                // The image goes out as LongBlob, so IMAGEM is expected to hold binary content.
                this.create_Bd.Parameters[7] = new MySqlParameter(Variaveis.UIMG, MySqlDbType.LongBlob);
                this.create_Bd.Parameters[7].Value = dto.IMAGEM;

                // Only when the first command succeeds does the method continue to CessarContrato
                // and return its result; otherwise control falls through to the final return
                // false.
                if (this.create_Bd.executarComandoParamentro(Variaveis.finalizar_contrato, this.create_Bd.Parameters))
                                   
                return CessarContrato(dto.ID_CONTRATO);

            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        public bool CessarContrato(int ID_CONTRATO)
        {
            try
            {
                this.create_Bd.Parameters = new MySqlParameter[2];

                this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.UID_CONTRATO, MySqlDbType.Int32);
                this.create_Bd.Parameters[0].Value = ID_CONTRATO;
                this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
                this.create_Bd.Parameters[1].Value = Variaveis.USERNAME;

                // The cessation command runs first; if it fails, the dismissal is skipped and the
                // method returns false.
                if (this.create_Bd.executarComandoParamentro(Variaveis.cessar_Contrato, this.create_Bd.Parameters))
                {
                    // A new array replaces the one just used, so the dismissal command does not
                    // see the contract-id parameters.
                    this.create_Bd.Parameters = new MySqlParameter[2];

                    this.create_Bd.Parameters[0] = new MySqlParameter(Variaveis.ID_ENTIDADE, MySqlDbType.Int32);
                    // The employee's entity id is read by appending the contract id to
                    // sele_idEntidade. That lookup runs before the dismissal command that uses it.
                    this.create_Bd.Parameters[0].Value = this.create_Bd.LeituraInt(Variaveis.sele_idEntidade  + ID_CONTRATO, Variaveis.ID_ENTIDADE);
                    this.create_Bd.Parameters[1] = new MySqlParameter(Variaveis.USER_NAME, MySqlDbType.VarChar);
                    this.create_Bd.Parameters[1].Value = Variaveis.USERNAME;

                    // The dismissal result becomes the result of CessarContrato and, through it,
                    // of FinalizarContrato.
                    return this.create_Bd.executarComandoParamentro(Variaveis.demitir_funcionario, this.create_Bd.Parameters);
                }

            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        public DataTable FuncionariosContratos()
        {
            try
            {
            // Each of these three listing methods runs a fixed query and rethrows any exception
            // with its original stack.
            return  this.create_Bd.retDadosTabela(Variaveis.ListarFuncionariosContratados);
            }
            catch (Exception)
            {

                throw;
            }
        }

        public DataTable FuncionariosDemitidos()
        {
            try
            {
              return  this.create_Bd.retDadosTabela(Variaveis.ListarFuncionariosDemitidos);
            }
            catch (Exception)
            {

                throw;
            }
        }
        public DataTable FuncionariosRenovacao()
        {
            try
            {
              return  this.create_Bd.retDadosTabela(Variaveis.ListarFuncionariosRenovacao);
            }
            catch (Exception)
            {

                throw;
            }
        }
        
        public DataTable DadosTaxa(int TIPO_EMPRESA, int MOTIVO)
        {
            try
            {
               // Builds the query from the prefix, the company type, Variaveis.And and the motive,
               // in that order. For example, 2 and 5 give sele_taxaIUR, then "2", then And, then
               // "5".
               return this.create_Bd.retDadosTabela(Variaveis.sele_taxaIUR + TIPO_EMPRESA + Variaveis.And + MOTIVO);
            }
            catch (Exception)
            {

                throw;
            }
            
        }
    }
}
