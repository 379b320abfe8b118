/*
 * Runs the business side of a hotel point of sale: a cart of products and room tariffs kept per
 * room or per client, invoice headers and lines built from that cart, and changes to rooms,
 * guests, reservations and payments. Nearly every method builds query text by joining dbe pieces
 * with the static current room (POSHOTELEIRO_DTO.IDQUARTO), client (ClienteFacturaDTO.CLIENTEID)
 * and user (ClienteFacturaDTO.IDUSUARIOFACTURA), so the caller must set those first. Many methods
 * switch between a client query and a room query, either on the FacturacaoPOS setting or on
 * CLIENTEID > 0. The fields pesquisa_DTO, produtoVENDA and dal.Parameters are scratch state that
 * each call overwrites, so calls on one instance must not overlap.
 */
using BLL.Configuracao;
using DAL.Configuracao;
using MODEL.Hoteleiro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MODEL.Comercial;
using DAL.Comercial;
using DAL.Armazem;
using MODEL;

using ADM;
using MODEL.Armazem;
using BLL.Armazem;
using BLL.Comercial;
using MySql.Data.MySqlClient;
using BLL.RH;
using MODEL.Integracao;
using BLL.Integracao;

namespace BLL.Hoteleiro
{
     public partial class POSHOTELEIRO_BLL
    {
        DataTable dt;
        /// <summary>
        /// Column-name list shared by listartabela and ColunaClienteHospede. Each of them clears
        /// and refills this same instance and returns it, so a list got from one changes when the
        /// other is called later.
        /// </summary>
        List<string> Lista = new List<string>();

