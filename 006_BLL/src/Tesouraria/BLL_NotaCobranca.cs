using System;
using MODEL.Configuracao;
using System.Data;
using MODEL.Comercial;
using MODEL.Tesouraria;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using static MODEL.Tesouraria.DTO_NotaCobranca;


namespace BLL.Tesouraria
{
    /// <summary>
    /// Every write method reports failure as false rather than throwing, so callers must check the
    /// returned bool; the list methods differ, see each one.
    /// </summary>
    public class BLL_NotaCobranca
    {

        /// <summary>
        /// This one DAL object is shared by every method, and each call replaces DAL.Parameters
        /// before running, so one instance should serve one call at a time.
        /// </summary>
        private DAL_create_BD DAL = new DAL_create_BD();
        private DAL_suporte dalSuporte = new DAL_suporte();
        /// <summary>
        /// Stores a billing-note template holding only its description; the id is left to the
        /// database.
        /// </summary>
        public bool Add(DTO_NotaCobranca dto)
        {
            bool resultado;
            try
            {
                // esta variavel armazenara o tamanho dos parametros
                DAL.Parameters = new MySqlParameter[1];
                //cria um parametro que e enviado ao data acces layer aomesmo tempo que trata de fazar assassinat aps injecao , cria um objecto e atribui a classe
                DAL.Parameters[0] = new MySqlParameter("@_descricao", MySqlDbType.VarChar);
                // independetemante do valor que o utilizador coloca este valor nunca muda SQL Injection
                DAL.Parameters[0].Value = dto.DESCRICAO;

                resultado = DAL.executarComandoParamentro("Insert into tb_nota_cobranca(descricao) values(@_descricao)", DAL.Parameters);
            }
         
            catch
            {
                // Any exception, whether from the connection or the SQL, ends up as false with no
                // detail kept.
                resultado = false;

            }
            return resultado;
        }

        public bool Editar(DTO_NotaCobranca dto)
        {
            bool resultado;
            try
            {
                // esta variavel armazenara o tamanho dos parametros
                DAL.Parameters = new MySqlParameter[3];
                //cria um parametro que e enviado ao data acces layer aomesmo tempo que trata de fazar assassinat aps injecao , cria um objecto e atribui a classe
                DAL.Parameters[0] = new MySqlParameter("@_id_nota", MySqlDbType.Int32);
                // independetemante do valor que o utilizador coloca este valor nunca muda SQL Injection
                DAL.Parameters[0].Value = dto.ID_NOTA;

                DAL.Parameters[1] = new MySqlParameter("@_descricao", MySqlDbType.VarChar);
                DAL.Parameters[1].Value = dto.DESCRICAO;

                resultado = DAL.executarComandoParamentro("update tb_nota_cobranca set descricao = @_descricao where id_nota = @_id_nota",
                    DAL.Parameters);
            }
          
            catch
            {
                resultado = false;

            }
            return resultado;
        }

        /// <summary>
        /// Deletion goes through the stored procedure sp_eliminar_nota, which receives only the
        /// note id.
        /// </summary>
        public bool Eliminar(DTO_NotaCobranca dto)
        {
            bool resultado;
            try
            {
                // esta variavel armazenara o tamanho dos parametros
                DAL.Parameters = new MySqlParameter[2];
                //cria um parametro que e enviado ao data acces layer aomesmo tempo que trata de fazar assassinat aps injecao , cria um objecto e atribui a classe
                DAL.Parameters[0] = new MySqlParameter("@_id_nota", MySqlDbType.Int32);
                // independetemante do valor que o utilizador coloca este valor nunca muda SQL Injection
                DAL.Parameters[0].Value = dto.ID_NOTA;

                DAL.Parameters[1] = new MySqlParameter("@_user", MySqlDbType.VarChar);
                DAL.Parameters[1].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                resultado = DAL.executarComandoParamentro("Call sp_eliminar_nota(@_id_nota)", DAL.Parameters);
            }
         
            catch
            {
                resultado = false;

            }
            return resultado;
        }

        /// <summary>
        /// Removes a note already sent to a client, through sp_eliminar_notacobranca, matched by
        /// ID_NOTACOBRANCA.
        /// </summary>
        public bool EliminarNotaCobranca(DTO_NotaCobrancaCliente dto)
        {
            bool resultado;
            try
            {
                // esta variavel armazenara o tamanho dos parametros
                DAL.Parameters = new MySqlParameter[2];
                //cria um parametro que e enviado ao data acces layer aomesmo tempo que trata de fazar assassinat aps injecao , cria um objecto e atribui a classe
                DAL.Parameters[0] = new MySqlParameter("@_id_notacobranca", MySqlDbType.Int32);
                // independetemante do valor que o utilizador coloca este valor nunca muda SQL Injection
                DAL.Parameters[0].Value = dto.ID_NOTACOBRANCA;

                DAL.Parameters[1] = new MySqlParameter("@_user", MySqlDbType.VarChar);
                DAL.Parameters[1].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                resultado = DAL.executarComandoParamentro("Call sp_eliminar_notacobranca(@_id_notacobranca)", DAL.Parameters);
            }
         
            catch
            {
                resultado = false;

            }
            return resultado;
        }

        /// <summary>
        /// Lists all templates; on failure it returns null, so callers must test for null before
        /// binding.
        /// </summary>
        public DataTable ListarNotaCobranca()
        {
            DataTable tabela;
            try
            {

                tabela = DAL.retDadosTabela("select  ID_NOTA,DESCRICAO from tb_nota_cobranca ");
            }
         
            catch
            {
                tabela = null;

            }

            return tabela;

        }

