/*
 * Reads one active document and its active item lines from MySQL into Documento and ItemDocumento
 * models, and writes a request identifier onto document rows. CarregarDocumentoEDetalhesAsync runs
 * two queries on two separate connections built from the DAL_servidor settings. The first picks
 * the document by CODIGO. Only if a document is found does the second load the items whose
 * ID_DOCUMENTO holds that same code, and each item takes its Statu from that document.
 * RegistarRequesID works apart from the loader, through the BD field.
 */
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using System.Data.Odbc;
using FE.Models;

namespace FE.BLL
{
    public class SalvaJSON
    {
        /// <summary>
        /// Each SalvaJSON instance has its own object here. RegistarRequesID replaces its
        /// Parameters array on every call, so the array only holds the values of the latest call.
        /// </summary>
        private DAL_create_BD_Paralelo BD = new DAL_create_BD_Paralelo();
        /// <summary>
        /// Writes RequestID into the REQUEST column of every tb_documentos row whose CODIGO equals
        /// Codigo and returns the bool from executarComandoParamentro. Any exception is caught and
        /// reported as false, the same as a failed update.
        /// </summary>
        public bool RegistarRequesID(string RequestID, string Codigo)
        {
            try
            {
                BD.Parameters = new MySqlParameter[2];
                BD.Parameters[0] = new MySqlParameter("REQUEST", MySqlDbType.VarChar);
                BD.Parameters[0].Value = RequestID;

                BD.Parameters[1] = new MySqlParameter("CODIGO", MySqlDbType.VarChar);
                BD.Parameters[1].Value = Codigo;

                return BD.executarComandoParamentro("UPDATE tb_documentos SET REQUEST=@REQUEST WHERE CODIGO=@CODIGO", BD.Parameters);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns (null, null) when no active document has the code; otherwise it returns the
        /// document and an item list, which is empty rather than null when there are no active
        /// lines. Exceptions from the connection or the conversions are rethrown unchanged.
        /// </summary>
        public async Task<(Documento documento, List<ItemDocumento> itens)> CarregarDocumentoEDetalhesAsync(string codigo)
        {
            try
            {


                // Only the database name is trimmed; the server, port, user and password values
                // are concatenated as they are.
                string connString = "datasource= " + DAL_servidor.SERVIDOR + ";port=" + DAL_servidor.PORTA +
                        ";username=" + DAL_servidor.UTILIZADOR + ";password=" + DAL_servidor.SENHA +
                        ";database=" + DAL_servidor.BD.Trim() + ";";

                Documento documento = null;

                using (MySqlConnection conn = new MySqlConnection(connString))
                {
                    await conn.OpenAsync();
                    // 1. Carrega Documento
                    string sqlDoc = @"
            SELECT 
                CODIGO, TIPO, CLIENTE, NIF, ENDERECO, PAIS, 
                DATA_, VALOR, IVA, IEC, RETENCAO, ESTADO, STATU
            FROM tb_documentos 
            WHERE CODIGO = @codigo AND ESTADO = 'Activo' ORDER BY ID_DOCUMENTO DESC LIMIT 1";

                    // If several 'Activo' rows share the code, ORDER BY ID_DOCUMENTO DESC LIMIT 1
                    // keeps the one with the highest ID_DOCUMENTO.
                    using (MySqlCommand cmd = new MySqlCommand(sqlDoc, conn))
                    {
                        cmd.Parameters.AddWithValue("@codigo", codigo);

                        var reader = await cmd.ExecuteReaderAsync();
                        // Only the first row is read. TotalGeral adds VALOR, IVA and IEC, so 1000
                        // + 140 + 10 gives 1150, while RETENCAO goes only to RetencaoIRT and is
                        // not subtracted.
                        if (await reader.ReadAsync())
                        {
                            // The mapping reads the STATU column, which is among the selected
                            // columns.
                            documento = new Models.Documento
                            {
                                Numero = reader["CODIGO"].ToString(),
                                StatuDoc = reader["STATU"].ToString(),
                                Tipo = reader["TIPO"]?.ToString()?.Trim() ?? "FT",
                                DataEmissao = reader["DATA_"] as DateTime? ?? DateTime.Today,
                                CodigoEac = "A1234",
                                TotalSemImposto = Convert.ToDecimal(reader["VALOR"] ?? 0),
                                TotalIVA = Convert.ToDecimal(reader["IVA"] ?? 0),
                                TotalGeral = Convert.ToDecimal(reader["VALOR"] ?? 0) +
                                             Convert.ToDecimal(reader["IVA"] ?? 0) +
                                             Convert.ToDecimal(reader["IEC"] ?? 0),
                                RetencaoIRT = Convert.ToDecimal(reader["RETENCAO"] ?? 0),
                                Anulado = reader["ESTADO"].ToString() == "Cancelado",

                                Cliente = new Models.Cliente
                                {
                                    Nome = reader["CLIENTE"]?.ToString() ?? "Consumidor Final",
                                    NIF = reader["NIF"]?.ToString() ?? "9999999999",
                                    Endereco = reader["ENDERECO"]?.ToString() ?? "N/A",
                                    Pais = reader["PAIS"]?.ToString() ?? "AO"
                                }
                            };
                        }
                    }
                }

                // This check runs after the first connection is disposed, and the item query below
                // depends on documento.Numero.
                if (documento == null)
                    return (null, null);

                // 2. Carrega Itens com NOMES CORRETOS DAS COLUNAS (VALOR, MONTANTE, IVA, UNI, OBS)
                List<Models.ItemDocumento> itens = new List<Models.ItemDocumento>();

                using (MySqlConnection conn = new MySqlConnection(connString))
                {
                    await conn.OpenAsync();
                    string sqlItens = @"
            SELECT 
                PRODUTO, QUANTIDADE, VALOR, MONTANTE, IVA, UNI, OBS
            FROM tb_itens_documentos 
            WHERE ID_DOCUMENTO = @codigo AND ESTADO = 'Ativa'";

                    using (MySqlCommand cmd = new MySqlCommand(sqlItens, conn))
                    {
                        // Items are matched by the document code read above, not by a numeric id,
                        // and only lines in state 'Ativa' are returned.
                        cmd.Parameters.AddWithValue("@codigo", documento.Numero);

                        var reader = await cmd.ExecuteReaderAsync();
                        while (await reader.ReadAsync())
                        {


                            // reader[...] returns DBNull rather than null for SQL NULL, so the ??
                            // fallbacks are chosen by testing for DBNull.
                            decimal valorUnitario = reader["VALOR"] is DBNull ? 0m : Convert.ToDecimal(reader["VALOR"]);
                            // A NULL quantity counts as 1 and a NULL unit price as 0. When
                            // MONTANTE is NULL the net total is quantity times price, so 3 × 250
                            // gives 750. TaxaIVA is 14 for every line, while ValorIVA comes from
                            // the IVA column.
                            decimal quantidade = reader["QUANTIDADE"] is DBNull ? 1m : Convert.ToDecimal(reader["QUANTIDADE"]);

                            itens.Add(new Models.ItemDocumento
                            {
                                CodigoProduto = reader["PRODUTO"]?.ToString() ?? "GENERIC",
                                Descricao = reader["OBS"]?.ToString() ?? "Item sem descrição",
                                Quantidade = quantidade,
                                Unidade = reader["UNI"]?.ToString() ?? "UN",

                                PrecoUnitario = valorUnitario,
                                TotalSemImposto = reader["MONTANTE"] is DBNull ? quantidade * valorUnitario : Convert.ToDecimal(reader["MONTANTE"]),

                                TaxaIVA = 14,
                                ValorIVA = reader["IVA"] is DBNull ? 0m : Convert.ToDecimal(reader["IVA"]),
                                Statu = documento.StatuDoc
                            });
                        }
                    }
                }

                return (documento, itens);
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
