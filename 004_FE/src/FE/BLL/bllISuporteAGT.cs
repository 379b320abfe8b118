/*
 * Recomputes VAT for the active item lines of documents that have a TIPOAGT and writes the results
 * back to MySQL. AjustarTodosDocumentosComIVAEerrado takes the rows from
 * SelectDocumentosComErroIva and calls AjustarIVADocumento for each document code. That method
 * sums base and VAT line by line, stores each line's VAT through AtualizarIVAItem and then the
 * document totals through AtualizarDocumentoIVA. All methods share the BD field, whose Parameters
 * array is replaced before each update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DAL.Configuracao;
using MySql.Data.MySqlClient;

namespace FE.BLL
{
    public class bllISuporteAGT
    {
        DAL.Configuracao.DAL_create_BD BD = new DAL.Configuracao.DAL_create_BD();

        /// <summary>
        /// Stores the VAT unrounded, exactly as passed in; rounding to two places is applied only
        /// to the document totals.
        /// </summary>
        public bool AtualizarIVAItem(int idItem, decimal iva)
        {
            try
            {
                BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[2];
                BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                BD.Parameters[0].Value = iva;

                BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("ID", MySql.Data.MySqlClient.MySqlDbType.Int32);
                BD.Parameters[1].Value = idItem;

                return BD.executarComandoParamentro("UPDATE tb_itens_documentos SET IVA=@IVA WHERE ID_ITENS_DOCUMENTOS=@ID", BD.Parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// VALOR and IVA are rounded to two places before writing, and CREDITO is summed in SQL
        /// from those rounded values, so 900.00 + 126.00 gives 1026.00. Every row with that CODIGO
        /// is updated.
        /// </summary>
        public bool AtualizarDocumentoIVA(string documento, decimal valor, decimal iva)
        {
            try
            {
                BD.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];

                BD.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter("VALOR", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                BD.Parameters[0].Value = Math.Round(valor, 2);

                BD.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter("IVA", MySql.Data.MySqlClient.MySqlDbType.Decimal);
                BD.Parameters[1].Value = Math.Round(iva, 2);

                BD.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter("CODIGO", MySql.Data.MySqlClient.MySqlDbType.VarChar);
                BD.Parameters[2].Value = documento;

                return BD.executarComandoParamentro(
                    "UPDATE tb_documentos SET VALOR=@VALOR, IVA=@IVA, CREDITO=@VALOR + @IVA WHERE CODIGO=@CODIGO",
                    BD.Parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns one row per active item line, not one per document, and includes lines marked OK
        /// as well as ERRO. With the 0.0001 tolerance, a stored 4.67 against 33.33 × 14 / 100 =
        /// 4.6662 differs by 0.0038 and is marked ERRO. On failure the message goes to BD.msgErro
        /// and null is returned.
        /// </summary>
        public DataTable SelectDocumentosComErroIva()
        {
            try
            {
                string sql = @"
                SELECT 
                    d.CODIGO AS ID_DOCUMENTO,
                    d.DATA_,
                    d.CLIENTE,
                    d.ESTADOAGT,

                    i.ID_ITENS_DOCUMENTOS,
                    i.VALOR,
                    i.DESCONTO,
                    i.TAXA_ITEN,
                    i.IVA AS IVA_GRAVADO,

                    -- Base tributável da linha
                    (i.VALOR - i.DESCONTO) AS BASE_TRIBUTAVEL,

                    -- IVA correto (SEM arredondamento)
                    ((i.VALOR - i.DESCONTO) * i.TAXA_ITEN / 100) AS IVA_CORRETO,

                    -- Diferença real (SEM ROUND)
                    (i.IVA - ((i.VALOR - i.DESCONTO) * i.TAXA_ITEN / 100)) AS DIFERENCA,

                    CASE 
                        WHEN ABS(i.IVA - ((i.VALOR - i.DESCONTO) * i.TAXA_ITEN / 100)) > 0.0001
                        THEN 'ERRO'
                        ELSE 'OK'
                    END AS STATUS_IVA

                FROM tb_documentos d
                INNER JOIN tb_itens_documentos i 
                    ON i.ID_DOCUMENTO = d.CODIGO

                WHERE 
                    i.ESTADO = 'Ativa'
                    AND d.TIPOAGT IS NOT NULL

                ";

                return BD.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                BD.msgErro("Erro ao buscar documentos: " + ex.Message);
                return null;
            }
        }
        public DataTable SelectDoc()
        {
            try
            {
                // Lists each code once. Unlike the query above, it ignores DESCONTO and rounds to
                // two places, so a line with VALOR 100, TAXA_ITEN 14 and IVA 14.00 is not listed.
                // Any exception yields null.
                return BD.retDadosTabela(@"SELECT DISTINCT d.CODIGO FROM tb_documentos d INNER JOIN tb_itens_documentos i ON i.ID_DOCUMENTO = d.CODIGO WHERE i.ESTADO = 'Ativa' and  d.TIPOAGT IS NOT  NULL AND ROUND(i.VALOR * i.TAXA_ITEN / 100, 2) <> i.IVA");
            }
            catch
            {
                return null;
            }
        }
        public void AjustarTodosDocumentosComIVAEerrado()
        {
            try
            {
                DataTable dt = SelectDocumentosComErroIva();

                // A null result from a failed query is handled like an empty one, and nothing is
                // changed.
                if (dt == null || dt.Rows.Count == 0)
                    return;

                foreach (DataRow row in dt.Rows)
                {
                    // A document with three active lines appears three times and is recomputed
                    // three times. The values written are the same each time, because they depend
                    // only on VALOR, DESCONTO and TAXA_ITEN.
                    string documento = row["ID_DOCUMENTO"].ToString();

                    // usa a função que você já tem pronta
                    AjustarIVADocumento(documento);
                }
            }
            catch (Exception)
            {

                throw;
            }

        }
        public bool AjustarIVADocumento(string documento)
        {
            try
            {
                decimal ivaTotal = 0;
                decimal baseTributavel = 0;
                // The code is escaped with MySqlHelper.EscapeString before it goes inside the
                // quoted literal; null is first turned into an empty string.
                DataTable dtItens = BD.retDadosTabela(@"SELECT 
                ID_ITENS_DOCUMENTOS,
                VALOR,
                DESCONTO,
                TAXA_ITEN
              FROM tb_itens_documentos
              WHERE ID_DOCUMENTO = '" + MySqlHelper.EscapeString(documento ?? string.Empty) + @"'
                AND ESTADO = 'Ativa'");
                foreach (DataRow row in dtItens.Rows)
                {
                    int idItem = Convert.ToInt32(row["ID_ITENS_DOCUMENTOS"]);
                    decimal valor = Convert.ToDecimal(row["VALOR"]);
                    decimal desconto = Convert.ToDecimal(row["DESCONTO"]);
                    decimal taxa = Convert.ToDecimal(row["TAXA_ITEN"]);

                    // 1 - Calcula base tributável da linha
                    decimal baseItem = valor - desconto;
                    // A discount larger than the value is clamped to a base of 0, so VALOR 50 with
                    // DESCONTO 80 gives base 0 and VAT 0. VALOR 1000, DESCONTO 100 and TAXA_ITEN
                    // 14 give base 900 and VAT 126.
                    if (baseItem < 0) baseItem = 0;

                    // 2 - Calcula IVA correto da linha (sem arredondamento)
                    decimal ivaItem = baseItem * taxa / 100;

                    // 3 - Atualiza IVA da linha (mantém no campo original IVA)
                    ivaTotal += ivaItem;
                    baseTributavel += baseItem;
                    // Each item is written inside the loop, before the document, and its bool
                    // result is discarded. With no active lines both sums stay 0 and the document
                    // is written with zeros.
                    AtualizarIVAItem(idItem, ivaItem);
                }
                // 4 - ATUALIZA O DOCUMENTO INTEIRO
                return AtualizarDocumentoIVA(documento, baseTributavel, ivaTotal);
            }
            catch
            {
                throw;
            }
        }

    }
}
