/*
 * Business logic for a point-of-sale cart: it lists cart lines, stock and product search results
 * as POSDTO lists, and deletes, annotates and cancels cart entries by running SQL through
 * acessoDados. Each SQL text is built from fragments returned by bru. String arguments that go
 * into that text pass through Escapar, and numeric ids are added with ToString. The list methods
 * share the instance fields listaLinhasPOS, valoresLidos and linhaPOS: each call clears them,
 * assigns a new list as DataSource, fills it and returns DataSource, so calls on one instance must
 * not overlap. Some methods walk a flat list of column values with a fixed stride per record, and
 * the search methods read a DataTable by column name. Cart changes are keyed by
 * ClienteFacturaDTO.IDUSUARIOFACTURA and the document, and some also by DTO_configura.IDMUDULO.
 */
using System;
using System.Windows.Forms;
using DAL.Configuracao;
using System.Data;
using MODEL.Comercial;
using MySql.Data.MySqlClient;
using MySqlX.XDevAPI.Relational;
using System.Collections.Generic;
using BLL.Configuracao;
using MODEL.Configuracao;
using MODEL.Condominio;
using System.Security.Policy;
using bra;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        //BISINESS LOGIC LAYER (GERE AS CAMADAS[FORMULARIO]===[BLL]===[DAL])

        private static string Escapar(string valor)
        {
            // A null stays null, and string concatenation treats it as empty. Any other value goes
            // through MySqlHelper.EscapeString, which escapes quotes and other special characters
            // so that the value can sit inside a quoted literal in the concatenated SQL.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        #region listar

        /// <summary>
        /// LISTA A COMPRA PELE 
        /// COD POS
        /// DOC
        /// </summary>
        /// <param name="CodPos"></param>
        /// <returns></returns>
        public List<POSDTO> ConsultaPosProdutoFornecedor(string CodPos, string doc)
        {
            try
            {
                // Both shared collections are reset first, so the stride walk below starts at this
                // query's first value and not at values left from an earlier call.
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // The query is keyed by the POS code and the document, and the column list comes
                // from E(), which sets how many values each record adds.
                acessoDados.LeituraLista(valoresLidos, bru.bbW() + Escapar(CodPos) + bru.bbw() + Escapar(doc) + bru.CU(), E());

                // valoresLidos is a flat list of column values, not one entry per row. Each pass reads one
                // record and moves i with the inner i++ calls; the loop's own i++ then steps to
                // the next record. Here a record takes six entries: i to i+4 are read and i+5 is
                // skipped. Changing the columns the query returns changes this stride.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    // The first four fields all use valoresLidos[i] before it is advanced, so they look up
                    // the same cart id.
                    linhaPOS.CODIGO = acessoDados.Leitura(bru.bbX() + valoresLidos[i].ToString(), bru.BV());
                    linhaPOS.IDCLIENTE = acessoDados.Leitura(bru.bbX() + valoresLidos[i].ToString(), bru.L());
                    linhaPOS.IDCARTAOCONSUMO1 = acessoDados.Leitura(bru.bbX() + valoresLidos[i].ToString(), bru.L());
                    linhaPOS.IDCARRINHO = valoresLidos[i].ToString();
                    // This is the last lookup by cart id. The post-increment passes the cart id to
                    // the query and then moves i on to the product name entry.
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bru.bbX() + valoresLidos[i++].ToString(), bru.BE());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    // TOTAL is computed here rather than read from the query, using the price from
                    // the lookup above: QUANTIDADE 3 and PRECO 2.50 give 7.50, with IVA and
                    // DESCONTO left out.
                    linhaPOS.TOTAL = linhaPOS.QUANTIDADE * linhaPOS.PRECO;
                    // TIPO needs the CODIGO resolved above, so this lookup must stay after it.
                    // With the other lookups, each record costs five extra queries.
                    linhaPOS.TIPO = acessoDados.Leitura(bru.uu() + linhaPOS.CODIGO + bru.CU(), bru.BS());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {
            }

            // The catch is empty, so an exception from a query or a Parse ends the loop, and the
            // caller gets the records built before it, possibly none.
            return listaLinhasPOS.DataSource as List<POSDTO>;

        }

        /// <summary>
        /// LISTA A RETENÇÃO COM O PREÇO POR CLIENTE 
        /// COD POS
        /// DOC
        /// </summary>
        /// <param name="CodPos"></param>
        /// <returns></returns>
        public List<POSDTO> ConsultaRetencao(string CodPos, string doc)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // The same fragments as ConsultaPosProdutoStock frame CodPos and doc, but this
                // call has no module filter and uses the column list b().
                acessoDados.LeituraLista(valoresLidos, bru.VT() + Escapar(CodPos) + bru.Bzz() + Escapar(doc) + bru.Vq(), b());

                // Six entries per record: i to i+5. TOTAL reads valoresLidos[i] without advancing, and the
                // loop's i++ supplies the last step.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    // Here the cart id is wrapped between the uv and aMP fragments, unlike the
                    // single prefix used in ConsultaPosProdutoFornecedor.
                    linhaPOS.CODIGO = acessoDados.Leitura(bru.uv() + valoresLidos[i].ToString() + bru.aMP(), bru.fu());
                    // TIPO is resolved right after CODIGO because the filter at the end of the
                    // loop body needs it.
                    linhaPOS.TIPO = acessoDados.Leitura(bru.uu() + linhaPOS.CODIGO + bru.CU(), bru.BS());
                    linhaPOS.IDCLIENTE = acessoDados.Leitura(bru.uv() + valoresLidos[i].ToString() + bru.aMP(), bru.dE());
                    linhaPOS.IDCARTAOCONSUMO1 = acessoDados.Leitura(bru.uv() + valoresLidos[i].ToString() + bru.aMP(), bru.dE());
                    linhaPOS.IDCARRINHO = valoresLidos[i].ToString();
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bru.uv() + valoresLidos[i++].ToString() + bru.aMP(), bru.nZ());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    // TOTAL comes from the query's sixth value, not from quantity times price.
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());

                    // Only records whose TIPO equals bru.aFP() are kept. A skipped record still
                    // uses up its six values, so the stride stays aligned.
                    if (linhaPOS.TIPO == bru.aFP())
                    {
                        listaLinhasPOS.Add(linhaPOS);
                    }
                }
            }
            catch
            {
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;

        }

        /// <summary>
        /// The order of these entries sets the order of values in valoresLidos, and ConsultaProdutoAnular
        /// reads them by position. bru.fu() appears twice, so the fifth value repeats the first
        /// column. The list is the shared listaColunas field, cleared and refilled on each call.
        /// </summary>
        private List<string> ListaCamposPosProd()
        {
            // listA RETORNO
            listaColunas.Clear();

            listaColunas.Add(bru.fu());
            listaColunas.Add(bru.ft());
            listaColunas.Add(bru.et());
            listaColunas.Add(bru.N());
            listaColunas.Add(bru.fu());
            listaColunas.Add(bru.dG());
            listaColunas.Add(bru.fV());
            listaColunas.Add(bru.fv());

            return listaColunas;

        }

        /// <summary>
        /// Lista os produtos para anular
        /// </summary>
        /// <param name="CodPos"></param>
        /// <returns></returns>
        public List<POSDTO> ConsultaProdutoAnular(string CodPos)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // ListaCamposPosProd defines eight columns, so each record takes eight values.
                acessoDados.LeituraLista(valoresLidos, bru.bbx() + Escapar(CodPos) + bru.CU(), ListaCamposPosProd());

                // Seven inner post-increments plus the loop's i++ give a stride of eight. With 16
                // values, records start at index 0 and index 8.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();


                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.PRECO = Convert.ToDecimal(valoresLidos[i++].ToString());
                    // The fifth value repeats the first column. It is combined with CodPos to look
                    // up IVA, while DESCONTO and TOTAL come straight from the list.
                    linhaPOS.IVA = acessoDados.Leituradecimal(bru.bbY() + valoresLidos[i++].ToString() + bru.bby() + Escapar(CodPos) + bru.CU(), bru.fW());
                    linhaPOS.DESCONTO = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = Convert.ToDecimal(valoresLidos[i++].ToString());
                    // ANULARQTD is the eighth value and is read without advancing. The loop's i++
                    // supplies the last step.
                    linhaPOS.ANULARQTD = Convert.ToDecimal(valoresLidos[i].ToString());




                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch
            {
                
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;

        }
        #endregion listar


        #region listar_prod_est

        // PESQUISAR PRODUTO DO ARMAZEM

        //Estoque normal
        public List<POSDTO> ConsultaPosProdutoStockE(string CodPos)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // This is the same query frame as ConsultaRetencao but keyed by CodPos alone, with
                // no document part.
                acessoDados.LeituraLista(valoresLidos, bru.VT() + Escapar(CodPos) + bru.CU(), b());

                // Five inner post-increments plus the loop's i++ make six values per record.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    // The post-increment passes the cart id to the lookup and then moves i on.
                    // From here on, the record's values are read in place.
                    linhaPOS.CODIGO = acessoDados.Leitura(bru.uv() + valoresLidos[i++].ToString(), bru.fu());
                    // The price is looked up by the product code just resolved, not by cart id, so
                    // it reflects the product's current price.
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bru.Vu() + linhaPOS.CODIGO, bru.BE());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    // TIPO again depends on CODIGO, so this lookup has to stay after CODIGO is
                    // set.
                    linhaPOS.TIPO = acessoDados.Leitura(bru.uu() + linhaPOS.CODIGO + bru.CU(), bru.BS());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;

        }

        public string codigoProduto(int ID_CARRINHO)
        {
            // This is a single lookup from a cart id to the product code. codigoProdutoFG below
            // differs only in its query fragment.
            return acessoDados.Leitura(bru.bbZ() + ID_CARRINHO.ToString(), bru.fu());
        }
        // pegar o código do produto no FG
        public string codigoProdutoFG(int ID_CARRINHO)
        {
            return acessoDados.Leitura(bru.bbz() + ID_CARRINHO.ToString(), bru.fu());
        }



        /// <summary>
        /// LISTA DOS PODUTOS VENDIDOS EM SUA DETERMINADA UM ARMAZEM NO POS DETERMINADO 
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoStock(string CodPos, string doc)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // DTO_configura.IDMUDULO narrows the rows to the current module. The column list
                // c() returns fourteen values per record.
                acessoDados.LeituraLista(valoresLidos, bru.VT() + Escapar(CodPos) + bru.Bzz() + Escapar(doc) + bru.bbo() + DTO_configura.IDMUDULO.ToString(), c());

                // Thirteen inner post-increments plus the loop's i++ give a stride of fourteen.
                // Every field is read in place, and only TIPO needs an extra query.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.IDCLIENTE = valoresLidos[i++].ToString();
                    linhaPOS.IDCARTAOCONSUMO1 = valoresLidos[i++].ToString();
                    linhaPOS.LOTE = valoresLidos[i++].ToString(); 
                    linhaPOS.IDCARRINHO = valoresLidos[i++].ToString();
                    // decimal.Parse uses the current culture. A value written with a different
                    // decimal separator throws, and the empty catch then ends the list early.
                    linhaPOS.PRECO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.RETENCAO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.Obs = valoresLidos[i++].ToString();
                    linhaPOS.IEC = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bru.uu() + linhaPOS.CODIGO + bru.CU(), bru.BS());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;

        }

        /// <summary>
        /// LISTA DOS PODUTOS VENDIDOS EM SUA DETERMINADA UM ARMAZEM NO POS DETERMINADO  PARA A SECÇÃO FG
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoStockFg(string CodPos, string doc)
        {
            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // This query is framed by the bCA and bCa fragments around CodPos alone.
                acessoDados.LeituraLista(valoresLidos, bru.bCA() + Escapar(CodPos) + bru.bCa(), b());

                // The stride is six values, as in ConsultaRetencao, but no TIPO filter is applied.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    linhaPOS.CODIGO = acessoDados.Leitura(bru.Bzu() + valoresLidos[i].ToString() + bru.BzV(), bru.fu());
                    linhaPOS.IDCLIENTE = acessoDados.Leitura(bru.Bzu() + valoresLidos[i].ToString() + bru.BzV(), bru.dE());
                    linhaPOS.IDCARTAOCONSUMO1 = acessoDados.Leitura(bru.Bzu() + valoresLidos[i].ToString() + bru.BzV(), bru.dE());
                    linhaPOS.IDCARRINHO = valoresLidos[i].ToString();
                    linhaPOS.PRECO = acessoDados.Leituradecimal(bru.Bzu() + valoresLidos[i++].ToString() + bru.BzV(), bru.nZ());
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.QUANTIDADE = Convert.ToDecimal(valoresLidos[i++].ToString());
                    linhaPOS.IVA = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.DESCONTO = decimal.Parse(valoresLidos[i++].ToString());
                    linhaPOS.TOTAL = decimal.Parse(valoresLidos[i].ToString());
                    linhaPOS.TIPO = acessoDados.Leitura(bru.uu() + linhaPOS.CODIGO + bru.CU(), bru.BS());

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;

        }


        #endregion listar_prod_est
        #region apagar

        public bool EliminarFG(string codigo, string doc, string descricao)
        {
            // linhaPOS is the same field the list methods assign each new row to, so these writes
            // land on whatever object it refers to at that moment.
            linhaPOS.CODIGO = codigo;
            linhaPOS.PRODUTO = descricao;


            // The user is asked Yes or No about the named product. Answering No skips the command,
            // and the method returns false.
            if (MessageBox.Show(bru.aA() + linhaPOS.PRODUTO + bru.aa(), bru.aB(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The delete is keyed by product code, current user and document. The method
                // returns true only when executarComando reports success.
                if (
                    acessoDados.executarComando(bru.bCB() + Escapar(linhaPOS.CODIGO) + bru.Uq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.Bzz() + Escapar(doc) + bru.Vq()))
                {

                    // The information message is shown only on success. A failed command falls
                    // through silently to return false.
                    acessoDados.msgInformacao(bru.Us());
                    return true;
                }


            }
            return false;
        }


        /// <summary>
        /// ELIMINA O PRODUTO/SERVIÇO DO CARRINHO
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="doc"></param>
        /// <param name="descricao"></param>
        /// <returns></returns>
        public bool Eliminar(string codigo, string doc, string descricao)
        {
            linhaPOS.CODIGO = codigo;
            linhaPOS.PRODUTO = descricao;


            // The confirmation uses the fixed text from bru.amx() instead of the description, so
            // descricao only ends up in linhaPOS.PRODUTO.
            if (acessoDados.msgConfirmacao(bru.amx()))
            { 
                if (
                    acessoDados.executarComando(bru.UQ() + Escapar(linhaPOS.CODIGO) + bru.Uq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.Bzz() + Escapar(doc) + bru.Vq()))
                {

                    acessoDados.msgInformacao(bru.Us());
                    return true;
                }


            }
            return false;
        }



        /// <summary>
        /// ESTE BOTÃO ELIMINA OS SERVIÇOS 
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="doc"></param>
        /// <param name="descricao"></param>
        /// <returns></returns>
        public bool EliminarServico(string codigo, string doc, string descricao)
        {
            linhaPOS.CODIGO = codigo;
            linhaPOS.PRODUTO = descricao;


            // The prompt is the same as in EliminarFG. Only the delete command's leading fragment
            // differs.
            if (MessageBox.Show(bru.aA() + linhaPOS.PRODUTO + bru.aa(), bru.aB(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (
                    acessoDados.executarComando(bru.bCb() + Escapar(linhaPOS.CODIGO) + bru.Uq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.Bzz() + Escapar(doc) + bru.Vq()))
                {

                    acessoDados.msgInformacao(bru.Us());
                    return true;
                }
            }
            return false;
        }


        #endregion apagar

        #region obs
        
        public bool OBSCarrinho(string codigo, string doc, string descricao)
        {
        
                // The observation text descricao is written against codigo alone. There is no
                // confirmation and no message, and only the command result is returned.
                if (
                    acessoDados.executarComando(bru.bCC() + Escapar(descricao) + bru.bCc() + Escapar(codigo)))
                {   
                    return true;
                }return false;
        
            
        }



        /// <summary>
        /// ESTE BOTÃO ALTERA A OBSERVAÇÃO DO serviço FG
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="doc"></param>
        /// <param name="descricao"></param>
        /// <returns></returns>
        public bool OBSFG(string codigo, string doc, string descricao)
        {
            // This is the same shared-field write as in the delete methods. Only CODIGO is changed
            // here.
            linhaPOS.CODIGO = codigo;
        
                // Unlike OBSCarrinho and OBSServico, this update is also keyed by the current user
                // and the document.
                if (
                    acessoDados.executarComando(bru.bCD() + Escapar(descricao) + bru.bCd() + Escapar(linhaPOS.CODIGO) + bru.Uq() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.Bzz() + Escapar(doc) + bru.Vq()))
                {

                  

                    return true;
                }
            
            return false;
        }



        /// <summary>
        /// ESTE BOTÃO ALTERA A OBSERVAÇÃO DOS SERVIÇOS 
        /// </summary>
        /// <param name="codigo"></param>
        /// <param name="doc"></param>
        /// <param name="descricao"></param>
        /// <returns></returns>
        public bool OBSServico(string codigo, string doc, string descricao)
        {
 
                // The text is written against codigo alone, with the leading fragment bCE instead
                // of OBSCarrinho's bCC.
                if (
                    acessoDados.executarComando(bru.bCE() + Escapar(descricao) + bru.bCe() + Escapar(codigo)))
                {      

                    return true;
                }
    
            return false;
        }
        #endregion obs

        #region cancelar

        /// <summary>
        /// Cancela o Documento de venda da casa FG
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool CancelarDocumentoCondominio(string doc)
        {
            // The cancel is keyed by DTO_POSCONDOMINIO.IDCASA and the document, not by the current
            // user.
            if (
                acessoDados.executarComando(bru.bCF() + DTO_POSCONDOMINIO.IDCASA + bru.bCf() + Escapar(doc) + bru.bCG()))
            {
                return true;
            }return false;
        }



        /// <summary>
        /// Cancela  o Carrinho do POS DRARORIX
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool Cancelar(string doc)
        {
            // This cancels the cart lines of the current user for one document.
            if (
                acessoDados.executarComando(bru.bCg() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.Bzz() + Escapar(doc) + bru.Vq())) {
                return true;
            }return false;
        }


        /// <summary>
        /// CANCELAR  GERAL 
        /// </summary>
        /// <returns></returns>
        public bool CancelarGeral()
        {
            // It has the same leading fragment as Cancelar but ends without the document part, so
            // the command is keyed by the user id alone.
            if (
                acessoDados.executarComando(bru.bCg() + ClienteFacturaDTO.IDUSUARIOFACTURA + bru.CU()))
            {
                return true;
            }
            return false;
        }

        public void anulacao(string tipo,string motivo)
        {
            // The parameter array is stored on acessoDados and replaced on each call, so a later
            // parameterized call on the same acessoDados overwrites it.
            acessoDados.Parameters = new MySqlParameter[4];

            // Parameter names come from bru, and the order here does not matter to MySqlParameter
            // binding by name. The values are bound, not concatenated, so tipo and motivo need no
            // Escapar.
            acessoDados.Parameters[0] = new MySqlParameter(bru.BS(), MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = tipo;

            acessoDados.Parameters[1] = new MySqlParameter(bru.aKP(), MySqlDbType.VarChar);
            acessoDados.Parameters[1].Value = motivo;

            // The module and user ids come from shared static DTOs, so they must be set before
            // this runs.
            acessoDados.Parameters[2] = new MySqlParameter(bru.Bj(), MySqlDbType.Int32);
            acessoDados.Parameters[2].Value = DTO_configura.IDMUDULO;

            acessoDados.Parameters[3] = new MySqlParameter(bru.dM(), MySqlDbType.Int32);
            acessoDados.Parameters[3].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            // The command text comes from bru.bCH(), and the four parameters fill its named
            // placeholders.
            if (acessoDados.executarComandoParamentro(bru.bCH(), acessoDados.Parameters))
            {

            }
        }







        /// <summary>
        ///  CANCELA  O Carrinho do POS DRARORIX BASEADO EM CLIENTE
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool CancelarGlobal(string doc)
        {
            // This is keyed by ClienteFacturaDTO.CLIENTEID alone, so it covers that client's cart
            // rather than one user and document.
            if (
                acessoDados.executarComando(bru.bCh() + ClienteFacturaDTO.CLIENTEID.ToString() + bru.CU()))
            {
                return true;
            }
            return false;
        }
        #endregion cancelar


        #region metodos_tratamento_dados

        /// <summary>
        /// verifica o carrinho para todas as tabelas 
        /// </summary>
        /// <returns></returns>
        public bool VerificarCarrinho(string tipo)
        {
            // tipo and the current module id fill the query, and LeituraBool turns the result into
            // a yes or no about the cart.
            return acessoDados.LeituraBool(bru.bCI() + Escapar(tipo) + bru.abK() + DTO_configura.IDMUDULO.ToString() + bru.bCi());


        }






        //  PEGAR O PREÇO NO PRODUTO

        public decimal buscarPrecoNoProduto(int ID_PRODUTO)
        {
            // This is the fallback price source for the search methods when a row's price column
            // text equals bru.R().
            return acessoDados.Leituradecimal(bru.arD() + ID_PRODUTO.ToString() + bru.K(), bru.Bd());
        }

        /// <summary>
        ///  CONSULTA INTELIGENTE
        ///  LISTA OS PRODUTOS INDIFERENTE DA PESQUISA
        /// </summary>
        public List<POSDTO> Consulta(string pesquisar,string armazem)
        {
            DataTable GerenciadorDataTable = null;

            try
            {
                // The filter stays bru.R() unless a category is selected in DTO_pagination, in
                // which case a category clause built from IDCATEGORIA1 replaces it.
                string filtro = bru.R();
                //se estiver selecionado filtrar por categoria entao muda o select
                if (DTO_pagination.IDCATEGORIA1 != 0) filtro = bru.arb() + DTO_pagination.IDCATEGORIA1.ToString() + bru.CU();
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();

                // The two configuration flags are checked in order, so when arE is set the bCk
                // branch never runs. The last branch uses a different query frame.
                if (leitorConfiguracoes.Bool(bru.arE()))
                    // FILTRA OS PRODUTOS SOMENTE 

                    GerenciadorDataTable = acessoDados.retDadosTabela(bru.bCJ() + Escapar(pesquisar.Trim()) + bru.bCj() + Escapar(armazem) + bru.O() + filtro + bru.bCK());

                else if (leitorConfiguracoes.Bool(bru.bCk()))
                    //FILTRA OS PRODUTOS SOMENTE DE ARMAZEM 
                    GerenciadorDataTable = acessoDados.retDadosTabela(bru.bCJ() + Escapar(pesquisar.Trim()) +
            bru.bCj() + Escapar(armazem) + bru.O() + filtro + bru.bCL());
                else
                    //C0NSULTA SIMPLES
                    GerenciadorDataTable = acessoDados.retDadosTabela(bru.bCl() + Escapar(pesquisar.Trim()) +
                    bru.bCM() + Escapar(armazem) + bru.O() + filtro + bru.bCm());
                

                // If retDadosTabela yields null, or pesquisar was null at Trim, the exception is
                // caught after DataSource was set, so an empty list is returned.
                for (int i = 0; i < GerenciadorDataTable.Rows.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    linhaPOS.CODIGO = GerenciadorDataTable.Rows[i][bru.BV()].ToString();
                    linhaPOS.PRODUTO = GerenciadorDataTable.Rows[i][bru.Q()].ToString();
                    // When the price text equals bru.R(), the product code is parsed as an int and
                    // its price is fetched. A non-numeric code throws and ends the list.
                    linhaPOS.PRECO = GerenciadorDataTable.Rows[i][bru.Bd()].ToString() == bru.R() ? buscarPrecoNoProduto(Convert.ToInt32(GerenciadorDataTable.Rows[i][bru.BV()].ToString())) : decimal.Parse(GerenciadorDataTable.Rows[i][bru.Bd()].ToString());
                    // A quantity whose text equals bru.R() becomes 0, and otherwise it is parsed
                    // with the current culture.
                    linhaPOS.QUANTIDADE = GerenciadorDataTable.Rows[i][bru.mN()].ToString() == bru.R() ? 0 : decimal.Parse(GerenciadorDataTable.Rows[i][bru.mN()].ToString());
                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch
            {
               
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;
        }


        /// <summary>
        ///  CONSULTA INTELIGENTE apenas prestação de serviço de exame
        /// </summary>
        public List<POSDTO> ConsultaServicoExame(string pesquisar, string armazem)
        {
            DataTable GerenciadorDataTable = null;

            try
            {
                string filtro = bru.R();
                //se estiver selecionado filtrar por categoria entao muda o select
                if (DTO_pagination.IDCATEGORIA1 != 0) filtro = bru.arb() + DTO_pagination.IDCATEGORIA1.ToString() + bru.CU();
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // This uses the same frame as Consulta's last branch, but with leading fragment
                // bCN and no configuration flags.
                GerenciadorDataTable = acessoDados.retDadosTabela(bru.bCN() + Escapar(pesquisar.Trim()) +
                bru.bCM() + Escapar(armazem) + bru.O() + filtro + bru.bCm());

                for (int i = 0; i < GerenciadorDataTable.Rows.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    linhaPOS.CODIGO = GerenciadorDataTable.Rows[i][bru.BV()].ToString();
                    linhaPOS.PRODUTO = GerenciadorDataTable.Rows[i][bru.Q()].ToString();
                    // The price fallback and quantity rules are the same as in Consulta.
                    linhaPOS.PRECO = GerenciadorDataTable.Rows[i][bru.Bd()].ToString() == bru.R() ? buscarPrecoNoProduto(Convert.ToInt32(GerenciadorDataTable.Rows[i][bru.BV()].ToString())) : decimal.Parse(GerenciadorDataTable.Rows[i][bru.Bd()].ToString());
                    linhaPOS.QUANTIDADE = GerenciadorDataTable.Rows[i][bru.mN()].ToString() == bru.R() ? 0 : decimal.Parse(GerenciadorDataTable.Rows[i][bru.mN()].ToString());
                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch
            {

            }

            return listaLinhasPOS.DataSource as List<POSDTO>;
        }

        public List<POSDTO> ConsultaOnline(string pesquisarm)
        {
            DataTable GerenciadorDataTable = null;

            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // A non-empty search becomes an extra clause wrapped by bCn and JZ. Otherwise
                // nothing is appended after the fragment that follows CONTRIBUINTE.
                if (pesquisarm != bru.R())
                    pesquisarm = bru.bCn() + Escapar(pesquisarm) + bru.JZ();
                else
                    pesquisarm = bru.R();

                // Reads through acessoDadosStockContribuinte rather than acessoDados. ClienteFacturaDTO.CONTRIBUINTE is appended
                // without escaping.
                GerenciadorDataTable = acessoDadosStockContribuinte.retDadosTabela(bru.bCO() + ClienteFacturaDTO.CONTRIBUINTE + bru.K() + pesquisarm);

                for (int i = 0; i < GerenciadorDataTable.Rows.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    // IDCARRINHO is taken from column bCo, which only this search maps.
                    linhaPOS.IDCARRINHO = GerenciadorDataTable.Rows[i][bru.bCo()].ToString();
                    linhaPOS.CODIGO = GerenciadorDataTable.Rows[i][bru.BV()].ToString();
                    linhaPOS.PRODUTO = GerenciadorDataTable.Rows[i][bru.Q()].ToString();
                    // The fallback price goes through acessoDados, not
                    // acessoDadosStockContribuinte, which supplied the rows.
                    linhaPOS.PRECO = GerenciadorDataTable.Rows[i][bru.Bd()].ToString() == bru.R() ? buscarPrecoNoProduto(Convert.ToInt32(GerenciadorDataTable.Rows[i][bru.BV()].ToString())) : decimal.Parse(GerenciadorDataTable.Rows[i][bru.Bd()].ToString());
                    // Quantity is always 0 for these rows, whatever the source table holds.
                    linhaPOS.QUANTIDADE = 0;
                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch
            {
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;
        }




        /// <summary>
        ///  LISTA PRODUTOS COM FILTRO DE SUBSTITUTOS 
        /// </summary>
        /// <returns></returns>
        public List<POSDTO> Consultasubistitutos(string pesquisar,string IDPRODUTOS)
        {

            try
            {
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();
                // The search text adds a clause between IDPRODUTOS and the tail. Without it the
                // shorter tail bCq is used, and both forms read the columns from B().
                if(pesquisar!=bru.R())
                acessoDados.LeituraLista(valoresLidos, bru.bCP() + Escapar(IDPRODUTOS) + bru.bCp() + Escapar(pesquisar.Trim()) + bru.bCQ(), B());
                else
                    acessoDados.LeituraLista(valoresLidos, bru.bCP() + Escapar(IDPRODUTOS) + bru.bCq(), B());
                // Three inner post-increments plus the loop's i++ give four values per record:
                // code, name, price, quantity.
                for (int i = 0; i < valoresLidos.Count; i++)
                {
                    linhaPOS = new POSDTO();


                    linhaPOS.CODIGO = valoresLidos[i++].ToString();
                    linhaPOS.PRODUTO = valoresLidos[i++].ToString();
                    linhaPOS.PRECO = decimal.Parse(valoresLidos[i++].ToString());
                    // decimal.Parse takes valoresLidos[i] directly, so the list must hold strings.
                    // QUANTIDADE is the fourth value, read without advancing.
                    linhaPOS.QUANTIDADE = decimal.Parse(valoresLidos[i]);                    

                    listaLinhasPOS.Add(linhaPOS);
                }
            }
            catch
            {
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;

        }
        /// <summary>
        /// NOVO METODO PARA subistitutos
        /// </summary>
        /// <param name="pesquisar"></param>
        /// <param name="IDPRODUTOS"></param>
        /// <returns></returns>
        public DataTable ReadProdutoSubistitutos(string pesquisar, string IDPRODUTOS)
        {
            // No try/catch here, so query exceptions reach the caller, unlike the List-returning
            // methods. The table is also kept in the shared tabelaLida field.
            tabelaLida = new DataTable();

            // With search text the tail is bCR, and without it the tail is VL. Both forms start
            // with the same IDPRODUTOS frame.
            if (pesquisar != bru.R())
                tabelaLida = acessoDados.retDadosTabela(bru.bCP() + Escapar(IDPRODUTOS) + bru.bCp() + Escapar(pesquisar.Trim()) + bru.bCR());
            else
                tabelaLida = acessoDados.retDadosTabela(bru.bCP() + Escapar(IDPRODUTOS) + bru.VL());

            return tabelaLida;
        }




        /// <summary>
        /// metodo para buscar produto  composicao
        /// </summary>
        /// <param name="IDPRODUTOS"></param>
        /// <returns></returns>
        public DataTable ReadProdutoComposicao(string IDPRODUTOS)
        {
            tabelaLida = new DataTable();

                // The empty DataTable created above is replaced by this result, so the caller gets
                // whatever retDadosTabela returns.
                tabelaLida = acessoDados.retDadosTabela(bru.bCr() + Escapar(IDPRODUTOS) + bru.VL());

            return tabelaLida;
        }


        public List<POSDTO> ConsultaTodos(string armazem)
        {
            DataTable GerenciadorDataTable = null;

            try
            {
                // The category clause here is built with bCS instead of Consulta's arb, and the
                // query has no search text.
                string filtro = bru.R();
                //se estiver selecionado filtrar por categoria entao muda o select
                if (DTO_pagination.IDCATEGORIA1 != 0) filtro = bru.bCS() + DTO_pagination.IDCATEGORIA1.ToString() + bru.CU();
                listaLinhasPOS.Clear();
                valoresLidos.Clear();

                listaLinhasPOS.DataSource = new List<POSDTO>();

                // Only the arE flag chooses between the two frames. The module id is inserted
                // three times, so every part of the query is limited to the current module.
                if (leitorConfiguracoes.Bool(bru.arE()))
                    // FILTRA OS PRODUTOS SOMENTE 
                    GerenciadorDataTable = acessoDados.retDadosTabela(bru.bCs() + Escapar(armazem) + bru.bCT() + DTO_configura.IDMUDULO.ToString() + bru.O() + filtro + bru.bCt() + DTO_configura.IDMUDULO.ToString() + bru.bCU() + DTO_configura.IDMUDULO.ToString() + bru.arM());
                else
                    GerenciadorDataTable = acessoDados.retDadosTabela(bru.bCu() + Escapar(armazem) + bru.bCT() + DTO_configura.IDMUDULO.ToString() + bru.O() + filtro + bru.bCt() + DTO_configura.IDMUDULO.ToString() + bru.bCU() + DTO_configura.IDMUDULO.ToString() + bru.arM());

                // Rows are mapped exactly as in Consulta, including the price fallback and the
                // rule that a bru.R() quantity becomes 0.
                for (int i = 0; i < GerenciadorDataTable.Rows.Count; i++)
                {
                    linhaPOS = new POSDTO();

                    linhaPOS.CODIGO = GerenciadorDataTable.Rows[i][bru.BV()].ToString();
                    linhaPOS.PRODUTO = GerenciadorDataTable.Rows[i][bru.Q()].ToString();
                    linhaPOS.PRECO = GerenciadorDataTable.Rows[i][bru.Bd()].ToString() == bru.R() ? buscarPrecoNoProduto(Convert.ToInt32(GerenciadorDataTable.Rows[i][bru.BV()].ToString())) : decimal.Parse(GerenciadorDataTable.Rows[i][bru.Bd()].ToString());
                    linhaPOS.QUANTIDADE = GerenciadorDataTable.Rows[i][bru.mN()].ToString() == bru.R() ? 0 : decimal.Parse(GerenciadorDataTable.Rows[i][bru.mN()].ToString());
                    listaLinhasPOS.Add(linhaPOS);

                }
            }
            catch
            {
            }

            return listaLinhasPOS.DataSource as List<POSDTO>;

        }

        #endregion metodos_tratamento_dados

    }
}
