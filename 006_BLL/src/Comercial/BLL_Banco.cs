/*
 * Wraps the BANCOS table for the business layer: each method builds one SQL statement and hands it
 * to a single shared DAL_create_BD instance, returning a DataTable, a count string or a success
 * flag. Deletion is logical: Eliminar marks a row with EXCLUIDO = 'SIM', which ListarBancos then
 * filters out. Write methods replace DAL.Parameters before each command, so those parameters
 * belong only to the call in progress.
 */
using System;
using System.Data;
using System.Linq;
using DAL.Configuracao;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
    public class BLL_Banco
    {
        /// <summary>
        /// One data-access object per BLL_Banco; its Parameters property is overwritten by every
        /// insert, update or delete.
        /// </summary>
        DAL_create_BD DAL = new DAL_create_BD();

        public DataTable ListarBancos()
        {
            try
            {
                // Banks marked as deleted (EXCLUIDO = 'SIM') are left out of the list.
                string SQL = @"SELECT * FROM BANCOS WHERE (EXCLUIDO IS NULL OR EXCLUIDO <> 'SIM') ORDER BY NOME_BANCO ASC";
                return DAL.retDadosTabela(SQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        public DataTable ListaContasBancarias()
        {
            try
            {
                // DISTINCT collapses banks referenced by several LOJA_INFO rows, so a bank used by
                // three stores appears once; banks with no LOJA_INFO row are left out.
                string SQL = @"Select Distinct(BANCOS.ID_BANCO),BANCOS.NOME_BANCO from LOJA_INFO
                                INNER JOIN BANCOS ON(LOJA_INFO.ID_BANCO = BANCOS.ID_BANCO)
                                ORDER BY BANCOS.NOME_BANCO asc";
                return DAL.retDadosTabela(SQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string VerificarBanco(DTO_Banco dtoBanco)
        {
            try
            {
                // The name is escaped and spliced into the text, with a null name treated as
                // empty. The filter ignores EXCLUIDO, so logically deleted banks still count: one
                // existing row named "Banco X" makes this return "1".
                string SQL = @"SELECT COUNT(*) AS TOTAL FROM BANCOS WHERE NOME_BANCO =" + "'" + MySqlHelper.EscapeString(dtoBanco.NOME ?? string.Empty) + "'";
                return DAL.Leitura(SQL, "TOTAL");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool AddBanco(DTO_Banco dtoBanco)
        {
            try
            {
                DAL.Parameters = new MySqlParameter[1];
                DAL.Parameters[0] = new MySqlParameter("@NOME_BANCO", MySqlDbType.VarChar)
                {
                    Value = dtoBanco.NOME
                };
                string SQL = @"INSERT INTO BANCOS (NOME_BANCO) VALUES (@NOME_BANCO)";
                // The result is a bool from the data layer.
                return DAL.executarComandoParamentro(SQL, DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool EdtitarBanco(DTO_Banco dtoBanco)
        {
            try
            {
                DAL.Parameters = new MySqlParameter[2];
                DAL.Parameters[0] = new MySqlParameter("@NOME_BANCO", MySqlDbType.VarChar)
                {
                    Value = dtoBanco.NOME
                };
                DAL.Parameters[1] = new MySqlParameter("@ID_BANCO", MySqlDbType.VarChar)
                {
                    Value = dtoBanco.ID_BANCO
                };
                string SQL = @"UPDATE BANCOS SET NOME_BANCO =@NOME_BANCO WHERE ID_BANCO =@ID_BANCO";
                return DAL.executarComandoParamentro(SQL, DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool Eliminar(DTO_Banco dtoBanco)
        {
            try
            {
                // This performs no physical DELETE; the row stays in BANCOS and only its EXCLUIDO
                // flag changes, which hides it from ListarBancos.
                DAL.Parameters = new MySqlParameter[2];
                DAL.Parameters[0] = new MySqlParameter("@EXCLUIDO", MySqlDbType.VarChar)
                {
                    Value = "SIM"
                };
                DAL.Parameters[1] = new MySqlParameter("@ID_BANCO", MySqlDbType.Int32)
                {
                    Value = dtoBanco.ID_BANCO
                };
                string SQL = @"UPDATE BANCOS SET EXCLUIDO =@EXCLUIDO WHERE ID_BANCO =@ID_BANCO";
                return DAL.executarComandoParamentro(SQL, DAL.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
