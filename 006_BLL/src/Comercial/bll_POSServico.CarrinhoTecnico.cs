/*
 * Adds or updates lines of a billing document (the documentofacturacao table) for a service order
 * or a plain cart. The work is shared through fields of the partial class: linhaCarrinho holds the
 * line being built, ClienteFacturaDTO supplies the user and client ids, DTO_pagination supplies
 * the attendance price and card balance, and acessoDados.Parameters carries the statement
 * parameters. Each method reads the product's price, VAT rate, discount and stock with separate
 * queries, then computes quantity, total and VAT and runs one parameterized INSERT or UPDATE. Text
 * values are quoted through EscaparTextoSqlEntreAspas. ClienteFacturaDTO.IDUSUARIOFACTURA must
 * already be set, because every document query filters on it.
 */
using System;
using System.Data;
using BLL;
using DAL;
using MODEL;
using MODEL.Comercial;
using BLL.Configuracao;
using MySql.Data.MySqlClient;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Adiciona a quantidade desejada ao item do servico
        /// </summary>
        public bool AddQuantidadeProdutoStockTecnico(string codigo, string Tipo, string Doc,int id_OrdemServico, decimal QTD, string ID_TECNICO)
        {            
            // Looks up the service order's client. If no row is found, ClienteFacturaDTO.CLIENTEID
            // keeps whatever value it held before, and that value is what the INSERT branches
            // write as IDCLIENTE.
            DataTable dt = this.acessoDados.retDadosTabela( "Select IDCLIENTE FROM ordemservico WHERE ID = " +id_OrdemServico+ " LIMIT 1");
            if (dt.Rows.Count > 0)
                ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(dt.Rows[0]["IDCLIENTE"]);
      // The trimmed code is used for the document and product queries, but the stock query below
      // uses the untrimmed codigo argument.
      linhaCarrinho.CODIGO = codigo.Trim();
            // IDCARRINHO of the existing document line for this code, user and document. Only the
            // service UPDATE further down uses it as its key.
            linhaCarrinho.IDCARRINHO = this.acessoDados.Leitura("Select IDCARRINHO FROM documentofacturacao WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO) +  " AND IDUSUARIO = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = " + EscaparTextoSqlEntreAspas(Doc) + " LIMIT 1", "IDCARRINHO");
      linhaCarrinho.QUANTIDADE = this.acessoDados.Leituradecimal("Select QUANTIDADE FROM documentofacturacao WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO) + " AND IDUSUARIO = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = " + EscaparTextoSqlEntreAspas(Doc) + " LIMIT 1", "QUANTIDADE");
      // The stored quantity is copied here because linhaCarrinho.QUANTIDADE is overwritten below.
      // The PRODUTO branch relies on this copy to choose between INSERT and UPDATE.
      decimal quantidadeNoDocumento = linhaCarrinho.QUANTIDADE;
      linhaCarrinho.DESCONTO = this.acessoDados.Leituradecimal("Select DESCONTO FROM documentofacturacao WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO) + " AND IDUSUARIO = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = " + EscaparTextoSqlEntreAspas(Doc) + " LIMIT 1", "DESCONTO");
      // IVA holds the VAT rate as a percentage at this point. The branches below replace it with a
      // VAT amount before writing it.
      linhaCarrinho.IVA = this.acessoDados.Leituradecimal("SELECT IVADOCUMENTO FROM produto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO), "IVADOCUMENTO");
      linhaCarrinho.QUANTIDADESTOCK = this.acessoDados.Leituradecimal("Select QUANTIDADE FROM stockatual WHERE CODIGO = " + EscaparTextoSqlEntreAspas(codigo) + " LIMIT 1", "QUANTIDADE");
      // When PrecoAtendimento accepts the code, the VAT-inclusive attendance price from
      // DTO_pagination is used instead of the list price, and VAT is removed from it.
      if (this.PrecoAtendimento(this.linhaCarrinho.CODIGO))
      {
        this.linhaCarrinho.TOTAL = DTO_pagination.Preconavenda;
        this.linhaCarrinho.PRECO = this.linhaCarrinho.TOTAL;
        // Divisor for removing VAT. For example, with Preconavenda 114 and IVA 14, num is 1.14, so
        // PRECO and TOTAL both become 100.
        decimal num = this.linhaCarrinho.IVA / 100M + 1M;
        this.linhaCarrinho.PRECO = this.linhaCarrinho.PRECO / num;
        this.linhaCarrinho.TOTAL = this.linhaCarrinho.PRECO;
        // A zero quantity makes the non-PRODUTO branch below take the INSERT path.
        this.linhaCarrinho.QUANTIDADE = 0M;
      }
      else if (!this.leitorConfiguracoes.Bool("APPPOSPRECOCONDICIONAL"))
      {
        // TOTAL and PRECO both start as the list price from precoproduto. The else branch below
        // performs the same read.
        this.linhaCarrinho.TOTAL = this.linhaCarrinho.PRECO = this.acessoDados.Leituradecimal("SELECT PRECO FROM precoproduto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(this.linhaCarrinho.CODIGO), "PRECO");
      }
      else
        this.linhaCarrinho.TOTAL = this.linhaCarrinho.PRECO = this.acessoDados.Leituradecimal("SELECT PRECO FROM precoproduto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(this.linhaCarrinho.CODIGO), "PRECO");
      // When this setting is on, the quantity is zeroed, which also forces the non-PRODUTO branch
      // to insert.
      if (this.leitorConfiguracoes.Bool("FaturarconsigQuantidadeZERO"))
        this.linhaCarrinho.QUANTIDADE = 0M;
      if (Tipo == "PRODUTO")
      {
                // The PRODUTO branch takes the caller's quantity and decides on the quantity read
                // from the document, so the zeroing above only affects the service branch.
                this.linhaCarrinho.QUANTIDADE = QTD;
        // The stock read above is compared with the value A returns for the code. If the
        // comparison fails, only a message is shown and the method ends at the final return false.
        if (linhaCarrinho.QUANTIDADESTOCK >= this.A(linhaCarrinho.CODIGO))
        {
                    // No quantity on the document means the product is not on it yet and is
                    // inserted. Otherwise the existing line is updated instead.
                    if (quantidadeNoDocumento == 0M)
                    {
            // Converts the rate into a VAT amount on the unit price. For example, PRECO 100 at 14
            // gives IVA 14.
            if (this.linhaCarrinho.IVA > 0M)
              this.linhaCarrinho.IVA = this.linhaCarrinho.PRECO * this.linhaCarrinho.IVA / 100M;
            this.linhaCarrinho.PRODUTO = this.acessoDados.Leitura("SELECT DESIGNACAOMEDIA FROM produto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(this.linhaCarrinho.CODIGO), "DESIGNACAOMEDIA");
            // Values are assigned by index below, so the order of this array must match the
            // assignments at indexes 0 to 10.
            this.acessoDados.Parameters = new MySqlParameter[11]
            {
              new MySqlParameter("@PRODUTO", MySqlDbType.VarChar),
              new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal),
              new MySqlParameter("@IVA", MySqlDbType.Decimal),
              new MySqlParameter("@TOTAL", MySqlDbType.Decimal),
              new MySqlParameter("@CODIGO", MySqlDbType.VarChar),
              new MySqlParameter("@IDUSUARIO", MySqlDbType.Int32),
              new MySqlParameter("@DOCUMENTO", MySqlDbType.VarChar),
              new MySqlParameter("@IDCLIENTE", MySqlDbType.VarChar),
              new MySqlParameter("@PRECO", MySqlDbType.Decimal),
              new MySqlParameter("@ORDEMSERVICO", MySqlDbType.Int32),
              new MySqlParameter("@ID_TECNICO", MySqlDbType.VarChar)
            };
            this.acessoDados.Parameters[0].Value = this.linhaCarrinho.PRODUTO;
            this.acessoDados.Parameters[1].Value = this.linhaCarrinho.QUANTIDADE;
            this.acessoDados.Parameters[2].Value = this.linhaCarrinho.IVA;
            this.acessoDados.Parameters[3].Value = this.linhaCarrinho.TOTAL;
            this.acessoDados.Parameters[4].Value = this.linhaCarrinho.CODIGO;
            this.acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            this.acessoDados.Parameters[6].Value = Doc;
            this.acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
            this.acessoDados.Parameters[8].Value = this.linhaCarrinho.PRECO;
            this.acessoDados.Parameters[9].Value = id_OrdemServico;
            this.acessoDados.Parameters[10].Value = ID_TECNICO;
            // The card balance is checked before the INSERT, so nothing is written when the
            // balance is below TOTAL and POSPreferenciaCARTAO is on.
            if (DTO_pagination.Cartaosaldo < this.linhaCarrinho.TOTAL && this.leitorConfiguracoes.Bool("POSPreferenciaCARTAO"))
            {
              this.acessoDados.msgInformacao("O Cliente nao tem saldo!");
              return false;
            }
            // At this point TOTAL still holds the price set before the branch, while QUANTIDADE is
            // QTD.
            if (this.acessoDados.executarComandoParamentro(" INSERT INTO documentofacturacao (DESIGNACAO, QUANTIDADE, IVA, TOTAL, CODIGO, IDUSUARIO, DOCUMENTO, IDCLIENTE, PRECO, ORDEMSERVICO, ID_TECNICO) value (@PRODUTO, @QUANTIDADE, @IVA, @TOTAL, @CODIGO, @IDUSUARIO, @DOCUMENTO, @IDCLIENTE, @PRECO, @ORDEMSERVICO, @ID_TECNICO)", this.acessoDados.Parameters))
            {
              return true;
            }
                    }
          else
                    {
            // An existing line keeps the price already stored on it rather than the current list
            // price.
            this.linhaCarrinho.PRECO = this.acessoDados.Leituradecimal("SELECT PRECO FROM documentofacturacao WHERE CODIGO =  " + EscaparTextoSqlEntreAspas(this.linhaCarrinho.CODIGO) + " AND IDUSUARIO = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = " + EscaparTextoSqlEntreAspas(Doc) + " LIMIT 1", "PRECO");
            // Worked example: PRECO 100, QTD 3 and a stored DESCONTO of 5 give DESCONTO 15 and
            // TOTAL 300. At 14% VAT, IVA is (300 - 15) * 14 / 100 = 39.9.
            this.linhaCarrinho.DESCONTO = this.linhaCarrinho.DESCONTO * this.linhaCarrinho.QUANTIDADE;
            this.linhaCarrinho.TOTAL = this.linhaCarrinho.PRECO * this.linhaCarrinho.QUANTIDADE;
            if (this.linhaCarrinho.IVA > 0M)
              this.linhaCarrinho.IVA = (this.linhaCarrinho.TOTAL - this.linhaCarrinho.DESCONTO) * this.linhaCarrinho.IVA / 100M;
            this.acessoDados.Parameters = new MySqlParameter[7]
            {
              new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal),
              new MySqlParameter("@IVA", MySqlDbType.Decimal),
              new MySqlParameter("@TOTAL", MySqlDbType.Decimal),
              new MySqlParameter("@CODIGO", MySqlDbType.VarChar),
              new MySqlParameter("@IDUSUARIO", MySqlDbType.VarChar),
              new MySqlParameter("@DOCUMENTO", MySqlDbType.VarChar),
              new MySqlParameter("@TIPO", MySqlDbType.VarChar)
            };
            // The quantity written is QTD, which replaces the stored quantity instead of adding to
            // it.
            this.acessoDados.Parameters[0].Value = this.linhaCarrinho.QUANTIDADE;
            this.acessoDados.Parameters[1].Value = this.linhaCarrinho.IVA;
            this.acessoDados.Parameters[2].Value = this.linhaCarrinho.TOTAL;
            this.acessoDados.Parameters[3].Value = this.linhaCarrinho.CODIGO;
            this.acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
            this.acessoDados.Parameters[5].Value = Doc;
            this.acessoDados.Parameters[6].Value = "PRODUTO";
            if (DTO_pagination.Cartaosaldo < this.linhaCarrinho.TOTAL && this.leitorConfiguracoes.Bool("POSPreferenciaCARTAO"))
            {
              this.acessoDados.msgInformacao("O Cliente nao tem saldo!");
              return false;
            }
            // The row is matched by code, user, document and TIPO 'PRODUTO', not by IDCARRINHO.
            if (this.acessoDados.executarComandoParamentro("UPDATE documentofacturacao SET QUANTIDADE = @QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL WHERE CODIGO =  @CODIGO AND IDUSUARIO = @IDUSUARIO AND DOCUMENTO = @DOCUMENTO AND TIPO = @TIPO", this.acessoDados.Parameters))
            {
              return true;
            }
                    }
                }
        else
            this.acessoDados.msgInformacao("O Artigo nao tem quantidade suficiente!");
      }
      else
      {
        // QUANTIDADE is zero here when the line's stored quantity is zero, when PrecoAtendimento
        // applied, or when FaturarconsigQuantidadeZERO is on. In each of those cases a new line is
        // inserted.
        if (this.linhaCarrinho.QUANTIDADE == 0M)
        {
                    // The caller's quantity is applied only now, after the zero test above has
                    // chosen the INSERT path.
                    this.linhaCarrinho.QUANTIDADE = QTD;
          if (this.linhaCarrinho.IVA > 0M)
            this.linhaCarrinho.IVA = this.linhaCarrinho.TOTAL * this.linhaCarrinho.IVA / 100M;
          // DESIGNACAOMEDIA becomes the DESIGNACAO column of the inserted line.
          this.linhaCarrinho.PRODUTO = this.acessoDados.Leitura("SELECT DESIGNACAOMEDIA FROM produto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(this.linhaCarrinho.CODIGO), "DESIGNACAOMEDIA");
          this.acessoDados.Parameters = new MySqlParameter[11]
          {
            new MySqlParameter("@PRODUTO", MySqlDbType.VarChar),
            new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal),
            new MySqlParameter("@IVA", MySqlDbType.Decimal),
            new MySqlParameter("@TOTAL", MySqlDbType.Decimal),
            new MySqlParameter("@CODIGO", MySqlDbType.VarChar),
            new MySqlParameter("@IDUSUARIO", MySqlDbType.Int32),
            new MySqlParameter("@DOCUMENTO", MySqlDbType.VarChar),
            new MySqlParameter("@IDCLIENTE", MySqlDbType.VarChar),
            new MySqlParameter("@PRECO", MySqlDbType.Decimal),
            new MySqlParameter("@ORDEMSERVICO", MySqlDbType.Int32),
            new MySqlParameter("@ID_TECNICO", MySqlDbType.VarChar)
          };
          this.acessoDados.Parameters[0].Value = this.linhaCarrinho.PRODUTO;
          this.acessoDados.Parameters[1].Value = this.linhaCarrinho.QUANTIDADE;
          this.acessoDados.Parameters[2].Value = this.linhaCarrinho.IVA;
          this.acessoDados.Parameters[3].Value = this.linhaCarrinho.TOTAL;
          this.acessoDados.Parameters[4].Value = this.linhaCarrinho.CODIGO;
          this.acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
          this.acessoDados.Parameters[6].Value = Doc;
          this.acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;
          this.acessoDados.Parameters[8].Value = this.linhaCarrinho.PRECO;
          this.acessoDados.Parameters[9].Value = id_OrdemServico;
          this.acessoDados.Parameters[10].Value = ID_TECNICO;
          // This balance check is the same as the product INSERT's check and also runs before any
          // write.
          if (DTO_pagination.Cartaosaldo < this.linhaCarrinho.TOTAL && this.leitorConfiguracoes.Bool("POSPreferenciaCARTAO"))
          {
            this.acessoDados.msgInformacao("O Cliente nao tem saldo!");
            return false;
          }
          if (this.acessoDados.executarComandoParamentro(" INSERT INTO documentofacturacao (DESIGNACAO, QUANTIDADE, IVA, TOTAL, CODIGO, IDUSUARIO, DOCUMENTO, IDCLIENTE, PRECO, ORDEMSERVICO, ID_TECNICO) value (@PRODUTO, @QUANTIDADE, @IVA, @TOTAL, @CODIGO, @IDUSUARIO, @DOCUMENTO, @IDCLIENTE, @PRECO, @ORDEMSERVICO, @ID_TECNICO)", this.acessoDados.Parameters))
          {
            return true;
          }
        }
        else
        {
                    this.linhaCarrinho.QUANTIDADE = QTD;
          // The price comes from the stored line, not from precoproduto.
          this.linhaCarrinho.PRECO = this.acessoDados.Leituradecimal("SELECT PRECO FROM documentofacturacao WHERE CODIGO =  " + EscaparTextoSqlEntreAspas(this.linhaCarrinho.CODIGO) + " AND IDUSUARIO = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = " + EscaparTextoSqlEntreAspas(Doc) + "  LIMIT 1", "PRECO");
          // Same arithmetic as the product UPDATE: the discount is scaled by quantity, and VAT is
          // taken on TOTAL minus DESCONTO.
          this.linhaCarrinho.DESCONTO = this.linhaCarrinho.DESCONTO * this.linhaCarrinho.QUANTIDADE;
          this.linhaCarrinho.TOTAL = this.linhaCarrinho.PRECO * this.linhaCarrinho.QUANTIDADE;
          if (this.linhaCarrinho.IVA > 0M)
            this.linhaCarrinho.IVA = (this.linhaCarrinho.TOTAL - this.linhaCarrinho.DESCONTO) * this.linhaCarrinho.IVA / 100M;
          this.acessoDados.Parameters = new MySqlParameter[4]
          {
            new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal),
            new MySqlParameter("@IVA", MySqlDbType.Decimal),
            new MySqlParameter("@TOTAL", MySqlDbType.Decimal),
            new MySqlParameter("@IDCARRINHO", MySqlDbType.Int32)
          };
          this.acessoDados.Parameters[0].Value = this.linhaCarrinho.QUANTIDADE;
          this.acessoDados.Parameters[1].Value = this.linhaCarrinho.IVA;
          this.acessoDados.Parameters[2].Value = this.linhaCarrinho.TOTAL;
          // Uses the IDCARRINHO read at the start as the only key of the UPDATE.
          this.acessoDados.Parameters[3].Value = this.linhaCarrinho.IDCARRINHO;
          if (DTO_pagination.Cartaosaldo < this.linhaCarrinho.TOTAL && this.leitorConfiguracoes.Bool("POSPreferenciaCARTAO"))
          {
            this.acessoDados.msgInformacao("O Cliente nao tem saldo!");
            return false;
          }
          if (this.acessoDados.executarComandoParamentro("UPDATE documentofacturacao SET QUANTIDADE = @QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL WHERE IDCARRINHO = @IDCARRINHO", this.acessoDados.Parameters))
          {
            return true;
          }
        }
      }
      // Reached when stock is insufficient, or when executarComandoParamentro does not report
      // success for the chosen statement.
      return false;
    }

        /// <summary>
        /// Sets a new quantity on an existing document line identified by code, user, document and
        /// the caller's IDCARRINHO. Totals and VAT are recomputed from the price stored on that
        /// line.
        /// </summary>
        public bool AddQuantidadenormal(string codigo, decimal quantidade, string Tipo, string Doc, string IDCARRINHO)
        {
            // Zero and negative quantities only show a message and fall through to return false.
            if (quantidade <= 0M)
            {
                this.acessoDados.msgInformacao("Quantidade menor deve ser superior a 0");
            }
            else
            {
                linhaCarrinho.CODIGO = codigo.Trim();
                // This list price in TOTAL is overwritten by PRECO * QUANTIDADE in both branches
                // before anything is written.
                linhaCarrinho.TOTAL = acessoDados.Leituradecimal("SELECT PRECO FROM precoproduto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO), "PRECO");
                linhaCarrinho.IVA = acessoDados.Leituradecimal("SELECT IVADOCUMENTO FROM produto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO), "IVADOCUMENTO");
                linhaCarrinho.DESCONTO = acessoDados.Leituradecimal("Select DESCONTO FROM documentofacturacao WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO) + " AND IDUSUARIO = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = " + EscaparTextoSqlEntreAspas(Doc) + " LIMIT 1", "DESCONTO");
                linhaCarrinho.QUANTIDADE = quantidade;
                linhaCarrinho.QUANTIDADESTOCK = acessoDados.Leituradecimal("Select QUANTIDADE FROM stockatual WHERE CODIGO = " + EscaparTextoSqlEntreAspas(codigo) + " LIMIT 1", "QUANTIDADE");
                linhaCarrinho.PRODUTO = acessoDados.Leitura("SELECT DESIGNACAOMEDIA FROM produto WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO), "DESIGNACAOMEDIA");
                // PRECO comes from the existing document line, so the line's stored price drives
                // the new totals.
                linhaCarrinho.PRECO = acessoDados.Leituradecimal("Select PRECO FROM documentofacturacao WHERE CODIGO = " + EscaparTextoSqlEntreAspas(linhaCarrinho.CODIGO) + " AND IDUSUARIO = " + ClienteFacturaDTO.IDUSUARIOFACTURA + " AND DOCUMENTO = " + EscaparTextoSqlEntreAspas(Doc) + " LIMIT 1", "PRECO");

                if (Tipo == "PRODUTO")
                {

                    // Example: PRECO 50, quantity 4 and a stored DESCONTO of 2 give DESCONTO 8 and
                    // TOTAL 200. At 14% VAT, IVA is (200 - 8) * 14 / 100 = 26.88.
                    linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                    linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;
                    if (linhaCarrinho.IVA > 0)
                        linhaCarrinho.IVA = ((linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA) / 100;
                    // The stock is compared with A called with both the code and the new quantity.
                    // If the comparison fails, only a message is shown.
                    if (linhaCarrinho.QUANTIDADESTOCK >= A(linhaCarrinho.CODIGO, linhaCarrinho.QUANTIDADE))
                    {
                        acessoDados.Parameters = new MySqlParameter[8]
                             {
                             new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal),
                             new MySqlParameter("@IVA", MySqlDbType.Decimal),
                             new MySqlParameter("@TOTAL", MySqlDbType.Decimal),
                             new MySqlParameter("@CODIGO", MySqlDbType.VarChar),
                             new MySqlParameter("@IDUSUARIO", MySqlDbType.VarChar),
                             new MySqlParameter("@DOCUMENTO", MySqlDbType.VarChar),
                             new MySqlParameter("@IDCARRINHO", MySqlDbType.Int32),
                             new MySqlParameter("@TIPO", MySqlDbType.VarChar)
                             };
                        acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;
                        acessoDados.Parameters[1].Value = linhaCarrinho.IVA;
                        acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;
                        acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;
                        acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        acessoDados.Parameters[5].Value = Doc;
                        // IDCARRINHO arrives as a string and is bound to an Int32 parameter.
                        acessoDados.Parameters[6].Value = IDCARRINHO;
                        acessoDados.Parameters[7].Value = "PRODUTO";
                        // As in the other paths, the card balance check comes before the write.
                        if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("POSPreferenciaCARTAO"))
                        {
                            acessoDados.msgInformacao("O Cliente nao tem saldo!");
                            return false;
                        }
                        else
                        {
                            // The match includes IDCARRINHO, so only that one cart line is
                            // updated.
                            if (acessoDados.executarComandoParamentro("UPDATE documentofacturacao SET QUANTIDADE = @QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL WHERE CODIGO = @CODIGO AND IDUSUARIO = @IDUSUARIO AND DOCUMENTO = @DOCUMENTO AND IDCARRINHO = @IDCARRINHO AND TIPO = @TIPO", acessoDados.Parameters))
                            {

                                return true;

                            }
                        }
                    }
                    else
                        acessoDados.msgInformacao("O Artigo nao tem quantidade suficiente!");
                }

                else
                {

                    // This branch runs the same arithmetic as the PRODUTO branch but skips the
                    // stock check.
                    linhaCarrinho.DESCONTO = linhaCarrinho.DESCONTO * linhaCarrinho.QUANTIDADE;
                    linhaCarrinho.TOTAL = linhaCarrinho.PRECO * linhaCarrinho.QUANTIDADE;
                    if (linhaCarrinho.IVA > 0)
                        linhaCarrinho.IVA = ((linhaCarrinho.TOTAL - linhaCarrinho.DESCONTO) * linhaCarrinho.IVA) / 100;

                    acessoDados.Parameters = new MySqlParameter[8]
                        {
                    new MySqlParameter("@QUANTIDADE", MySqlDbType.Decimal),
                    new MySqlParameter("@IVA", MySqlDbType.Decimal),
                    new MySqlParameter("@TOTAL", MySqlDbType.Decimal),
                    new MySqlParameter("@CODIGO", MySqlDbType.VarChar),
                    new MySqlParameter("@IDUSUARIO", MySqlDbType.VarChar),
                    new MySqlParameter("@DOCUMENTO", MySqlDbType.VarChar),
                    new MySqlParameter("@IDCARRINHO", MySqlDbType.Int32),
                    new MySqlParameter("@TIPO", MySqlDbType.VarChar)
                        };
                    acessoDados.Parameters[0].Value = linhaCarrinho.QUANTIDADE;
                    acessoDados.Parameters[1].Value = linhaCarrinho.IVA;
                    acessoDados.Parameters[2].Value = linhaCarrinho.TOTAL;
                    acessoDados.Parameters[3].Value = linhaCarrinho.CODIGO;
                    acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[5].Value = Doc;
                    acessoDados.Parameters[6].Value = IDCARRINHO;
                    acessoDados.Parameters[7].Value = "PRODUTO";
                    // Same balance rule, applied before the UPDATE.
                    if (DTO_pagination.Cartaosaldo < linhaCarrinho.TOTAL && leitorConfiguracoes.Bool("POSPreferenciaCARTAO"))
                    {
                        acessoDados.msgInformacao("O Cliente nao tem saldo!");
                        return false;
                    }
                    else
                    {
                        // Same statement and filters as the PRODUTO branch, including TIPO
                        // 'PRODUTO'.
                        if (acessoDados.executarComandoParamentro("UPDATE documentofacturacao SET QUANTIDADE = @QUANTIDADE, IVA = @IVA, TOTAL = @TOTAL WHERE CODIGO = @CODIGO AND IDUSUARIO = @IDUSUARIO AND DOCUMENTO = @DOCUMENTO AND IDCARRINHO = @IDCARRINHO AND TIPO = @TIPO", acessoDados.Parameters))
                        {

                            return true;

                        }
                    }
                }
            }
            // Reached for a rejected quantity, insufficient stock, or a command that does not
            // report success.
            return false;
        }

        /// <summary>
        /// Wraps a text value in single quotes after escaping it with MySqlHelper.EscapeString, for
        /// direct concatenation into SQL. A null value becomes ''. Numeric values in the same
        /// queries, such as IDUSUARIOFACTURA, are concatenated without this helper.
        /// </summary>
        private static string EscaparTextoSqlEntreAspas(string valor)
        {
            return "'" + MySqlHelper.EscapeString(valor ?? string.Empty) + "'";
        }
}
}
