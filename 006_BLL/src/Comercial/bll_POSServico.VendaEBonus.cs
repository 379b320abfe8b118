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
        public bool VenderFT_FR_GR_GT(FaturaDTO EntFactura)
        {
            try
            {
                // An empty Pagamento skips all the work, but the method still returns true, so
                // callers cannot tell a skipped sale from a saved one.
                if (EntFactura.Pagamento != "")
                {
                    List<MySqlParameter> Parameters = new List<MySqlParameter>();
                    EntFactura.Data = diu.data_BD();
                    EntFactura.Hora = diu.hora_BD();
                    // FT, NC and NV are recorded as fully credited: Credito is set equal to
                    // Debito, and the description becomes "CREDITO". ND gets "DEBITO", and every
                    // other type gets an empty description.
                    if (EntFactura.Tipo == "FT" || EntFactura.Tipo == "NC" || EntFactura.Tipo == "NV")
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = "CREDITO";
                    }
                    else if (EntFactura.Tipo == "ND") { EntFactura.Descricao = "DEBITO"; }
                    else { EntFactura.Descricao = ""; }

                    // The general bonus is accrued before the header insert and is based on the
                    // whole debit. User 1 never earns a bonus. If the insert later fails, the
                    // bonus rows written here stay in place.
                    if (dim.Bool("ActivaBonusFuncionarios"))
                    {
                        if (EntFactura.Id_Utilizador != 1)
                        {


                            // Adicionarbonus rethrows its errors. A failure there, such as no
                            // matching employee, lands in the catch below and returns false before
                            // anything is invoiced.
                            DTO_Bonus ent = new DTO_Bonus();
                            ent.VALOR_OPERACAO = EntFactura.Debito;
                            ent.ID_USUARIO = Convert.ToInt32(EntFactura.Id_Utilizador);
                            Adicionarbonus(ent);
                        }
                    }

                    #region ADICIONAR FACTURA
                    dit.Parameters = new MySqlParameter[32];
                    dit.Parameters[0] = new MySqlParameter("ID_GESTAO", MySqlDbType.VarChar); dit.Parameters[0].Value = EntFactura.Codigo;
                    dit.Parameters[1] = new MySqlParameter("TIPO", MySqlDbType.LongText); dit.Parameters[1].Value = EntFactura.Tipo;
                    dit.Parameters[2] = new MySqlParameter("ID_CLIENTE", MySqlDbType.Int32); dit.Parameters[2].Value = EntFactura.ClienteID;
                    dit.Parameters[3] = new MySqlParameter("LOCAL_ENTREGA", MySqlDbType.LongText); dit.Parameters[3].Value = EntFactura.Lugar_entrega;
                    dit.Parameters[4] = new MySqlParameter("DATA", MySqlDbType.DateTime); dit.Parameters[4].Value = EntFactura.Data;
                    dit.Parameters[5] = new MySqlParameter("DATA_ENTREGA", MySqlDbType.DateTime); dit.Parameters[5].Value = EntFactura.Data_entrega;
                    dit.Parameters[6] = new MySqlParameter("VALOR", MySqlDbType.Decimal); dit.Parameters[6].Value = EntFactura.Valor;
                    dit.Parameters[7] = new MySqlParameter("DEBITO", MySqlDbType.Decimal); dit.Parameters[7].Value = EntFactura.Debito;
                    dit.Parameters[8] = new MySqlParameter("CREDITO", MySqlDbType.Decimal); dit.Parameters[8].Value = EntFactura.Credito;
                    dit.Parameters[9] = new MySqlParameter("IVA", MySqlDbType.Decimal); dit.Parameters[9].Value = EntFactura.Iva;
                    dit.Parameters[10] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal); dit.Parameters[10].Value = EntFactura.Desconto;
                    dit.Parameters[11] = new MySqlParameter("PAGAMENTO", MySqlDbType.LongText); dit.Parameters[11].Value = EntFactura.Pagamento;
                    // The hash is built from the code, the debit, the type, the text "Data;Hora"
                    // and the date. Data and Hora must already be set to the database values
                    // above, or the stored hash would not match the stored DATA.
                    dit.Parameters[12] = new MySqlParameter("HASH", MySqlDbType.LongText); dit.Parameters[12].Value = din.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + ";" + EntFactura.Hora, EntFactura.Data);
                    dit.Parameters[13] = new MySqlParameter("HASH_KEY", MySqlDbType.LongText); dit.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    dit.Parameters[14] = new MySqlParameter("GESTAO", MySqlDbType.LongText); dit.Parameters[14].Value = EntFactura.Codigo;
                    // COLUMN_DATE is parsed from the Hora string, so Hora must be text that
                    // Convert.ToDateTime accepts.
                    dit.Parameters[15] = new MySqlParameter("COLUMN_DATE", MySqlDbType.DateTime); dit.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    dit.Parameters[16] = new MySqlParameter("PAGO", MySqlDbType.Decimal); dit.Parameters[16].Value = EntFactura.Pago;
                    dit.Parameters[17] = new MySqlParameter("TROCO", MySqlDbType.Decimal); dit.Parameters[17].Value = EntFactura.Troco;
                    dit.Parameters[18] = new MySqlParameter("ESTACOES", MySqlDbType.VarChar); dit.Parameters[18].Value = "SELECT estacao FROM config_estacaoimpressoras_tbl WHERE used_POS as 1 ";
                    dit.Parameters[19] = new MySqlParameter("MORADA", MySqlDbType.VarChar); dit.Parameters[19].Value = EntFactura.Endereco;
                    dit.Parameters[20] = new MySqlParameter("MUNICIPIO", MySqlDbType.VarChar); dit.Parameters[20].Value = EntFactura.Municipio;
                    dit.Parameters[21] = new MySqlParameter("PAIS", MySqlDbType.VarChar); dit.Parameters[21].Value = EntFactura.Pais;
                    dit.Parameters[22] = new MySqlParameter("NOME_CLIENTE", MySqlDbType.VarChar); dit.Parameters[22].Value = EntFactura.Cliente;
                    dit.Parameters[23] = new MySqlParameter("ID_USUARIO", MySqlDbType.Int32); dit.Parameters[23].Value = EntFactura.Id_Utilizador;
                    dit.Parameters[24] = new MySqlParameter("BASE_VENDA", MySqlDbType.VarChar); dit.Parameters[24].Value = ClienteFacturaDTO.NomeBaseVenda;
                    dit.Parameters[25] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); dit.Parameters[25].Value = EntFactura.Descricao;
                    dit.Parameters[26] = new MySqlParameter("OBSERVACAO", MySqlDbType.VarChar); dit.Parameters[26].Value = EntFactura.Observacao;
                    // The warehouse is looked up from the invoicing user, not from EntFactura. The
                    // user id is escaped because it is concatenated into the SQL.
                    dit.Parameters[27] = new MySqlParameter("ID_ARMAZEM", MySqlDbType.Int32); dit.Parameters[27].Value = dit.LeituraInt("SELECT ID_ARMAZEM FROM com_armazem where ID_USUARIO='" + EscaparTexto(ClienteFacturaDTO.IDUSUARIOFACTURA) + "'", "ID_ARMAZEM");
                    dit.Parameters[28] = new MySqlParameter("RETENCAO", MySqlDbType.Decimal); dit.Parameters[28].Value = EntFactura.Retencao;
                    dit.Parameters[29] = new MySqlParameter("IDMODULO", MySqlDbType.Int32); dit.Parameters[29].Value = DTO_configura.IDMUDULO;
                    dit.Parameters[30] = new MySqlParameter("CONTRIBUINTE", MySqlDbType.VarChar); dit.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    dit.Parameters[31] = new MySqlParameter("NUMERO_USADO", MySqlDbType.VarChar); dit.Parameters[31].Value = EntFactura.N_orden;

                    if (dit.executarComandoParamentro("INSERT INTO com_faturacaoclientes (ID_GESTAO,TIPO"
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
                  + ",@CONTRIBUINTE,@NUMERO_USADO)", dit.Parameters))
                    {
                        #endregion
                        #region ADICIONAR ITENS
                        // Invoice lines come from the POS cart of the invoicing user, filtered by
                        // document type. An empty cart leaves a header with no lines.
                        List<POSDTO> lisPOSDTO = ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo);
                        foreach (POSDTO DBItemFactura in lisPOSDTO)
                        {
                            dio.Codigo = DBItemFactura.CODIGO;
                            dio.Nome = DBItemFactura.PRODUTO;
                            dio.Preco_unitario = DBItemFactura.PRECO.ToString();
                            dio.Quantidade = Convert.ToInt32(DBItemFactura.QUANTIDADE);
                            dio.Valor_imposto = DBItemFactura.IVA;
                            dio.Montante = DBItemFactura.TOTAL;
                            dio.Desconto = DBItemFactura.DESCONTO;
                            // New stock is the stored quantity minus the quantity sold. For
                            // example, 10 in stock and 3 sold gives 7. The value is computed in
                            // code and then written back, not decremented in SQL.
                            dio.Quantidade_atualizada = dit.Leituradecimal("SELECT QUANTIDADE FROM gnr_produtobase where CODIGO='" + EscaparTexto(DBItemFactura.CODIGO) + "'", "QUANTIDADE");
                            dio.Quantidade_nova = dio.Quantidade_atualizada - dio.Quantidade;
                            dio.ID_TECNICO = DBItemFactura.ID_TECNICO;

                            // When the sale comes from a service order, the serial records for
                            // this product on that order are removed.
                            if (ClienteFacturaDTO.ORDENID != "")
                                dit.executarComandoParamentro("delete from gnr_Assistenciaserie where Codigo=@Codigo and ID_ordemservico=@ID_ordemservico", new MySqlParameter[] { new MySqlParameter("Codigo", dio.Codigo), new MySqlParameter("ID_ordemservico", ClienteFacturaDTO.ORDENID) });
                            #region BONUS


                            // The monthly bonus goes to the technician on each line and is based
                            // on that line's total. Lines with no technician earn nothing.
                            if (dim.Bool("ActivaBonusFuncionariosMensal"))
                            {
                                if (EntFactura.Id_Utilizador != 1)
                                {
                                    DTO_Bonus ent = new DTO_Bonus();
                                    ent.VALOR_OPERACAO = dio.Montante;
                                    if (dio.ID_TECNICO != "")
                                    {
                                        ent.ID_USUARIO = Convert.ToInt32(dio.ID_TECNICO);
                                        Adicionarbonus(ent);
                                    }
                                }


                            }
                            #endregion

                            #region ADICIONAR ITEM FACTURA
                            // dit.Parameters is shared state. Each step replaces the whole array
                            // before its command, so the arrays must not be reused across steps.
                            dit.Parameters = new MySqlParameter[16];
                            dit.Parameters[0] = new MySqlParameter("ARTIGO", MySqlDbType.VarChar); dit.Parameters[0].Value = dio.Nome;
                            dit.Parameters[1] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal); dit.Parameters[1].Value = dio.Quantidade;
                            dit.Parameters[2] = new MySqlParameter("ARTIGO_CODIGO", MySqlDbType.VarChar); dit.Parameters[2].Value = dio.Codigo;
                            dit.Parameters[3] = new MySqlParameter("ID_GESTAO", MySqlDbType.VarChar); dit.Parameters[3].Value = EntFactura.Codigo;
                            // Line rows are stored with client 0. The client is only kept on the
                            // header.
                            dit.Parameters[4] = new MySqlParameter("ID_CLIENTE", MySqlDbType.Int32); dit.Parameters[4].Value = 0;
                            dit.Parameters[5] = new MySqlParameter("ID_USUARIO", MySqlDbType.Int32); dit.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            dit.Parameters[6] = new MySqlParameter("DATA_SAVE", MySqlDbType.DateTime); dit.Parameters[6].Value = diu.data_BD();
                            dit.Parameters[7] = new MySqlParameter("UNITARIO", MySqlDbType.Decimal); dit.Parameters[7].Value = dio.Preco_unitario;
                            dit.Parameters[8] = new MySqlParameter("IVA", MySqlDbType.Decimal); dit.Parameters[8].Value = dio.Valor_imposto;
                            dit.Parameters[9] = new MySqlParameter("TOTAL", MySqlDbType.Decimal); dit.Parameters[9].Value = dio.Montante;
                            dit.Parameters[10] = new MySqlParameter("DESCONTO", MySqlDbType.Decimal); dit.Parameters[10].Value = dio.Desconto;
                            dit.Parameters[11] = new MySqlParameter("ID_INVENTARIO", MySqlDbType.Decimal); dit.Parameters[11].Value = 0;
                            // BASE_VENDA and COMPRA are read fresh per product code. COMPRA keeps
                            // the cost price as it was at the moment of sale.
                            dit.Parameters[12] = new MySqlParameter("BASE_VENDA", MySqlDbType.VarChar); dit.Parameters[12].Value = dit.Leitura("SELECT BASE_VENDA FROM gnr_produtobase where CODIGO='" + EscaparTexto(dio.Codigo) + "'", "BASE_VENDA");
                            dit.Parameters[13] = new MySqlParameter("COMPRA", MySqlDbType.Decimal); dit.Parameters[13].Value = dit.Leitura("SELECT PRECOCUSTO FROM gnr_produto where CODIGO='" + EscaparTexto(dio.Codigo) + "'", "PRECOCUSTO");
                            dit.Parameters[14] = new MySqlParameter("EVENTO", MySqlDbType.Decimal); dit.Parameters[14].Value = 0;
                            dit.Parameters[15] = new MySqlParameter("ANOTACAO", MySqlDbType.VarChar); dit.Parameters[15].Value = DBItemFactura.Obs;
                            if (dit.executarComandoParamentro("INSERT INTO com_faturacao (ARTIGO,QUANTIDADE"
                + ",ARTIGO_CODIGO"
                + ",ID_GESTAO,ID_CLIENTE,ID_USUARIO,DATA_SAVE,UNITARIO"
                + ",IVA,TOTAL,DESCONTO,ID_INVENTARIO"
                + ",BASE_VENDA,COMPRA,EVENTO,ANOTACAO) VALUES (@ARTIGO,@QUANTIDADE"
                + ",@ARTIGO_CODIGO"
                + ",@ID_GESTAO,@ID_CLIENTE,@ID_USUARIO,@DATA_SAVE,@UNITARIO"
                + ",@IVA,@TOTAL,@DESCONTO,@ID_INVENTARIO"
                + ",@BASE_VENDA,@COMPRA,@EVENTO,@ANOTACAO)", dit.Parameters))
                            {
                                #endregion
                                #region ATUALIZAR ARMAZENS
                                dit.Parameters = new MySqlParameter[4];
                                dit.Parameters[0] = new MySqlParameter("QUANTIDADE", MySqlDbType.Decimal); dit.Parameters[0].Value = dio.Quantidade_nova;
                                dit.Parameters[1] = new MySqlParameter("L_CODIGO", MySqlDbType.LongText); dit.Parameters[1].Value = dio.Codigo;
                                dit.Parameters[2] = new MySqlParameter("BASE_VENDA", MySqlDbType.LongText); dit.Parameters[2].Value = "ARTIGO";
                                dit.Parameters[3] = new MySqlParameter("IDARMAZEM", MySqlDbType.Int32); dit.Parameters[3].Value = EntFactura.ID_ARMAZEM;
                                // Stock is lowered only on the row with BASE_VENDA 'ARTIGO' in the
                                // invoice's warehouse. If no row matches, nothing changes.
                                if (dit.executarComandoParamentro("UPDATE gnr_produtobase set quantidade=@QUANTIDADE where CODIGO=@L_CODIGO and BASE_VENDA=@BASE_VENDA and ID_ARMAZEM=@IDARMAZEM", dit.Parameters))
                                {
                                    #endregion
                                    #region DESTORNO DUPLICIDADE
                                    // This reads the earliest reservation value for this cart
                                    // item, matched by user, cart id and document type. It must be
                                    // read before the cart row is released.
                                    string result = dit.Leitura("SELECT RESERCVA_GERAL FROM cfg_armazenprodutosolicitados where ID_USUARIO='" + EscaparTexto(ClienteFacturaDTO.IDUSUARIOFACTURA) + "' and IDCARRINHO='" + EscaparTexto(DBItemFactura.IDCARRINHO) + "' and BASE_VENDA='" + EscaparTexto(EntFactura.Tipo) + "' ORDER BY ID ASC LIMIT 1", "RESERCVA_GERAL");
                                    // Releases the cart row by setting USADO to 0.
                                    if (dit.executarComandoParamentro("UPDATE cfg_armazenprodutosolicitados set USADO='0' WHERE ID=@ID", new MySqlParameter[] { new MySqlParameter("ID", DBItemFactura.IDCARRINHO) }))
                                    {
                                        if (result != "")
                                        {
                                            // Every reservation of the same product with a value
                                            // up to the one just read is marked 2. This only runs
                                            // when a reservation was found.
                                            if (dit.executarComandoParamentro("UPDATE cfg_armazenprodutosolicitados set USADO='2' WHERE CODIGO=@CODIGO and RESERCVA_GERAL<=@RESERCVA_GERAL ", new MySqlParameter[] { new MySqlParameter("CODIGO", DBItemFactura.CODIGO), new MySqlParameter("RESERCVA_GERAL", result) }))
                                            { }
                                        }
                                    }
                                    #endregion
                                }
                                // This sits inside the line loop, so it runs for each line whose
                                // insert succeeds.
                                if (EntFactura.Tipo_Pagamento == "DEP")
                                {
                                    Deposito(EntFactura);
                                }

                            }
                        }
                        // The linked service-order slot is closed with state 2. The cashier login
                        // used comes from the most recent open order, not necessarily this one.
                        if (EntFactura.ID_ORDERSERVICO > 0)
                        {
                            int idusuario = dit.LeituraInt("SELECT LOGIN_CAIXA FROM gnr_orderservico where estado='0' ORDER BY ID_ORDERSERVICO DESC LIMIT 1", "LOGIN_CAIXA");
                            dit.executarComando("update gnr_slotorderserv set Estado='2',ID_Usuario='" + idusuario.ToString() + "' where ID_slotorderserv='" + EntFactura.ID_ORDERSERVICO.ToString() + "'");
                            if (EntFactura.Tipo == "FT")
                            {
                                // Only orders still carrying LOGIN_CAIXA '0000' are processed
                                // here, and only for FT.
                                DataTable dt = dit.retDadosTabela("SELECT * FROM gnr_orderservico where LOGIN_CAIXA='0000' and ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                if (dt.Rows.Count > 0)
                                {
                                    if (dt.Rows[0]["TIPO_DOCUMENTO"].ToString() == ("2"))
                                    {
                                        dit.executarComando("update  gnr_orderservico set LOGIN_CAIXA='1' where ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                        // dio still holds the last line processed, so the order
                                        // gets the code of the final invoice line.
                                        dit.executarComandoParamentro("update gnr_orderservicost set CODIGO=@CODIGO where ID_ORDERSERVICO='" + EntFactura.ID_ORDERSERVICO.ToString() + "' ", new MySqlParameter[] { new MySqlParameter("CODIGO", dio.Codigo) });
                                    }
                                    else if (dt.Rows[0]["TIPO_DOCUMENTO"].ToString() == ("1"))
                                    {
                                        dit.executarComando("delete from  gnr_orderservico where ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                        dit.executarComando("update  gnr_orderservico set LOGIN_CAIXA='1' where ID_ORDERSERVICO=" + EntFactura.ID_ORDERSERVICO.ToString());
                                        dit.executarComandoParamentro("update gnr_orderservicost set CODIGO=@CODIGO where ID_ORDERSERVICO='" + EntFactura.ID_ORDERSERVICO.ToString() + "' ", new MySqlParameter[] { new MySqlParameter("CODIGO", dio.Codigo) });
                                    }
                                }
                            }

                        }
                    }
                    #endregion
                }
            }
             catch
            {
                // Any exception gives false. Rows already written stay in place, because no
                // transaction is used here.
                return false;
            }
            return true;
        }



        /// <summary>
        /// Accrues a bonus for one employee. It adds a row to hr_bonus and refreshes TOTAL_BONUS on
        /// gnr_funcionario with the unpaid total.
        /// </summary>
        public bool Adicionarbonus(DTO_Bonus dto)
        {
            try
            {
                // The employee is found by system user first and by employee ID second. If neither
                // matches, Rows[0] throws.
                DataTable dt = dit.retDadosTabela("SELECT ID FROM gnr_funcionario where USUARIO_SISTEMA=" + dto.ID_USUARIO.ToString());
                if (dt.Rows.Count == 0) dt = dit.retDadosTabela("SELECT ID FROM gnr_funcionario where ID=" + dto.ID_USUARIO.ToString());
                dto.ID_FUNCIONARIO = Convert.ToInt32(dt.Rows[0]["ID"]);

                decimal VALOR_PERCENTUAL = 0;
                decimal VALOR = 0;
                decimal META = 0;
                decimal VALOR_ATUAL = 0;
                string DATA_INI = "";
                string DATA_FIM = "";
                string tipo = "";
                decimal ValorFinal = 0;




                VALOR = dto.VALOR_OPERACAO;


                if (dim.Bool("ActivaBonusFuncionariosMensal"))
                {
                    VALOR_PERCENTUAL = dim.Valor("ActivaBonusFuncionariosMensal");
                    META = dim.Valor_Meta("ActivaBonusFuncionariosMensal");
                    DATA_INI = dim.StringDataInicio("ActivaBonusFuncionariosMensal");
                    DATA_FIM = dim.StringDataTermino("ActivaBonusFuncionariosMensal");
                    VALOR = dto.VALOR_OPERACAO;
                    tipo = "individualMensal";
                    ValorFinal = VALOR - META;
                    // Monthly bonus is a plain percentage of the operation value, with no target
                    // subtracted. For example, 5000 / 100 × 2 = 100.
                    VALOR_ATUAL = VALOR / 100 * VALOR_PERCENTUAL;
                    dto.VALOR_PERCENTUAL = VALOR_PERCENTUAL;
                    dto.VALOR_ATUAL = VALOR_ATUAL;
                    dto.DESCRICAO = tipo;
                    Datas(dto, tipo, DATA_INI);

                }
                // This block always replaces what the monthly block set, either with the
                // individual rule or with the general one. When monthly is on, Datas therefore
                // runs twice.
                if (dim.Bool("ActivaBonusFuncionariosIndividual"))
                {
                    VALOR_PERCENTUAL = dim.Valor("ActivaBonusFuncionariosIndividual");
                    META = dim.Valor_Meta("ActivaBonusFuncionariosIndividual");
                    DATA_INI = dim.StringDataInicio("ActivaBonusFuncionariosIndividual");
                    DATA_FIM = dim.StringDataTermino("ActivaBonusFuncionariosIndividual");
                    tipo = "individual";
                    // The individual rule uses the user's total sales for the configured period,
                    // not the current operation.
                    VALOR = dix.Valor_VendaIndividual(DATA_INI, DATA_FIM, dto.ID_USUARIO.ToString());
                    ValorFinal = VALOR - META;
                    // Only the part above the target earns a bonus. For example, sales of 12000, a
                    // target of 10000 and 3 % give 2000 / 100 × 3 = 60. At or below the target the
                    // bonus is 0.
                    if (ValorFinal > 0) VALOR_ATUAL = ValorFinal / 100 * VALOR_PERCENTUAL;
                    else VALOR_ATUAL = 0;
                    dto.VALOR_PERCENTUAL = VALOR_PERCENTUAL;
                    dto.VALOR_ATUAL = VALOR_ATUAL;
                    dto.DESCRICAO = tipo;
                    Datas(dto, tipo, DATA_INI);
                }
                else
                {

                    VALOR_PERCENTUAL = dim.Valor("ActivaBonusFuncionarios");
                    META = dim.Valor_Meta("ActivaBonusFuncionarios");
                    DATA_INI = dim.StringDataInicio("ActivaBonusFuncionarios");
                    DATA_FIM = dim.StringDataTermino("ActivaBonusFuncionarios");
                    tipo = "geral";
                    // The general rule is a straight percentage of the operation, with no target
                    // applied.
                    VALOR_ATUAL = VALOR / 100 * VALOR_PERCENTUAL;
                    dto.VALOR_PERCENTUAL = VALOR_PERCENTUAL;
                    dto.VALOR_ATUAL = VALOR_ATUAL;
                    dto.DESCRICAO = tipo;
                    Datas(dto, tipo, DATA_INI);
                }

                // Sums the unpaid bonus already accrued. With no rows, IFNULL makes it 0.
                decimal Antigo = dit.Leituradecimal("SELECT   ifnull((SUM(VALOR_ATUAL)),0) VALOR_ATUAL  FROM hr_bonus where ID_FUNCIONARIO='" + dto.ID_FUNCIONARIO.ToString() + "' and PAGO=0", "VALOR_ATUAL");

                dit.Parameters = new MySqlParameter[6];
                dit.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); dit.Parameters[0].Value = dto.DESCRICAO;
                dit.Parameters[1] = new MySqlParameter("VALOR_PERCENTUAL", MySqlDbType.Decimal); dit.Parameters[1].Value = dto.VALOR_PERCENTUAL;
                // Each new row stores the running unpaid total: the previous sum plus this
                // accrual.
                dit.Parameters[2] = new MySqlParameter("VALOR_ATUAL", MySqlDbType.Decimal); dit.Parameters[2].Value = Antigo + VALOR_ATUAL;
                dit.Parameters[3] = new MySqlParameter("VALOR_ANTIGO", MySqlDbType.Decimal); dit.Parameters[3].Value = Antigo;
                dit.Parameters[4] = new MySqlParameter("ID_FUNCIONARIO", MySqlDbType.Int32); dit.Parameters[4].Value = dto.ID_FUNCIONARIO;
                dit.Parameters[5] = new MySqlParameter("PAGO", MySqlDbType.VarChar); dit.Parameters[5].Value = "0";
                if (dit.executarComandoParamentro("INSERT INTO hr_bonus (DESCRICAO,VALOR_PERCENTUAL"
                    + ",VALOR_ATUAL,VALOR_ANTIGO,ID_FUNCIONARIO,PAGO) VALUES (@DESCRICAO,@VALOR_PERCENTUAL"
                    + ",@VALOR_ATUAL,@VALOR_ANTIGO,@ID_FUNCIONARIO,@PAGO)", dit.Parameters))
                    dit.Parameters = new MySqlParameter[2];
                dit.Parameters[0] = new MySqlParameter("ID", MySqlDbType.Int32); dit.Parameters[0].Value = dto.ID_FUNCIONARIO;
                // The employee total uses dto.VALOR_ATUAL, which is the value from the last rule
                // applied above.
                dit.Parameters[1] = new MySqlParameter("TOTAL_BONUS", MySqlDbType.Decimal); dit.Parameters[1].Value = dto.VALOR_ATUAL + Antigo;


                return dit.executarComandoParamentro("UPDATE gnr_funcionario SET TOTAL_BONUS=@TOTAL_BONUS WHERE ID=@ID", dit.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Writes one bonus entry per missing day of the month, based on the employee's first and
        /// last registered dates and the configured start day. Any error is swallowed.
        /// </summary>
        public void Datas(DTO_Bonus dto, string tipo, string DataInicio)
        {
            try
            {
                DataTable dt = dix.PrimeiroGeristo(dto.ID_FUNCIONARIO);
                if (dt.Rows.Count > 0)
                {
                    string data = Convert.ToDateTime(dt.Rows[0]["DT_REGISTO"]).ToString("yyyy-MM-dd");
                    // If the first registration falls on a later day of the month than the start
                    // day, days 1 up to the day before it are filled in the current month. For
                    // example, registration on the 15th with a start day of 5 fills days 1 to 14.
                    if (Convert.ToDateTime(data).Day > Convert.ToDateTime(DataInicio).Day)
                    {
                        DateTime hoje = Convert.ToDateTime(diu.data_BD());
                        for (int i = 1; i < Convert.ToDateTime(data).Day; i++)
                        {
                            DateTime dat = new DateTime(hoje.Year, hoje.Month, i);
                            // This branch stores the date in the current culture's default format.
                            // The other branches use yyyy-MM-dd.
                            dto.DT_REGISTO = dat.ToString();
                            dix.AdicionarbonusSemVerificao(dto);
                        }
                    }
                    else if (Convert.ToDateTime(diu.data_BD()).Day >= Convert.ToDateTime(DataInicio).Day)
                    {
                        // This fills the gap from the day after the last entry up to yesterday.
                        // For example, a last entry on the 10th with today being the 14th adds the
                        // 11th, 12th and 13th.
                        dt = dix.UltimoRegisto(dto.ID_FUNCIONARIO);
                        // The new dates use the last entry's year and month.
                        DateTime ultimo = Convert.ToDateTime(dt.Rows[0]["DT_REGISTO"]);
                        for (int i = Convert.ToDateTime(ultimo).Day + 1; i < Convert.ToDateTime(diu.data_BD()).Day; i++)
                        {
                            DateTime dat = new DateTime(ultimo.Year, ultimo.Month, i);
                            if (dat.Day < Convert.ToDateTime(diu.data_BD()).Day)
                            {
                                dto.DT_REGISTO = dat.ToString("yyyy-MM-dd");
                                dix.AdicionarbonusSemVerificao(dto);
                            }
                        }
                    }

                }
                else
                {
                    // With no prior entries, days 1 to yesterday of the current month are filled,
                    // but only once the start day has been reached.
                    if (Convert.ToDateTime(diu.data_BD()).Day >= Convert.ToDateTime(DataInicio).Day)
                    {
                        DateTime hoje = Convert.ToDateTime(diu.data_BD());
                        for (int i = 1; i < Convert.ToDateTime(diu.data_BD()).Day; i++)
                        {
                            DateTime dat = new DateTime(hoje.Year, hoje.Month, i);
                            dto.DT_REGISTO = dat.ToString("yyyy-MM-dd");
                            dix.AdicionarbonusSemVerificao(dto);
                        }
                    }
                }
            }
            catch { }

        }
        /// <summary>
        /// Records a deposit using the debit stored on the saved header, so the header must be
        /// inserted first.
        /// </summary>
        public bool Deposito(FaturaDTO EntFactura)
        {
            dit.Parameters = new MySqlParameter[5];
            dit.Parameters[0] = new MySqlParameter("Descricao", MySqlDbType.VarChar); dit.Parameters[0].Value = EntFactura.Tipo_Pagamento;
            dit.Parameters[1] = new MySqlParameter("Valor", MySqlDbType.Decimal); dit.Parameters[1].Value = dit.Leituradecimal("SELECT debito FROM com_faturacaoclientes where ID_GESTAO='" + EscaparTexto(EntFactura.Codigo) + "'", "DEBITO");
            dit.Parameters[2] = new MySqlParameter("FaturaID", MySqlDbType.VarChar); dit.Parameters[2].Value = EntFactura.Codigo;
            // The user's code is looked up by Nome, using the numeric user id.
            dit.Parameters[3] = new MySqlParameter("Codigo", MySqlDbType.Int32); dit.Parameters[3].Value = dit.LeituraInt("SELECT CODIGO FROM gest_utilizador where Nome=" + EntFactura.Id_Utilizador.ToString(), "Codigo");
            dit.Parameters[4] = new MySqlParameter("Tipo", MySqlDbType.VarChar); dit.Parameters[4].Value = "FT";
            // The database clock supplies both the date and the time.
            return dit.executarComandoParamentro("INSERT INTO fi_deposito (Data,Descricao,Valor,FaturaID,Codigo,Tipo,Hora) VALUES (Now(),@Descricao,@Valor,@FaturaID,@Codigo,@Tipo,Now())", dit.Parameters);

        }


        private static string EscaparTexto(object valor)
        {
            // A null becomes an empty string, and the result is escaped for use inside a
            // single-quoted SQL literal.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Marks the document as settled by setting ESTADO to 1.
        /// </summary>
        public bool MudarEstadoDocumento(string IDFACTURA)
        {

            dit.Parameters = new MySqlParameter[2];
            dit.Parameters[0] = new MySqlParameter("ID_GESTAO", MySqlDbType.VarChar); dit.Parameters[0].Value = IDFACTURA;
            dit.Parameters[1] = new MySqlParameter("ESTADO", MySqlDbType.VarChar); dit.Parameters[1].Value = "1";



            return dit.executarComandoParamentro("update com_faturacaoclientes set ESTADO=@ESTADO where ID_GESTAO=@ID_GESTAO ", dit.Parameters);
        }
    }
}