        /// <summary>
        /// Gives three column names in a fixed order: code, designation, tariff id.
        /// ConsultaPosProduto reads its flat result three entries at a time in this order, so
        /// adding, removing or reordering a column here breaks that loop.
        /// </summary>
        private List<string> listartabela()
        {
            Lista.Clear();
          
            Lista.Add(dbProcesso_HOTELEIRO.Codigo);


            Lista.Add(dbComercial.Designacao);


            Lista.Add (dbHoteleiro.IdTarifa);


            return Lista;
        }
        public DataTable ListaPagamento()
        {
            try
            {
                // The FacturacaoPOS setting, read through UI.Bool, picks the key. When it is on,
                // payments are listed for the current client id. When it is off, they are listed
                // for the current room id. The caller must set whichever static value the active
                // mode uses.
                if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
                {
                    return dal.retDadosTabela(dbe.ListaPagamento() + ClienteFacturaDTO.CLIENTEID + dbe.ListaPagamento2());
                }
                else
                {
                    return dal.retDadosTabela(dbe.ListaPagamento3() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaPagamento4());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaHospedes(string TIPO)
        {
            try
            {
                // TIPO is joined into the query text as given, between the room id and the closing
                // piece that ListaPagamento also uses.
                return dal.retDadosTabela(dbe.ListaHospedes() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaHospedes1() + TIPO + dbe.ListaPagamento4());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListarReserva(string pesquisar)
        {
            try
            {
                // The search text goes through MySqlHelper.EscapeString before it is placed
                // between the two query pieces.
                return dal.retDadosTabela(dbe.ListarReserva() + MySqlHelper.EscapeString(pesquisar) + dbe.ListarReserva1());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaCarrinho()
        {
            try
            {
                // A client id above zero selects that client's cart lines for the current user.
                // Zero or a negative id falls back to a query that takes no room, client or user
                // value at all.
                if (ClienteFacturaDTO.CLIENTEID>0)
                {
                    return dal.retDadosTabela(dbe.ListaCarrinho() + ClienteFacturaDTO.CLIENTEID.ToString() + dbe.ListaCarrinho1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.ListaCarrinho2());
                }
                else
                {
                    return dal.retDadosTabela(dbe.ListaCarrinho3());
                }     
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        public DataTable ListaCarrinhoReserva()
        {
            try
            {
           
                   // Takes no argument or static value. The whole filter lives inside
                   // dbe.ListaCarrinhoReserva().
                   return dal.retDadosTabela(dbe.ListaCarrinhoReserva());
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool SelecionarReservaPorDocumento(string DOCUMENTO, string TIPO, string ID_CLIENTE)
        {
            try
            {
                // Joins TIPO, DOCUMENTO and ID_CLIENTE into one command closed by dbe.CMD(). The
                // result is the success flag from executarComando, not a count of rows.
                string SQL = dbe.SelecionarReservaPorDocumento() + TIPO + dbe.SelecionarReservaPorDocumento1() + DOCUMENTO + dbe.SelecionarReservaPorDocumento2() + ID_CLIENTE + dbe.CMD();
                return dal.executarComando(SQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool VerificarQuartosReservaLivres(string DOCUMENTO)
        {
            try
            {
                string SQL = dbe.VerificarQuartosReservaLivres() + DOCUMENTO + dbe.VerificarQuartosReservaLivres1();
                // LeituraInt returns the count from the column named by
                // VerificarQuartosReservaLivres2. A single occupied room in the document makes the
                // count non-zero and the method false.
                int quartosOcupados = dal.LeituraInt(SQL, dbe.VerificarQuartosReservaLivres2());
                return quartosOcupados == 0; // true se todos os quartos estão livres
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool OcuparQuartosReserva(string DOCUMENTO)
        {
            try
            {
                // One command covers every room of the document, and its success flag is returned
                // as is.
                string SQL = dbe.OcuparQuartosReserva() + DOCUMENTO + dbe.OcuparQuartosReserva1();
                return dal.executarComando(SQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //listar todos produtos no carrinho e totaloales.
        public DataTable ListaValorTotal(string tipo)
        {
            try
            {
                // Both branches filter on tipo first. The POS branch then adds the client id
                // through ListaValorTotal1; the other branch adds the room id through
                // ListaValorTotal2. AddVendas uses the same pairing with a different opening
                // piece.
                if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
                {
                    return dal.retDadosTabela(dbe.ListaValorTotal() + tipo + dbe.ListaValorTotal1() + ClienteFacturaDTO.CLIENTEID.ToString() + dbe.ListaCarrinho2());
                }
                else
                {
                    return dal.retDadosTabela(dbe.ListaValorTotal() + tipo + dbe.ListaValorTotal2() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaCarrinhopos(string tipo)
        {
            try
            {
                // Always keyed by the room, whatever the FacturacaoPOS setting. It shares the
                // ListaValorTotal2 join with the room branch of ListaValorTotal.
                return dal.retDadosTabela(dbe.ListaCarrinhopos() + tipo + dbe.ListaValorTotal2() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Listacarrinhopos1());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public string ListaCarrinhoposTipo()
        {
            try
            {
                // Returns only the value in the dbComercial.Tipo column of the room's cart query,
                // as text.
                return dal.Leitura(dbe.ListaCarrinhoposTipo() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Listacarrinhopos1(), dbComercial.Tipo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable AddVendas(string tipo)
        {
            try
            {
                // Supplies the cart lines that VenderFT_FR_GR_GT turns into invoice lines. Its
                // branches match ListaValorTotal and differ only in the opening piece, so changes
                // to one pairing usually belong in the other too.
                if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
                {
                    return dal.retDadosTabela(dbe.AddVendas() + tipo + dbe.ListaValorTotal1() + ClienteFacturaDTO.CLIENTEID.ToString() + dbe.ListaCarrinho2());
                }
                else
                {
                    return dal.retDadosTabela(dbe.AddVendas() + tipo + dbe.ListaValorTotal2() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable AddVendasReserva(string tipo)
        {
            try
            {
                // Feeds VenderOR_FP. The branch is chosen by CLIENTEID > 0, not by FacturacaoPOS.
                // The client branch also filters by the current user, and the room branch does
                // not.
                if (ClienteFacturaDTO.CLIENTEID > 0)
                {
                    return dal.retDadosTabela(dbe.AddVendasReserva() + tipo + dbe.ListaValorTotal1() + ClienteFacturaDTO.CLIENTEID.ToString() + dbe.AddVendasReserva1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.AddVendasReserva2());
                }
                else
                {
                    return dal.retDadosTabela(dbe.AddVendasReserva() + tipo + dbe.ListaValorTotal2() + POSHOTELEIRO_DTO.IDQUARTO + dbe.AddVendasReserva2());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //listar todos produtos no carrinho e totaloales.
        public DataTable ListaCarrinhoposProdutos(string tipo)
        {
            try
            {
                // Room-keyed like ListaCarrinhopos, but it ends with the ListaCarrinhoposProdutos1
                // piece instead of Listacarrinhopos1.
                return dal.retDadosTabela(dbe.ListaCarrinhoposProdutos() + tipo + dbe.ListaValorTotal2() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinhoposProdutos1());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //listar todos produtos no carrinho e totaloales.
        public DataTable ListaCarrinhoposTodos(string tipo)
        {
            try
            {
                // Room-keyed as well, closed by the generic ListaCarrinho2 piece.
                return dal.retDadosTabela(dbe.ListaCarrinhoposTodos() + tipo + dbe.ListaValorTotal2() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaQuarto(string pesquisar)
        {
            try
            {
                // pesquisar is appended at the very end of the query with nothing after it, so the
                // caller supplies any closing text itself.
                return dal.retDadosTabela(dbe.ListaQuarto() + pesquisar);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int Idtarifa(string ID_TIPOQUARTO)
        {
            // Unlike most methods here it has no try block. Any read error goes straight to the
            // caller. The value comes from the ID_Tabela column.
            return dal.LeituraInt(dbe.Idtarifa() + ID_TIPOQUARTO , dbComercial.ID_Tabela);
        }
        //buscaar situacão do quarto
        public DataTable ListaQuartoOutrosTipo()
        {
            try
            {
                // Takes no argument and no room id; the filter lives entirely in the dbe piece.
                return dal.retDadosTabela(dbe.ListaQuartoOutrosTipo());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //buscaar situacão do quarto
        public DataTable ListaQuartoMesmoTipo(string tipo)
        {
            try
            {
                // tipo is placed between the opening and closing pieces of ListaQuartoMesmoTipo.
                return dal.retDadosTabela(dbe.ListaQuartoMesmoTipo() + tipo + dbe.ListaQuartoMesmoTipo1());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //buscaar situacão do quarto
        public DataTable ListaQuartoADD()
        {
            try
            {
                // Takes no argument and no room id, like ListaQuartoOutrosTipo.
                return dal.retDadosTabela(dbe.ListaQuartoADD());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataTable ListaTarifa(string IDTAFIRA)
        {
            try
            {
                // IDTAFIRA is appended last, so the query ends at the tariff id.
                return dal.retDadosTabela(dbe.ListaTarifa()+ IDTAFIRA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //LISTAR , Ccliente carrinho"
        public DataTable ListaCarrinhoQuarto()
        {
            try
            {
                // Client above zero: that client's room lines for the current user, built with the
                // same ListaCarrinho1/ListaCarrinho2 pieces as ListaCarrinho. Otherwise the
                // current room's lines.
                if (ClienteFacturaDTO.CLIENTEID > 0)
                {
                    return dal.retDadosTabela(dbe.ListaCarrinhoQuarto() + ClienteFacturaDTO.CLIENTEID.ToString() + dbe.ListaCarrinho1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.ListaCarrinho2());
                }
                else
                {
                    return dal.retDadosTabela(dbe.ListaCarrinhoQuarto1() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //Calcular a Quantidade total do Produto no carrinho.
        public decimal quantidatotalUtilizador(string ID,decimal quantidade)
        {
            // Adds quantidade to the quantity the query reads for product ID and the current user,
            // giving the total the stock checks compare against. Example: the query reads 2 and
            // quantidade is 1, so the result is 3.
            return dal.Leituradecimal(dbe.quantidatotalUtilizador() + ID + dbe.quantidatotalUtilizador1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.quantidatotalUtilizador2(), dbComercial.QUANTIDADE) + quantidade;
        }
        //Calcular a Quantidade total do Produto no stock.
        public decimal quantidatotalProduto(string codigo)
        {
            // Reads the stock quantity for a product code through the shared
            // SqlCalcularStockdeProduto pieces. AddProduto and the invoice methods read stock the
            // same way.
            return dal.Leituradecimal(dbComercial.SqlCalcularStockdeProduto()+ codigo + dbComercial.SqlCalcularStockdeProduto1(), dbComercial.QUANTIDADE);
        }

        //Adicionar PRODUTO ao carrinho.
        public bool AddProduto(string codigo, string Doc)
        {
            // Trimmed so the code matches the stored product code in every lookup below.
            // pesquisa_DTO is the shared scratch object, so earlier values in it are overwritten.
            pesquisa_DTO.CODIGO = codigo.Trim();
            // Reads the quantity already in the room's cart for this product, from the column
            // named by dbComercial.M. Only the existing-line branch uses it; the new-line branch
            // resets it to 1.
            pesquisa_DTO.QUANTIDADE = dal.Leituradecimal(dbe.AddProduto71() + POSHOTELEIRO_DTO.IDQUARTO + dbe.AddProduto72() + pesquisa_DTO.CODIGO + dbe.ListaCarrinho2(), dbComercial.M);
          
            // Price and total both start from the column named by dbComercial.ID_ARMAZEM in the
            // SqlTotal query for this product. Total is recomputed from price and quantity before
            // anything is written.
            pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO = dal.Leituradecimal(dbComercial.SqlTotal() + pesquisa_DTO.CODIGO, dbComercial.ID_ARMAZEM);
          
            // At this point IVA is a percentage rate. It is turned into an amount further down,
            // and only when the rate is above zero.
            pesquisa_DTO.IVA = dal.Leituradecimal(dbComercial.SqlTotal1() + pesquisa_DTO.CODIGO, dbComercial.L);
           
            pesquisa_DTO.DESCRICAO = dal.Leitura(dbComercial.SqlTotal() + pesquisa_DTO.CODIGO, dbComercial.Descricao);

            pesquisa_DTO.QUANTIDADESTOCK = dal.Leituradecimal(dbComercial.SqlCalcularStockdeProduto() + pesquisa_DTO.CODIGO + dbComercial.SqlCalcularStockdeProduto1(), dbComercial.QUANTIDADE);

            // The product type lets service items (dbComercial.Servico) skip the stock check
            // below.
            pesquisa_DTO.TIPO = dal.Leitura(dbComercial.SqlTotal() + pesquisa_DTO.CODIGO, dbComercial.Tipo);
            pesquisa_DTO.DESCONTO = decimal.Zero;

            // Checks whether the room already has a cart line for this product dated today
            // (suporte.data_BD). No line means insert a new one with quantity 1. An existing line
            // means increment its quantity.
            if (!dal.LeituraBool(dbe.AddProduto71() + POSHOTELEIRO_DTO.IDQUARTO + dbe.AddProduto72() + pesquisa_DTO.CODIGO + dbe.AddProduto73() + suporte.data_BD()+dbe.ListaCarrinho2()))
            {

                pesquisa_DTO.QUANTIDADE = 1;

                // Stock must cover what this user already has in the cart plus the one being
                // added; services bypass the check. Example: stock 5 with 4 in the cart gives 5 >=
                // 5, which is allowed. With 5 in the cart, 5 >= 6 fails and the quantity warning
                // shows.
                if (pesquisa_DTO.QUANTIDADESTOCK >= quantidatotalUtilizador(pesquisa_DTO.CODIGO, pesquisa_DTO.QUANTIDADE) || pesquisa_DTO.TIPO == dbComercial.Servico)
                {
                    // Discount was set to zero above, so this product stays zero for a new line.
                    pesquisa_DTO.DESCONTO = pesquisa_DTO.DESCONTO*pesquisa_DTO.QUANTIDADE;

                    // Example: price 1000 and quantity 1 give a total of 1000. A rate of 14 then
                    // gives IVA (1000 - 0) * 14 / 100 = 140. A rate of zero or below is stored
                    // unchanged.
                    pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO * pesquisa_DTO.QUANTIDADE;

                    
                    if (pesquisa_DTO.IVA>0)
                    pesquisa_DTO.IVA =(pesquisa_DTO.TOTAL- pesquisa_DTO.DESCONTO) * pesquisa_DTO.IVA/100;
                
                    // These 18 parameters must match the placeholders of AddProduto153. Both date
                    // fields and the entry date get today. The document type comes from Doc, and
                    // the item type is fixed to dbComercial.Fatura().
                    dal.Parameters = new MySqlParameter[18];
                    dal.Parameters[0] = new MySqlParameter(dbComercial.Designacao, MySqlDbType.VarChar); dal.Parameters[0].Value = pesquisa_DTO.DESCRICAO;
                    dal.Parameters[1] = new MySqlParameter(dbe.AddProduto118(), MySqlDbType.DateTime); dal.Parameters[1].Value = suporte.data_BD();
                    dal.Parameters[2] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[2].Value = pesquisa_DTO.IVA;
                    dal.Parameters[3] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[3].Value = pesquisa_DTO.PRECO;
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[4].Value = pesquisa_DTO.TOTAL;
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[5].Value = pesquisa_DTO.DESCONTO;
                    dal.Parameters[6] = new MySqlParameter(dbComercial.OBS, MySqlDbType.VarChar); dal.Parameters[6].Value = dbComercial.Vazio;
                    dal.Parameters[7] = new MySqlParameter(dbComercial.Designacao1, MySqlDbType.VarChar); dal.Parameters[7].Value = pesquisa_DTO.OBS;
                    dal.Parameters[8] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[8].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dal.Parameters[9] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[9].Value = Doc;
                    dal.Parameters[10] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[10].Value = POSHOTELEIRO_DTO.IDQUARTO;
                    dal.Parameters[11] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.VarChar); dal.Parameters[11].Value = ClienteFacturaDTO.CLIENTEID;
                    dal.Parameters[12] = new MySqlParameter(dbComercial.Proveniencia, MySqlDbType.VarChar); dal.Parameters[12].Value = dbComercial.Aplica_o_iva();
                    dal.Parameters[13] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[13].Value = pesquisa_DTO.CODIGO;
                    dal.Parameters[14] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Decimal); dal.Parameters[14].Value = pesquisa_DTO.QUANTIDADE;
                    dal.Parameters[15] = new MySqlParameter(dbe.AddProduto151(), MySqlDbType.DateTime); dal.Parameters[15].Value = suporte.data_BD();
                    dal.Parameters[16] = new MySqlParameter(dbe.AddProduto152(), MySqlDbType.DateTime); dal.Parameters[16].Value = suporte.data_BD();
                    dal.Parameters[17] = new MySqlParameter(dbComercial.Tipo_de_artigo, MySqlDbType.Enum); dal.Parameters[17].Value = dbComercial.Fatura();

                    // Returns true only when the insert succeeds. A failed insert, or a failed
                    // stock check, reaches the false at the end.
                    if (dal.executarComandoParamentro(dbe.AddProduto153(), dal.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dal.msgInformacao(dbComercial.avisoquantidade());
            }
            else
            {
                // Existing line: the cart quantity read at the top plus one becomes the new line
                // quantity. Example: 2 becomes 3.
                pesquisa_DTO.QUANTIDADE = pesquisa_DTO.QUANTIDADE + 1;


                // The new quantity is passed to quantidatotalUtilizador, which adds it to the
                // user's cart quantity from the database. Example: the query reads 2 and the new
                // quantity is 3, so stock must be at least 5 unless the item is a service.
                if (pesquisa_DTO.QUANTIDADESTOCK >= quantidatotalUtilizador(pesquisa_DTO.CODIGO, pesquisa_DTO.QUANTIDADE) || pesquisa_DTO.TIPO == dbComercial.Servico)
                {
                    pesquisa_DTO.DESCONTO = pesquisa_DTO.DESCONTO * pesquisa_DTO.QUANTIDADE;

                    pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO * pesquisa_DTO.QUANTIDADE;

                   
                    if (pesquisa_DTO.IVA > 0)
                        
                    pesquisa_DTO.IVA = (pesquisa_DTO.TOTAL - pesquisa_DTO.DESCONTO) * pesquisa_DTO.IVA / 100;
                   

                    // Seven parameters for the update in AddProduto154. The line is identified by
                    // product code, user, document type and room, not by a cart id.
                    dal.Parameters = new MySqlParameter[7];
                    dal.Parameters[0] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Decimal); dal.Parameters[0].Value = pesquisa_DTO.QUANTIDADE;
                    dal.Parameters[1] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[1].Value = pesquisa_DTO.IVA;
                    dal.Parameters[2] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[2].Value = pesquisa_DTO.TOTAL;
                    dal.Parameters[3] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[3].Value = pesquisa_DTO.CODIGO;
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.VarChar); dal.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[5].Value = Doc;
                    dal.Parameters[6] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[6].Value = POSHOTELEIRO_DTO.IDQUARTO;

                    if (dal.executarComandoParamentro(dbe.AddProduto154(), dal.Parameters))
                    {
                        return true;
                    }
                }
                else
                    dal.msgInformacao(dbComercial.avisoquantidade());
            }

            return false;
        }
        //Adicionar PRODUTO ao carrinho.
        public bool AddQuantidadenormalPPOR(string codigo, decimal quantidade, string Tipo, string Doc, string IDCARRINHO)
        {
            // A quantity of zero or below only shows a message and returns false; nothing is
            // written.
            if (quantidade <= 0)
            {
                dal.msgInformacao(dbComercial.quantidadeigual0());

            }
            else
            {
                pesquisa_DTO.CODIGO = codigo.Trim();

                pesquisa_DTO.TOTAL = dal.Leituradecimal(dbComercial.SqlTotal() + pesquisa_DTO.CODIGO, dbComercial.ID_ARMAZEM);
            
                pesquisa_DTO.IVA = dal.Leituradecimal(dbComercial.SqlTotal1() + pesquisa_DTO.CODIGO, dbComercial.L);
           

                // Per-unit discount, read from the user's cart line for this product and document
                // type. It is multiplied by the new quantity below.
                pesquisa_DTO.DESCONTO = dal.Leituradecimal(dbe.iVAparacaso() + pesquisa_DTO.CODIGO + dbe.iVAparacaso1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.iVAparacaso2() + Doc + dbe.ListaCarrinho2(), dbComercial.Desconto);
            
                // The cart line id comes from the same query, and the update below targets this id
                // rather than the IDCARRINHO argument.
                pesquisa_DTO.IDCARRINHO = dal.Leitura(dbe.iVAparacaso() + pesquisa_DTO.CODIGO + dbe.iVAparacaso1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.iVAparacaso2() + Doc + dbe.ListaCarrinho2(), dbe.IDCARRINHO());

                pesquisa_DTO.QUANTIDADE = quantidade;

                pesquisa_DTO.QUANTIDADESTOCK = dal.Leituradecimal(dbComercial.SqlCalcularStockdeProduto() + codigo + dbComercial.SqlCalcularStockdeProduto1(), dbComercial.QUANTIDADE);

                pesquisa_DTO.DESCRICAO = dal.Leitura(dbComercial.SqlTotal() + pesquisa_DTO.CODIGO, dbComercial.Descricao);

                // The unit price is taken from the cart line, not from the product, so a price
                // already set on the line survives a quantity change.
                pesquisa_DTO.PRECO = dal.Leituradecimal(dbe.iVAparacaso3() + pesquisa_DTO.CODIGO + dbe.iVAparacaso4() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.iVAparacaso2() + Doc + dbe.ListaCarrinho2(), dbComercial.PREÇO);

                // Example: discount 10 per unit, quantity 3 and price 200 give discount 30 and
                // total 600. A rate of 14 then gives IVA (600 - 30) * 14 / 100 = 79.8.
                pesquisa_DTO.DESCONTO = pesquisa_DTO.DESCONTO *pesquisa_DTO.QUANTIDADE;
               
                pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO * pesquisa_DTO.QUANTIDADE;


                
                    if (pesquisa_DTO.IVA > 0)
                        pesquisa_DTO.IVA = (pesquisa_DTO.TOTAL- pesquisa_DTO.DESCONTO) * pesquisa_DTO.IVA / 100;


                // This path writes without any stock check, unlike the invoice branch of
                // AddQuantidadenormal.
                dal.Parameters = new MySqlParameter[7];
                      dal.Parameters[0] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Decimal); dal.Parameters[0].Value = pesquisa_DTO.QUANTIDADE;
                      dal.Parameters[1] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[1].Value = pesquisa_DTO.IVA;
                      dal.Parameters[2] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[2].Value = pesquisa_DTO.TOTAL;
                      dal.Parameters[3] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[3].Value = pesquisa_DTO.CODIGO;
                      dal.Parameters[4] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.VarChar); dal.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                      dal.Parameters[5] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[5].Value = Doc;
                      dal.Parameters[6] = new MySqlParameter(dbe.IDCARRINHO(), MySqlDbType.Int32); dal.Parameters[6].Value = pesquisa_DTO.IDCARRINHO;
                

                if (dal.executarComandoParamentro(dbe.AddQuantidadenormalPPOR101(), dal.Parameters))
                {
                    return true;
                }
                
            }
            return false;
        }
        public bool AddQuantidadenormal(string codigo, decimal quantidade, string Tipo,string Doc, string IDCARRINHO)
        {
            // Same rule as AddQuantidadenormalPPOR: a quantity of zero or below shows a message
            // and returns false.
            if (quantidade <= 0)
            {
                dal.msgInformacao(dbComercial.quantidadeigual0());

            }
            else
            {
                pesquisa_DTO.CODIGO = codigo.Trim();

                pesquisa_DTO.TOTAL = dal.Leituradecimal(dbComercial.SqlTotal() + pesquisa_DTO.CODIGO, dbComercial.ID_ARMAZEM);


                pesquisa_DTO.IVA = dal.Leituradecimal(dbComercial.SqlTotal1() + pesquisa_DTO.CODIGO, dbComercial.L);

                pesquisa_DTO.DESCONTO = dal.Leituradecimal(dbe.iVAparacaso() + pesquisa_DTO.CODIGO + dbe.iVAparacaso1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.iVAparacaso2() + Doc + dbe.ListaCarrinho2(), dbComercial.Desconto);

                pesquisa_DTO.IDCARRINHO = dal.Leitura(dbe.iVAparacaso() + pesquisa_DTO.CODIGO + dbe.iVAparacaso1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.iVAparacaso2() + Doc + dbe.ListaCarrinho2(), dbe.IDCARRINHO());

                pesquisa_DTO.QUANTIDADE = quantidade;

                pesquisa_DTO.QUANTIDADESTOCK = dal.Leituradecimal(dbComercial.SqlCalcularStockdeProduto() + codigo + dbComercial.SqlCalcularStockdeProduto1(), dbComercial.QUANTIDADE);

                pesquisa_DTO.DESCRICAO = dal.Leitura(dbComercial.SqlTotal() + pesquisa_DTO.CODIGO, dbComercial.Descricao);

                // As in AddQuantidadenormalPPOR, discount and price come from the existing cart
                // line and the line id comes from the same query.
                pesquisa_DTO.PRECO = dal.Leituradecimal(dbe.iVAparacaso3() + pesquisa_DTO.CODIGO + dbe.iVAparacaso4() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.iVAparacaso2() + Doc + dbe.ListaCarrinho2(), dbComercial.PREÇO);
                // Only the invoice type dbComercial.Fatura() is checked against stock. Every other
                // type goes to the else branch and is written without a check.
                if (Tipo== dbComercial.Fatura())
                {
                    pesquisa_DTO.DESCONTO = pesquisa_DTO.DESCONTO * pesquisa_DTO.QUANTIDADE;
                    pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO * pesquisa_DTO.QUANTIDADE;
                    if (pesquisa_DTO.IVA > 0)
                        pesquisa_DTO.IVA = (pesquisa_DTO.TOTAL - pesquisa_DTO.DESCONTO) * pesquisa_DTO.IVA / 100;
                
                    // Totals are computed before the stock check. If the check fails, nothing is
                    // written, no message is shown, and the method ends with false.
                    if (pesquisa_DTO.QUANTIDADESTOCK >= quantidatotalUtilizador(pesquisa_DTO.CODIGO, pesquisa_DTO.QUANTIDADE))
                {
                    dal.Parameters = new MySqlParameter[7];
                    dal.Parameters[0] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Decimal); dal.Parameters[0].Value = pesquisa_DTO.QUANTIDADE;
                    dal.Parameters[1] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[1].Value = pesquisa_DTO.IVA;
                    dal.Parameters[2] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[2].Value = pesquisa_DTO.TOTAL;
                    dal.Parameters[3] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[3].Value = pesquisa_DTO.CODIGO;
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.VarChar); dal.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[5].Value = Doc;
                    dal.Parameters[6] = new MySqlParameter(dbe.IDCARRINHO(), MySqlDbType.Int32); dal.Parameters[6].Value = pesquisa_DTO.IDCARRINHO;

                    if (dal.executarComandoParamentro(dbe.AddQuantidadenormalPPOR101(), dal.Parameters))
                    {
                        return true;
                    }
                }
                }else
                {
                    pesquisa_DTO.DESCONTO = pesquisa_DTO.DESCONTO * pesquisa_DTO.QUANTIDADE;
                    pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO * pesquisa_DTO.QUANTIDADE;
                    if (pesquisa_DTO.IVA > 0)
                        pesquisa_DTO.IVA = (pesquisa_DTO.TOTAL - pesquisa_DTO.DESCONTO) * pesquisa_DTO.IVA / 100;
                  
                    // Non-invoice types write eight parameters to iVAparacaso5. They add the
                    // Fatura_de_proforma value and use the IDCARRINHO argument rather than the id
                    // read above.
                    dal.Parameters = new MySqlParameter[8];
                    dal.Parameters[0] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Decimal); dal.Parameters[0].Value = pesquisa_DTO.QUANTIDADE;
                    dal.Parameters[1] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[1].Value = pesquisa_DTO.IVA;
                    dal.Parameters[2] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[2].Value = pesquisa_DTO.TOTAL;
                    dal.Parameters[3] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[3].Value = pesquisa_DTO.CODIGO;
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.VarChar); dal.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[5].Value = Doc;
                    dal.Parameters[6] = new MySqlParameter(dbe.IDCARRINHO(), MySqlDbType.Int32); dal.Parameters[6].Value = IDCARRINHO;
                    dal.Parameters[7] = new MySqlParameter(dbComercial.Fatura_de_proforma, MySqlDbType.VarChar); dal.Parameters[7].Value = dbComercial.Fatura_de_proforma1();

                    if (dal.executarComandoParamentro(dbe.iVAparacaso5(), dal.Parameters))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        //Adicionar quatro ao carrinho
        public bool AddQuarto(string codigo, string Doc)
        {
            // codigo is a tariff id: the IVA rate, the price and the stay length all come from
            // tariff queries keyed by it. The line description comes from the current room.
            pesquisa_DTO.CODIGO = codigo.Trim();
            pesquisa_DTO.DESCONTO = decimal.Zero;

            pesquisa_DTO.DESCRICAO = dal.Leitura(dbe.AddQuartoDescricao() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2(), dbComercial.Designacao);


            pesquisa_DTO.IVA = dal.Leituradecimal(dbe.AddQuartoIvaETarifa() + codigo + dbe.ListaCarrinho2(), dbComercial.L);
           
            pesquisa_DTO.PRECO = dal.Leituradecimal(dbe.AddQuartoPrecoTarifa() + codigo + dbe.ListaCarrinho2(), dbComercial.PREÇO);
           

            // Check-in starts as the current date and time. Check-out is derived by Add_DATA from
            // the tariff's time unit and count, so both must be set in this order.
            pesquisa_DTO.CHECKIN = suporte.data_E_hora_BD();
            pesquisa_DTO.CHECKOUT = Add_DATA(codigo, pesquisa_DTO.CHECKIN);

            // When Verificarday(Doc) is true, check-in moves to the value Datapresente reads from
            // the room's check-out column, and check-out is recomputed from that new start.
            if (Verificarday(Doc))
            {
                pesquisa_DTO.CHECKIN = Convert.ToDateTime(Datapresente()).ToString(MODEL.Configuracao.config_date.Tipodata());
                pesquisa_DTO.CHECKOUT = Add_DATA(codigo, pesquisa_DTO.CHECKIN);

            }

            // Each room line is one tariff unit: total equals price and discount is zero. IVA then
            // turns from a rate into an amount as in AddProduto. Example: price 500 with rate 10
            // gives IVA 50.
            pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO;



            if (pesquisa_DTO.IVA > 0)
                pesquisa_DTO.IVA = (pesquisa_DTO.TOTAL - pesquisa_DTO.DESCONTO) * pesquisa_DTO.IVA / 100;


            // Fifteen parameters for AddQuarto120. Check-in and check-out are bound as date-times,
            // and check-in is bound again in the date-only Tipodata2 format under AddQuartoData.
            dal.Parameters = new MySqlParameter[15];
            dal.Parameters[0] = new MySqlParameter(dbComercial.Designacao, MySqlDbType.VarChar); dal.Parameters[0].Value = pesquisa_DTO.DESCRICAO;
            dal.Parameters[1] = new MySqlParameter(dbe.AddProduto118(), MySqlDbType.DateTime); dal.Parameters[1].Value = pesquisa_DTO.CHECKIN;
            dal.Parameters[2] = new MySqlParameter(dbe.AddProduto119(), MySqlDbType.DateTime); dal.Parameters[2].Value = pesquisa_DTO.CHECKOUT;
            dal.Parameters[3] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[3].Value = pesquisa_DTO.IVA;
            dal.Parameters[4] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[4].Value = pesquisa_DTO.PRECO;
            dal.Parameters[5] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[5].Value = pesquisa_DTO.TOTAL;
            dal.Parameters[6] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[6].Value = pesquisa_DTO.DESCONTO;
            dal.Parameters[7] = new MySqlParameter(dbComercial.OBS, MySqlDbType.VarChar); dal.Parameters[7].Value = dbComercial.Vazio;
            dal.Parameters[8] = new MySqlParameter(dbComercial.Designacao1, MySqlDbType.VarChar); dal.Parameters[8].Value = pesquisa_DTO.OBS;
            dal.Parameters[9] = new MySqlParameter(dbe.AddProduto66(), MySqlDbType.VarChar); dal.Parameters[9].Value = codigo;
            dal.Parameters[10] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            dal.Parameters[11] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[11].Value = Doc;
            dal.Parameters[12] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[12].Value = POSHOTELEIRO_DTO.IDQUARTO;
            dal.Parameters[13] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.VarChar); dal.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
            // Convert.ToDateTime must parse the CHECKIN text that was either built from suporte or
            // formatted with Tipodata above; a format it cannot read throws here.
            dal.Parameters[14] = new MySqlParameter(dbe.AddQuartoData(), MySqlDbType.Date); dal.Parameters[14].Value = Convert.ToDateTime(pesquisa_DTO.CHECKIN).ToString(MODEL.Configuracao.config_date.Tipodata2());
                

            if (dal.executarComandoParamentro(dbe.AddQuarto120(), dal.Parameters))
            {
                return true;
            }

            return false;
        }
        //Adicionar quatro ao carrinho
        public bool AddQuartoRes(string codigo, string Doc)
        {
            // Same flow as AddQuarto, except check-in starts from POSHOTELEIRO_DTO.HORA. The
            // caller must set HORA before adding a reserved tariff.
            pesquisa_DTO.CODIGO = codigo.Trim();
            pesquisa_DTO.DESCONTO = decimal.Zero;

            pesquisa_DTO.DESCRICAO = dal.Leitura(dbe.AddQuartoDescricao() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2(), dbComercial.Designacao);


            pesquisa_DTO.IVA = dal.Leituradecimal(dbe.AddQuartoIvaETarifa() + codigo + dbe.ListaCarrinho2(), dbComercial.L);

            pesquisa_DTO.PRECO = dal.Leituradecimal(dbe.AddQuartoPrecoTarifa() + codigo + dbe.ListaCarrinho2(), dbComercial.PREÇO);


            // If HORA cannot be parsed, Add_DATA throws for day, month and hour tariffs, because
            // it converts this value with Convert.ToDateTime.
            pesquisa_DTO.CHECKIN = POSHOTELEIRO_DTO.HORA;
            pesquisa_DTO.CHECKOUT = Add_DATA(codigo, pesquisa_DTO.CHECKIN);

            if (Verificarday(Doc))
            {
                pesquisa_DTO.CHECKIN = Convert.ToDateTime(Datapresente()).ToString(MODEL.Configuracao.config_date.Tipodata());
                pesquisa_DTO.CHECKOUT = Add_DATA(codigo, pesquisa_DTO.CHECKIN);
            }

            pesquisa_DTO.TOTAL = pesquisa_DTO.PRECO;



            if (pesquisa_DTO.IVA > 0)
                pesquisa_DTO.IVA = (pesquisa_DTO.TOTAL - pesquisa_DTO.DESCONTO) * pesquisa_DTO.IVA / 100;


            dal.Parameters = new MySqlParameter[15];
            dal.Parameters[0] = new MySqlParameter(dbComercial.Designacao, MySqlDbType.VarChar); dal.Parameters[0].Value = pesquisa_DTO.DESCRICAO;
            dal.Parameters[1] = new MySqlParameter(dbe.AddProduto118(), MySqlDbType.DateTime); dal.Parameters[1].Value = pesquisa_DTO.CHECKIN;
            dal.Parameters[2] = new MySqlParameter(dbe.AddProduto119(), MySqlDbType.DateTime); dal.Parameters[2].Value = pesquisa_DTO.CHECKOUT;
            dal.Parameters[3] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[3].Value = pesquisa_DTO.IVA;
            dal.Parameters[4] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[4].Value = pesquisa_DTO.PRECO;
            dal.Parameters[5] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[5].Value = pesquisa_DTO.TOTAL;
            dal.Parameters[6] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[6].Value = pesquisa_DTO.DESCONTO;
            dal.Parameters[7] = new MySqlParameter(dbComercial.OBS, MySqlDbType.VarChar); dal.Parameters[7].Value = dbComercial.Vazio;
            dal.Parameters[8] = new MySqlParameter(dbComercial.Designacao1, MySqlDbType.VarChar); dal.Parameters[8].Value = pesquisa_DTO.OBS;
            dal.Parameters[9] = new MySqlParameter(dbe.AddProduto66(), MySqlDbType.VarChar); dal.Parameters[9].Value = codigo;
            dal.Parameters[10] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[10].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            dal.Parameters[11] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[11].Value = Doc;
            dal.Parameters[12] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[12].Value = POSHOTELEIRO_DTO.IDQUARTO;
            dal.Parameters[13] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.VarChar); dal.Parameters[13].Value = ClienteFacturaDTO.CLIENTEID;
            dal.Parameters[14] = new MySqlParameter(dbe.AddQuartoData(), MySqlDbType.Date); dal.Parameters[14].Value = Convert.ToDateTime(pesquisa_DTO.CHECKIN).ToString(MODEL.Configuracao.config_date.Tipodata2());


            if (dal.executarComandoParamentro(dbe.AddQuarto120(), dal.Parameters))
            {
                return true;
            }

            return false;
        }
        //Add limpeza ou manutenção;
        public bool AddLimpeza(string OBS, string IDENTIDADE)
        {
            // Order of checks: an empty OBS is reported first, then an empty IDENTIDADE. Either
            // case shows an error and returns false without writing.
            if (OBS == dbComercial.Vazio)
                dal.msgErro(dbe.AddLimpeza1());
            else if (IDENTIDADE == dbComercial.Vazio)
                dal.msgErro(dbe.AddLimpeza2());
            else
            {
                dal.Parameters = new MySqlParameter[3];
                // IDENTIDADE is bound under the Id_Armazem parameter name and the room under
                // dbe.AddLimpeza(). These names must match the placeholders in AddLimpeza3.
                dal.Parameters[0] = new MySqlParameter(dbComercial.Id_Armazem, MySqlDbType.VarChar); dal.Parameters[0].Value = IDENTIDADE;
                dal.Parameters[1] = new MySqlParameter(dbe.AddLimpeza(), MySqlDbType.VarChar); dal.Parameters[1].Value = POSHOTELEIRO_DTO.IDQUARTO;
                dal.Parameters[2] = new MySqlParameter(dbComercial.OBS, MySqlDbType.VarChar); dal.Parameters[2].Value = OBS;

                if (dal.executarComandoParamentro(dbe.AddLimpeza3(), dal.Parameters))
                {

                    return true;

                }
            }


            return false;

        }
        //Adicionar Hopedes
        public bool AddHopedes(string IDOSPEDE, string TIPO)
        {

            // Links guest IDOSPEDE to the current room with type TIPO. The room goes under the
            // dbAuxiliarHosteleria.Quarto name, unlike the dbHoteleiro.Quarto name used by the
            // cart inserts.
            dal.Parameters = new MySqlParameter[3];
            dal.Parameters[0] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.VarChar); dal.Parameters[0].Value = IDOSPEDE;
            dal.Parameters[1] = new MySqlParameter(dbAuxiliarHosteleria.Quarto, MySqlDbType.VarChar); dal.Parameters[1].Value = POSHOTELEIRO_DTO.IDQUARTO;
            dal.Parameters[2] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[2].Value = TIPO;

            if (dal.executarComandoParamentro(dbe.AddHopedes(), dal.Parameters))
            {

                return true;

            }

            return false;

        }
        //Add Documento
        public bool UpdateHospede(string DOCUMENTO)
        {

            // POS mode stamps DOCUMENTO on the client's records; otherwise on the room's. Both
            // branches share the opening and closing pieces.
            if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
            {

                return dal.executarComando(dbe.UpdateHospede() + DOCUMENTO + dbe.UpdateHospede2() + ClienteFacturaDTO.CLIENTEID + dbe.UpdateHospede4());

            }
            else
                return dal.executarComando(dbe.UpdateHospede() + DOCUMENTO + dbe.UpdateHospede1() + POSHOTELEIRO_DTO.IDQUARTO + dbe.UpdateHospede4());
        }
        public bool AddPagamentoquarto(string ID_FORMA, string TIPO, decimal VALOR, string ID_MOEDA, decimal TROCO)
        {
            // The parameter names do not follow the values: the client id goes under Id_Armazem,
            // the payment form under Valor_da_divida, the amount under PREÇO and the timestamp
            // under Proveniencia. These pairings must stay in step with AddPagamentoquarto.
            dal.Parameters = new MySqlParameter[8];
            dal.Parameters[0] = new MySqlParameter(dbComercial.ID_Armazem, MySqlDbType.VarChar); dal.Parameters[0].Value = ClienteFacturaDTO.CLIENTEID;
            dal.Parameters[1] = new MySqlParameter(dbComercial.Valor_da_divida, MySqlDbType.VarChar); dal.Parameters[1].Value = ID_FORMA;
            dal.Parameters[2] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[2].Value = POSHOTELEIRO_DTO.IDQUARTO;
            dal.Parameters[3] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[3].Value = TIPO;
            dal.Parameters[4] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[4].Value = VALOR;
            dal.Parameters[5] = new MySqlParameter(dbComercial.ID_MOEDA, MySqlDbType.VarChar); dal.Parameters[5].Value = ID_MOEDA;
            dal.Parameters[6] = new MySqlParameter(dbComercial.Troco, MySqlDbType.Decimal); dal.Parameters[6].Value = TROCO;
            dal.Parameters[7] = new MySqlParameter(dbComercial.Proveniencia, MySqlDbType.DateTime); dal.Parameters[7].Value = suporte.data_hora_BD();

            if (dal.executarComandoParamentro(dbe.AddPagamentoquarto(), dal.Parameters))
            {

                return true;

            }

            return false;

        }
        //verficar os hospedes que não pagaram a divida.
        public bool VerificarHospedes(string IDCLIENTE)
        {
            // Reads a boolean for the current room and the given client from the three
            // VerificarHospedes pieces.
            return dal.LeituraBool(dbe.VerificarHospedes()+ POSHOTELEIRO_DTO.IDQUARTO + dbe.VerificarHospedes1()+ IDCLIENTE+ dbe.VerificarHospedes2());
        }
       
        /// <summary>
        /// Returns the room's check-out column as text. AddQuarto and AddQuartoRes parse it with
        /// Convert.ToDateTime, so it must hold a readable date.
        /// </summary>
        private string Datapresente()
        {
            return dal.Leitura(dbe.Datapresente() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Datapresente1(), dbe.CheckOut());
        }
        //BUSCAR ID CLIENTE
        public string IDCLIENTE(string TIPO)
        {
            // The query ends with dbComercial.Fatura() appended right after TIPO, and the result
            // is the ID_Cliente column of the current room.
            return dal.Leitura(dbe.IDCLIENTE() + POSHOTELEIRO_DTO.IDQUARTO + dbe.IDCLIENTE1() + TIPO + dbComercial.Fatura(), dbComercial.ID_Cliente);
        }
        public string BUSCARTIPOQUARO()
        {
            // BUSCARTIPOQUARO, BUSCANOME and BUSCARTARIFA run the same room query and differ only
            // in the column they read. Each call queries the database again.
            return dal.Leitura(dbe.BUSCARTIPOQUARO() + POSHOTELEIRO_DTO.IDQUARTO + dbe.BUSCARTIPOQUARO1(), dbHoteleiro.ID_QUARTO);
        }
        public string BUSCANOME()
        {
            return dal.Leitura(dbe.BUSCARTIPOQUARO() + POSHOTELEIRO_DTO.IDQUARTO + dbe.BUSCARTIPOQUARO1(), dbComercial.Designacao);
        }
        public string BUSCARTARIFA()
        {
            return dal.Leitura(dbe.BUSCARTIPOQUARO() + POSHOTELEIRO_DTO.IDQUARTO + dbe.BUSCARTIPOQUARO1(), dbComercial.IdTarifa);
        }
        public bool MudarQuarto(string IDQUARTO, string descricao, string TIPO)
        {
            // Four commands run in sequence, moving the current room's records to IDQUARTO for
            // document type TIPO. The results of the first three are ignored, so a failure there
            // still lets later steps run. Only the last result is returned.
            dal.executarComando(dbe.MudarQuarto() + POSHOTELEIRO_DTO.IDQUARTO + dbe.MudarQuarto1() + IDQUARTO + dbe.MudarQuarto2() + TIPO + dbe.MudarQuarto3());
            dal.executarComando(dbe.MudarQuarto4() + POSHOTELEIRO_DTO.IDQUARTO + dbe.MudarQuarto5() + descricao + dbe.MudarQuarto1() + IDQUARTO + dbe.MudarQuarto2() + TIPO + dbe.MudarQuarto6());
            dal.executarComando(dbe.MudarQuarto7() + POSHOTELEIRO_DTO.IDQUARTO + dbe.MudarQuarto8() + IDQUARTO + dbe.MudarQuarto2() + TIPO + dbe.MudarQuarto9());
            return dal.executarComando(dbe.MudarQuarto10() + POSHOTELEIRO_DTO.IDQUARTO + dbe.MudarQuarto8() + IDQUARTO + dbe.MudarQuarto2() + TIPO + dbe.ListaCarrinho2());
        }
        private bool Verificarday(string c)
        {
            // Reads a boolean for the current room and document type c. AddQuarto and AddQuartoRes
            // use it to decide whether to chain the new stay onto Datapresente.
            return dal.LeituraBool(dbe.Verificarday() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Verificarday1() + c + dbe.Verificarday2());

        }
       
        public bool verificarQuantoOcupado(string IDQUARTO)
        {

           // Checks the given room rather than the current one, and reuses the Verificarday2
           // closing piece.
           return dal.LeituraBool(dbe.Verificar() + IDQUARTO + dbe.Verificarday2());

        }
        private int Verificardia(string c)
        {
            // Reads the number of time units (column NOOFDIA) from the same tariff query AddQuarto
            // uses for the price.
            return dal.LeituraInt(dbe.AddQuartoPrecoTarifa() + c + dbe.ListaCarrinho2(), dbe.NOOFDIA());
        }
        private string Add_DATA(string c, string d)
        {
            // Reads the tariff's unit code from the TIPOTEMPO column: 1 adds days, 2 adds months,
            // 3 adds hours, and any other value returns fixed text. d must be parseable by
            // Convert.ToDateTime.
            var result = dal.LeituraInt(dbe.Add_DATA() + c + dbe.ListaCarrinho2(), dbe.TIPOTEMPO());


            if (result == 1)
            {


                DateTime d2 = Convert.ToDateTime(d);
                // Verificardia runs a second tariff query for the count. Example: 3 days from
                // check-in at 10:00 gives the same time three days later.
                d2 = d2.AddDays(Verificardia(c));

                string h = d2.ToString(MODEL.Configuracao.config_date.Tipodata());
                // With a configured check-out hour, a candidate d3 is built from the date part of
                // h, a space, and that hour. The earlier of h and d3 is returned.
                if (UI.String(MODEL.Hoteleiro.tarifa_DTO.HORA_CHECK_OUT) != dbComercial.Vazio)
                {
                    d2 = Convert.ToDateTime(h);
                    string d22 = d2.ToString(MODEL.Configuracao.config_date.Tipodata2());
                    string V = dbComercial.Espaco();
                    d2 = Convert.ToDateTime(UI.String(MODEL.Hoteleiro.tarifa_DTO.HORA_CHECK_OUT));
                    string d3 = d22 + V + d2.ToString(MODEL.Configuracao.config_date.Tipodata3());

                    // Example: check-in at 14:00 plus 2 days gives h at 14:00; with check-out hour
                    // 12:00, d3 is 12:00 that day and is returned. Check-in at 10:00 keeps h,
                    // since 10:00 is not later than 12:00.
                    if (Convert.ToDateTime(h) > Convert.ToDateTime(d3))
                        return d3;
                    else
                        return h;
                }
                else return h;

            }
            else if (result == 2)
            {
                DateTime d2 = Convert.ToDateTime(d);
                // DateTime.AddMonths keeps the day, or clamps it to the last day of a shorter
                // month. Example: the 31st plus one month in a 30-day month lands on the 30th.
                d2 = d2.AddMonths(Verificardia(c));
                return d2.ToString(MODEL.Configuracao.config_date.Tipodata());
              
            }
            else if (result == 3)
            {
                DateTime d2 = Convert.ToDateTime(d);
                // Example: check-in at 22:00 with 4 hour units gives 02:00 the next day.
                d2 = d2.AddHours(Verificardia(c));
                return d2.ToString(MODEL.Configuracao.config_date.Tipodata());
            }
            else
                return dbe.AddhoForContr() ;
        }

        //UpdateQuarto
        public bool UpdatequartoGeral(string ESTADO, string IDQUARTO)
        {
            // Sets state ESTADO on the given room. Updatequarto is the same command for the
            // current room.
            return dal.executarComando(dbe.UpdateQuartoQURTO() + ESTADO +dbe.AddTemporesidual() + IDQUARTO + dbe.UpdateQuartoQURTO2());
        }
        //UpdateQuarto
        public bool Updatequarto(string ESTADO)
        {
            return dal.executarComando(dbe.UpdateQuartoQURTO() + ESTADO + dbe.AddTemporesidual() + POSHOTELEIRO_DTO.IDQUARTO + dbe.UpdateQuartoQURTO2());
        }
        public bool QuartoManutencao(string IDQUARTO)
        {
            // Reads a boolean for the given room; verfVenda reuses the QuartoManutencao opening
            // with a different closing piece.
            return dal.LeituraBool(dbe.QuartoManutencao()+ IDQUARTO + dbe.QuartoManutencao1());
        }

        public bool QuartoReserva(string IDQUARTO)
        {
            // Keyed by the given room id, with dbComercial.Fatura() appended after it.
            return dal.LeituraBool(dbHoteleiro.BuscarQuartoReservaeIDQUARTO() + IDQUARTO + dbComercial.Fatura());
        }

        //BUSCAR TEMPO RESTANTE
        public string tempoRestante(string cod)
        {
          
                // Uses the TEMPORESTANTE members as values, not method calls, and reads the
                // check-out column for cod.
                return dal.Leitura(dbe.TEMPORESTANTE + cod + dbe.TEMPORESTANTE1, dbe.CheckOut());

           
        }
        public DataTable dadosAuxi(string cod)
        {
            // cod is followed only by dbComercial.Vazio, so the query must be complete once cod is
            // appended.
            return dal.retDadosTabela(dbe.dadosAuxi + cod + dbComercial.Vazio);
        }
        //BUSCAR TEMPO RESTANTE
        public string tempoRestante2(string cod)
        {
        
                // Same check-out column as tempoRestante, through a different dbe member closed by
                // dbComercial.Vazio.
                return dal.Leitura(dbe.tempoRestante + cod + dbComercial.Vazio, dbe.CheckOut());

           
        }
        
        //Anular ou Eliminar Reserva
        public bool SelecionarReserva(string TIPO)
        {

            // Applies TIPO to the current room and client, with the client id followed directly by
            // dbComercial.Fatura().
            return dal.executarComando(dbe.SelecionarReserva() + TIPO + dbe.SelecionarReserva1() + POSHOTELEIRO_DTO.IDQUARTO + dbe.SelecionarReserva2() + ClienteFacturaDTO.CLIENTEID + dbComercial.Fatura());

        }
        public bool SelecionarCliente(string TIPO)
        {

            // Applies TIPO to the current room only; the closing piece is
            // dbCommando.SelecionarCliente().
            return dal.executarComando(dbe.SelecionarCliente() + TIPO + dbe.SelecionarCliente1() + POSHOTELEIRO_DTO.IDQUARTO + dbCommando.SelecionarCliente());

        }

        //Eliminar CarrinhoProdutoTarifa
        public bool EliminarTarifa(string IDcarrinho, string Tipo)
        {

            // When Tipo equals dbe.EliminarTarifa(), IDcarrinho is deleted directly as a cart id.
            // For any other Tipo it is treated as a tariff id, and UltimotarifaDelete looks up the
            // cart id to delete.
            if (Tipo== dbe.EliminarTarifa())
            { 

                    return dal.executarComando(dbe.EliminarTarifa1() + IDcarrinho);
              
            }
            else
                return dal.executarComando(dbe.EliminarTarifa1() + UltimotarifaDelete(IDcarrinho,Tipo));

        }
        //Eliminar CarrinhoProduto
        public bool EliminarProduto(string ID_CARRINHOHOTELEIRO)
        {

                // Asks for confirmation first. If the user declines, nothing is deleted and the
                // method returns false.
                if (dal.msgConfirmacao(dbe.EliminarProduto()))
                {
                    return dal.executarComando(dbe.EliminarProduto1() + ID_CARRINHOHOTELEIRO);
                }

            return false;

        }
        //Eliminar Tabela auxiliar de hototel
        public bool EliminarAuxiHotel()
        {

            // Runs for the current room, closed by the shared dbCommando.SelecionarCliente()
            // piece.
            return dal.executarComando(dbe.EliminarAuxiHotel() + POSHOTELEIRO_DTO.IDQUARTO + dbCommando.SelecionarCliente());

        }
        public string Verificarreservaquarto()
        {



            // Verificarreservaquarto and BuscardescricaoQuarto run the same query; this one reads
            // the entry-date column and the other reads the designation.
            return dal.Leitura(dbe.BuscardescricaoQuarto() + POSHOTELEIRO_DTO.IDQUARTO + dbComercial.Fatura(), dbComercial.Data_de_ingresso);
        }
        public string BuscardescricaoQuarto()
        {
            return dal.Leitura(dbe.BuscardescricaoQuarto() + POSHOTELEIRO_DTO.IDQUARTO + dbComercial.Fatura(), dbComercial.Designacao);
        }
        //Eliminar Hospedes
        public bool EliminarHospede(string IDHospede)
        {
            // IDHospede is placed between the two EliminarHospede pieces.
            return dal.executarComando(dbe.EliminarHospede() + IDHospede + dbe.EliminarHospede1());
        }
        public bool AnularReserva(string ID_CLIENTE)
        {
           // On success it returns whatever dal.msgErro returns for the AnularReserva text. A
           // failed command returns false without any message.
           if( dal.executarComando(dbe.EliminarProduto() + ID_CLIENTE + dbe.EliminarProduto11()))
            {
                return dal.msgErro(dbe.AnularReserva());
            }


            return false;
        }
        //Anular ou Eliminar Quarto
        public bool Anular__Quarto(string Estado,string tipo)
        {
            if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
            {
                // The client's rooms are read before the commands run, and the loop below works
                // from that list.
                DataTable dataTable = dal.retDadosTabela(dbe.Anular__Quarto() +ClienteFacturaDTO.CLIENTEID + dbComercial.Fatura());
                if (dal.executarComando(dbe.Anular__Quarto8()  + ClienteFacturaDTO.CLIENTEID + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
                {
                    if (dal.executarComando(dbe.Anular__Quarto4()+ClienteFacturaDTO.CLIENTEID+ dbCommando.SelecionarCliente()))
                    {
                        foreach (DataRow item in dataTable.Rows)
                        {
                            // For each listed room, the dbe.Anular__Quarto5 command runs. The room
                            // gets the state Estado only when that command succeeds.
                            if (dal.executarComando(dbe.Anular__Quarto5()+item[dbComercial.Id_Armazem] + dbe.Anular__Quarto7()+ tipo + dbe.Fatura_de_proforma1()))
                            {
                                UpdatequartoGeral(Estado, item[dbComercial.Id_Armazem].ToString());
                            }
                        }
                        // Returns true once both client commands succeed, even if some per-room
                        // commands or state updates fail.
                        return true;
                    }
                }
            }

            // Reached when FacturacaoPOS is off, or when either client command failed. The room
            // steps run in order and stop at the first failure, and steps already applied stay
            // applied.
            if (dal.executarComando(dbe.Anular__Quarto8() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
            {
                if (dal.executarComando(dbe.Anular__Quarto7() + POSHOTELEIRO_DTO.IDQUARTO + dbCommando.SelecionarCliente()))
                {
                    if (dal.executarComando(dbe.Anular__Quarto5() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Anular__Quarto7() + tipo + dbe.Fatura_de_proforma1()))
                    {
                        if (Updatequarto(Estado))
                        {


                            return true;
                        }
                    }
                }
            }
           
            return false;
        }

        //Anular ou Eliminar Quarto
        public bool Anular_Finalizar_Quarto(string Estado, string tipo)
        {
            if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
            {
                // Same flow as Anular__Quarto, except that no per-room command runs: every listed
                // room gets state Estado directly.
                DataTable dataTable = dal.retDadosTabela(dbe.Anular__Quarto() + ClienteFacturaDTO.CLIENTEID + dbComercial.Fatura());
                if (dal.executarComando(dbe.Anular__Quarto8() + ClienteFacturaDTO.CLIENTEID + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
                {
                    if (dal.executarComando(dbe.Anular__Quarto4() + ClienteFacturaDTO.CLIENTEID + dbCommando.SelecionarCliente()))
                    {
                        foreach (DataRow item in dataTable.Rows)
                        {
                            UpdatequartoGeral(Estado, item[dbComercial.Id_Armazem].ToString());
                        }
                        return true;
                    }
                }
            }

            // Room fallback: two commands and then Updatequarto, each gating the next. A failure
            // returns false after the earlier steps have already run.
            if (dal.executarComando(dbe.Anular__Quarto8() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
            {
                if (dal.executarComando(dbe.Anular__Quarto7() + POSHOTELEIRO_DTO.IDQUARTO + dbCommando.SelecionarCliente()))
                {
                    if (Updatequarto(Estado))
                    {


                        return true;
                    }
                }
            }
            return false;
        }
        //Anular ou Eliminar Quarto
        public bool Anular_Finalizar_Quarto1(string Estado, string tipo)
        {
            if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
            {
             
                // Same two client commands as the other Anular methods, but no room state is
                // changed in either branch.
                if (dal.executarComando(dbe.Anular__Quarto8() + ClienteFacturaDTO.CLIENTEID + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
                {
                    if (dal.executarComando(dbe.Anular__Quarto4() + ClienteFacturaDTO.CLIENTEID + dbCommando.SelecionarCliente()))
                    {
                        return true;
                    }
                }
            }

            if (dal.executarComando(dbe.Anular__Quarto8() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
            {
                if (dal.executarComando(dbe.Anular__Quarto7() + POSHOTELEIRO_DTO.IDQUARTO + dbCommando.SelecionarCliente()))
                {
                    return true;
                }
            }
            return false;
        }
        public bool verfVenda()
        {
            // Reuses the QuartoManutencao opening piece for the current room, closed by
            // Anular__Quarto14.
            return dal.LeituraBool(dbe.QuartoManutencao() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Anular__Quarto14());
        }

        //Anular ou Eliminar Quarto
        public bool Anular_Finalizar_QuartoORPP(string tipo)
        {
            if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
            {

                // Client branch matches Anular_Finalizar_Quarto1. The room branch below runs
                // Anular__Quarto5 in place of Anular__Quarto7.
                if (dal.executarComando(dbe.Anular__Quarto8() + ClienteFacturaDTO.CLIENTEID + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
                {
                    if (dal.executarComando(dbe.Anular__Quarto4() + ClienteFacturaDTO.CLIENTEID + dbCommando.SelecionarCliente()))
                    {
                        return true;
                    }
                }
            }

            if (dal.executarComando(dbe.Anular__Quarto8() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Anular__Quarto2() + tipo + dbCommando.SelecionarCliente()))
            {
                if (dal.executarComando(dbe.Anular__Quarto5() + POSHOTELEIRO_DTO.IDQUARTO + dbe.Anular__Quarto7() + tipo + dbe.Fatura_de_proforma1()))
                {
                    return true;
                }
            }
            return false;
        }
        public string UltimotarifaDelete(string IDtarifa,string TIPO)
        {
            // Reads the cart id from the IDCARRINHO column for the current room, tariff IDtarifa
            // and document type TIPO. EliminarTarifa deletes the row with that id.
            return dal.Leitura(dbe.UltimotarifaDelete() + POSHOTELEIRO_DTO.IDQUARTO + dbe.UltimotarifaDelete1() + IDtarifa + dbe.IDTarifa1() + TIPO + dbe.ListaCarrinho2(), dbe.IDCARRINHO());

        }
        //CALCULAR QUANTIO FOI PAGO PELO OCUPANTE

        public decimal PAGAMENTOQUARTO()
        {
            try
            {
                if (UI.Bool(MODEL.Configuracao.config_Factura.FacturacaoPOS))
                {
                    // POS mode reads every payment row of the client and sums the Total column,
                    // skipping empty values. Example: rows of 500, empty and 250 give 750.
                    DataTable dataTable =  dal.retDadosTabela(dbe.PAGAMENTOQUARTO() + ClienteFacturaDTO.CLIENTEID + dbe.ListaValorTotal1());
                    decimal valor = default;
                    foreach (DataRow item in dataTable.Rows)
                    {
                        if (!string.IsNullOrEmpty(item[dbComercial.Total].ToString()))
                        {
                            // decimal.Parse uses the current culture. Text that does not parse
                            // throws, which the catch below turns into zero.
                            valor = valor + decimal.Parse(item[dbComercial.Total].ToString());
                        }
                    }

                    return valor;
                }
                else
                return dal.Leituradecimal(dbe.PAGAMENTOQUARTO1() + POSHOTELEIRO_DTO.IDQUARTO + dbCommando.SelecionarCliente(), dbComercial.Total);

            }
            catch
            {
                // Any failure returns zero, so a caller cannot tell a failed read from a room with
                // no payments.
                return decimal.Zero;
            }

        }

        public bool AnularTarifa()
        {
            // Client above zero: the client's tariffs for the current user are cancelled.
            // Otherwise the current room's tariffs for that user are cancelled.
            if (ClienteFacturaDTO.CLIENTEID>0)
            {
                return dal.executarComando(dbe.AnularTarifa1() + ClienteFacturaDTO.CLIENTEID + dbe.AnularTarifa2() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.MudarQuarto7());
            }
            else
                return dal.executarComando(dbe.AnularTarifa() + POSHOTELEIRO_DTO.IDQUARTO + dbe.EliminarCarrinhotarifa1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.AnularTarifa3());

        }
        //Add Documento
        public bool finalizar()
        {
            if (ClienteFacturaDTO.CLIENTEID > 0)
            {

                // Client above zero: the finalizing command runs on the client and current user;
                // otherwise on the room and user. Only command success decides the result.
                if(dal.executarComando(dbe.finalizar() + ClienteFacturaDTO.CLIENTEID + dbe.finalizar1() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.finalizar2()))
                {
                    return true;
                }

            }
            else
            {

                if (dal.executarComando(dbe.finalizar3() + POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.finalizar2()))
                {
                    return true;
                }

            }

            return false;

        }
        //Add Reserva
        public bool SelecionarClienteReserva(string clienteID )
        {

            // Reuses the finalizar3 opening piece with clienteID in place of the room id, closed
            // by MudarQuarto2.
            return dal.executarComando(dbe.finalizar3() + clienteID + dbe.SelecionarClienteReserva() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.MudarQuarto2());

        }
        //Add Documento
        public bool finalizarPOS(string TIPO)
        {
          
                // On success it returns whatever msgInformacao returns for the finalizarPOS1 text;
                // a failed command returns false.
                if (dal.executarComando(dbe.finalizar3()+ POSHOTELEIRO_DTO.IDQUARTO + dbe.ListaCarrinho2() + ClienteFacturaDTO.IDUSUARIOFACTURA + dbe.eliminarPospro()))
                {
                    return dal.msgInformacao(dbe.finalizarPOS1());
                }
           

            return false;

        }
        //Add Cliente
        public bool addHospede()
        {


                // Builds a four-slot parameter array and binds the client and the current room in
                // the first two slots.
                dal.Parameters = new MySqlParameter[4];
                dal.Parameters[0] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.VarChar); dal.Parameters[0].Value = ClienteFacturaDTO.CLIENTEID;
                dal.Parameters[1] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[1].Value = POSHOTELEIRO_DTO.IDQUARTO;
                if (dal.executarComandoParamentro(dbe.addHospede(), dal.Parameters))
                {

                    return true;

                }
          
            return false;

        }
        private  string B()
        {
            // Returns the ID_ITEM column of the dbe.B() query as text.
            return dal.Leitura(dbe.B(), dbComercial.ID_ITEM);
           
        }
        private List<string> ColunaClienteHospede()
        {
            Lista.Clear();
            // Clears the shared Lista and leaves only the client-in-guest column, which replaces
            // the columns listartabela put there.
            Lista.Add(dbHoteleiro.ID_CLIENTEINHOSPEDEHOTELEIRO);
            return Lista;

        }
        public List<string> LISTAQUARTOOCUPADO(List<string> Lista, string Query)
        {

            // The caller's list receives the values, and ColunaClienteHospede supplies the single
            // column to read, so each returned entry is one client id.
            return dal.LeituraLista(Lista, dbe.LISTAQUARTOOCUPADO() + Query, ColunaClienteHospede());

        }
        //produtos pos todos tipo
        public List<POSHOTELEIRO_DTO> ConsultaPosProduto(string Pesquisar)
        {
            try
            {
                // The binding source and the flat string list are cleared before reading, so each
                // call returns only the current search.
                bdi.Clear();
                list.Clear();
                bdi.DataSource = new List<POSHOTELEIRO_DTO>();
                // Search text is escaped and followed by the dbild piece. LeituraLista fills list
                // with the values of the listartabela columns, three per product.
                dal.LeituraLista(list, (dbe.PRODUTOTAFIRA() + MySqlHelper.EscapeString(Pesquisar) + dbild.QRDLive23PRINCipal_aspX_CS_Line_13611()), listartabela());


                // The two i++ inside the body plus the loop's own i++ step three entries per
                // product. Example: 6 entries give two products. If the count is not a multiple of
                // three, the last read fails and the empty catch returns what was added so far.
                for (int i = 0; i < list.Count; i++)
                {
                     produtoTarifa = new POSHOTELEIRO_DTO() ;
                    produtoTarifa.Codigo = list[i++].ToString();
                    produtoTarifa.Descricao = list[i++].ToString();

                    produtoTarifa.Idtarifa = list[i].ToString();

                    bdi.Add(produtoTarifa);
                }

            }
            catch
            {

            }
            // bdi's DataSource is a List<POSHOTELEIRO_DTO>, so items added through bdi end up in
            // that list and the cast returns it.
            return bdi.DataSource as List<POSHOTELEIRO_DTO>;
        }

        //finalizar documento
        public bool VenderOR_FP(FaturaDTO EntFactura)
        {
            try
            {


                // An empty payment, equal to dbComercial.Vazio, returns false with no message.
                if (EntFactura.Pagamento != dbComercial.Vazio)
                {

                    List<MySqlParameter> Liparam = new List<MySqlParameter>();
                    // Date and time are stamped from the database helpers, overwriting anything
                    // the caller put in EntFactura.
                    EntFactura.Data = suporte.data_BD();
                    EntFactura.Hora = suporte.hora_BD();
                    dal.Parameters = new MySqlParameter[32];
                    dal.Parameters[0] = new MySqlParameter(dbComercial.Id, MySqlDbType.VarChar); dal.Parameters[0].Value = EntFactura.Codigo;
                    dal.Parameters[1] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.LongText); dal.Parameters[1].Value = EntFactura.Tipo;
                    dal.Parameters[2] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.Int32); dal.Parameters[2].Value = EntFactura.ClienteID;
                    // A client id of zero stops the method before any write. The returned value is
                    // whatever msgErro gives.
                    if (string.IsNullOrEmpty(EntFactura.ClienteID.ToString()) || EntFactura.ClienteID == 0)
                    {
                        return dal.msgErro(dbe.VenderOR_FP());
                    }

                    dal.Parameters[3] = new MySqlParameter(dbComercial.Lugar_da_Entrega, MySqlDbType.LongText); dal.Parameters[3].Value = EntFactura.Lugar_entrega;
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Data_de_ingresso, MySqlDbType.DateTime); dal.Parameters[4].Value = EntFactura.Data;
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Testo, MySqlDbType.DateTime); dal.Parameters[5].Value = EntFactura.Data_entrega;
                    dal.Parameters[6] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[6].Value = EntFactura.Valor;
                    dal.Parameters[7] = new MySqlParameter(dbComercial.Debito, MySqlDbType.Decimal); dal.Parameters[7].Value = EntFactura.Debito;
                    dal.Parameters[8] = new MySqlParameter(dbComercial.Credito, MySqlDbType.Decimal); dal.Parameters[8].Value = EntFactura.Credito;
                    dal.Parameters[9] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[9].Value = EntFactura.Iva;
                    dal.Parameters[10] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[10].Value = EntFactura.Desconto;
                    dal.Parameters[11] = new MySqlParameter(dbe.AddProduto234(), MySqlDbType.LongText); dal.Parameters[11].Value = EntFactura.Pagamento;
                    // Debito is formatted with dbe.VendaOR_FP() and parsed back to decimal. It
                    // goes with the code, type, date plus time and date into br.Hash.
                    dal.Parameters[12] = new MySqlParameter(dbe.AddProduto235(), MySqlDbType.LongText); dal.Parameters[12].Value = br.Hash(EntFactura.Codigo, Convert.ToDecimal(EntFactura.Debito.ToString(dbe.VendaOR_FP())), EntFactura.Tipo, EntFactura.Data + dbe.AddProduto236() + EntFactura.Hora, EntFactura.Data);
                    dal.Parameters[13] = new MySqlParameter(dbe.QRCompactado(), MySqlDbType.LongText); dal.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                    dal.Parameters[14] = new MySqlParameter(dbe.ID_Original_FT(), MySqlDbType.LongText); dal.Parameters[14].Value = EntFactura.Codigo;
                    dal.Parameters[15] = new MySqlParameter(dbComercial.Data_e_hora, MySqlDbType.DateTime); dal.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    dal.Parameters[16] = new MySqlParameter(dbe.AddProduto192(), MySqlDbType.Decimal); dal.Parameters[16].Value = EntFactura.Pago;
                    dal.Parameters[17] = new MySqlParameter(dbComercial.Troco, MySqlDbType.Decimal); dal.Parameters[17].Value = EntFactura.Troco;
                    dal.Parameters[18] = new MySqlParameter(dbe.AddProduto195(), MySqlDbType.VarChar); dal.Parameters[18].Value = dbe.VendaOR_FP2();
                    dal.Parameters[19] = new MySqlParameter(dbComercial.Adress, MySqlDbType.VarChar); dal.Parameters[19].Value = EntFactura.Endereco;
                    dal.Parameters[20] = new MySqlParameter(dbComercial.Municipio, MySqlDbType.VarChar); dal.Parameters[20].Value = EntFactura.Municipio;
                    dal.Parameters[21] = new MySqlParameter(dbComercial.Pais, MySqlDbType.VarChar); dal.Parameters[21].Value = EntFactura.Pais;
                    dal.Parameters[22] = new MySqlParameter(dbComercial.Cliente, MySqlDbType.VarChar); dal.Parameters[22].Value = EntFactura.Cliente;
                    dal.Parameters[23] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dal.Parameters[24] = new MySqlParameter(dbComercial.Sistema, MySqlDbType.VarChar); dal.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dal.Parameters[25] = new MySqlParameter(dbComercial.Titulo, MySqlDbType.VarChar); dal.Parameters[25].Value = dbe.Ano();
                    dal.Parameters[26] = new MySqlParameter(dbComercial.Parent_Id, MySqlDbType.VarChar); dal.Parameters[26].Value = EntFactura.Observacao;
                    // A separate read keyed by the current user. It runs again for every line
                    // below, so the value can change between lines if the data changes.
                    dal.Parameters[27] = new MySqlParameter(dbComercial.Id_Armazem, MySqlDbType.Int32); dal.Parameters[27].Value = dal.LeituraInt(dbe.VendaOR_FP2() + ClienteFacturaDTO.IDUSUARIOFACTURA, dbComercial.Id);
                    dal.Parameters[28] = new MySqlParameter(dbComercial.Desconto1, MySqlDbType.Decimal); dal.Parameters[28].Value = EntFactura.Retencao;
                    dal.Parameters[29] = new MySqlParameter(dbComercial.ID_MODULO, MySqlDbType.Int32); dal.Parameters[29].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                    dal.Parameters[30] = new MySqlParameter(dbComercial.Encriptar, MySqlDbType.VarChar); dal.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    dal.Parameters[31] = new MySqlParameter(dbComercial.Casas_decimais, MySqlDbType.VarChar); dal.Parameters[31].Value = EntFactura.N_orden;
                    string SQL1 =dbe.SQL();

                    // The header insert must succeed before any line is written; a failed header
                    // returns false.
                    if (dal.executarComandoParamentro(dbe.finalizarPOS2(), dal.Parameters))
                    {
                        // Each cart line from AddVendasReserva becomes one invoice line. The
                        // quantity is fixed at 1 whatever the cart line holds.
                        foreach (DataRow item2 in AddVendasReserva(EntFactura.Tipo).Rows)
                        {
                            produtoVENDA.Codigo =  item2[dbComercial.Id_Armazem].ToString();
                            produtoVENDA.Nome = item2[dbComercial.Designacao].ToString();
                            produtoVENDA.Preco_unitario = item2[dbComercial.PREÇO].ToString();
                            produtoVENDA.Quantidade = 1;
                            produtoVENDA.Valor_imposto = Convert.ToDecimal(item2[dbComercial.Imposto].ToString());
                            produtoVENDA.Montante = Convert.ToDecimal(item2[dbComercial.Total].ToString());
                            produtoVENDA.Desconto = Convert.ToDecimal(item2[dbComercial.Desconto].ToString());
                            produtoVENDA.Quantidade_atualizada = dal.Leituradecimal(dbComercial.SqlCalcularStockdeProduto() + item2[dbComercial.ID_ARTIGO] + dbComercial.SqlCalcularStockdeProduto1(), dbComercial.QUANTIDADE);
                            produtoVENDA.Quantidade_nova = produtoVENDA.Quantidade_atualizada - produtoVENDA.Quantidade;

                            dal.Parameters = new MySqlParameter[18];
                            dal.Parameters[0] = new MySqlParameter(dbComercial.Tipo_de_artigo, MySqlDbType.VarChar); dal.Parameters[0].Value = produtoVENDA.Nome;
                            dal.Parameters[1] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Int32); dal.Parameters[1].Value = produtoVENDA.Quantidade;
                            dal.Parameters[2] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[2].Value = produtoVENDA.Codigo;
                            dal.Parameters[3] = new MySqlParameter(dbe.NumCompacto(), MySqlDbType.VarChar); dal.Parameters[3].Value = EntFactura.Codigo;
                            dal.Parameters[4] = new MySqlParameter(dbComercial.ID_Armazem, MySqlDbType.VarChar); dal.Parameters[4].Value = dal.LeituraInt(dbe.VendaOR_FP2() + ClienteFacturaDTO.IDUSUARIOFACTURA, dbComercial.Id);
                            dal.Parameters[5] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            dal.Parameters[6] = new MySqlParameter(dbComercial.Data_de_ingresso, MySqlDbType.DateTime); dal.Parameters[6].Value = suporte.data_BD();
                            dal.Parameters[7] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[7].Value = produtoVENDA.Preco_unitario;
                            dal.Parameters[8] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[8].Value = produtoVENDA.Valor_imposto;
                            dal.Parameters[9] = new MySqlParameter(dbComercial.valor_operacao_desc, MySqlDbType.Decimal); dal.Parameters[9].Value = produtoVENDA.Montante;
                            dal.Parameters[10] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[10].Value = produtoVENDA.Desconto;
                            dal.Parameters[11] = new MySqlParameter(dbComercial.Custo_total, MySqlDbType.Decimal); dal.Parameters[11].Value = 0;
                            dal.Parameters[12] = new MySqlParameter(dbHoteleiro.Check_In, MySqlDbType.DateTime); dal.Parameters[12].Value = Convert.ToDateTime(item2[dbHoteleiro.Check_In].ToString()).ToString(MODEL.Configuracao.config_date.Tipodata());
                            dal.Parameters[13] = new MySqlParameter(dbHoteleiro.Check_Out, MySqlDbType.DateTime); dal.Parameters[13].Value = Convert.ToDateTime(item2[dbHoteleiro.Check_Out].ToString()).ToString(MODEL.Configuracao.config_date.Tipodata());
                            dal.Parameters[14] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[14].Value = item2[dbHoteleiro.Quarto].ToString();

                            // Lines with a product id use it and its tax rate directly. Lines
                            // without one get a product id from ProdutoQuarto, which may create
                            // the product, and ProdutoQuarto runs twice for such a line.
                            if (item2[dbComercial.ID_ARTIGO].ToString()!=null&& item2[dbComercial.ID_ARTIGO].ToString() != dbComercial.Vazio)
                            {
                                dal.Parameters[15] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.Int32); dal.Parameters[15].Value = item2[dbComercial.ID_ARTIGO].ToString();
                                dal.Parameters[16] = new MySqlParameter(dbe.AddProduto217(), MySqlDbType.Enum); dal.Parameters[16].Value = item2[dbe.AddProduto217()].ToString();
                                dal.Parameters[17] = new MySqlParameter(dbe.AddProduto182(), MySqlDbType.Decimal); dal.Parameters[17].Value = BuscarTaxaProduto(Convert.ToInt32(item2[dbComercial.ID_ARTIGO].ToString()));

                            }
                            else
                            {
                                dal.Parameters[15] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.Int32); dal.Parameters[15].Value = ProdutoQuarto(item2[dbComercial.Id_Armazem].ToString());
                                dal.Parameters[16] = new MySqlParameter(dbe.AddProduto217(), MySqlDbType.Enum); dal.Parameters[16].Value = item2[dbe.AddProduto217()].ToString();
                                dal.Parameters[17] = new MySqlParameter(dbe.AddProduto182(), MySqlDbType.Decimal); dal.Parameters[17].Value = BuscarTaxaProduto(ProdutoQuarto(item2[dbComercial.Id_Armazem].ToString()));

                            }
                            // The result of the line insert is ignored and no stock update
                            // follows. Once the header is written the method returns true.
                            dal.executarComandoParamentro(dbe.AddProduto203(), dal.Parameters);
                        }





                    }
                    else
                        return false;


                }
                else
                    return false;



            }
            catch
            {
                // Any exception, including a failed date or decimal conversion of a cart line,
                // returns false. Header and lines already written remain.
                return false;
            }



            return true;
        }
        public int IDTurno()
        {
            // Reads the Turno column for the current user from the IDTurno1 query.
            return dal.LeituraInt(dbe.IDTurno1() + ClienteFacturaDTO.IDUSUARIOFACTURA, dbComercial.Turno);
        }
        //busa id factura
        public string ID_Factura(FaturaDTO EntFactura)
        {
            // Type N builds the code query with the sCmd2/sCmd4 pieces, and any other type with
            // sCmd5/sCmd6. Both use the current year, the country indicator and the SERIEFE
            // series.
            if (EntFactura.Tipo == dbComercial.N())
                return suporte.CodigoFactura(sCmdMAxC + EntFactura.Tipo + sCmd2 + suporte.data_BD_ANO() + sCmd3 + suporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + sCmd4, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
            else
                return suporte.CodigoFactura(sCmdMAxC + EntFactura.Tipo + sCmd5 + suporte.data_BD_ANO() + sCmd3 + suporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + sCmd6, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }
        //finalizar documento
        public bool VenderFT_FR_GR_GT(FaturaDTO EntFactura)
        {
            try
            {


                if (EntFactura.Pagamento != dbComercial.Vazio)
                {
                    List<MySqlParameter> Liparam = new List<MySqlParameter>();

                    EntFactura.Data = suporte.data_BD();
                    EntFactura.Hora = suporte.hora_BD();
                    // For the types N, proforma and NC, credit is set equal to debit and the
                    // description is the Credito text. Invoice type gets the Debito text, and
                    // anything else gets Vazio. Example: type N with debit 500 gives credit 500.
                    if (EntFactura.Tipo == dbComercial.N() || EntFactura.Tipo == dbComercial.Fatura_de_proforma() || EntFactura.Tipo == dbComercial.NC())
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = dbComercial.Credito;
                    }
                    else if (EntFactura.Tipo == dbComercial.Fatura())
                        EntFactura.Descricao = dbComercial.Debito;
                    else
                        EntFactura.Descricao = dbComercial.Vazio;

                    dal.Parameters = new MySqlParameter[32];
                    dal.Parameters[0] = new MySqlParameter(dbComercial.Id, MySqlDbType.VarChar); dal.Parameters[0].Value = EntFactura.Codigo;
                    dal.Parameters[1] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.LongText); dal.Parameters[1].Value = EntFactura.Tipo;
                    dal.Parameters[2] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.Int32); dal.Parameters[2].Value = EntFactura.ClienteID;
                    // Without a client, a type N document whose code equals the code ID_Factura
                    // generates gets the VenderFT_FR_GR_GT18 command run against it before the
                    // error returns.
                    if (string.IsNullOrEmpty(EntFactura.ClienteID.ToString()) || EntFactura.ClienteID == 0)
                    {
                        if (EntFactura.Tipo == dbComercial.N())
                        {
                            if (ID_Factura(EntFactura) == EntFactura.Codigo)
                            {
                                dal.executarComando(dbe.VenderFT_FR_GR_GT18() + EntFactura.Codigo + dbComercial.Fatura_de_proforma1());
                            }
                        }
                        return dal.msgErro(dbe.VenderOR_FP());

                    }
                    dal.Parameters[3] = new MySqlParameter(dbComercial.Lugar_da_Entrega, MySqlDbType.LongText); dal.Parameters[3].Value = EntFactura.Lugar_entrega;
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Data_de_ingresso, MySqlDbType.DateTime); dal.Parameters[4].Value = EntFactura.Data;
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Testo, MySqlDbType.DateTime); dal.Parameters[5].Value = EntFactura.Data_entrega;
                    dal.Parameters[6] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[6].Value = EntFactura.Valor;
                    dal.Parameters[7] = new MySqlParameter(dbComercial.Debito, MySqlDbType.Decimal); dal.Parameters[7].Value = EntFactura.Debito;
                    dal.Parameters[8] = new MySqlParameter(dbComercial.Credito, MySqlDbType.Decimal); dal.Parameters[8].Value = EntFactura.Credito;
                    dal.Parameters[9] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[9].Value = EntFactura.Iva;
                    dal.Parameters[10] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[10].Value = EntFactura.Desconto;
                    dal.Parameters[11] = new MySqlParameter(dbe.AddProduto234(), MySqlDbType.LongText); dal.Parameters[11].Value = EntFactura.Pagamento;
                    dal.Parameters[12] = new MySqlParameter(dbe.AddProduto235(), MySqlDbType.LongText); dal.Parameters[12].Value = br.Hash(EntFactura.Codigo, Convert.ToDecimal(EntFactura.Debito.ToString(dbe.VendaOR_FP())), EntFactura.Tipo, EntFactura.Data + dbe.AddProduto236() + EntFactura.Hora, EntFactura.Data);
                    dal.Parameters[13] = new MySqlParameter(dbe.QRCompactado(), MySqlDbType.LongText); dal.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                    dal.Parameters[14] = new MySqlParameter(dbe.ID_Original_FT(), MySqlDbType.LongText); dal.Parameters[14].Value = EntFactura.Codigo;
                    // Unlike VenderOR_FP, Hora is bound as text, Sistema uses
                    // dbComercial.Sistema() and Titulo takes the description set above.
                    dal.Parameters[15] = new MySqlParameter(dbComercial.Data_e_hora, MySqlDbType.VarChar); dal.Parameters[15].Value = EntFactura.Hora;
                    dal.Parameters[16] = new MySqlParameter(dbe.NUCA(), MySqlDbType.Decimal); dal.Parameters[16].Value = EntFactura.Pago;
                    dal.Parameters[17] = new MySqlParameter(dbComercial.Troco, MySqlDbType.Decimal); dal.Parameters[17].Value = EntFactura.Troco;
                    dal.Parameters[18] = new MySqlParameter(dbe.AddProduto195(), MySqlDbType.VarChar); dal.Parameters[18].Value = dbe.VendaOR_FP2();
                    dal.Parameters[19] = new MySqlParameter(dbComercial.Adress, MySqlDbType.VarChar); dal.Parameters[19].Value = EntFactura.Endereco;
                    dal.Parameters[20] = new MySqlParameter(dbComercial.Municipio, MySqlDbType.VarChar); dal.Parameters[20].Value = EntFactura.Municipio;
                    dal.Parameters[21] = new MySqlParameter(dbComercial.Pais, MySqlDbType.VarChar); dal.Parameters[21].Value = EntFactura.Pais;
                    dal.Parameters[22] = new MySqlParameter(dbComercial.Cliente, MySqlDbType.VarChar); dal.Parameters[22].Value = EntFactura.Cliente;
                    dal.Parameters[23] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[23].Value = EntFactura.Id_Utilizador;
                    dal.Parameters[24] = new MySqlParameter(dbComercial.Sistema, MySqlDbType.VarChar); dal.Parameters[24].Value = dbComercial.Sistema();
                    dal.Parameters[25] = new MySqlParameter(dbComercial.Titulo, MySqlDbType.VarChar); dal.Parameters[25].Value = EntFactura.Descricao;
                    dal.Parameters[26] = new MySqlParameter(dbComercial.Parent_Id, MySqlDbType.VarChar); dal.Parameters[26].Value = EntFactura.Observacao;
                    dal.Parameters[27] = new MySqlParameter(dbComercial.Id_Armazem, MySqlDbType.Int32); dal.Parameters[27].Value = dal.LeituraInt(dbe.VendaOR_FP2() + ClienteFacturaDTO.IDUSUARIOFACTURA, dbComercial.Id);
                    dal.Parameters[28] = new MySqlParameter(dbComercial.Desconto1, MySqlDbType.Decimal); dal.Parameters[28].Value = EntFactura.Retencao;
                    dal.Parameters[29] = new MySqlParameter(dbComercial.ID_MODULO, MySqlDbType.Int32); dal.Parameters[29].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                    dal.Parameters[30] = new MySqlParameter(dbComercial.Encriptar, MySqlDbType.VarChar); dal.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;
                    dal.Parameters[31] = new MySqlParameter(dbComercial.Casas_decimais, MySqlDbType.VarChar); dal.Parameters[31].Value = EntFactura.N_orden;
                    if (dal.executarComandoParamentro(dbe.finalizarPOS2(), dal.Parameters))
                    {
                        // Lines come from AddVendas and keep their real cart quantity, unlike
                        // VenderOR_FP.
                        foreach (DataRow item2 in AddVendas(EntFactura.Tipo).Rows)
                        {
                            produtoVENDA.Codigo = item2[dbComercial.Id_Armazem].ToString();
                            produtoVENDA.Nome = item2[dbComercial.Designacao].ToString();
                            produtoVENDA.Preco_unitario = item2[dbComercial.PREÇO].ToString();
                            produtoVENDA.Quantidade = Convert.ToDecimal(item2[dbComercial.QUANTIDADE].ToString());
                            produtoVENDA.Valor_imposto = Convert.ToDecimal(item2[dbComercial.Imposto].ToString());
                            produtoVENDA.Montante = Convert.ToDecimal(item2[dbComercial.Total].ToString());
                            produtoVENDA.Desconto = Convert.ToDecimal(item2[dbComercial.Desconto].ToString());
                            produtoVENDA.Quantidade_atualizada = dal.Leituradecimal(dbComercial.SqlCalcularStockdeProduto() + item2[dbComercial.ID_ARTIGO] + dbComercial.SqlCalcularStockdeProduto1(), dbComercial.QUANTIDADE);
                            // New stock equals current stock minus the sold quantity. Example:
                            // stock 10 and quantity 3 give 7.
                            produtoVENDA.Quantidade_nova = produtoVENDA.Quantidade_atualizada - produtoVENDA.Quantidade;

                            dal.Parameters = new MySqlParameter[18];
                            dal.Parameters[0] = new MySqlParameter(dbComercial.Tipo_de_artigo, MySqlDbType.VarChar); dal.Parameters[0].Value = produtoVENDA.Nome;
                            dal.Parameters[1] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Int32); dal.Parameters[1].Value = produtoVENDA.Quantidade;
                            dal.Parameters[2] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[2].Value = produtoVENDA.Codigo;
                            dal.Parameters[3] = new MySqlParameter(dbe.NumCompacto(), MySqlDbType.VarChar); dal.Parameters[3].Value = EntFactura.Codigo;
                            dal.Parameters[4] = new MySqlParameter(dbComercial.ID_Armazem, MySqlDbType.VarChar); dal.Parameters[4].Value = dal.LeituraInt(dbe.VendaOR_FP2() + ClienteFacturaDTO.IDUSUARIOFACTURA, dbComercial.Id);
                            dal.Parameters[5] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                            dal.Parameters[6] = new MySqlParameter(dbComercial.Data_de_ingresso, MySqlDbType.DateTime); dal.Parameters[6].Value = suporte.data_BD();
                            dal.Parameters[7] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[7].Value = produtoVENDA.Preco_unitario;
                            dal.Parameters[8] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[8].Value = produtoVENDA.Valor_imposto;
                            dal.Parameters[9] = new MySqlParameter(dbComercial.valor_operacao_desc, MySqlDbType.Decimal); dal.Parameters[9].Value = produtoVENDA.Montante;
                            dal.Parameters[10] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[10].Value = produtoVENDA.Desconto;
                            dal.Parameters[11] = new MySqlParameter(dbComercial.Custo_total, MySqlDbType.Decimal); dal.Parameters[11].Value = 0;
                            dal.Parameters[12] = new MySqlParameter(dbHoteleiro.Check_In, MySqlDbType.DateTime); dal.Parameters[12].Value = Convert.ToDateTime(item2[dbHoteleiro.Check_In].ToString()).ToString(MODEL.Configuracao.config_date.Tipodata());
                            dal.Parameters[13] = new MySqlParameter(dbHoteleiro.Check_Out, MySqlDbType.DateTime); dal.Parameters[13].Value = Convert.ToDateTime(item2[dbHoteleiro.Check_Out].ToString()).ToString(MODEL.Configuracao.config_date.Tipodata());
                            dal.Parameters[14] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[14].Value = item2[dbHoteleiro.Quarto].ToString();

                            if (item2[dbComercial.ID_ARTIGO].ToString() != null && item2[dbComercial.ID_ARTIGO].ToString() != dbComercial.Vazio)
                            {
                                dal.Parameters[15] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.Int32); dal.Parameters[15].Value = item2[dbComercial.ID_ARTIGO].ToString();
                                dal.Parameters[16] = new MySqlParameter(dbe.AddProduto217(), MySqlDbType.Enum); dal.Parameters[16].Value = item2[dbe.AddProduto217()].ToString();
                                dal.Parameters[17] = new MySqlParameter(dbe.AddProduto182(), MySqlDbType.Decimal); dal.Parameters[17].Value = BuscarTaxaProduto(Convert.ToInt32(item2[dbComercial.ID_ARTIGO].ToString()));

                            }
                            else
                            {
                                dal.Parameters[15] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.Int32); dal.Parameters[15].Value = ProdutoQuarto(item2[dbComercial.Id_Armazem].ToString());
                                dal.Parameters[16] = new MySqlParameter(dbe.AddProduto217(), MySqlDbType.Enum); dal.Parameters[16].Value = item2[dbe.AddProduto217()].ToString();
                                dal.Parameters[17] = new MySqlParameter(dbe.AddProduto182(), MySqlDbType.Decimal); dal.Parameters[17].Value = BuscarTaxaProduto(ProdutoQuarto(item2[dbComercial.Id_Armazem].ToString()));

                            }
                            // Stock is written only after the line insert succeeds, and only for
                            // lines with a product id. Room tariff lines never change stock.
                            if (dal.executarComandoParamentro(dbe.AddProduto203(), dal.Parameters))
                            {
                                if (item2[dbComercial.ID_ARTIGO].ToString() != null && item2[dbComercial.ID_ARTIGO].ToString() != dbComercial.Vazio)
                                {
                                    dal.Parameters = new MySqlParameter[3];
                                    dal.Parameters[0] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Int32); dal.Parameters[0].Value = produtoVENDA.Quantidade_nova;
                                    dal.Parameters[1] = new MySqlParameter(dbComercial.CodArtigoUpHosteleiro, MySqlDbType.LongText); dal.Parameters[1].Value = item2[dbComercial.ID_ARTIGO].ToString();
                                    dal.Parameters[2] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.LongText); dal.Parameters[2].Value = dbComercial.Fatura();

                                    dal.executarComandoParamentro(dbe.VendaFT_FR_GR_GT19(), dal.Parameters);
                                }
                            }
                        }
                    }
                    else
                        return false;
                }
                else
                    return false;

            }
            catch
            {
                return false;
            }



            return true;
        }
        public bool AddAuxiHotel(string dado)
        {
            try
            {
                // Client, check-in and check-out are copied from the first row of the room's
                // query. No rows, a failed write or any exception returns false.
                DataTable data = dal.retDadosTabela(dbAuxiliarHosteleria.Quarto4() + POSHOTELEIRO_DTO.IDQUARTO + dbComercial.Vazio);
                if (data.Rows.Count > 0)
                {

                    dal.Parameters = new MySqlParameter[6];
                    dal.Parameters[0] = new MySqlParameter(dbAuxiliarHosteleria.Quarto, MySqlDbType.Int32); dal.Parameters[0].Value = POSHOTELEIRO_DTO.IDQUARTO;
                    dal.Parameters[1] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.Int32); dal.Parameters[1].Value = data.Rows[0][dbComercial.ID_Cliente].ToString();
                    // DateTime.Parse follows the current culture, so the stored dates must be
                    // readable in it. Otherwise the exception is swallowed and the method returns
                    // false.
                    dal.Parameters[2] = new MySqlParameter(dbComercial.Check_In, MySqlDbType.DateTime); dal.Parameters[2].Value = DateTime.Parse(data.Rows[0][dbComercial.Check_In].ToString());
                    dal.Parameters[3] = new MySqlParameter(dbComercial.Check_Out, MySqlDbType.DateTime); dal.Parameters[3].Value = DateTime.Parse(data.Rows[0][dbComercial.Check_Out].ToString());
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Estado, MySqlDbType.VarChar); dal.Parameters[4].Value = dbe.AddAuxiHotel();
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[5].Value = dado;
                    if (dal.executarComandoParamentro(dbe.AddAuxiHotel29(), dal.Parameters))
                    {
                        return true;

                    }
                }
            }
            catch (Exception)
            {
            }


            return false;
        }
        //carrinho add ProdutoQuarto
        public int ProdutoQuarto(string ID_TARIFA)
        {
            //procuarar o peodut associado pelo nome da tafira
            string descricao = dal.Leitura(dbe.ProdutoQuarto() + ID_TARIFA, dbComercial.Designacao);
            // PRODUTOID comes from the ID_Fatura column of the same tariff query that gave the
            // description.
            int PRODUTOID = dal.LeituraInt(dbe.ProdutoQuarto() + ID_TARIFA, dbComercial.ID_Fatura);

            //procuarar se o produto associado existe 
            int resul = dal.LeituraInt(dbe.ProdutoQuarto1() + descricao + dbe.ProdutoQuarto2() + descricao + dbe.ProdutoQuarto3(), dbComercial.ID_ARTIGO);

            // A product with the tariff description exists, so a command joins PRODUTOID and that
            // product id.
            if (resul > 0)
            {
                dal.executarComando(dbe.ProdutoQuarto4() + PRODUTOID.ToString() + dbe.ProdutoQuarto5() + resul.ToString() + dbCommando.SelecionarCliente());
            }
            else
            {

                // No product yet: one is registered from the tariff data and the search repeats.
                // Any exception leaves resul at its earlier value.
                try
                {
                    tarifa_BLL tarifa = new tarifa_BLL();

                    registo_produto_TARIFAQ(tarifa.Consultatarifa1(ID_TARIFA));


                    resul = dal.LeituraInt(dbe.ProdutoQuarto1() + descricao + dbe.ProdutoQuarto2() + descricao + dbe.ProdutoQuarto3(), dbComercial.ID_ARTIGO);
                }
                catch (Exception)
                {
                }
            }
                // Returns the product id found, or the non-positive read result when none was
                // found or creation failed.
                return resul;
        }

        private bool registo_produto_TARIFAQ(tarifa_DTO Entprodutos)
        {
            // The tariff description is used as both barcode and description. Module comes from
            // DTO_configura, user and model are 1, profit margin is 100, and the prices, stock
            // limits and flags are 0.
            MODEL.Comercial.DTO_Produto Enti = new MODEL.Comercial.DTO_Produto();
            BLL_Produto BLLRP= new BLL_Produto();
            //GERAL
            Enti.BARRA = Entprodutos.Descricao;
            Enti.CODIGOUPCUEN = dbComercial.Sistema();
            Enti.DESCRICAO = Entprodutos.Descricao;
            Enti.ID_MODELO = 1;
            Enti.ID_IMPOSTO = Convert.ToInt32(Entprodutos.Imposto);
            Enti.CUSTO = 0;
            Enti.MARGEM_LUCRO = 100;
            Enti.IMPOSTO = 0;
            Enti.PRECO_BASE = 0;
            Enti.DESCONTO_CARTAO = 0;
            Enti.PRECO_CARTAO = 0;
            Enti.STOCK_MIN = 0;
            Enti.STOCK_MAX = 0;
            Enti.PRECO_ALTERNATIVO = 0;
            Enti.PVC_ALTERNATIVO = 0;
            Enti.ID_UTILIZADOR = 1;
            Enti.LUCRO = 0;
            Enti.PRECO_VENDA = 0;

            Enti.TIPO = dbComercial.Tipo_de_artigo();
            Enti.LUCRO_PARCIAL = 0;
            Enti.MEDIDA_M2 = 0;
            Enti.MEDIDA_BALANCA = 0;
            Enti.LOTE = 0;
            Enti.VENDER = 0;
            Enti.CONFECIONAVEL = 0;
            Enti.TEMPO_CONFECIONAL = 0;
            Enti.NUMERO_SERIE = 0;
            Enti.ID_MODULO = MODEL.Configuracao.DTO_configura.IDMUDULO;
            Enti.SERVICO_TERCEIRIZADO = 0;

            Enti.RETAHAR_PRODUTO = 0;
            Enti.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            Enti.INTEGRACAO = true;
            // The product must be registered before ListarUltimoProduto runs, because the category
            // below is tied to the id that call returns.
            BLLRP.RegistarProdutoQuarto(Enti, false);


            //Categoria

            Enti.ID_UTILIZADOR = 1;
            Enti.ID_PRODUTO = BLLRP.ListarUltimoProduto(Enti);
            Enti.ID_CATEGORIA = 1;
            
            

            // The result reports only the category step; the product registration result is not
            // returned.
            return BLLRP.RegistarProduto_Categoria(Enti);
        }

        public decimal BuscarTaxaProduto(int IdProduto)
        {
           
                // Reads the Imposto column of the dbe.Select2 query for this product id;
                // ProdutoQuarto ids get their rate through this same method.
                return dal.Leituradecimal(dbe.Select2() + IdProduto.ToString(), dbComercial.Imposto);
           
        }
        //produtos em stock
        public List<POSHETELEIRODTO> ConsultaStock(string pesquisar)
        {
            DataTable tabela = null;
            try
            {
                bds.Clear();
                lis.Clear();
                bds.DataSource = new List<POSHETELEIRODTO>();
                // The trimmed search text is escaped and the current module id is joined in, so
                // results cover that module only.
                tabela = dal.retDadosTabela(dbe.ConsultaStock() + MySqlHelper.EscapeString(pesquisar.Trim()) + dbe.ConsultaStock1() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + dbe.ConsultaStock2());

                for (int i = 0; i < tabela.Rows.Count; i++)
                {
                    // Each row gets a new object, which replaces the shared pesquisa_DTO.
                    // Afterwards the field points to the last row's object, which is also in the
                    // returned list, so methods that fill pesquisa_DTO write into it.
                    pesquisa_DTO = new POSHETELEIRODTO();
                    pesquisa_DTO.CODIGO = tabela.Rows[i][dbComercial.ID_ARTIGO].ToString();
                    pesquisa_DTO.DESCRICAO = tabela.Rows[i][dbComercial.Designacao].ToString();
                    pesquisa_DTO.PRECO = decimal.Parse(tabela.Rows[i][dbComercial.PRECO_VENDA].ToString());
                    // An empty quantity becomes zero, but a price that fails decimal.Parse throws
                    // and ends the loop through the empty catch.
                    pesquisa_DTO.QUANTIDADE = tabela.Rows[i][dbComercial.QUANTIDADE].ToString() == dbComercial.Vazio ? decimal.Zero : decimal.Parse(tabela.Rows[i][dbComercial.QUANTIDADE].ToString());
                    bds.Add(pesquisa_DTO);
                }
            }
            catch
            {

            }
            // Returns the rows added before any failure; a failure on the first row gives an empty
            // list.
            return bds.DataSource as List<POSHETELEIRODTO>;
        }
        //Recalcular a taxa de turismo do quarto
        public void RecalcularTurismo(string tipo, string idQuarto, string idCliente)
        {
            // With no room, no client, client zero or the consumer-final client, any tourism tax
            // line is only removed and none is added.
            if (string.IsNullOrEmpty(idQuarto) || string.IsNullOrEmpty(idCliente) || idCliente == dbe.ClienteZero() || idCliente == dbe.ClienteConsumidorFinal())
            {
                try
                {
                    dal.executarComando(dbe.RemoverTaxaTurismo() + idQuarto + dbe.RemoverTaxaTurismo1() + tipo + dbe.RemoverTaxaTurismo2());
                }
                catch
                {

                }
            }
            else
            {
                try
                {
                    // The existing tax line is removed first, so repeated calls replace the line
                    // instead of adding a second one.
                    dal.executarComando(dbe.RemoverTaxaTurismo() + idQuarto + dbe.RemoverTaxaTurismo1() + tipo + dbe.RemoverTaxaTurismo2());

                    DataTable cliente = dal.retDadosTabela(dbe.DadosClienteTurismo() + idCliente);
                    if (cliente == null || cliente.Rows.Count == 0)
                        return;

                    //clientes nacionais estão isentos
                    int pais = 1;
                    // A missing or unparsable country leaves pais at 1, so that client is treated
                    // as exempt.
                    if (!Convert.IsDBNull(cliente.Rows[0][dbComercial.ID_Pais]) && cliente.Rows[0][dbComercial.ID_Pais].ToString() != dbComercial.Vazio)
                        int.TryParse(cliente.Rows[0][dbComercial.ID_Pais].ToString(), out pais);

                    if (pais == 1)
                        return;

                    //menores de 12 anos estão isentos
                    int idade = -1;
                    if (!Convert.IsDBNull(cliente.Rows[0][dbComercial.Data_de_nascimento]) && cliente.Rows[0][dbComercial.Data_de_nascimento].ToString() != dbComercial.Vazio)
                    {
                        DateTime nascimento;
                        if (DateTime.TryParse(cliente.Rows[0][dbComercial.Data_de_nascimento].ToString(), out nascimento))
                        {
                            // Age is the year difference, minus one if this year's birthday has
                            // not come yet. Example: a difference of 12 with the birthday still
                            // ahead gives 11, which is exempt.
                            idade = DateTime.Today.Year - nascimento.Year;
                            if (nascimento.Date > DateTime.Today.AddYears(-idade))
                                idade--;
                        }
                    }

                    // An unknown birth date leaves age at -1, so the tax is still charged.
                    if (idade >= 0 && idade < 12)
                        return;

                    DataTable noites = dal.retDadosTabela(dbe.NoitesTaxaTurismo() + idQuarto + dbe.RemoverTaxaTurismo1() + tipo + dbe.NoitesTaxaTurismo1());
                    if (noites == null || noites.Rows.Count == 0)
                        return;

                    //no máximo 7 noites
                    decimal soma = default;
                    // Example: 10 nights at 100 each sum only the first 7 rows, giving 700 and a
                    // tax of 700 * 0.05 = 35. A price that is null or unparsable counts as zero.
                    int quantidadeNoites = Math.Min(noites.Rows.Count, 7);
                    for (int i = 0; i < quantidadeNoites; i++)
                    {
                        decimal preco = default;
                        if (!Convert.IsDBNull(noites.Rows[i][dbComercial.PREÇO]))
                            decimal.TryParse(noites.Rows[i][dbComercial.PREÇO].ToString(), out preco);
                        soma += preco;
                    }

                    decimal taxa = soma * 0.05m;
                    // A sum of zero gives no tax line; an unavailable tax product stops the method
                    // the same way.
                    if (taxa <= 0)
                        return;

                    int idProduto = IdProdutoTaxaTurismo();
                    if (idProduto <= 0)
                        return;

                    dal.Parameters = new MySqlParameter[18];
                    dal.Parameters[0] = new MySqlParameter(dbComercial.Designacao, MySqlDbType.VarChar); dal.Parameters[0].Value = dbe.TaxaTurismo();
                    dal.Parameters[1] = new MySqlParameter(dbe.AddProduto118(), MySqlDbType.DateTime); dal.Parameters[1].Value = suporte.data_BD();
                    dal.Parameters[2] = new MySqlParameter(dbComercial.Imposto, MySqlDbType.Decimal); dal.Parameters[2].Value = 0;
                    dal.Parameters[3] = new MySqlParameter(dbComercial.PREÇO, MySqlDbType.Decimal); dal.Parameters[3].Value = taxa;
                    dal.Parameters[4] = new MySqlParameter(dbComercial.Total, MySqlDbType.Decimal); dal.Parameters[4].Value = taxa;
                    dal.Parameters[5] = new MySqlParameter(dbComercial.Desconto, MySqlDbType.Decimal); dal.Parameters[5].Value = 0;
                    dal.Parameters[6] = new MySqlParameter(dbComercial.OBS, MySqlDbType.VarChar); dal.Parameters[6].Value = dbComercial.Vazio;
                    dal.Parameters[7] = new MySqlParameter(dbComercial.Designacao1, MySqlDbType.VarChar); dal.Parameters[7].Value = dbe.TaxaTurismoObs();
                    // A user id equal to dbComercial.Vazio falls back to 1; otherwise it must
                    // convert to an int, or the empty catch ends the method.
                    dal.Parameters[8] = new MySqlParameter(dbComercial.Id_Utilizador, MySqlDbType.Int32); dal.Parameters[8].Value = ClienteFacturaDTO.IDUSUARIOFACTURA == dbComercial.Vazio ? 1 : Convert.ToInt32(ClienteFacturaDTO.IDUSUARIOFACTURA);
                    dal.Parameters[9] = new MySqlParameter(dbComercial.Tipo, MySqlDbType.VarChar); dal.Parameters[9].Value = tipo;
                    dal.Parameters[10] = new MySqlParameter(dbHoteleiro.Quarto, MySqlDbType.VarChar); dal.Parameters[10].Value = idQuarto;
                    dal.Parameters[11] = new MySqlParameter(dbComercial.ID_Cliente, MySqlDbType.VarChar); dal.Parameters[11].Value = idCliente;
                    dal.Parameters[12] = new MySqlParameter(dbComercial.Proveniencia, MySqlDbType.VarChar); dal.Parameters[12].Value = dbe.TaxaTurismoProveniencia();
                    dal.Parameters[13] = new MySqlParameter(dbComercial.ID_Artigo, MySqlDbType.VarChar); dal.Parameters[13].Value = idProduto.ToString();
                    dal.Parameters[14] = new MySqlParameter(dbComercial.QUANTIDADE, MySqlDbType.Decimal); dal.Parameters[14].Value = 1;
                    dal.Parameters[15] = new MySqlParameter(dbe.AddProduto151(), MySqlDbType.DateTime); dal.Parameters[15].Value = suporte.data_BD();
                    dal.Parameters[16] = new MySqlParameter(dbe.AddProduto152(), MySqlDbType.DateTime); dal.Parameters[16].Value = suporte.data_BD();
                    dal.Parameters[17] = new MySqlParameter(dbComercial.Tipo_de_artigo, MySqlDbType.Enum); dal.Parameters[17].Value = dbComercial.Fatura();

                    // Uses the same 18-parameter insert as AddProduto, with zero IVA and discount,
                    // quantity 1 and price equal to the tax.
                    dal.executarComandoParamentro(dbe.AddProduto153(), dal.Parameters);
                }
                catch (Exception)
                {
                }
            }
        }
        //buscar ou criar o produto da taxa de turismo
        private int IdProdutoTaxaTurismo()
        {
            try
            {
                // Reuses the existing tax product when the lookup returns a positive id.
                int idProduto = dal.LeituraInt(dbe.BuscarProdutoTurismo(), dbComercial.ID_ARTIGO);
                if (idProduto > 0)
                    return idProduto;

                // The tax id defaults to 1 unless the BuscarImpostoTurismo read returns a positive
                // id.
                int idImposto = 1;
                int imposto = dal.LeituraInt(dbe.BuscarImpostoTurismo(), dbComercial.ID_Fatura);
                if (imposto > 0)
                    idImposto = imposto;

                dal.executarComando(dbe.RegistarProdutoTurismo() + idImposto.ToString() + dbe.RegistarProdutoTurismo1() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + dbe.RegistarProdutoTurismo2());

                // The product is read again after creation, and it gets its category only when
                // that read finds it.
                idProduto = dal.LeituraInt(dbe.BuscarProdutoTurismo(), dbComercial.ID_ARTIGO);
                if (idProduto > 0)
                    dal.executarComando(dbe.CategoriaProdutoTurismo() + idProduto.ToString() + dbe.CategoriaProdutoTurismo1());

                return idProduto;
            }
            catch
            {
                // Any failure returns 0, which RecalcularTurismo treats as no product and adds no
                // tax line.
                return 0;
            }
        }

        BindingSource bds = new BindingSource();
        List<string> lis = new List<string>();
        /// <summary>
        /// Scratch product record shared by AddProduto, AddQuarto, the quantity updates and
        /// ConsultaStock; each call overwrites its fields.
        /// </summary>
        POSHETELEIRODTO pesquisa_DTO = new POSHETELEIRODTO();
        DAL_RSA br = new DAL_RSA();
        /// <summary>
        /// Reused for every invoice line in the two sale methods, so its values reflect the last
        /// line processed.
        /// </summary>
        VendaDTO produtoVENDA = new VendaDTO();
        BindingSource bdi = new BindingSource();
        List<string> list = new List<string>();
        POSHOTELEIRO_DTO produtoTarifa = new POSHOTELEIRO_DTO();
        /// <summary>
        /// Single database helper for all queries. Its Parameters array is replaced before each
        /// parameterized command, so one command's parameters never reach the next.
        /// </summary>
        DAL_create_BD dal = new DAL_create_BD();
        DAL_suporte suporte = new DAL_suporte();
        config_BLL UI = new config_BLL();

    }
}
