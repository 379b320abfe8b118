using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Imobilizado;
using MySql.Data.MySqlClient;

namespace BLL.Imobilizado
{
    //classe para as regras de negócio(validações e consistência) 
    public class BLL_TaxaImobilizado
    {
        //instanciar a classe de conexão
        DTO_TaxaImobilizado Dto_TaxaImobilizado = new DTO_TaxaImobilizado();
        /// <summary>
        /// A fresh data-access object per instance; the Parameters array set by the register and
        /// update methods lives on it, so each call overwrites it before executing.
        /// </summary>
        DAL.Configuracao.DAL_create_BD DAL_create_BD = new DAL.Configuracao.DAL_create_BD();
        BindingSource oDetalhefacturaBindingSource = new BindingSource();
        DataTable dtTaxaImobilizado;
        //listagem das taxas

        public DataTable ReadTaxaImobilizado()
        {
            //instaciar a datatable
            dtTaxaImobilizado = new DataTable();
            //query que irá buscar as taxas
            string sql = Valores.SECTOR_QUERY_LIST_TAXAIMOBILIZADO;
            // The table is also kept in the field, so it stays reachable after the call until the
            // next listing replaces it.
            dtTaxaImobilizado = DAL_create_BD.retDadosTabela(sql);
            return dtTaxaImobilizado;
        }
        public DataTable ReadCategoriasTaxa()
        {
            //instaciar a datatable
            DataTable dtTaxaImobilizado = new DataTable();
            //query que irá buscar as categorias
            string sql = Valores.VAL11669;
            dtTaxaImobilizado = DAL_create_BD.retDadosTabela(sql);
            return dtTaxaImobilizado;
        }

        //produzir o código da taxa
        public string ReadCodigoTaxaImobilizado(string Referencia)
        {
            // Only holds the suffix; the empty starting value is always overwritten before use.
            string dados = Valores.VAZIO;
            // The count is added to 1000000000 so that ToString always has ten digits, giving a
            // fixed-width, zero-padded suffix once the leading 1 is cut off.
            int maximo = 1000000000;
            //verificar qual deve ser a próxima sequência do código
            maximo += DAL_create_BD.retDadosTabela(Valores.SECTOR_QUERY_CODIGO_TAXAIMOBILIZADO).Rows.Count;
            //retornar o código sem o elemento 1 à esquerda, para não duplicar os valores quando a sequência passar de 999999999
            dados = maximo.ToString().Substring(1, maximo.ToString().Length - 1);
            // The code is derived from a row count, not a stored sequence, so two registrations
            // that read the count before either inserts get the same code, and a delete lets an
            // earlier code be issued again.
            return Referencia += dados;
        }

        //metodo para excluir a taxa
        public bool Delete(string IdTaxaImobilizado)
        {
            //verificar se não foi possível apagar
            try
            {
                //comando para apagar a taxa
                if (DAL_create_BD.executarComando(Valores.SECTOR_QUERY_DELETE_TAXAIMOBILIZADO + Escapar(IdTaxaImobilizado) + Valores.SINGLE_QUOTE))
                {
                    //notificar o utilizador
                    DAL_create_BD.msgInformacao(Valores.SECTOR_SUCESS_DELETE);
                    //retornar resultado
                    return true;
                }
            }
            catch { }
            //notificar o utilizador
            DAL_create_BD.msgInformacao(Valores.SECTOR_FAIL_DELETE);
            //retornar resultado
            return false;
        }

        public string contanome(string conta)
        {

            // Same lookup as in conta, but reads a different column from the row found.
            return DAL_create_BD.Leitura(Valores.VAL4347 + Escapar(conta) + Valores.SINGLE_QUOTE, Valores.VAL4344);
        }

        public string conta(string conta)
        {

            // Returns another column of the row that contanome reads; the account is escaped
            // because it sits inside quotes in the query text.
            return DAL_create_BD.Leitura(Valores.VAL4347 + Escapar(conta) + Valores.SINGLE_QUOTE, Valores.VAL4343);
        }


