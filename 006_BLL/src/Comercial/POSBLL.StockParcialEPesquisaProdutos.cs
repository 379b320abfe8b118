/*
 * Reads and changes product data for the point-of-sale business class. The lines of a POS document
 * are loaded into POSDTO objects for cancellation. Two partial-quantity methods rewrite an invoice
 * line's quantity and then the product's stock in the configured warehouse. The search methods
 * build MySQL query text from fixed fragments on Banco, Reserva, rserva and configuration
 * settings, and return DataTables. Search text, codes and warehouse values are escaped with
 * EscaparSql, and column names are quoted with IdentificadorSql, before they are joined into query
 * text. The methods share instance fields such as valoresLidos, listaLinhasPOS, linhaVenda,
 * tabelaLida and acessoDados.Parameters, so each call overwrites what the previous one left there.
 */
using System.Windows.Forms;
using DAL.Configuracao;
using Newtonsoft.Json.Linq;
using MODEL.Comercial;
using Newtonsoft.Json;
using CamadaDados;
using System.Collections.Generic;
using System;
using MODEL.Configuracao;
using System.Data;
using MODEL;
using DAL.SQL;
using BLL.Clientes;
using System.Net.Http;
using System.Net.Http.Headers;
using MODEL.ClassesJSON;
using Image = System.Drawing.Image;
using MODEL.ModeloFaturacao;
using DAL.Comercial;
using BLL.Logistica;
using MODEL.Logistica;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Escapes text with MySqlHelper.EscapeString so it can sit inside a quoted literal in the
        /// concatenated queries below. It adds no quotes of its own. Null is returned as null, and
        /// string concatenation then adds nothing for it.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Turns a column name, which may be qualified with dots, into a backtick-quoted MySQL
        /// identifier for splicing into query text, where EscaparSql's literal escaping does not
        /// fit. For example, " p.codigo " splits into " p" and "codigo "; each part is trimmed and
        /// wrapped, giving `p`.`codigo`. Null, empty or whitespace-only input comes back unchanged.
        /// </summary>
        private static string IdentificadorSql(string campo)
        {
            if (string.IsNullOrWhiteSpace(campo))
            {
                return campo;
            }
            string[] partes = campo.Split('.');
            for (int i = 0; i < partes.Length; i++)
            {
                // Backticks are trimmed from the ends first, so an already quoted part like
                // `codigo` is not wrapped twice. Any backtick left inside is doubled, so a`b
                // becomes `a``b`.
                partes[i] = "`" + partes[i].Trim().Trim('`').Replace("`", "``") + "`";
            }
            return string.Join(".", partes);
        }

        /// <summary>
        /// Reads the lines of POS document CodPos into POSDTO objects. One query fills the flat
        /// valoresLidos list, and each 13-value group then becomes one object, with a second query
        /// per line for its IVA rate. Because the catch is empty, a failure part way through still
        /// reaches the return instead of propagating to the caller.
        /// </summary>
        public List<POSDTO> ConsultaProdutoAnularHoteleiro(string CodPos)
        {
            try
            {

                // Both fields are shared with other methods of the class, so they are emptied
                // first. The stride arithmetic below assumes valoresLidos starts at index 0 and
                // holds only this query's values.
                listaLinhasPOS.Clear();
                valoresLidos.Clear();
                // A fresh list is bound to listaLinhasPOS so results from an earlier call are not returned
                // again.
                listaLinhasPOS.DataSource = new List<POSDTO>();

                // CodPos is escaped and placed between SelectTempListar and Condicaocodigo. The
                // loop below reads the values of the matched rows as consecutive groups.
                acessoDados.LeituraLista(valoresLidos, vendas.SelectTempListar + EscaparSql(CodPos) + cs.Condicaocodigo, SQLMETODO());

                // valoresLidos is a flat list holding 13 values per row. The body advances x by twelve with
                // x++ and reads the thirteenth with plain valoresLidos[x], and the loop's own x++ then
                // moves to the next row. For example, row one uses indexes 0 to 12 and row two
                // starts at 13. Adding or removing a column means changing both the reads and this
                // stride.
                for (int x = 0; x < valoresLidos.Count; x++)
                {
                    // A new object per row is needed. If the shared linhaPOS field were added
                    // again without being re-created, the list would hold the same reference each
                    // time and every entry would show the last row.
                    linhaPOS = new POSDTO();

                    linhaPOS.CODIGO = valoresLidos[x++].ToString();
                    linhaPOS.PRODUTO = valoresLidos[x++].ToString();
                    // Numbers go through ToString and Convert.ToDecimal, which parses with the
                    // current culture, so the decimal separator in the text must match the
                    // machine's settings. A null value throws on ToString and ends the loop in the
                    // catch.
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[x++].ToString());
                    linhaPOS.PRECO = Convert.ToDecimal(valoresLidos[x++].ToString());
                    // The fifth value is not stored. It is escaped and used, together with CodPos,
                    // to look up the rate in column Banco.taxaIva, and x still advances past it.
                    // Each line therefore costs one extra query.
                    linhaPOS.IVA = acessoDados.Leituradecimal(vendas.Selectivax + EscaparSql(valoresLidos[x++].ToString()) + vendas.ConsultaTaxaIVA + EscaparSql(CodPos) + cs.Condicaocodigo, Banco.taxaIva);
                    linhaPOS.DESCONTO = Convert.ToDecimal(valoresLidos[x++].ToString());
                    linhaPOS.TOTAL = Convert.ToDecimal(valoresLidos[x++].ToString());
                    linhaPOS.ANULARQTD = Convert.ToDecimal(valoresLidos[x++].ToString());
                    linhaPOS.Iddoc = valoresLidos[x++].ToString();
                    linhaPOS.Quaro = valoresLidos[x++].ToString();
                    linhaPOS.Tarifa = valoresLidos[x++].ToString();
                    linhaPOS.Checkin = valoresLidos[x++].ToString();
                    linhaPOS.Chekout = valoresLidos[x].ToString();


                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {

            }

            // The as cast yields the list bound above rather than throwing; it would give null
            // only if DataSource held some other type.
            return listaLinhasPOS.DataSource as List<POSDTO>;




        }


        /// <summary>
        /// Applies quantity QTD of product IDPRODUTO to the line of invoice IDFACTURA and document
        /// IDDOC, and moves the product's stock in the current warehouse by the same amount. Both
        /// current values are read first and the invoice's NC flag sets the sign. The line update
        /// then runs, and the stock update follows only if the line update reports success. The
        /// result is false only when an exception is thrown; a command that returns false still
        /// leads to true.
        /// </summary>
        public bool atualizaProdutoParcial(string IDPRODUTO, decimal QTD, string IDFACTURA, string IDDOC)
        {
            try
            {
                decimal atualizaqtd;
                atualizaqtd = 0;
                linhaVenda.Codigo = IDPRODUTO;
                linhaVenda.Quantidade = QTD;
                // Reads the product's current stock from column Banco.stock. This is the base from
                // which the new stock total is computed.
                linhaVenda.Quantidade_atualizada = acessoDados.Leituradecimal(Reserva.atualizaStockProdutoWhere + EscaparSql(linhaVenda.Codigo) + cs.Condicaocodigo, Banco.stock);

                // Reads the current quantity on the document line, filtered by product code and
                // IDDOC. atualizaProdutoParcialNormal reads the same value by product code alone.
                atualizaqtd = acessoDados.Leituradecimal(Reserva.AtualizaIDFACTURADET + EscaparSql(linhaVenda.Codigo) + Reserva.atualizaProdutoParcial + EscaparSql(IDDOC), Banco.Qtd);

                // Any NC value other than Banco.Sim adds QTD to both figures, and Sim subtracts
                // it. For example, with stock 7, line quantity 4 and QTD 1, the add branch gives 8
                // and 5 and the Sim branch gives 6 and 3.
                if (acessoDados.Leitura(Reserva.FacturaNCA + EscaparSql(IDFACTURA) + cs.Condicaocodigo, Banco.NC) != Banco.Sim)
                {
                    linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada + linhaVenda.Quantidade;
                    atualizaqtd = atualizaqtd + linhaVenda.Quantidade;
                }
                else
                {
                    linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - linhaVenda.Quantidade;
                    atualizaqtd = atualizaqtd - linhaVenda.Quantidade;
                }

                // A new four-element array replaces whatever acessoDados.Parameters held from an
                // earlier command. The names Banco.Qtd, cs.idf, Banco.Codigo and Banco.Iddoc have
                // to match the placeholders in Reserva.atualizaIDFACTURADETDOC, because MySQL
                // parameters are bound by name.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[4];
                // The recalculated line quantity is bound here, not QTD itself, so the value sent
                // is the new total for the line.
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter
                {
                    ParameterName = Banco.Qtd,
                    DbType = DbType.Decimal,
                    Value = atualizaqtd
                };

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter
                {
                    ParameterName = cs.idf,
                    MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                    Value = IDFACTURA
                };

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter
                {
                    ParameterName = Banco.Codigo,
                    MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                    Value = linhaVenda.Codigo,
                };

                // IDDOC is bound as its own parameter here, while the read above put it into the
                // query text through EscaparSql.
                acessoDados.Parameters[3] = new MySql.Data.MySqlClient.MySqlParameter
                {
                    ParameterName = Banco.Iddoc,
                    MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                    Value = IDDOC
                };




                // The stock step depends on the line step. If executarComandoParamentro returns
                // false, the stock is left untouched and the method goes straight to its final
                // return.
                if (acessoDados.executarComandoParamentro(Reserva.atualizaIDFACTURADETDOC, acessoDados.Parameters))
                {
                    // Three parameters are built afresh, so the Iddoc value from the previous
                    // array is not bound to the stock command.
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                    // Quantidade_nova is the whole new stock figure computed above, not the QTD
                    // difference.
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter
                    {
                        ParameterName = Banco.stock,
                        DbType = DbType.Decimal,
                        Value = linhaVenda.Quantidade_nova
                    };

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter
                    {
                        ParameterName = Banco.PRODUTOID,
                        MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                        Value = linhaVenda.Codigo
                    };

                    // Stock is changed only for the warehouse currently held in
                    // DTO_configura.Armazem.
                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter
                    {
                        ParameterName = Banco.Armazem,
                        MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                        Value = MODEL.Configuracao.DTO_configura.Armazem
                    };


                    // The same Falta stock command, with the same three parameter names, is used
                    // by atualizaProdutoParcialNormal.
                    if (acessoDados.executarComandoParamentro(Falta.ataulizastockwhrePRODUTO, acessoDados.Parameters))
                    {

                    }
                }


            }
            catch
            {
                // Any exception from the reads or from either command is turned into false. This
                // method does not reverse a line update that completed before a later step threw.
                return false;

            }
            // Reached after both commands ran, or after the line command returned false.
            return true;
        }





        /// <summary>
        /// Follows the same steps as atualizaProdutoParcial, but without a document id. The line
        /// quantity is read by product code alone, and the line update,
        /// Reserva.atualizaIDFACTURADET, takes three parameters instead of four. The return value
        /// follows the same rule: false only on an exception.
        /// </summary>
        public bool atualizaProdutoParcialNormal(string IDPRODUTO, decimal QTD, string IDFACTURA)
        {
            try
            {
                decimal atualizaqtd;
                atualizaqtd = 0;
                linhaVenda.Codigo = IDPRODUTO;
                linhaVenda.Quantidade = QTD;
                linhaVenda.Quantidade_atualizada = acessoDados.Leituradecimal(Reserva.atualizaStockProdutoWhere + EscaparSql(linhaVenda.Codigo) + cs.Condicaocodigo, Banco.stock);

                // This read uses AtualizaIDFACTURADET with a capital A, while the update below
                // uses atualizaIDFACTURADET. C# names are case-sensitive, so these are two
                // different members.
                atualizaqtd = acessoDados.Leituradecimal(Reserva.AtualizaIDFACTURADET + EscaparSql(linhaVenda.Codigo) + cs.Condicaocodigo, Banco.Qtd);

                // As in atualizaProdutoParcial, the NC flag decides the direction of both the
                // stock and the line quantity. For example, with stock 10, line 3 and QTD 2, a
                // flag that is not Sim gives 12 and 5, and Sim gives 8 and 1.
                if (acessoDados.Leitura(Reserva.FacturaNCA + EscaparSql(IDFACTURA) + cs.Condicaocodigo, Banco.NC) != Banco.Sim)
                {
                    linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada + linhaVenda.Quantidade;
                    atualizaqtd = atualizaqtd + linhaVenda.Quantidade;
                }
                else
                {
                    linhaVenda.Quantidade_nova = linhaVenda.Quantidade_atualizada - linhaVenda.Quantidade;
                    atualizaqtd = atualizaqtd - linhaVenda.Quantidade;
                }

                // These parameters are bound by name to Reserva.atualizaIDFACTURADET: the new line
                // quantity, the invoice id and the product code.
                acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter
                {
                    ParameterName = Banco.Qtd,
                    DbType = DbType.Decimal,
                    Value = atualizaqtd
                };

                acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter
                {
                    ParameterName = cs.idf,
                    MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                    Value = IDFACTURA
                };

                acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter
                {
                    ParameterName = Banco.Codigo,
                    MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                    Value = linhaVenda.Codigo,
                };

                // As in the document variant, stock is written only after this command reports
                // success.
                if (acessoDados.executarComandoParamentro(Reserva.atualizaIDFACTURADET, acessoDados.Parameters))
                {
                    acessoDados.Parameters = new MySql.Data.MySqlClient.MySqlParameter[3];
                    // This is the new stock total for the product in DTO_configura.Armazem,
                    // computed by the NC branch above.
                    acessoDados.Parameters[0] = new MySql.Data.MySqlClient.MySqlParameter
                    {
                        ParameterName = Banco.stock,
                        DbType = DbType.Decimal,
                        Value = linhaVenda.Quantidade_nova
                    };

                    acessoDados.Parameters[1] = new MySql.Data.MySqlClient.MySqlParameter
                    {
                        ParameterName = Banco.PRODUTOID,
                        MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                        Value = linhaVenda.Codigo
                    };

                    acessoDados.Parameters[2] = new MySql.Data.MySqlClient.MySqlParameter
                    {
                        ParameterName = Banco.Armazem,
                        MySqlDbType = MySql.Data.MySqlClient.MySqlDbType.LongText,
                        Value = MODEL.Configuracao.DTO_configura.Armazem
                    };


                    if (acessoDados.executarComandoParamentro(Falta.ataulizastockwhrePRODUTO, acessoDados.Parameters))
                    {
                    }
                }



            }
            catch
            {
                // Exceptions from any step become false.
                return false;

            }
            return true;
        }



        /// <summary>
        /// Runs the online product query through acessoDadosStockContribuinte, which is a different
        /// data access object from the one the other searches use. Text equal to the sentinel
        /// Banco.CondicaoSelectPesquisa is used unchanged. Any other text is escaped and wrapped
        /// between ProdutoAlternativoPesquisa and condicaoEscolha.
        /// </summary>
        public DataTable ReadProdutoOnline(string pesquisar)
        {
            if (pesquisar != Banco.CondicaoSelectPesquisa)
            {
                pesquisar = Banco.ProdutoAlternativoPesquisa + EscaparSql(pesquisar) + Banco.condicaoEscolha;
            }
            else
            {
                pesquisar = Banco.CondicaoSelectPesquisa;

            }
            // The query is built as CamposProdutosOnline, then the CONTRIBUINTE value held on
            // ClienteFacturaDTO, then CondicaoPesquisa, and last the search part prepared above.
            return acessoDadosStockContribuinte.retDadosTabela(pedidoonlineDTO.CamposProdutosOnline + ClienteFacturaDTO.CONTRIBUINTE + Banco.CondicaoPesquisa + pesquisar);
        }



        /// <summary>
        /// Lists products for a warehouse with a category filter. It branches on whether the text
        /// is the browse sentinel and on the product-only setting. The result is stored in the
        /// shared tabelaLida field and returned.
        /// </summary>
        public DataTable ReadProduto(string pesquisar, string armazem)
        {
            // The default category part is ProdutoAlternativoCondicaoCategoria, and a nonzero
            // DTO_pagination.IDCATEGORIA1 replaces it. For example, category 5 gives
            // CondicaoCategoriaStock + "5" + cs.Condicao1. The same part is spliced into each
            // query three times.
            string CondicaoCategoria = Banco.ProdutoAlternativoCondicaoCategoria;
            if (DTO_pagination.IDCATEGORIA1 != 0)
            {
                CondicaoCategoria = Banco.CondicaoCategoriaStock + DTO_pagination.IDCATEGORIA1.ToString() + cs.Condicao1;
            }
            tabelaLida = new DataTable();


            // For the sentinel text no search term enters the query, so only the warehouse,
            // category and module filters remain.
            if (pesquisar == Banco.CondicaoSelectPesquisa)
            {

                // The product-only setting swaps only the SELECT prefix, SelectProdutoAlternativo
                // against SelectProdutoAlternativoIF. The warehouse, category, module and ordering
                // parts are the same in both calls.
                if (leitorConfiguracoes.Bool(rserva.VerificaSomenteproduto) == true)
                {

                    // The module id IDMUDULO appears twice and the category part three times, once
                    // in each section between the fixed fragments. Changing one section means
                    // changing it in both calls.
                    tabelaLida = acessoDados.retDadosTabela(Banco.SelectProdutoAlternativo + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferem + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.condicaoUmreferemIdmodulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoOrdenar + CondicaoCategoria + Banco.condicaoUmreferemOdenarpor);
                }
                else
                {
                    tabelaLida = acessoDados.retDadosTabela(Banco.SelectProdutoAlternativoIF + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferem + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.condicaoUmreferemIdmodulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoOrdenar + CondicaoCategoria + Banco.condicaoUmreferemOdenarpor);

                }


            }
            else
            {

                if (DTO_pagination.IDCATEGORIA1 != 0)
                {
                    CondicaoCategoria = Banco.CondicaoCategoriaStock + DTO_pagination.IDCATEGORIA1.ToString() + cs.Condicao1;
                }

                // Search mode puts the escaped, trimmed text after SelectProdutoAlternativoAS or
                // SelectProdutoAlternativoASIF. Apart from the prefix, the two calls differ in
                // ordering: the product-only call ends with ProdutoAlternativoOrdenarAS and the
                // other with ProdutoAlternativoOrdenar.
                if (leitorConfiguracoes.Bool(rserva.VerificaSomenteproduto) == true)
                {
                    tabelaLida = acessoDados.retDadosTabela(Banco.SelectProdutoAlternativoAS + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKty + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferem + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.condicaoUmreferemIdmodulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoOrdenarAS + CondicaoCategoria + Banco.condicaoUmreferemOdenarpor);

                }
                else
                {
                    tabelaLida = acessoDados.retDadosTabela(Banco.SelectProdutoAlternativoASIF + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKty + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferem + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.condicaoUmreferemIdmodulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoOrdenar + CondicaoCategoria + Banco.condicaoUmreferemOdenarpor);
                }


            }



            // The table stays in tabelaLida until the next read replaces the field.
            return tabelaLida;





        }

        /// <summary>
        /// Returns whatever data set acessoDados currently builds, without any filter of its own.
        /// </summary>
        public DataSet ReadProduto609()
        {

            return acessoDados.Dataset();
        }




        /// <summary>
        /// Loads the sales-screen product grid for one warehouse. It branches on browse or search,
        /// barcode mode, product-only mode, the warehouse number and image display. The result goes
        /// into the shared tabelaLida field, which is replaced on every call.
        /// </summary>
        public DataTable ReadProdutoStockBarraServico(string pesquisar, string armazem, string Campo)
        {
            // Campo is quoted as an identifier at once because the search branches splice it
            // directly after fragments such as ProdutoAlternativoKtis. The browse branches do not
            // use it.
            Campo = IdentificadorSql(Campo);
            // Servicos is the Banco.vazio fragment unless DTO_configura.SoProduto is set, in which
            // case ContagemItemParaFalse is used. Each of the eighteen queries below includes it.
            string Servicos = Banco.vazio;
            if (MODEL.Configuracao.DTO_configura.SoProduto)
            {
                Servicos = Banco.ContagemItemParaFalse;
            }


            // This initial value is overwritten in both branches. A nonzero IDCATEGORIA1 gives
            // ProdutoAlternativoCondicaoCategoriaEQ + id + ProdutoAlternativoCondicaoCategoriaFim,
            // and zero gives ProdutoAlternativoCondicaoCategoriaList. For example, category 3
            // yields EQ + "3" + Fim.
            string CondicaoCategoria = Banco.ProdutoAlternativoCondicaoCategoria;
            if (DTO_pagination.IDCATEGORIA1 != 0)
            {
                CondicaoCategoria = Banco.ProdutoAlternativoCondicaoCategoriaEQ + DTO_pagination.IDCATEGORIA1.ToString() + Banco.ProdutoAlternativoCondicaoCategoriaFim;
            }
            else
            {
                CondicaoCategoria = Banco.ProdutoAlternativoCondicaoCategoriaList;

            }

            tabelaLida = new DataTable();


            // Browse mode pages the list: ProdutoAlternativolimit takes the rounded
            // DTO_pagination.Nexte and ProdutoAlternativoOffset takes the rounded Totaldados.
            // Math.Round rounds halves to the even number by default, so an offset of 40.5 becomes
            // 40 and 41.5 becomes 42.
            if (pesquisar == Banco.CondicaoSelectPesquisa)
            {
                // In product-only browse, Aplicar_IMG switches CONCATS2 to CONCATS4 and
                // ProdutoAlternativoAsIdardita to its Imagem variant. Everything else in the pair
                // is the same.
                if (leitorConfiguracoes.Bool(rserva.VerificaSomenteproduto) == true)
                {
                    if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                    {
                        // The two language description settings are inserted as text between the
                        // CONCATS fragments, and the warehouse filter starts after rserva.MyWhere.
                        tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS2 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS3 + Servicos + Banco.ProdutoAlternativoAsIdardita + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.ProdutoAlternativolimit + Math.Round(DTO_pagination.Nexte).ToString() + Banco.ProdutoAlternativoOffset + Math.Round(DTO_pagination.Totaldados).ToString());
                    }
                    else
                    {
                        tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS4 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS3 + Servicos + Banco.ProdutoAlternativoAsIdarditaImagem + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.ProdutoAlternativolimit + Math.Round(DTO_pagination.Nexte).ToString() + Banco.ProdutoAlternativoOffset + Math.Round(DTO_pagination.Totaldados).ToString());
                    }

                }
                else
                {
                    // Convert.ToInt32 throws for non-numeric armazem, and nothing here catches it,
                    // so the caller receives the exception. This threshold is tested only when the
                    // product-only setting is off. A warehouse above 12, such as 13, uses
                    // condicaoUmreferemArmazemModulo and drops the second warehouse-and-category
                    // section. A warehouse of 12 or below uses condicaoUmreferemServicoModulo and
                    // keeps that section.
                    if (Convert.ToInt32(armazem) > 12)
                    {
                        // Both Aplicar_IMG variants here use CONCATS6. Images switch CONCATS5 to
                        // CONCATS7 and ProdutoAlternativoAsIdarditaServico to its Imagem variant.
                        if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                        {
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS6 + Servicos + Banco.ProdutoAlternativoAsIdarditaServico + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemArmazemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativolimit + Math.Round(DTO_pagination.Nexte).ToString() + Banco.ProdutoAlternativoOffset + Math.Round(DTO_pagination.Totaldados).ToString());

                        }
                        else
                        {
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS6 + Servicos + Banco.ProdutoAlternativoAsIdarditaServicoImagem + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemArmazemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativolimit + Math.Round(DTO_pagination.Nexte).ToString() + Banco.ProdutoAlternativoOffset + Math.Round(DTO_pagination.Totaldados).ToString());
                        }

                    }
                    else
                    {
                        if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                        {
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS6 + Servicos + Banco.ProdutoAlternativoAsIdarditaServico + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemServicoModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.ProdutoAlternativolimit + Math.Round(DTO_pagination.Nexte).ToString() + Banco.ProdutoAlternativoOffset + Math.Round(DTO_pagination.Totaldados).ToString());

                        }
                        else
                        {
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS6 + Servicos + Banco.ProdutoAlternativoAsIdarditaServicoImagem + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemServicoModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Banco.ProdutoAlternativolimit + Math.Round(DTO_pagination.Nexte).ToString() + Banco.ProdutoAlternativoOffset + Math.Round(DTO_pagination.Totaldados).ToString());
                        }

                    }
                }

            }
            else
            {

                // Search mode depends on the ativarbarras setting. Every search query puts only
                // Totaldados after its limit fragment, with no Nexte value. Each one also uses the
                // quoted Campo column with the escaped, trimmed search text.
                if (leitorConfiguracoes.Bool(rserva.ativarbarras) == true)
                {
                    if (leitorConfiguracoes.Bool(rserva.VerificaSomenteproduto) == true)
                    {
                        if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                        {
                            // In product-only barcode search, Campo is followed directly by
                            // condicaoBarraDoc and the text, and the query ends with
                            // Reserva.Condicaolimit1.
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS3 + Servicos + Banco.ProdutoAlternativoKtis + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Reserva.Condicaolimit1 + Math.Round(DTO_pagination.Totaldados).ToString());

                        }
                        else
                        {
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS3 + Servicos + Banco.ProdutoAlternativoKtisImagem + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.CondicaoarmazemAreferen + CondicaoCategoria + Reserva.Condicaolimit1 + Math.Round(DTO_pagination.Totaldados).ToString());

                        }
                    }
                    else
                    {
                        // Above 12, the query uses condicaoUmreferemBarrasModulo and ends with
                        // Condicaolimit2. Otherwise it uses condicaoUmreferemModulo, repeats the
                        // category part after CondicaoCategoriaPesquisa and ends with
                        // CondicaoCategoriaLimit.
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                            {
                                // The search text is spliced in twice: once after
                                // ProdutoAlternativoAs, and once after condicaoBarraDoc in the
                                // ProdutoAlternativoKtisModulo section. Both copies are escaped
                                // and trimmed the same way.
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS8 + Servicos + Banco.ProdutoAlternativoKtis + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemBarrasModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Reserva.Condicaolimit2 + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                            else
                            {
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS8 + Servicos + Banco.ProdutoAlternativoKtisImagem + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemBarrasModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Reserva.Condicaolimit2 + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                        }
                        else
                        {
                            if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                            {
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS8 + Servicos + Banco.ProdutoAlternativoKtis + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Banco.CondicaoCategoriaPesquisa + CondicaoCategoria + Reserva.CondicaoCategoriaLimit + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                            else
                            {
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS8 + Servicos + Banco.ProdutoAlternativoKtisImagem + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + rserva.MyWhere + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Banco.CondicaoCategoriaPesquisa + CondicaoCategoria + Reserva.CondicaoCategoriaLimit + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                        }
                    }


                }
                else
                {
                    // Without barcode mode, the warehouse filter follows Banco.whererererer
                    // instead of rserva.MyWhere. The fragment after the description is CONCATS9
                    // for product-only and CONCATS10 otherwise.
                    if (leitorConfiguracoes.Bool(rserva.VerificaSomenteproduto) == true)
                    {
                        if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                        {
                            // The module id is spliced twice in a row here, after
                            // condicaoUmreferemWhereModulo and after condicaoUmreferemIdmodulo,
                            // and the limit fragment is Condicaolimit1.
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS9 + Servicos + Banco.ProdutoAlternativoKtis + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.whererererer + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemWhereModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.condicaoUmreferemIdmodulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.Condicaolimit1 + Math.Round(DTO_pagination.Totaldados).ToString());
                        }
                        else
                        {
                            tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS9 + Servicos + Banco.ProdutoAlternativoKtisImagem + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.ProdutoAlternativoKztyw + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.whererererer + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemWhereModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.condicaoUmreferemIdmodulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Reserva.Condicaolimit1 + Math.Round(DTO_pagination.Totaldados).ToString());

                        }

                    }
                    else
                    {
                        // This uses the same threshold as the barcode branch. Over 12 uses
                        // condicaoUmreferemPesquisaModulo, and 12 or below uses
                        // condicaoUmreferemPesquisaServicoModulo. Both end with
                        // ProdutoAlternativoKtisWhereModulo, Campo, the text again and
                        // Condicaolimit2.
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                            {
                                // In these four queries, condicaoUmreferemAQ takes the place of
                                // ProdutoAlternativoKztyw before the module id.
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS10 + Servicos + Banco.ProdutoAlternativoKtis + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.condicaoUmreferemAQ + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.whererererer + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemPesquisaModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisWhereModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Reserva.Condicaolimit2 + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                            else
                            {
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS10 + Servicos + Banco.ProdutoAlternativoKtisImagem + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.condicaoUmreferemAQ + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.whererererer + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemPesquisaModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisWhereModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Reserva.Condicaolimit2 + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                        }
                        else
                        {
                            if (MODEL.Configuracao.DTO_configura.Aplicar_IMG == false)
                            {
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS5 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS10 + Servicos + Banco.ProdutoAlternativoKtis + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.condicaoUmreferemAQ + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.whererererer + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemPesquisaServicoModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisWhereModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Reserva.Condicaolimit2 + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                            else
                            {
                                tabelaLida = acessoDados.retDadosTabela(Banco.ProdutoAlternativoCONCATS1 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Banco.ProdutoAlternativoCONCATS7 + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + Banco.ProdutoAlternativoCONCATS10 + Servicos + Banco.ProdutoAlternativoKtisImagem + Campo + Banco.ProdutoAlternativoAs + EscaparSql(pesquisar.Trim()) + Banco.condicaoUmreferemAQ + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.whererererer + EscaparSql(armazem) + Reserva.condicaoCondigoArmazem + CondicaoCategoria + Banco.condicaoUmreferemPesquisaServicoModulo + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + Banco.ProdutoAlternativoKtisWhereModulo + Campo + Banco.condicaoBarraDoc + EscaparSql(pesquisar.Trim()) + Reserva.Condicaolimit2 + Math.Round(DTO_pagination.Totaldados).ToString());
                            }
                        }
                    }


                }

            }
            // The table returned is also kept in tabelaLida, which the next call to this method or
            // to ReadProduto replaces.
            return tabelaLida;
        }

    }
}
