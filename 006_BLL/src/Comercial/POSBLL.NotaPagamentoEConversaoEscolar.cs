/*
 * Writes fiscal documents and their follow-up operations through MySQL stored procedures, using
 * the shared acessoDados object. Nota_Pagamento and ConvertDocumentosEscolar both stamp the
 * document with the database server's date and time and sign it with geradorHash. Both fill a long
 * parameter array by index, so each index must keep matching the name declared at that position.
 * ConvertDocumentosEscolar copies a factura_zungueira row into a new document only after
 * ValidarValorItens shows that its item lines add up to the row's Debito, and then passes item
 * copying to ConvertItensEscolar. Every method replaces acessoDados.Parameters before executing,
 * so interleaved calls on one instance would overwrite each other's arguments.
 */
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Saves a payment note through the NOTA_DOCUMENTO procedure and returns that call's
        /// result. Any exception while building or running it gives false.
        /// </summary>
        public bool Nota_Pagamento(FaturaDTO EntFactura)
        {
            try
            {
                // An empty Pagamento skips the whole insert and falls through to return true, so
                // "nothing to record" looks the same as success to the caller. A null Pagamento is
                // not equal to "" and still goes on to the insert.
                if (EntFactura.Pagamento != "")
                {
                    // Date and time come from the database server, not the local clock, and they
                    // are written back into EntFactura. The hash below and the P_Data and P_Hora
                    // values all depend on these two values.
                    EntFactura.Data = dalSuporte.data_BD();
                    EntFactura.Hora = dalSuporte.hora_BD();

                    acessoDados.Parameters = new MySqlParameter[31] { 
             new MySqlParameter("P_Codigo", MySqlDbType.VarChar), 
             new MySqlParameter("P_Tipo", MySqlDbType.LongText), 
             new MySqlParameter("P_IDCliente", MySqlDbType.Int32), 
             new MySqlParameter("P_LugarEntrega", MySqlDbType.LongText), 
             new MySqlParameter("P_Data", MySqlDbType.DateTime), 
             new MySqlParameter("P_DataEntrega", MySqlDbType.DateTime), 
             new MySqlParameter("P_Valor", MySqlDbType.Decimal), 
             new MySqlParameter("P_Debito", MySqlDbType.Decimal), 
             new MySqlParameter("P_Credito", MySqlDbType.Decimal), 
             new MySqlParameter("P_Iva", MySqlDbType.Decimal), 
             new MySqlParameter("P_Desconto", MySqlDbType.Decimal), 
             new MySqlParameter("P_Pagamento", MySqlDbType.LongText), 
             new MySqlParameter("P_Hash", MySqlDbType.LongText), 
             new MySqlParameter("P_Chave_Hash", MySqlDbType.LongText), 
             new MySqlParameter("P_Estado", MySqlDbType.LongText), 
             new MySqlParameter("P_Hora", MySqlDbType.DateTime), 
             new MySqlParameter("P_Pago", MySqlDbType.Decimal), 
             new MySqlParameter("P_Troco", MySqlDbType.Decimal), 
             new MySqlParameter("P_Mostrar", MySqlDbType.VarChar), 
             new MySqlParameter("P_Morada", MySqlDbType.VarChar), 
             new MySqlParameter("P_Municipio", MySqlDbType.VarChar), 
             new MySqlParameter("P_Pais", MySqlDbType.VarChar), 
             new MySqlParameter("P_Cliente", MySqlDbType.VarChar), 
             new MySqlParameter("P_IDUtilizador", MySqlDbType.Int32), 
             new MySqlParameter("P_NomeUtilizador", MySqlDbType.VarChar), 
             new MySqlParameter("P_Caixa", MySqlDbType.VarChar), 
             new MySqlParameter("P_Observacao", MySqlDbType.VarChar), 
             new MySqlParameter("P_IDEntidade", MySqlDbType.Int32), 
             new MySqlParameter("P_Retencao", MySqlDbType.Decimal), 
             new MySqlParameter("P_IDModulo", MySqlDbType.Int32), 
             new MySqlParameter("P_Contribuinte", MySqlDbType.VarChar)};

                    // Values are assigned by index, so the position of each assignment has to
                    // match the parameter order declared above.
                    acessoDados.Parameters[0].Value = EntFactura.Codigo;
                    acessoDados.Parameters[1].Value = EntFactura.Tipo;
                    acessoDados.Parameters[2].Value = EntFactura.ClienteID;
                    acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;
                    acessoDados.Parameters[4].Value = EntFactura.Data;
                    acessoDados.Parameters[5].Value = EntFactura.Data_entrega;
                    acessoDados.Parameters[6].Value = EntFactura.Valor;
                    acessoDados.Parameters[7].Value = EntFactura.Debito;
                    acessoDados.Parameters[8].Value = EntFactura.Credito;
                    acessoDados.Parameters[9].Value = EntFactura.Iva;
                    acessoDados.Parameters[10].Value = EntFactura.Desconto;
                    acessoDados.Parameters[11].Value = EntFactura.Pagamento;
                    // The signature covers Codigo, Debito, Tipo, a combined "date T time" string
                    // and the date. Changing any of these fields after this line would leave the
                    // stored hash out of step with the row.
                    acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + "T" + EntFactura.Hora, EntFactura.Data);
                    // Stored next to the hash as the key it was produced with.
                    acessoDados.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                    acessoDados.Parameters[14].Value = EntFactura.Status;
                    acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    acessoDados.Parameters[16].Value = EntFactura.Pago;
                    acessoDados.Parameters[17].Value = EntFactura.Troco;
                    // Every note written here is marked "S" in P_Mostrar.
                    acessoDados.Parameters[18].Value = "S";

                    acessoDados.Parameters[19].Value = EntFactura.Endereco;
                    acessoDados.Parameters[20].Value = EntFactura.Municipio;
                    acessoDados.Parameters[21].Value = EntFactura.Pais;
                    acessoDados.Parameters[22].Value = EntFactura.Cliente;
                    // Both the user id and the user name parameters take the same invoicing user
                    // id from ClienteFacturaDTO.
                    acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    // The cash-register name is fixed for documents created from this point of
                    // sale.
                    acessoDados.Parameters[25].Value = "GeralPos";
                    acessoDados.Parameters[26].Value = EntFactura.Observacao;

                    // The entity is looked up from Configuracao for the invoicing user, which
                    // costs one extra query per note.
                    acessoDados.Parameters[27].Value = acessoDados.LeituraInt("SELECT IDEntidade FROM Configuracao WHERE IDPessoa=" + ClienteFacturaDTO.IDUSUARIOFACTURA, "IDEntidade");

                    acessoDados.Parameters[28].Value = EntFactura.Retencao;
                    // The module id comes from the static configuration DTO, not from the
                    // document.
                    acessoDados.Parameters[29].Value = DTO_configura.IDMUDULO;
                    acessoDados.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;


                    return acessoDados.executarComandoParamentro("NOTA_DOCUMENTO", acessoDados.Parameters);


                }

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns every column of the entidade row or rows whose IDEntidade matches. Any exception
        /// is rethrown to the caller.
        /// </summary>
        public DataTable DadosEntidade(int ID_ENTIDADE)
        {
            try
            {
                return acessoDados.retDadosTabela("SELECT * FROM entidade WHERE IDEntidade='" + ID_ENTIDADE + "'");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Records a deposit for an existing invoice through the DEPOSITO procedure. There is no
        /// try block, so lookup or execution errors reach the caller.
        /// </summary>
        public bool Deposito(FaturaDTO EntFactura)
        {
            acessoDados.Parameters = new MySqlParameter[5] { 
             new MySqlParameter("P_DEPOSITO", MySqlDbType.VarChar), 
             new MySqlParameter("P_TROCO", MySqlDbType.Decimal), 
             new MySqlParameter("P_Codigo", MySqlDbType.VarChar),
             new MySqlParameter("P_IDEntidade",MySqlDbType.Int32), 
             new MySqlParameter("P_Tipo",MySqlDbType.VarChar), 
            };

            acessoDados.Parameters[0].Value = EntFactura.Tipo_Pagamento;
            // The value passed as P_TROCO is the Credito currently stored on the factura row with
            // this Codigo, not a value taken from EntFactura.
            acessoDados.Parameters[1].Value = acessoDados.Leituradecimal("SELECT Credito FROM factura WHERE Codigo='" + Escapar(EntFactura.Codigo) + "'", "Credito");
            acessoDados.Parameters[2].Value = EntFactura.Codigo;
            // The entity is taken from the utilizador table for the document's user.
            // Nota_Pagamento reads it from Configuracao instead.
            acessoDados.Parameters[3].Value = acessoDados.LeituraInt("SELECT IDEntidade FROM utilizador WHERE IDPessoa=" + EntFactura.Id_Utilizador.ToString(), "IDEntidade");
            // The deposit is always filed against document type "FT".
            acessoDados.Parameters[4].Value = "FT";

            return acessoDados.executarComandoParamentro("DEPOSITO", acessoDados.Parameters);
        }

        /// <summary>
        /// Sets the document with this code to the state "Confirmado" and returns the procedure's
        /// success flag.
        /// </summary>
        public bool MudarEstadoDocumento(string IDFACTURA)
        {
            acessoDados.Parameters = new MySqlParameter[2] { 
              new MySqlParameter("P_Codigo",MySqlDbType.VarChar),
              new MySqlParameter("P_NEW_ESTADO",MySqlDbType.VarChar) };

            acessoDados.Parameters[0].Value = IDFACTURA;
            acessoDados.Parameters[1].Value = "Confirmado";

            return acessoDados.executarComandoParamentro("MUDAR_ESTADO_DOCUMENTO", acessoDados.Parameters);
        }

        /// <summary>
        /// Copies the factura_zungueira row whose ID is IDFACTURA into a new document under
        /// EntFactura.Codigo and Tipo. Returns false on any exception, on a failed insert, or when
        /// the item total differs. Otherwise it returns the result of copying the items.
        /// </summary>
        public bool ConvertDocumentosEscolar(FaturaDTO EntFactura, string IDFACTURA)
        {
            try
            {
                EntFactura.Data = dalSuporte.data_BD();
                EntFactura.Hora = dalSuporte.hora_BD();

                acessoDados.Parameters = new MySqlParameter[30] {
             new MySqlParameter("P_Codigo",MySqlDbType.VarChar),
             new MySqlParameter("P_Tipo",MySqlDbType.LongText),
             new MySqlParameter("P_IDCliente",MySqlDbType.Int32),
             new MySqlParameter("P_LugarEntrega",MySqlDbType.LongText),
             new MySqlParameter("P_Data",MySqlDbType.DateTime),
             new MySqlParameter("P_DataEntrega",MySqlDbType.DateTime),
             new MySqlParameter("P_Valor",MySqlDbType.Decimal),
             new MySqlParameter("P_Debito",MySqlDbType.Decimal),
             new MySqlParameter("P_Credito",MySqlDbType.Decimal),
             new MySqlParameter("P_Iva",MySqlDbType.Decimal),
             new MySqlParameter("P_Desconto",MySqlDbType.Decimal),
             new MySqlParameter("P_Pagamento",MySqlDbType.LongText),
             new MySqlParameter("P_Hash",MySqlDbType.LongText),
             new MySqlParameter("P_Chave_Hash",MySqlDbType.LongText),
             new MySqlParameter("P_Estado",MySqlDbType.LongText),
             new MySqlParameter("P_Hora",MySqlDbType.DateTime),
             new MySqlParameter("P_Pago",MySqlDbType.Decimal),
             new MySqlParameter("P_Troco",MySqlDbType.Decimal),
             new MySqlParameter("P_Mostrar",MySqlDbType.VarChar),
             new MySqlParameter("P_Morada",MySqlDbType.VarChar),
             new MySqlParameter("P_Municipio", MySqlDbType.VarChar),
             new MySqlParameter("P_Pais", MySqlDbType.VarChar),
             new MySqlParameter("P_Cliente", MySqlDbType.VarChar),
             new MySqlParameter("P_IDUtilizador", MySqlDbType.Int32),
             new MySqlParameter("P_NomeUtilizador", MySqlDbType.VarChar),
             new MySqlParameter("P_Caixa", MySqlDbType.VarChar),
             new MySqlParameter("P_Observacao", MySqlDbType.VarChar),
             new MySqlParameter("P_IDEntidade", MySqlDbType.Int32),
             new MySqlParameter("P_IDModulo", MySqlDbType.Int32),
             new MySqlParameter("P_Contribuinte",MySqlDbType.VarChar)
            };
                acessoDados.Parameters[0].Value = EntFactura.Codigo;
                acessoDados.Parameters[1].Value = EntFactura.Tipo;
                // Each source column is fetched with its own query on the same row. A missing row
                // gives whatever default the Leitura helpers return for each column.
                acessoDados.Parameters[2].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "IDCliente");
                acessoDados.Parameters[3].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "LugarEntrega");
                acessoDados.Parameters[4].Value = EntFactura.Data;
                // The delivery date is reparsed and rewritten in "yyyy-MM-dd HH:mm:ss" form before
                // it is bound to a DateTime parameter.
                acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "DataEntrega")).ToString("yyyy-MM-dd HH:mm:ss");
                acessoDados.Parameters[6].Value = acessoDados.Leituradecimal("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Valor");


                // Debito is formatted to two decimals and parsed back, which rounds it. For
                // example, 1234.567 becomes 1234.57 in a culture with comma grouping and dot
                // decimals. The rounded value is also stored in EntFactura.Debito, so the hash and
                // the item-total check below both use it.
                acessoDados.Parameters[7].Value = EntFactura.Debito = Convert.ToDecimal(Convert.ToDecimal(acessoDados.Leituradecimal("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Debito")).ToString("#,###0.00"));

                // An "FT" document is treated as fully credited, with credit equal to debit. Any
                // other type keeps the Credito stored on the source row.
                if (EntFactura.Tipo == "FT")
                {
                    acessoDados.Parameters[8].Value = EntFactura.Debito;

                }
                else
                {
                    acessoDados.Parameters[8].Value = acessoDados.Leituradecimal("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Credito");


                }
                acessoDados.Parameters[9].Value = acessoDados.Leituradecimal("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Iva");
                acessoDados.Parameters[10].Value = acessoDados.Leituradecimal("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Desconto");
                acessoDados.Parameters[11].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Pagamento");
                acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + "T" + EntFactura.Hora, EntFactura.Data);
                acessoDados.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                // P_Estado receives the source row's ID rather than a state word, which links the
                // new document back to the record it came from.
                acessoDados.Parameters[14].Value = IDFACTURA;
                acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                acessoDados.Parameters[16].Value = acessoDados.Leituradecimal("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Pago");
                acessoDados.Parameters[17].Value = acessoDados.Leituradecimal("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Troco");
                acessoDados.Parameters[18].Value = "S";

                acessoDados.Parameters[19].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Morada");
                acessoDados.Parameters[20].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Municipio");
                acessoDados.Parameters[21].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Pais");
                acessoDados.Parameters[22].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Cliente");

                acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                // User name and cash register are left empty for converted documents.
                // Nota_Pagamento fills them in.
                acessoDados.Parameters[24].Value = "";

                acessoDados.Parameters[25].Value = "";
                acessoDados.Parameters[26].Value = EntFactura.Observacao;
                acessoDados.Parameters[27].Value = acessoDados.LeituraInt("SELECT IDEntidade FROM Configuracao WHERE IDPessoa=" + ClienteFacturaDTO.IDUSUARIOFACTURA, "IDEntidade");
                acessoDados.Parameters[28].Value = DTO_configura.IDMUDULO;
                acessoDados.Parameters[29].Value = acessoDados.Leitura("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "Contribuinte");


                // The check runs before anything is written. On a mismatch the procedure is never
                // called, and the method returns whatever msgErro returns.
                if (EntFactura.Debito != ValidarValorItens(IDFACTURA))
                {
                    return acessoDados.msgErro("O servidor bloqueou este documento, por que o valor dos itens e diferente do valor do documento");
                }
                else if (acessoDados.executarComandoParamentro("NOTA_FACTURA_ESCOLAR", acessoDados.Parameters))
                {

                    // The items are copied only after the document insert has succeeded. The new
                    // code, the source ID and the source row's client id are passed on, and their
                    // result becomes this method's result.
                    return ConvertItensEscolar(EntFactura.Codigo, IDFACTURA, acessoDados.LeituraInt("SELECT * FROM factura_zungueira WHERE ID = '" + Escapar(IDFACTURA) + "'", "IDCliente"));


                }
            }
            catch
            {
                return false;
            }
            // This is reached only when the NOTA_FACTURA_ESCOLAR insert fails.
            return false;
        }

        /// <summary>
        /// Recomputes the document total from cesta_factura_zungueira lines for IDFACTURA. No lines
        /// give 0.
        /// </summary>
        private decimal ValidarValorItens(string IDFACTURA)
        {
            decimal total = 0;

            try
            {
                DataTable table = acessoDados.retDadosTabela("SELECT * FROM cesta_factura_zungueira WHERE IDFactura = '" + Escapar(IDFACTURA) + "'");


                // The check on Rows.Count has no effect on the result, because the loop does not
                // run on an empty table anyway.
                if (table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        // By operator precedence, only the combined discounts are multiplied by
                        // Quantidade: Preco − (Desconto + DescontoCupao) × Quantidade + Troco.
                        // With Preco 100, Desconto 5, DescontoCupao 0, Quantidade 2 and Troco 0,
                        // this gives 100 − 10 + 0 = 90.
                        decimal Subtotal = Convert.ToDecimal(table.Rows[i]["Preco"].ToString()) - ((Convert.ToDecimal(table.Rows[i]["Desconto"].ToString()) + Convert.ToDecimal(table.Rows[i]["DescontoCupao"].ToString()))) * Convert.ToDecimal(table.Rows[i]["Quantidade"].ToString()) + Convert.ToDecimal(table.Rows[i]["Troco"].ToString());
                        // Adds Taxa as a percentage of the line value. Continuing the example with
                        // Taxa 14: 90 + 12.6 = 102.6.
                        Subtotal = Subtotal + (Subtotal * (Convert.ToDecimal(table.Rows[i]["Taxa"].ToString()) / 100))
                            ;
                        total = total + Subtotal;

                    }
                }

            }
            catch (Exception) { }
            // An exception on any row is swallowed. The method then returns the sum of the rows
            // read before it, which then fails the comparison with Debito unless it happens to
            // match.
            return total;
        }

    }
}