        /// <summary>
        /// Returns the client's newest invoices first, at most limit rows, counting only those
        /// dated on or before the date from dalSuporte.data_BD(); with limit 10 the query ends in "limit
        /// 0, 10". Errors propagate to the caller instead of being turned into null.
        /// </summary>
        public DataTable ListarDocumentosPorCliente(FacturaDTO facturaDTO, int limit)
        {
   
            try
            {
                return DAL.retDadosTabela(" Select t1.*,t2.NOME,tr1.TIPO from tb_factura as t1 inner join tb_cliente as t2 " +
                                         " ON t1.ID_CLIENTE = t2.ID_CLIENTE INNER JOIN tb_tipo_resolucao as tr1 on tr1.ID_TIPO = t1.TIPO_RESOLUCAO" +
                                             "  Where   t1.ID_CLIENTE = " + facturaDTO.id_cliente.ToString() + " and tr1.VISIVEL = " + DTO_configura.IDMUDULO.ToString() +
                                             " And  tr1.INFO = " + DTO_configura.IDMUDULO.ToString() +
                                             "  and t1.TIPO_DOCUMENTO  = " + DTO_configura.IDMUDULO.ToString() + "" +
                                             "  and t1.DATA <='" + dalSuporte.data_BD() + "' order by t1.ID DESC limit 0, " + limit.ToString());
            }
           
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Reads ID_STRING from tb_string_fixa; on failure it returns an empty string, so an empty
        /// result can mean either an error or no match.
        /// </summary>
        public string Conteudo()
        {
            string retorno;
            try
            {
                retorno = DAL.Leitura("select ID_STRING from tb_string_fixa where designacao = @_descricao", "@_descricao");
            }
          
            catch
            {
                retorno = string.Empty;
            }
            return retorno;
        }

        /// <summary>
        /// Unlike ListarDocumentosPorCliente, there is no row limit, no date cutoff and no
        /// ordering, and it filters on PAGO_DIVIDA in place of VISIVEL, still using the IDMUDULO
        /// value.
        /// </summary>
        public DataTable ListarDocumentosPorClienteTodasFT(FacturaDTO facturaDTO)
        {
           
            try
            {
                return DAL.retDadosTabela("Select t1.*,t2.NOME,tr1.TIPO  from tb_factura as t1 inner join tb_cliente as t2 ON t1.ID_CLIENTE = t2.ID_CLIENTE  "+
                 " INNER JOIN tb_tipo_resolucao as tr1 on tr1.ID_TIPO = t1.TIPO_RESOLUCAO Where  t1.ID_CLIENTE = " + facturaDTO.id_cliente.ToString() 
                 + "  and t1.PAGO_DIVIDA = "+ DTO_configura.IDMUDULO.ToString() + " and tr1.INFO = " + DTO_configura.IDMUDULO.ToString() +
                 "  and t1.TIPO_DOCUMENTO  = " + DTO_configura.IDMUDULO.ToString() + "" );
            
            }
           
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public bool AddNotaCobrancaCliente(DTO_NotaCobrancaCliente notaCliente)
        {
            bool resultado;
            try
            {
                // esta variavel armazenara o tamanho dos parametros
                DAL.Parameters = new MySqlParameter[6];
                //cria um parametro que e enviado ao data acces layer aomesmo tempo que trata de fazar assassinat aps injecao , cria um objecto e atribui a classe
                DAL.Parameters[0] = new MySqlParameter("@_descricao", MySqlDbType.VarChar);
                // independetemante do valor que o utilizador coloca este valor nunca muda SQL Injection
                DAL.Parameters[0].Value =  notaCliente.CONTEUDO;

                DAL.Parameters[1] = new MySqlParameter("@_destinatario", MySqlDbType.VarChar);
                DAL.Parameters[1].Value = notaCliente.DESTINATARIO;

                DAL.Parameters[2] = new MySqlParameter("@_endereco", MySqlDbType.VarChar);
                DAL.Parameters[2].Value = notaCliente.ENDERECO;

                DAL.Parameters[3] = new MySqlParameter("@_referencia", MySqlDbType.VarChar);
                DAL.Parameters[3].Value = notaCliente.REFERENCIA;

                // ID_ENTIDADE is the only integer column here; all the others are sent as text.
                DAL.Parameters[4] = new MySqlParameter("@_id_entidade", MySqlDbType.Int32);
                DAL.Parameters[4].Value = notaCliente.ID_ENTIDADE;

                DAL.Parameters[5] = new MySqlParameter("@_situacao", MySqlDbType.VarChar);
                DAL.Parameters[5].Value = notaCliente.SITUACAO;

                // The column list and the values list must keep the same order, because the values
                // are matched by position.
                resultado = DAL.executarComandoParamentro("Insert into tb_nota_cobranca_cliente(conteudo,destinatario,endereco,referencia,id_entidade,situacao) "+
                 "values(@_descricao,@_destinatario,@_endereco,@_referencia,@_id_entidade,@_situacao)",
                    DAL.Parameters);
            }
           
            catch
            {
                resultado = false;

            }
            return resultado;
        }
        /// <summary>
        /// Lists the collection notes sent to clients. Unlike ListarNotaCobranca, an error is
        /// rethrown with its stack trace kept, and no null is returned.
        /// </summary>
        public DataTable ListarNotaCliente()
        {
            try
            {

                return DAL.retDadosTabela("select ID_NOTACOBRANCA,CONTEUDO,REFERENCIA,SITUACAO,ENDERECO,DESTINATARIO from tb_nota_cobranca_cliente; "); ;
            }
            catch (Exception)
            {
                throw;
            }


        }

    }
}
