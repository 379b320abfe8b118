/*
 * Lists, adds and edits document types through one DAL_create_BD instance. Listing runs a fixed
 * query from MODEL.BancodeDados.SQL. Adding and editing first load Cmd.Parameters with named MySQL
 * parameters, then pass that same array to executarComandoParamentro with the statement text.
 * Exceptions are rethrown to the caller.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using System;
using System.Data;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public class bllFuncionario
    {
        DAL_create_BD Cmd = new DAL_create_BD();

        #region TipoDocumento (EMPRESA)
        public DataTable ListarTiposDocumentos()
        {
            try
            {
                return Cmd.retDadosTabela(MODEL.BancodeDados.SQL.ListarTipoDocumentos());
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public bool AddTipoDocumento(dtoTipoDocumentos dto)
        {
            try
            {
                // The array is replaced on every call, so the parameter name taken from
                // Colunas.desc must match the placeholder in AdicionarTipoDocumento's statement.
                Cmd.Parameters = new MySql.Data.MySqlClient.MySqlParameter[1];
                Cmd.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.desc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[0].Value = dto.descricao;

                return (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.AdicionarTipoDocumento(), Cmd.Parameters));
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public bool EditarTipoDocumento(dtoTipoDocumentos dto)
        {
            try
            {
                Cmd.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                Cmd.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.desc, MySql.Data.MySqlClient.MySqlDbType.VarChar);
                Cmd.Parameters[0].Value = dto.descricao;

                // The row being edited is chosen by dto.id_tipodocumento. It is bound under the
                // Colunas.id name alongside the new description, and executarComandoParamentro's
                // bool result is returned unchanged.
                Cmd.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter(MODEL.BancodeDados.Colunas.id, MySql.Data.MySqlClient.MySqlDbType.Int32);
                Cmd.Parameters[1].Value = dto.id_tipodocumento;

                return (Cmd.executarComandoParamentro(MODEL.BancodeDados.SQL.EditarTipoDocumento(), Cmd.Parameters));
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        
        #endregion    

        




    }
}
