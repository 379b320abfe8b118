/*
 * Records a point-of-sale invoice and its side effects in a MySQL database through the shared
 * acessoDados helper. VenderFT_FR_GR_GT dates the invoice and sets its credit and description by
 * document type. It may accrue an employee bonus, inserts the header row, then walks the cart
 * lines from ConsultaPosProduto: for each it inserts an item row, writes the new stock quantity
 * and updates request flags. Afterwards it may record a deposit and update service-order tables.
 * Adicionarbonus picks a bonus rule from configuration, calls Datas to add per-day records,
 * appends an hr_bonus row and refreshes the employee's TOTAL_BONUS. The steps share
 * acessoDados.Parameters and the linhaVenda field, so they depend on running in this order.
 */
using BLL.Configuracao;
using BLL.Tesouraria;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Tesouraria;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Returns false when the header insert fails or when any exception is raised anywhere
        /// inside. Otherwise it returns true, including when Pagamento is empty and nothing was
        /// written, and when individual item steps fail.
        /// </summary>
        public bool VenderFT_FR_GR_GT(FaturaDTO EntFactura)
        {
            // Every exception ends here and becomes a plain false for the caller. Examples are a
            // Hora that Convert.ToDateTime cannot parse, a non-numeric technician ID, or a missing
            // employee in Adicionarbonus.
            try
            {
                // An empty Pagamento skips all work and still reaches the final return true; a
                // null Pagamento is not equal to "" and goes ahead.
                if (EntFactura.Pagamento != "")
                {
                    List<MySqlParameter> Parameters = new List<MySqlParameter>();
                    // Data and Hora are overwritten here before any parameter is built, because
                    // both feed the HASH value and COLUMN_DATE below; values the caller set in
                    // them are discarded.
                    EntFactura.Data = dalSuporte.data_BD();
                    EntFactura.Hora = dalSuporte.hora_BD();
                    // For FT, NC and NV, Credito is copied from Debito, so the stored row carries
                    // equal debit and credit under the description CREDITO. ND keeps the caller's
                    // Credito and gets DEBITO; any other type gets an empty description.
                    if (EntFactura.Tipo == "FT" || EntFactura.Tipo == "NC" || EntFactura.Tipo == "NV")
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = "CREDITO";
                    }
                    else if (EntFactura.Tipo == "ND") { EntFactura.Descricao = "DEBITO"; }
                    else { EntFactura.Descricao = ""; }

                    // This invoice-level bonus uses the whole Debito and runs before the header
                    // insert, so it is recorded even when that insert later fails.
                    if (leitorConfiguracoes.Bool("ActivaBonusFuncionarios"))
                    {
                        // User 1 never earns a bonus through this path; every other user ID is
                        // passed on.
                        if (EntFactura.Id_Utilizador != 1)
                        {


                            DTO_Bonus ent = new DTO_Bonus();
                            ent.VALOR_OPERACAO = EntFactura.Debito;
                            ent.ID_USUARIO = Convert.ToInt32(EntFactura.Id_Utilizador);
                            // Adicionarbonus rethrows its exceptions, so an Id_Utilizador with no
                            // matching employee ends the sale with false before the invoice row
                            // exists.
                            Adicionarbonus(ent);
                        }
                    }

                    #region ADICIONAR FACTURA
                    // Thirty-two parameters for thirty-two columns; they bind by name to the @
                    // placeholders, so array order does not matter, but each name must match its
                    // placeholder. NUMERO_USADO fills the column N_ORDEN.
                    acessoDados.Parameters = new MySqlParameter[32];
                    acessoDados.Parameters[0] = new MySqlParameter("ID_GESTAO", MySqlDbType.VarChar); acessoDados.Parameters[0].Value = EntFactura.Codigo;
                    acessoDados.Parameters[1] = new MySqlParameter("TIPO", MySqlDbType.LongText); acessoDados.Parameters[1].Value = EntFactura.Tipo;
                    acessoDados.Parameters[2] = new MySqlParameter("ID_CLIENTE", MySqlDbType.Int32); acessoDados.Parameters[2].Value = EntFactura.ClienteID;
                    acessoDados.Parameters[3] = new MySqlParameter("LOCAL_ENTREGA", MySqlDbType.LongText); acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;
                    acessoDados.Parameters[4] = new MySqlParameter("DATA", MySqlDbType.DateTime); acessoDados.Parameters[4].Value = EntFactura.Data;
                    acessoDados.Parameters[5] = new MySqlParameter("DATA_ENTREGA", MySqlDbType.DateTime); acessoDados.Parameters[5].Value = EntFactura.Data_entrega;
                    acessoDados.Parameters[6] = new MySqlParameter("VALOR", MySqlDbType.Decimal); acessoDados.Parameters[6].Value = EntFactura.Valor;
                    acessoDados.Parameters[7] = new MySqlParameter("DEBITO", MySqlDbType.Decimal); acessoDados.Parameters[7].Value = EntFactura.Debito;
                    acessoDados.Parameters[8] = new MySqlParameter("CREDITO", MySqlDbType.Decimal); acessoDados.Parameters[8].Value = EntFactura.Credito;
                    acessoDados.Parameters[9] = new MySqlParameter("IVA", MySqlDbType.Decimal); acessoDados.Parameters[9].Value = EntFactura.Iva;
                    acessoDados.Parameters[10] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal); acessoDados.Parameters[10].Value = EntFactura.Desconto;
                    acessoDados.Parameters[11] = new MySqlParameter("PAGAMENTO", MySqlDbType.LongText); acessoDados.Parameters[11].Value = EntFactura.Pagamento;
                    // The stored hash is computed from Codigo, Debito, Tipo, the text "Data;Hora"
                    // and Data as they are at this point; changing any of them afterwards leaves
                    // the stored HASH computed from the old values.
                    acessoDados.Parameters[12] = new MySqlParameter("HASH", MySqlDbType.LongText); acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);
                    acessoDados.Parameters[13] = new MySqlParameter("HASH_KEY", MySqlDbType.LongText); acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    // GESTAO is filled with the same Codigo as ID_GESTAO.
                    acessoDados.Parameters[14] = new MySqlParameter("GESTAO", MySqlDbType.LongText); acessoDados.Parameters[14].Value = EntFactura.Codigo;
                    // COLUMN_DATE is parsed from the Hora string, so Hora must be text that
                    // Convert.ToDateTime accepts or the whole sale returns false.
                    acessoDados.Parameters[15] = new MySqlParameter("COLUMN_DATE", MySqlDbType.DateTime); acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    acessoDados.Parameters[16] = new MySqlParameter("PAGO", MySqlDbType.Decimal); acessoDados.Parameters[16].Value = EntFactura.Pago;
                    acessoDados.Parameters[17] = new MySqlParameter("TROCO", MySqlDbType.Decimal); acessoDados.Parameters[17].Value = EntFactura.Troco;
                    // The ESTACOES column receives this literal text as an ordinary parameter
                    // value; nothing here runs it as a query.
                    acessoDados.Parameters[18] = new MySqlParameter("ESTACOES", MySqlDbType.VarChar); acessoDados.Parameters[18].Value = "SELECT estacao FROM config_estacaoimpressoras_tbl WHERE used_POS as 1 ";
                    acessoDados.Parameters[19] = new MySqlParameter("MORADA", MySqlDbType.VarChar); acessoDados.Parameters[19].Value = EntFactura.Endereco;
                    acessoDados.Parameters[20] = new MySqlParameter("MUNICIPIO", MySqlDbType.VarChar); acessoDados.Parameters[20].Value = EntFactura.Municipio;
                    acessoDados.Parameters[21] = new MySqlParameter("PAIS", MySqlDbType.VarChar); acessoDados.Parameters[21].Value = EntFactura.Pais;
                    acessoDados.Parameters[22] = new MySqlParameter("NOME_CLIENTE", MySqlDbType.VarChar); acessoDados.Parameters[22].Value = EntFactura.Cliente;
                    acessoDados.Parameters[23] = new MySqlParameter("ID_USUARIO", MySqlDbType.Int32); acessoDados.Parameters[23].Value = EntFactura.Id_Utilizador;
                    // BASE_VENDA, CONTRIBUINTE and the user ID used for lookups come from
                    // ClienteFacturaDTO rather than EntFactura, so that object must be filled for
                    // the same sale before this call.
                    acessoDados.Parameters[24] = new MySqlParameter("BASE_VENDA", MySqlDbType.VarChar); acessoDados.Parameters[24].Value = ClienteFacturaDTO.NomeBaseVenda;
                    acessoDados.Parameters[25] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); acessoDados.Parameters[25].Value = EntFactura.Descricao;
                    acessoDados.Parameters[26] = new MySqlParameter("OBSERVACAO", MySqlDbType.VarChar); acessoDados.Parameters[26].Value = EntFactura.Observacao;
                    // The warehouse is looked up by the invoicing user, with the ID escaped
                    // because it is placed inside quotes. The stock update further down filters by
                    // EntFactura.ID_ARMAZEM instead of this looked-up value.
                    acessoDados.Parameters[27] = new MySqlParameter("ID_ARMAZEM", MySqlDbType.Int32); acessoDados.Parameters[27].Value = acessoDados.LeituraInt("SELECT ID_ARMAZEM FROM com_armazem where ID_USUARIO='" + EscaparTexto(ClienteFacturaDTO.IDUSUARIOFACTURA) + "'", "ID_ARMAZEM");
                    acessoDados.Parameters[28] = new MySqlParameter("RETENCAO", MySqlDbType.Decimal); acessoDados.Parameters[28].Value = EntFactura.Retencao;
                    acessoDados.Parameters[29] = new MySqlParameter("IDMODULO", MySqlDbType.Int32); acessoDados.Parameters[29].Value = DTO_configura.IDMUDULO;
                    acessoDados.Parameters[30] = new MySqlParameter("CONTRIBUINTE", MySqlDbType.VarChar); acessoDados.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    acessoDados.Parameters[31] = new MySqlParameter("NUMERO_USADO", MySqlDbType.VarChar); acessoDados.Parameters[31].Value = EntFactura.N_orden;

                    // When this insert reports failure, the method returns false with no item rows
                    // written; any invoice-level bonus from above stays recorded.
                    if (acessoDados.executarComandoParamentro("INSERT INTO com_faturacaoclientes (ID_GESTAO,TIPO"
                  + ",ID_CLIENTE,LOCAL_ENTREGA,DATA,DATA_ENTREGA,VALOR"
                  + ",DEBITO,CREDITO,IVA,DESCONTO,PAGAMENTO,HASH"
                  + ",HASH_KEY,GESTAO,COLUMN_DATE,PAGO,TROCO"

                  + ",ESTACOES,MORADA,MUNICIPIO,PAIS,NOME_CLIENTE,ID_USUARIO"
                  + ",BASE_VENDA,DESCRICAO,OBSERVACAO,ID_ARMAZEM,RETENCAO,IDMODULO"
                  + ",CONTRIBUINTE,N_ORDEN) VALUES (@ID_GESTAO,@TIPO"
                  + ",@ID_CLIENTE,@LOCAL_ENTREGA,@DATA,@DATA_ENTREGA,@VALOR"
                  + ",@DEBITO,@CREDITO,@IVA,@DESCONTO,@PAGAMENTO,@HASH"
                  + ",@HASH_KEY,@GESTAO,@COLUMN_DATE,@PAGO,@TROCO"
                  + ",@ESTACOES,@MORADA,@MUNICIPIO,@PAIS,@NOME_CLIENTE,@ID_USUARIO"
                  + ",@BASE_VENDA,@DESCRICAO,@OBSERVACAO,@ID_ARMAZEM,@RETENCAO,@IDMODULO"
                  + ",@CONTRIBUINTE,@NUMERO_USADO)", acessoDados.Parameters))
                    {
                        #endregion
                        #region ADICIONAR ITENS
                        // Cart lines are selected by invoicing user and document type. An empty
                        // list leaves a header with no items and still goes on to the deposit and
                        // service-order steps.
                        List<POSDTO> lisPOSDTO = ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                        foreach (POSDTO DBItemFactura in lisPOSDTO)
                        {
                            // linhaVenda is an instance field reused for every line; each pass
                            // overwrites the properties it uses, and after the loop it still holds
                            // the last line.
                            linhaVenda.Codigo = DBItemFactura.CODIGO;
                            linhaVenda.Nome = DBItemFactura.PRODUTO;
                            linhaVenda.Preco_unitario = DBItemFactura.PRECO.ToString();
                            linhaVenda.Quantidade = Convert.ToDecimal(DBItemFactura.QUANTIDADE);
                            linhaVenda.Valor_imposto = DBItemFactura.IVA;
                            linhaVenda.Montante = DBItemFactura.TOTAL;
                            linhaVenda.Desconto = DBItemFactura.DESCONTO;
                            // Stock is read by CODIGO alone. The sold quantity is then subtracted:
                            // with 10 in stock and 3 sold, Quantidade_nova is 7, which is written
                            // back below. Selling more than is in stock gives a negative value,
                            // and nothing here rejects it.
                            linhaVenda.Quantidade_atualizada = acessoDados.Leituradecimal("SELECT QUANTIDADE FROM gnr_produtobase where CODIGO='" + EscaparTexto(DBItemFactura.CODIGO) + "'", "QUANTIDADE");
                            linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - linhaVenda.Quantidade;
                            linhaVenda.ID_TECNICO = DBItemFactura.ID_TECNICO;

                            // Only when a service-order ID is set, the serial-number row for this
                            // product code under that order is removed before the line is
                            // invoiced.
                            if (ClienteFacturaDTO.ORDENID != "")
                                acessoDados.executarComandoParamentro("delete from gnr_Assistenciaserie where Codigo=@Codigo and ID_ordemservico=@ID_ordemservico", new MySqlParameter[] { new MySqlParameter("Codigo", linhaVenda.Codigo), new MySqlParameter("ID_ordemservico", ClienteFacturaDTO.ORDENID) });
                            #region BONUS


                            // A per-line bonus goes to the technician on the line, based on that
                            // line's Montante. With both bonus flags active, a sale produces the
                            // invoice-level bonus and one per line with a technician.
                            if (leitorConfiguracoes.Bool("ActivaBonusFuncionariosMensal"))
                            {
                                if (EntFactura.Id_Utilizador != 1)
                                {
                                    DTO_Bonus ent = new DTO_Bonus();
                                    ent.VALOR_OPERACAO = linhaVenda.Montante;
                                    // Lines with an empty ID_TECNICO get no line bonus; a
                                    // non-numeric value throws in the conversion below and ends
                                    // the sale with false part-way through the loop.
                                    if (linhaVenda.ID_TECNICO != "")
                                    {
                                        ent.ID_USUARIO = Convert.ToInt32(linhaVenda.ID_TECNICO);
                                        Adicionarbonus(ent);
                                    }
                                }


                            }
                            #endregion

                            #region ADICIONAR ITEM FACTURA
                            // acessoDados.Parameters is shared state. Each step replaces the whole array
                            // before its command, so the arrays must not be reused across steps.
                            acessoDados.Parameters = new MySqlParameter[16];
                            acessoDados.Parameters[0] = new MySqlParameter("ARTIGO", MySqlDbType.VarChar); acessoDados.Parameters[0].Value = linhaVenda.Nome;
                            acessoDados.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal); acessoDados.Parameters[1].Value = linhaVenda.Quantidade;
                            acessoDados.Parameters[2] = new MySqlParameter("ARTIGO_CODIGO", MySqlDbType.VarChar); acessoDados.Parameters[2].Value = linhaVenda.Codigo;
                            acessoDados.Parameters[3] = new MySqlParameter("ID_GESTAO", MySqlDbType.VarChar); acessoDados.Parameters[3].Value = EntFactura.Codigo;
                            // Item rows always store 0 for ID_CLIENTE, ID_INVENTARIO and EVENTO;
                            // the client is recorded only on the header row.
                            acessoDados.Parameters[4] = new MySqlParameter("ID_CLIENTE", MySqlDbType.Int32); acessoDados.Parameters[4].Value = 0;
                            acessoDados.Parameters[5] = new MySqlParameter("ID_USUARIO", MySqlDbType.Int32); acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            acessoDados.Parameters[6] = new MySqlParameter("DATA_SAVE", MySqlDbType.DateTime); acessoDados.Parameters[6].Value = dalSuporte.data_BD();
                            acessoDados.Parameters[7] = new MySqlParameter("UNITARIO", MySqlDbType.Decimal); acessoDados.Parameters[7].Value = linhaVenda.Preco_unitario;
                            acessoDados.Parameters[8] = new MySqlParameter("IVA", MySqlDbType.Decimal); acessoDados.Parameters[8].Value = linhaVenda.Valor_imposto;
                            acessoDados.Parameters[9] = new MySqlParameter("TOTAL", MySqlDbType.Decimal); acessoDados.Parameters[9].Value = linhaVenda.Montante;
                            acessoDados.Parameters[10] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal); acessoDados.Parameters[10].Value = linhaVenda.Desconto;
                            acessoDados.Parameters[11] = new MySqlParameter("ID_INVENTARIO", MySqlDbType.Decimal); acessoDados.Parameters[11].Value = 0;
                            // BASE_VENDA and the cost price (COMPRA) are read per product at sale
                            // time from gnr_produtobase and gnr_produto, so each item row keeps
                            // the values current at that moment.
                            acessoDados.Parameters[12] = new MySqlParameter("BASE_VENDA", MySqlDbType.VarChar); acessoDados.Parameters[12].Value = acessoDados.Leitura("SELECT BASE_VENDA FROM gnr_produtobase where CODIGO='" + EscaparTexto(linhaVenda.Codigo) + "'", "BASE_VENDA");
                            acessoDados.Parameters[13] = new MySqlParameter("COMPRA", MySqlDbType.Decimal); acessoDados.Parameters[13].Value = acessoDados.Leitura("SELECT PRECOCUSTO FROM gnr_produto where CODIGO='" + EscaparTexto(linhaVenda.Codigo) + "'", "PRECOCUSTO");
                            acessoDados.Parameters[14] = new MySqlParameter("EVENTO", MySqlDbType.Decimal); acessoDados.Parameters[14].Value = 0;
                            acessoDados.Parameters[15] = new MySqlParameter("ANOTACAO", MySqlDbType.VarChar); acessoDados.Parameters[15].Value = DBItemFactura.Obs;
                            // If this insert fails, the stock and request-flag steps are skipped
                            // for this line only; the loop continues and the method can still
                            // return true.
                            if (acessoDados.executarComandoParamentro("INSERT INTO com_faturacao (ARTIGO,QUANTIDADE"
                + ",ARTIGO_CODIGO"
                + ",ID_GESTAO,ID_CLIENTE,ID_USUARIO,DATA_SAVE,UNITARIO"
                + ",IVA,TOTAL,DESCONTO,ID_INVENTARIO"
                + ",BASE_VENDA,COMPRA,EVENTO,ANOTACAO) VALUES (@ARTIGO,@QUANTIDADE"
                + ",@ARTIGO_CODIGO"
                + ",@ID_GESTAO,@ID_CLIENTE,@ID_USUARIO,@DATA_SAVE,@UNITARIO"
                + ",@IVA,@TOTAL,@DESCONTO,@ID_INVENTARIO"
                + ",@BASE_VENDA,@COMPRA,@EVENTO,@ANOTACAO)", acessoDados.Parameters))
                            {
                                #endregion
                                #region ATUALIZAR ARMAZENS
                                // The update writes the absolute quantity computed above rather
                                // than subtracting in SQL, so the stock value read earlier for
                                // this line decides the result.
                                acessoDados.Parameters = new MySqlParameter[4];
                                acessoDados.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal); acessoDados.Parameters[0].Value = linhaVenda.Quantidade_nova;
                                acessoDados.Parameters[1] = new MySqlParameter("L_CODIGO", MySqlDbType.LongText); acessoDados.Parameters[1].Value = linhaVenda.Codigo;
                                // Only stock rows whose BASE_VENDA is ARTIGO in the given
                                // warehouse are changed; products stored under another base keep
                                // their quantity.
                                acessoDados.Parameters[2] = new MySqlParameter("BASE_VENDA", MySqlDbType.LongText); acessoDados.Parameters[2].Value = "ARTIGO";
                                acessoDados.Parameters[3] = new MySqlParameter("IDARMAZEM", MySqlDbType.Int32); acessoDados.Parameters[3].Value = EntFactura.ID_ARMAZEM;
                                if (acessoDados.executarComandoParamentro("UPDATE gnr_produtobase set quantidade=@QUANTIDADE where CODIGO=@L_CODIGO and BASE_VENDA=@BASE_VENDA and ID_ARMAZEM=@IDARMAZEM", acessoDados.Parameters))
                                {
                                    #endregion
                                    #region DESTORNO DUPLICIDADE
                                    // Reads RESERCVA_GERAL from the earliest row (lowest ID) for
                                    // this user and cart entry whose BASE_VENDA equals the
                                    // document type; an empty result skips the second flag update
                                    // below.
                                    string result = acessoDados.Leitura("SELECT RESERCVA_GERAL FROM cfg_armazenprodutosolicitados where ID_USUARIO='" + EscaparTexto(ClienteFacturaDTO.IDUSUARIOFACTURA) + "' and IDCARRINHO='" + EscaparTexto(DBItemFactura.IDCARRINHO) + "' and BASE_VENDA='" + EscaparTexto(EntFactura.Tipo) + "' ORDER BY ID ASC LIMIT 1", "RESERCVA_GERAL");
                                    // The cart entry itself, matched by ID against IDCARRINHO, is
                                    // marked USADO '0' first; the wider update runs only when this
                                    // command reports success.
                                    if (acessoDados.executarComandoParamentro("UPDATE cfg_armazenprodutosolicitados set USADO='0' WHERE ID=@ID", new MySqlParameter[] { new MySqlParameter("ID", DBItemFactura.IDCARRINHO) }))
                                    {
                                        if (result != "")
                                        {
                                            // Marks every request for the same product code with
                                            // RESERCVA_GERAL up to the value read above as USADO
                                            // '2'. For example, a value of 5 covers that code's
                                            // rows at 1 through 5.
                                            if (acessoDados.executarComandoParamentro("UPDATE cfg_armazenprodutosolicitados set USADO='2' WHERE CODIGO=@CODIGO and RESERCVA_GERAL<=@RESERCVA_GERAL ", new MySqlParameter[] { new MySqlParameter("CODIGO", DBItemFactura.CODIGO), new MySqlParameter("RESERCVA_GERAL", result) }))
                                            { }
                                        }
                                    }
                                    #endregion
                                }

                            }
                        }
                        // The deposit runs after all lines because Deposito reads the debit back
                        // from the header row already inserted.
                        if (EntFactura.Tipo_Pagamento == "DEP")
                        {
                            Deposito(EntFactura);
                        }
                        // Service-order handling runs only for a positive ID_ORDERSERVICO; zero or
                        // negative skips it entirely.
                        if (EntFactura.ID_ORDERSERVICO > 0)
                        {
                            // LOGIN_CAIXA comes from the newest order with estado '0' across all
                            // orders, not from this sale's order. It is then written as the slot's
                            // ID_Usuario while the slot is set to Estado '2'.
                            int idusuario = acessoDados.LeituraInt("SELECT LOGIN_CAIXA FROM gnr_orderservico where estado='0' ORDER BY ID_ORDERSERVICO DESC LIMIT 1", "LOGIN_CAIXA");
                            acessoDados.executarComando("update gnr_slotorderserv set Estado='2',ID_Usuario='" + idusuario.ToString() + "' where ID_slotorderserv='" + EntFactura.ID_ORDERSERVICO.ToString() + "'");
                            if (EntFactura.Tipo == "FT")
                            {
                                // Only FT documents reach this step, and only an order still
                                // carrying LOGIN_CAIXA '0000' is loaded. The branches below set it
                                // to '1', so a repeated call finds no row.
                                DataTable dt = acessoDados.retDadosTabela("SELECT * FROM gnr_orderservico where LOGIN_CAIXA='0000' and ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                if (dt.Rows.Count > 0)
                                {
                                    // TIPO_DOCUMENTO '2' keeps the order, sets its LOGIN_CAIXA to
                                    // '1' and stamps the order's gnr_orderservicost row with a
                                    // product code.
                                    if (dt.Rows[0]["TIPO_DOCUMENTO"].ToString() == ("2"))
                                    {
                                        acessoDados.executarComando("update  gnr_orderservico set LOGIN_CAIXA='1' where ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                        // linhaVenda still holds the last line processed, so the order
                                        // gets the code of the final invoice line.
                                        acessoDados.executarComandoParamentro("update gnr_orderservicost set CODIGO=@CODIGO where ID_ORDERSERVICO='" + EntFactura.ID_ORDERSERVICO.ToString() + "' ", new MySqlParameter[] { new MySqlParameter("CODIGO", linhaVenda.Codigo) });
                                    }
                                    else if (dt.Rows[0]["TIPO_DOCUMENTO"].ToString() == ("1"))
                                    {
                                        // TIPO_DOCUMENTO '1' deletes the order row. The
                                        // gnr_orderservicost row under the same ID still receives
                                        // the last line's code, as in the '2' branch.
                                        acessoDados.executarComando("delete from  gnr_orderservico where ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                        acessoDados.executarComando("update  gnr_orderservico set LOGIN_CAIXA='1' where ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                        acessoDados.executarComandoParamentro("update gnr_orderservicost set CODIGO=@CODIGO where ID_ORDERSERVICO='" + EntFactura.ID_ORDERSERVICO.ToString() + "' ", new MySqlParameter[] { new MySqlParameter("CODIGO", linhaVenda.Codigo) });
                                    }
                                }
                            }

                        }
                    }
                    else
                        return false;
                    #endregion
                }
            }
             catch
            {
                // The catch has no variable, so the exception details are dropped and callers only
                // learn that the sale failed.
                return false;
            }
            // Reached when Pagamento is empty and on every path where the header insert succeeded,
            // whatever happened to the individual item steps.
            return true;
        }



        /// <summary>
        /// Resolves the employee, computes the bonus amount under the active rule, fills daily
        /// records through Datas, appends an hr_bonus row and sets gnr_funcionario.TOTAL_BONUS.
        /// Returns the result of that last update; exceptions are rethrown to the caller.
        /// </summary>
        public bool Adicionarbonus(DTO_Bonus dto)
        {
            try
            {
                // The employee is looked up first by USUARIO_SISTEMA equal to the user ID, then by
                // its own ID. When neither matches, Rows[0] throws and the exception reaches the
                // caller.
                DataTable dt = acessoDados.retDadosTabela("SELECT ID FROM gnr_funcionario where USUARIO_SISTEMA=" + dto.ID_USUARIO.ToString());
                if (dt.Rows.Count == 0) dt = acessoDados.retDadosTabela("SELECT ID FROM gnr_funcionario where ID=" + dto.ID_USUARIO.ToString());
                dto.ID_FUNCIONARIO = Convert.ToInt32(dt.Rows[0]["ID"]);

                decimal VALOR_PERCENTUAL = 0;
                decimal VALOR = 0;
                decimal META = 0;
                decimal VALOR_ATUAL = 0;
                string DATA_INI = "";
                string DATA_FIM = "";
                string tipo = "";
                decimal ValorFinal = 0;




                // VALOR starts as the operation amount; only the individual rule replaces it with
                // a period sales total.
                VALOR = dto.VALOR_OPERACAO;


                // Monthly rule: the bonus is VALOR / 100 * percentage with no META deduction. For
                // example, 2000 at 5 gives 100.
                if (leitorConfiguracoes.Bool("ActivaBonusFuncionariosMensal"))
                {
                    VALOR_PERCENTUAL = leitorConfiguracoes.Valor("ActivaBonusFuncionariosMensal");
                    META = leitorConfiguracoes.Valor_Meta("ActivaBonusFuncionariosMensal");
                    DATA_INI = leitorConfiguracoes.StringDataInicio("ActivaBonusFuncionariosMensal");
                    DATA_FIM = leitorConfiguracoes.StringDataTermino("ActivaBonusFuncionariosMensal");
                    VALOR = dto.VALOR_OPERACAO;
                    tipo = "individualMensal";
                    ValorFinal = VALOR - META;
                    VALOR_ATUAL = VALOR / 100 * VALOR_PERCENTUAL;
                    dto.VALOR_PERCENTUAL = VALOR_PERCENTUAL;
                    dto.VALOR_ATUAL = VALOR_ATUAL;
                    dto.DESCRICAO = tipo;
                    Datas(dto, tipo, DATA_INI);

                }
                // This if/else runs whether or not the monthly branch ran, so either the
                // individual or the general rule always runs last and its values are the ones
                // stored. With the monthly rule active, Datas is also called twice.
                if (leitorConfiguracoes.Bool("ActivaBonusFuncionariosIndividual"))
                {
                    VALOR_PERCENTUAL = leitorConfiguracoes.Valor("ActivaBonusFuncionariosIndividual");
                    META = leitorConfiguracoes.Valor_Meta("ActivaBonusFuncionariosIndividual");
                    DATA_INI = leitorConfiguracoes.StringDataInicio("ActivaBonusFuncionariosIndividual");
                    DATA_FIM = leitorConfiguracoes.StringDataTermino("ActivaBonusFuncionariosIndividual");
                    tipo = "individual";
                    // The individual rule ignores the operation amount and uses the user's sales
                    // over the configured period; only the part above META earns a bonus. For
                    // example, sales of 12000 with META 10000 at 3 gives 2000 / 100 * 3 = 60, and
                    // sales of 9000 give 0.
                    VALOR = bllBonusFuncionarios.Valor_VendaIndividual(DATA_INI, DATA_FIM, dto.ID_USUARIO.ToString());
                    ValorFinal = VALOR - META;
                    if (ValorFinal > 0) VALOR_ATUAL = ValorFinal / 100 * VALOR_PERCENTUAL;
                    else VALOR_ATUAL = 0;
                    dto.VALOR_PERCENTUAL = VALOR_PERCENTUAL;
                    dto.VALOR_ATUAL = VALOR_ATUAL;
                    dto.DESCRICAO = tipo;
                    Datas(dto, tipo, DATA_INI);
                }
                else
                {

                    // General rule: a straight percentage of the operation amount. For example,
                    // 500 at 2 gives 10.
                    VALOR_PERCENTUAL = leitorConfiguracoes.Valor("ActivaBonusFuncionarios");
                    META = leitorConfiguracoes.Valor_Meta("ActivaBonusFuncionarios");
                    DATA_INI = leitorConfiguracoes.StringDataInicio("ActivaBonusFuncionarios");
                    DATA_FIM = leitorConfiguracoes.StringDataTermino("ActivaBonusFuncionarios");
                    tipo = "geral";
                    VALOR_ATUAL = VALOR / 100 * VALOR_PERCENTUAL;
                    dto.VALOR_PERCENTUAL = VALOR_PERCENTUAL;
                    dto.VALOR_ATUAL = VALOR_ATUAL;
                    dto.DESCRICAO = tipo;
                    Datas(dto, tipo, DATA_INI);
                }

                // Sums the employee's unpaid bonus rows, with ifnull turning no rows into 0. It
                // runs before the insert, so the new row is not included.
                decimal Antigo = acessoDados.Leituradecimal("SELECT   ifnull((SUM(VALOR_ATUAL)),0) VALOR_ATUAL  FROM hr_bonus where ID_FUNCIONARIO='" + dto.ID_FUNCIONARIO.ToString() + "' and PAGO=0", "VALOR_ATUAL");

                acessoDados.Parameters = new MySqlParameter[6];
                acessoDados.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); acessoDados.Parameters[0].Value = dto.DESCRICAO;
                acessoDados.Parameters[1] = new MySqlParameter("VALOR_PERCENTUAL", MySqlDbType.Decimal); acessoDados.Parameters[1].Value = dto.VALOR_PERCENTUAL;
                // Each new row stores this accrual alone, so the sum above stays the unpaid total;
                // VALOR_ANTIGO keeps the unpaid total before it.
                acessoDados.Parameters[2] = new MySqlParameter("VALOR_ATUAL", MySqlDbType.Decimal); acessoDados.Parameters[2].Value = VALOR_ATUAL;
                acessoDados.Parameters[3] = new MySqlParameter("VALOR_ANTIGO", MySqlDbType.Decimal); acessoDados.Parameters[3].Value = Antigo;
                acessoDados.Parameters[4] = new MySqlParameter("ID_FUNCIONARIO", MySqlDbType.Int32); acessoDados.Parameters[4].Value = dto.ID_FUNCIONARIO;
                acessoDados.Parameters[5] = new MySqlParameter("PAGO", MySqlDbType.VarChar); acessoDados.Parameters[5].Value = "0";
                if (acessoDados.executarComandoParamentro("INSERT INTO hr_bonus (DESCRICAO,VALOR_PERCENTUAL"
                    + ",VALOR_ATUAL,VALOR_ANTIGO,ID_FUNCIONARIO,PAGO) VALUES (@DESCRICAO,@VALOR_PERCENTUAL"
                    + ",@VALOR_ATUAL,@VALOR_ANTIGO,@ID_FUNCIONARIO,@PAGO)", acessoDados.Parameters))
                    acessoDados.Parameters = new MySqlParameter[2];
                acessoDados.Parameters[0] = new MySqlParameter("ID", MySqlDbType.Int32); acessoDados.Parameters[0].Value = dto.ID_FUNCIONARIO;
                // TOTAL_BONUS becomes the new accrual plus the previous unpaid total. For example,
                // 40 unpaid plus a new 60 stores 100.
                acessoDados.Parameters[1] = new MySqlParameter("TOTAL_BONUS", MySqlDbType.Decimal); acessoDados.Parameters[1].Value = dto.VALOR_ATUAL + Antigo;


                // The method's result reflects only this update; the success of the hr_bonus
                // insert is not returned.
                return acessoDados.executarComandoParamentro("UPDATE gnr_funcionario SET TOTAL_BONUS=@TOTAL_BONUS WHERE ID=@ID", acessoDados.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Adds per-day bonus records for the current month through AdicionarbonusSemVerificao. It
        /// decides which days to add by comparing days of the month from the employee's first
        /// record, last record, the configured start date and the database date. All exceptions are
        /// swallowed, so failures leave no trace for the caller.
        /// </summary>
        public void Datas(DTO_Bonus dto, string tipo, string DataInicio)
        {
            try
            {
                // With existing records, the first one decides the branch; only the day-of-month
                // of each date is compared, never month or year.
                DataTable dt = bllBonusFuncionarios.PrimeiroGeristo(dto.ID_FUNCIONARIO);
                if (dt.Rows.Count > 0)
                {
                    string data = Convert.ToDateTime(dt.Rows[0]["DT_REGISTO"]).ToString("yyyy-MM-dd");
                    // When the first record's day is after the start day, one record is added for
                    // each day from 1 up to the day before that first record, in the current
                    // month. For example, first record on day 12 and start day 5 gives days 1 to
                    // 11.
                    if (Convert.ToDateTime(data).Day > Convert.ToDateTime(DataInicio).Day)
                    {
                        DateTime hoje = Convert.ToDateTime(dalSuporte.data_BD());
                        for (int i = 1; i < Convert.ToDateTime(data).Day; i++)
                        {
                            DateTime dat = new DateTime(hoje.Year, hoje.Month, i);
                            dto.DT_REGISTO = dat.ToString();
                            bllBonusFuncionarios.AdicionarbonusSemVerificao(dto);
                        }
                    }
                    else if (Convert.ToDateTime(dalSuporte.data_BD()).Day >= Convert.ToDateTime(DataInicio).Day)
                    {
                        // When today's day is at least the start day, records are added from the
                        // day after the last record up to yesterday, in the last record's month.
                        // For example, last on day 8 and today day 11 gives days 9 and 10; a
                        // last-record day at or after today adds nothing.
                        dt = bllBonusFuncionarios.UltimoRegisto(dto.ID_FUNCIONARIO);
                        DateTime ultimo = Convert.ToDateTime(dt.Rows[0]["DT_REGISTO"]);
                        for (int i = Convert.ToDateTime(ultimo).Day + 1; i < Convert.ToDateTime(dalSuporte.data_BD()).Day; i++)
                        {
                            DateTime dat = new DateTime(ultimo.Year, ultimo.Month, i);
                            if (dat.Day < Convert.ToDateTime(dalSuporte.data_BD()).Day)
                            {
                                dto.DT_REGISTO = dat.ToString("yyyy-MM-dd");
                                bllBonusFuncionarios.AdicionarbonusSemVerificao(dto);
                            }
                        }
                    }

                }
                else
                {
                    // With no records yet and today's day at least the start day, every day from 1
                    // up to yesterday of the current month gets a record. For example, today day 4
                    // gives days 1, 2 and 3.
                    if (Convert.ToDateTime(dalSuporte.data_BD()).Day >= Convert.ToDateTime(DataInicio).Day)
                    {
                        DateTime hoje = Convert.ToDateTime(dalSuporte.data_BD());
                        for (int i = 1; i < Convert.ToDateTime(dalSuporte.data_BD()).Day; i++)
                        {
                            DateTime dat = new DateTime(hoje.Year, hoje.Month, i);
                            dto.DT_REGISTO = dat.ToString("yyyy-MM-dd");
                            bllBonusFuncionarios.AdicionarbonusSemVerificao(dto);
                        }
                    }
                }
            }
            catch { }

        }
        /// <summary>
        /// Inserts a deposit stamped with Now() for date and time, with the amount read back from
        /// the stored invoice by ID_GESTAO, so the header row must already exist. Tipo is always
        /// stored as FT whatever the invoice type, and Codigo is looked up in gest_utilizador by
        /// comparing Nome with Id_Utilizador.
        /// </summary>
        public bool Deposito(FaturaDTO EntFactura)
        {
            acessoDados.Parameters = new MySqlParameter[5];
            acessoDados.Parameters[0] = new MySqlParameter("Descricao", MySqlDbType.VarChar); acessoDados.Parameters[0].Value = EntFactura.Tipo_Pagamento;
            acessoDados.Parameters[1] = new MySqlParameter("Valor", MySqlDbType.Decimal); acessoDados.Parameters[1].Value = acessoDados.Leituradecimal("SELECT debito FROM com_faturacaoclientes where ID_GESTAO='" + EscaparTexto(EntFactura.Codigo) + "'", "DEBITO");
            acessoDados.Parameters[2] = new MySqlParameter("FaturaID", MySqlDbType.VarChar); acessoDados.Parameters[2].Value = EntFactura.Codigo;
            acessoDados.Parameters[3] = new MySqlParameter("Codigo", MySqlDbType.Int32); acessoDados.Parameters[3].Value = acessoDados.LeituraInt("SELECT CODIGO FROM gest_utilizador where Nome=" + EntFactura.Id_Utilizador.ToString(), "Codigo");
            acessoDados.Parameters[4] = new MySqlParameter("Tipo", MySqlDbType.VarChar); acessoDados.Parameters[4].Value = "FT";
            return acessoDados.executarComandoParamentro("INSERT INTO fi_deposito (Data,Descricao,Valor,FaturaID,Codigo,Tipo,Hora) VALUES (Now(),@Descricao,@Valor,@FaturaID,@Codigo,@Tipo,Now())", acessoDados.Parameters);

        }


        /// <summary>
        /// Converts the value to text, with null becoming empty, and escapes it with
        /// MySqlHelper.EscapeString. The text values this file places between quotes in SQL strings
        /// pass through it.
        /// </summary>
        private static string EscaparTexto(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Sets ESTADO to '1' on every invoice header with the given ID_GESTAO and returns the
        /// command's result; no other table is touched.
        /// </summary>
        public bool MudarEstadoDocumento(string IDFACTURA)
        {

            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter("ID_GESTAO", MySqlDbType.VarChar); acessoDados.Parameters[0].Value = IDFACTURA;
            acessoDados.Parameters[1] = new MySqlParameter("ESTADO", MySqlDbType.VarChar); acessoDados.Parameters[1].Value = "1";



            return acessoDados.executarComandoParamentro("update com_faturacaoclientes set ESTADO=@ESTADO where ID_GESTAO=@ID_GESTAO ", acessoDados.Parameters);
        }
    }
}