        //metodo para registar a taxa
        public bool RegistarTaxaImobilizado(string descricao, string taxa, string vidaUtil, string conta  ,string idcategoria)
        {
            // Any exception, including conversion of conta or idcategoria to Int32 when the
            // command runs, is shown to the user and turned into false instead of being thrown.
            try
            {
               

                //validar a descrição
                if (string.IsNullOrWhiteSpace(descricao))
                {
                    // Checks run in a fixed order and stop at the first empty field, so the user
                    // sees one message at a time.
                    DAL_create_BD.msgInformacao(Valores.VAL4113);
                    //retornar falso
                    return false;
                }
                //validar a taxa
                if (string.IsNullOrWhiteSpace(taxa))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4114);
                    //retornar falso
                    return false;
                }
                //validar a vida útil
                if (string.IsNullOrWhiteSpace(vidaUtil))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4115);
                    //retornar falso
                    return false;
                }

                //validar a conta
                if (string.IsNullOrWhiteSpace(conta))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4116);
                    //retornar falso
                    return false;
                }
                //validar a categoria
                if (string.IsNullOrWhiteSpace(idcategoria))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4117);
                    //retornar falso
                    return false;
                }

                //gerar um novo códig0
                string generatedCode = ReadCodigoTaxaImobilizado(Valores.VAL4348);
                //parametros para a query
                DAL_create_BD.Parameters = new MySqlParameter[7];

                // Parameter names come from shared constants and must match the placeholders in
                // the insert query; order in the array follows the query's column list only by
                // convention.
                DAL_create_BD.Parameters[0] = new MySqlParameter(Valores.CODIGO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = generatedCode;
                DAL_create_BD.Parameters[1] = new MySqlParameter(Valores.DESCRICAO, MySqlDbType.VarChar);
                // Text fields are trimmed before saving so that surrounding spaces, which passed
                // the blank check, are not stored.
                DAL_create_BD.Parameters[1].Value = descricao.Trim();
                DAL_create_BD.Parameters[2] = new MySqlParameter(Valores.TAXA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[2].Value = taxa.Trim();
                DAL_create_BD.Parameters[3] = new MySqlParameter(Valores.VIDAUTIL, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[3].Value = vidaUtil.Trim();
                DAL_create_BD.Parameters[4] = new MySqlParameter(Valores.CONTA, MySqlDbType.Int32);
                // Account and category are passed as raw strings to Int32 parameters; a
                // non-numeric value fails only when the command executes, landing in the catch
                // below.
                DAL_create_BD.Parameters[4].Value = conta;
                DAL_create_BD.Parameters[5] = new MySqlParameter(Valores.UTILIZADOR, MySqlDbType.Int32);
                // The user recorded against the rate is the one held in the static invoice client
                // state, so it must be set before registering.
                DAL_create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                DAL_create_BD.Parameters[6] = new MySqlParameter(Valores.IDCATEGORIA, MySqlDbType.Int32);
                DAL_create_BD.Parameters[6].Value = idcategoria;
                //executar script das instruções sql
                bool executed = DAL_create_BD.executarComandoParamentro(Valores.SECTOR_QUERY_INSERT_TAXAIMOBILIZADO, DAL_create_BD.Parameters);
                //validar a execução do script
                if (executed)
                {
                    //notificar o utilizador
                    DAL_create_BD.msgInformacao(Valores.SECTOR_SUCESS_INSERT);
                    //retornar verdadeiro
                    return true;
                }
                else
                {
                    //notificar ao utilizador
                    DAL_create_BD.msgInformacao(Valores.SECTOR_FAIL_INSERT);
                    //retornar falso
                    return false;
                }
            }
            catch (System.Exception e)
            {
                // The exception text is appended to the generic error message shown to the user.
                DAL_create_BD.msgInformacao(Valores.VAL4118 + e.Message);
                return false;
            }

        }

        //método para editar a taxa
        public bool UpdTaxaImobilizado( string descricao, string taxa, string vidaUtil, string conta, string codigo, string idcategoria)
        {
            // Same validation as registering, except the description message differs; nothing here
            // checks that codigo is non-empty, and codigo.Trim throws on null, which the catch
            // reports.
            try
            {

                //validar a descrição
                if (string.IsNullOrWhiteSpace(descricao))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4119);
                    //retornar falso
                    return false;
                }
                //validar a taxa
                if (string.IsNullOrWhiteSpace(taxa))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4114);
                    //retornar falso
                    return false;
                }
                //validar a vida útil
                if (string.IsNullOrWhiteSpace(vidaUtil))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4115);
                    //retornar falso
                    return false;
                }

                //validar a conta
                if (string.IsNullOrWhiteSpace(conta))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4116);
                    //retornar falso
                    return false;
                }
                //validar a categoria
                if (string.IsNullOrWhiteSpace(idcategoria))
                {
                    DAL_create_BD.msgInformacao(Valores.VAL4117);
                    //retornar falso
                    return false;
                }

                // Six parameters: update has no generated code or user, and uses the existing code
                // to find the row.
                DAL_create_BD.Parameters = new MySqlParameter[6];

                DAL_create_BD.Parameters[0] = new MySqlParameter(Valores.DESCRICAO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[0].Value = descricao.Trim();
                DAL_create_BD.Parameters[1] = new MySqlParameter(Valores.TAXA, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[1].Value = taxa.Trim();
                DAL_create_BD.Parameters[2] = new MySqlParameter(Valores.VIDAUTIL, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[2].Value = vidaUtil.Trim();
                DAL_create_BD.Parameters[3] = new MySqlParameter(Valores.CONTA, MySqlDbType.Int32);
                DAL_create_BD.Parameters[3].Value = conta;
                DAL_create_BD.Parameters[4] = new MySqlParameter(Valores.CODIGO, MySqlDbType.VarChar);
                DAL_create_BD.Parameters[4].Value = codigo.Trim();
                DAL_create_BD.Parameters[5] = new MySqlParameter(Valores.IDCATEGORIA, MySqlDbType.Int32);
                DAL_create_BD.Parameters[5].Value = idcategoria;

                //executar script das instruções sql
                bool executed = DAL_create_BD.executarComandoParamentro(Valores.SECTOR_QUERY_UPDATE_TAXAIMOBILIZADO, DAL_create_BD.Parameters);

                //validar a execução do script
                if (executed)
                {
                    //notificar o utilizador
                    DAL_create_BD.msgInformacao(Valores.SECTOR_SUCESS_UPDATE);
                    //retornar verdadeiro
                    return true;
                }
                else
                {
                    //notificar ao utilizador
                    DAL_create_BD.msgInformacao(Valores.SECTOR_FAIL_UPDATE);
                    //retornar falso
                    return false;
                }
            }
            catch (System.Exception e)
            {
                DAL_create_BD.msgInformacao(Valores.VAL4118 + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Método para percorrer a informação da taxa que irá aparecer no Formulário
        /// </summary>
        /// <param name="CodTaxaImobilizado"></param>
        public List<DTO_TaxaImobilizado> ConsultaTaxaImobilizado(string CodTaxaImobilizado)
        {
            // The binding source is reused between calls, so it is cleared and given a new list
            // each time; the returned list holds only the latest rate.
            oDetalhefacturaBindingSource.Clear();
            //Criar uma lista dos dados que esperam do banco 
            oDetalhefacturaBindingSource.DataSource = new List<DTO_TaxaImobilizado>();
            //percorrar o select e recuperar os dados da taxa
            Dto_TaxaImobilizado = new DTO_TaxaImobilizado();

            Dto_TaxaImobilizado.CODIGO = CodTaxaImobilizado;
            // Each field is a separate query for the same code; a missing code gives whatever
            // Leitura returns for no row in every field.
            Dto_TaxaImobilizado.DESCRICAO = DAL_create_BD.Leitura(Valores.VAL4120 + Escapar(CodTaxaImobilizado) + Valores.SINGLE_QUOTE, Valores.DESCRICAO);
            Dto_TaxaImobilizado.TAXA = DAL_create_BD.Leitura(Valores.VAL4120 + Escapar(CodTaxaImobilizado) + Valores.SINGLE_QUOTE, Valores.TAXA);
            Dto_TaxaImobilizado.VIDAUTIL = DAL_create_BD.Leitura(Valores.VAL4120 + Escapar(CodTaxaImobilizado) + Valores.SINGLE_QUOTE, Valores.VIDAUTIL);
            Dto_TaxaImobilizado.CONTA = DAL_create_BD.Leitura(Valores.VAL4120 + Escapar(CodTaxaImobilizado) + Valores.SINGLE_QUOTE, Valores.CONTA);
            Dto_TaxaImobilizado.IDCATEGORIA = DAL_create_BD.Leitura(Valores.VAL4120 + Escapar(CodTaxaImobilizado) + Valores.SINGLE_QUOTE, Valores.IDCATEGORIA);
            // The category name depends on the category id read on the previous line, so these two
            // lines must stay in this order.
            Dto_TaxaImobilizado.CATEGORIA = DAL_create_BD.Leitura(Valores.VAL4121 + Escapar(Dto_TaxaImobilizado.IDCATEGORIA) + Valores.SINGLE_QUOTE, Valores.DESCRICAO);

            //Percorrer a lista
            oDetalhefacturaBindingSource.Add(Dto_TaxaImobilizado);
            //retornar a consulta
            return oDetalhefacturaBindingSource.DataSource as List<DTO_TaxaImobilizado>;
        }

        //escapar valores colocados entre aspas na query
        static string Escapar(string valor)
        {
            // Null passes through unchanged instead of being escaped, so the quoted query then
            // gets no value between the quotes.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

    }
}
