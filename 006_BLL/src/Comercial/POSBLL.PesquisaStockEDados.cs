/*
 * Builds query text for the point-of-sale business layer, runs it through acessoDados, and returns
 * either a table or a single value. The tables cover product and stock lists, the cart, payment
 * forms and categories; the single values cover entities, stock quantities, discounts, products
 * and cart checks. Query text is joined from bra.bru fragments, caller arguments and values held
 * on DTO_configura, DTO_pagination, ClienteFacturaDTO and mesa_DTO, so those objects must be
 * filled before a call. Each string argument placed into query text first goes through EscaparSql,
 * except armazem, which goes through an integer conversion instead. The table readers store their
 * result in the shared tabelaLida field, and settings from leitorConfiguracoes plus flags on
 * DTO_configura choose which query variant runs.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Restaurante;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        #region Ler & Listar & Comandos
        /// <summary>
        /// Picks one of twelve query variants through a decision tree and returns the table it
        /// reads. The first split is on whether pesquisar equals bra.bru.R(). The search side then
        /// splits on the arh setting, each side splits on the arE setting, and where arE is false
        /// it splits on whether armazem is above 12. Every leaf then chooses between two fragment
        /// sets by DTO_configura.Aplicar_IMG. All variants include the language descriptions,
        /// sitema, IDMUDULO, armazem and categoria.
        /// </summary>
        public DataTable ReadProdutoStock(string pesquisar, string armazem)
        {
            pesquisar = EscaparSql(pesquisar);
            // Parsing armazem and printing it back with the invariant culture means only digits
            // reach the query, for example " 007" becomes "7". Non-numeric text throws
            // FormatException, and a value beyond Int32 throws OverflowException, before any query
            // runs.
            armazem = Convert.ToInt32(armazem).ToString(CultureInfo.InvariantCulture);
            string categoria = bra.bru.R();
            string sitema = bra.bru.bDf();
            // sitema holds bDf() by default and switches to bDG() when DTO_configura.SoProduto is
            // set. The same sitema value is then used by every variant below.
            if (DTO_configura.SoProduto)
            {
                sitema = bra.bru.bDG();
            }
            // A non-zero IDCATEGORIA1 is wrapped between arb() and ard() to form the category
            // fragment. Zero selects bDw() instead, so categoria is always replaced and never
            // keeps its initial R() value here.
            if (DTO_pagination.IDCATEGORIA1 != 0)
            {
                categoria = bra.bru.arb() + DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.ard();
            }
            else { categoria = bra.bru.bDw(); }

            // tabelaLida is a field shared by every reader in this class. Each call replaces it, so a
            // table returned earlier is not the one a later call fills.
            tabelaLida = new DataTable();
            // Only this no-search side puts both Math.Round(DTO_pagination.Nexte) and
            // Math.Round(DTO_pagination.Totaldados) into the query, joined by ey(). The search
            // side appends only Totaldados, so Nexte has no effect while search text is present.
            // Math.Round rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            if (pesquisar == bra.bru.R())
            {
                // The arE setting is read fresh from leitorConfiguracoes on each call. When it is
                // true, the armazem threshold below is skipped entirely.
                if (this.leitorConfiguracoes.Bool(bra.bru.arE()))
                {
                    if (!DTO_configura.Aplicar_IMG)
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bdd() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + sitema + bra.bru.bDJ() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDj() + DTO_configura.IDMUDULO + bra.bru.O() + categoria + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                    else
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bdE() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + sitema + bra.bru.bDL() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDj() + DTO_configura.IDMUDULO + bra.bru.O() + categoria + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                }
                else
                {
                    // armazem has already been normalised above, so this parse cannot fail here.
                    // Values of 13 and above take the first pair of variants, and 12 or below take
                    // the second. That second pair repeats categoria after IDMUDULO.
                    if (Convert.ToInt32(armazem) > 12)
                    {
                        // Aplicar_IMG swaps only some fragments, such as bdd/bdE or bDJ/bDL. The
                        // rest of the concatenation order stays the same in both forms.
                        if (!DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + sitema + bra.bru.bDm() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDN() + DTO_configura.IDMUDULO + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + sitema + bra.bru.bDO() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDN() + DTO_configura.IDMUDULO + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                    }
                    else
                    {
                        // In the image variant of this leaf, the tail differs from the rest of the
                        // method. It ends with bdi() rather than bDK(), and it appends O() after
                        // Totaldados.
                        if (!DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + sitema + bra.bru.bde() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDo() + DTO_configura.IDMUDULO + bra.bru.O() + categoria + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + sitema + bra.bru.bdh() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bdI() + DTO_configura.IDMUDULO + bra.bru.O() + categoria + bra.bru.bdi() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados) + bra.bru.O());
                    }
                }
            }
            else
            {
                // arh and arE are read through leitorConfiguracoes on every call, so changing these settings
                // affects the next search without a restart.
                if (this.leitorConfiguracoes.Bool(bra.bru.arh()))
                {
                    // Trace example: pesquisar "abc" with arh true, arE false, armazem "5" and
                    // Aplicar_IMG false. That case skips this block, fails the > 12 test below,
                    // and runs the non-image query at 88.
                    if (this.leitorConfiguracoes.Bool(bra.bru.arE()))
                    {
                        if (!DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + sitema + bra.bru.bdf() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDj() + DTO_configura.IDMUDULO + bra.bru.O() + categoria + bra.bru.bDQ() + Math.Round(DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + sitema + bra.bru.bdG() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDj() + DTO_configura.IDMUDULO + bra.bru.O() + categoria + bra.bru.bDQ() + Math.Round(DTO_pagination.Totaldados));
                    }
                    else
                    {
                        // In this search branch the trimmed search text appears twice in the
                        // query, once after bdf()/bdG() and once after bdg(). Trim is applied
                        // after EscaparSql, so escaping sees the untrimmed text.
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (!DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + sitema + bra.bru.bdf() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDS() + DTO_configura.IDMUDULO + bra.bru.bdg() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + sitema + bra.bru.bdG() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDS() + DTO_configura.IDMUDULO + bra.bru.bdg() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                        }
                        else
                        {
                            // Besides the two copies of the search text, this leaf inserts
                            // categoria a second time after Eh(). The other arE-false search
                            // leaves with armazem above 12 do not add that second copy.
                            if (!DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + sitema + bra.bru.bdf() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDj() + DTO_configura.IDMUDULO + bra.bru.bdg() + pesquisar.Trim() + bra.bru.Eh() + categoria + bra.bru.bDt() + Math.Round(DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + sitema + bra.bru.bdJ() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bdj() + DTO_configura.IDMUDULO + bra.bru.bdg() + pesquisar.Trim() + bra.bru.Eh() + categoria + bra.bru.bdK() + Math.Round(DTO_pagination.Totaldados));
                        }
                    }
                }
                else
                {
                    // With arh false the queries switch to the arl()/arK()/bdH() fragments in
                    // place of ari()/arF()/bdg(). The arE-true leaves put IDMUDULO in the query
                    // twice, around ark().
                    if (this.leitorConfiguracoes.Bool(bra.bru.arE()))
                    {
                        if (!DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDU() + sitema + bra.bru.bdf() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.arf() + DTO_configura.IDMUDULO + bra.bru.ark() + DTO_configura.IDMUDULO + bra.bru.bDQ() + Math.Round(DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDU() + sitema + bra.bru.bdG() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.arf() + DTO_configura.IDMUDULO + bra.bru.ark() + DTO_configura.IDMUDULO + bra.bru.bDQ() + Math.Round(DTO_pagination.Totaldados));
                    }
                    else
                    {
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (!DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + sitema + bra.bru.bdf() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.bDV() + DTO_configura.IDMUDULO + bra.bru.bdH() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + sitema + bra.bru.bdG() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.bDV() + DTO_configura.IDMUDULO + bra.bru.bdH() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                        }
                        else
                        {
                            if (!DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + sitema + bra.bru.bdf() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.bDW() + DTO_configura.IDMUDULO + bra.bru.bdH() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + sitema + bra.bru.bdG() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.bDW() + DTO_configura.IDMUDULO + bra.bru.bdH() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                        }
                    }
                }
            }
            // The returned reference is the shared tabelaLida, which is replaced on the next call
            // to any reader here.
            return tabelaLida;
        }

        /// <summary>
        /// Follows the same search, arh, arE and &gt; 12 decision tree as ReadProdutoStock, but
        /// with fewer variants. It uses no sitema, no language description fields and no
        /// Aplicar_IMG split, so each leaf has a single query.
        /// </summary>
        public DataTable ReadProdutoStockExames(string pesquisar, string armazem)
        {
            pesquisar = EscaparSql(pesquisar);
            armazem = Convert.ToInt32(armazem).ToString(CultureInfo.InvariantCulture);
            // Unlike ReadProdutoStock, no else branch follows. When IDCATEGORIA1 is 0, categoria
            // keeps the value from bra.bru.R() rather than bDw().
            string categoria = bra.bru.R();
            if (DTO_pagination.IDCATEGORIA1 != 0)
            {
                categoria = bra.bru.arb() + DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.ard();
            }
            tabelaLida = new DataTable();
            // As in ReadProdutoStock, only this no-search side uses DTO_pagination.Nexte. The
            // search branches append just the rounded Totaldados.
            if (pesquisar == bra.bru.R())
            {
                if (this.leitorConfiguracoes.Bool(bra.bru.arE()))
                    tabelaLida = acessoDados.retDadosTabela(bra.bru.bdk() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDo() + DTO_configura.IDMUDULO + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                else
                {
                    if (Convert.ToInt32(armazem) > 12)
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bdL() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDN() + DTO_configura.IDMUDULO + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                    else
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bdL() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDo() + DTO_configura.IDMUDULO + bra.bru.bDK() + Math.Round(DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(DTO_pagination.Totaldados));
                }
            }
            else
            {
                if (this.leitorConfiguracoes.Bool(bra.bru.arh()))
                {
                    if (this.leitorConfiguracoes.Bool(bra.bru.arE()))
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bdl() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDo() + DTO_configura.IDMUDULO + bra.bru.bDt() + Math.Round(DTO_pagination.Totaldados));
                    else
                    {
                        if (Convert.ToInt32(armazem) > 12)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bdM() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDS() + DTO_configura.IDMUDULO + bra.bru.bdg() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bdM() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arF() + armazem + bra.bru.O() + categoria + bra.bru.bDo() + DTO_configura.IDMUDULO + bra.bru.bdg() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                    }
                }
                else
                {
                    if (this.leitorConfiguracoes.Bool(bra.bru.arE()))
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bdm() + pesquisar.Trim() + bra.bru.ari() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.arf() + DTO_configura.IDMUDULO + bra.bru.ark() + DTO_configura.IDMUDULO + bra.bru.bDQ() + Math.Round(DTO_pagination.Totaldados));
                    else
                    {
                        if (Convert.ToInt32(armazem) > 12)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bdN() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.bDV() + DTO_configura.IDMUDULO + bra.bru.bdH() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bdN() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO + bra.bru.arK() + armazem + bra.bru.O() + categoria + bra.bru.bDW() + DTO_configura.IDMUDULO + bra.bru.bdH() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(DTO_pagination.Totaldados));
                    }
                }
            }
            return tabelaLida;
        }

        /// <summary>
        /// The query depends only on the escaped search text and DTO_configura.IDMUDULO. It applies
        /// no pagination, category or configuration settings.
        /// </summary>
        public DataTable ReadProdutoStockNormal(string pesquisar, string armazem)
        {
            pesquisar = EscaparSql(pesquisar);
            // Non-empty search text chooses the bdn() query with arl() after the trimmed text.
            // Otherwise the bdO() query runs, and both end with Zv().
            if (pesquisar != bra.bru.R())
                tabelaLida = acessoDados.retDadosTabela(bra.bru.bdn() + pesquisar.Trim() + bra.bru.arl() + DTO_configura.IDMUDULO + bra.bru.Zv());
            else
                tabelaLida = acessoDados.retDadosTabela(bra.bru.bdO() + DTO_configura.IDMUDULO + bra.bru.Zv());
            return tabelaLida;
        }


        public DataTable formaPagamento()
        {
            tabelaLida = new DataTable();
            // This is a fixed query with no parameters, so repeated calls read the same query text
            // each time.
            tabelaLida = acessoDados.retDadosTabela(bra.bru.bdo());
            return tabelaLida;
        }
        /// <summary>
        /// The cart rows are keyed by ClienteFacturaDTO.IDUSUARIOFACTURA, the escaped tipo and
        /// DTO_configura.IDMUDULO. The current user and module must therefore be set before this is
        /// called.
        /// </summary>
        public DataTable CarrinhoTela(string tipo)
        {
            tabelaLida = new DataTable();
            tabelaLida = acessoDados.retDadosTabela(bra.bru.bdP() + ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.bdp() + EscaparSql(tipo) + bra.bru.bdQ() + DTO_configura.IDMUDULO + bra.bru.bdq());
            return tabelaLida;
        }

        public DataTable CarregarCategoria()
        {
            tabelaLida = new DataTable();
            // This is a fixed query with no parameters; the result goes into the shared tabelaLida
            // like the other list readers.
            tabelaLida = acessoDados.retDadosTabela(bra.bru.bdR());
            return tabelaLida;
        }

        /// <summary>
        /// This overload only asks acessoDados whether an image exists for codigo, while the
        /// PictureBox overload below loads one.
        /// </summary>
        public bool PegarImagem(string codigo)
        {
            return acessoDados.Ptb_imagemBDExiste(codigo);
        }
        /// <summary>
        /// Forwards the control and code to acessoDados.Ptb_imagemBD and returns whatever control
        /// that call returns.
        /// </summary>
        public PictureBox PegarImagem(PictureBox ptb_imagem, string codigo)
        {
            return acessoDados.Ptb_imagemBD(ptb_imagem, codigo);
        }
        /// <summary>
        /// Same forwarding as PegarImagem, but through acessoDados.Ptb_imagemConfig.
        /// </summary>
        public PictureBox Ptb_imagemConfig(PictureBox ptb_imagem, string codigo)
        {
            return acessoDados.Ptb_imagemConfig(ptb_imagem, codigo);
        }
        #endregion


        #region Ler dados Entidades

        /// <summary>
        /// Campo names the column to read and is passed to Leitura apart from the query text. The
        /// entity row is selected by the escaped ID between Bzo() and CU().
        /// </summary>
        public string dadosEntidades(string ID, string Campo)
        {
            return acessoDados.Leitura(bra.bru.Bzo() + EscaparSql(ID) + bra.bru.CU(), Campo);
        }

        public string dadosPartilha()
        {
            // The row is chosen by mesa_DTO.ID_PARTILHAMESA, so that shared value decides the
            // result rather than any argument.
            return acessoDados.Leitura(bra.bru.bdr() + mesa_DTO.ID_PARTILHAMESA + bra.bru.CU(), bra.bru.dl());
        }

        public decimal QtdRetalho(string ID)
        {
            // This takes two round trips: QtdRetalhoIDGrosso first looks up an integer id from ID,
            // and that id's text then keys the bdS() query. QtdRetalhoAtual and QtdRetalhoVendida
            // use the same two-step lookup with different queries.
            return acessoDados.Leituradecimal(bra.bru.bdS() + QtdRetalhoIDGrosso(ID).ToString() + bra.bru.CU(), bra.bru.mN());
        }

        public decimal QtdRetalhoGrossAtual(string ID)
        {
            // Unlike QtdRetalho, the escaped ID is used directly without the QtdRetalhoIDGrosso
            // lookup. The same holds for the Fool and Roud variants below, which differ only in
            // their prefix fragment.
            string sql = bra.bru.bds() + EscaparSql(ID) + bra.bru.CU();
            return acessoDados.Leituradecimal(sql, bra.bru.mN());
        }

        public decimal QtdRetalhoGrossAtualFool(string ID)
        {
            string sql = bra.bru.bdT() + EscaparSql(ID) + bra.bru.CU();
            return acessoDados.Leituradecimal(sql, bra.bru.mN());
        }

        public decimal QtdRetalhoGrossAtualRoud(string ID)
        {
            return acessoDados.Leituradecimal(bra.bru.bdt() + EscaparSql(ID) + bra.bru.CU(), bra.bru.mN());
        }

        public decimal QtdRetalhoAtual(string ID)
        {
            // The id is looked up through QtdRetalhoIDGrosso as in QtdRetalho, but the bdU() query
            // is used.
            return acessoDados.Leituradecimal(bra.bru.bdU() + QtdRetalhoIDGrosso(ID).ToString() + bra.bru.CU(), bra.bru.mN());
        }

        public decimal QtdRetalhoVendida(string ID)
        {
            // Uses the looked-up id with vm() and reads column vN(), unlike the other Retalho
            // quantity readers, which read mN().
            return acessoDados.Leituradecimal(bra.bru.vm() + QtdRetalhoIDGrosso(ID).ToString() + bra.bru.CU(), bra.bru.vN());
        }

        public int QtdRetalhoIDGrosso(string ID)
        {
            // The query is vn() plus the escaped ID with no closing fragment. QtdRetalhoBoll sends
            // the same text, so the two methods examine the same row.
            return acessoDados.LeituraInt(bra.bru.vn() + EscaparSql(ID), bra.bru.vO());
        }
        /// <summary>
        /// verificar se a Artigo ida grosso
        /// </summary>
        public bool QtdRetalhoBoll(string ID)
        {
            // Sends the same query text as QtdRetalhoIDGrosso but asks LeituraBool instead of
            // reading the integer column.
            return acessoDados.LeituraBool(bra.bru.vn() + EscaparSql(ID));
        }
        /// <summary>
        /// verificar  o Grosso ida atual
        /// </summary>
        public bool QtdRetalhoBollAtual(string ID)
        {
            // Uses the vo() prefix instead of vn(), so the row examined differs from
            // QtdRetalhoBoll's.
            return acessoDados.LeituraBool(bra.bru.vo() + EscaparSql(ID));
        }

        public string GetCasa(string ID, string Campo)
        {
            // Reads the column named by Campo from the row selected by bdu() and the escaped ID.
            return acessoDados.Leitura(bra.bru.bdu() + EscaparSql(ID) + bra.bru.CU(), Campo);
        }

        public string BuscarCliente(string NIF)
        {
            // Uses the same query text as VerificarCliente below and returns column bL() of the
            // matching row.
            return acessoDados.Leitura(bra.bru.bdV() + EscaparSql(NIF) + bra.bru.CU(), bra.bru.bL());
        }

        public bool VerificarCliente(string NIF)
        {
            // Same query as BuscarCliente, answered through LeituraBool, so it can be checked
            // before reading the value.
            return acessoDados.LeituraBool(bra.bru.bdV() + EscaparSql(NIF) + bra.bru.CU());
        }
        public decimal dadosLimitecliente(int ID, string Campo)
        {
            // ID is an int, so its ToString text goes into the query without EscaparSql.
            return acessoDados.Leituradecimal(bra.bru.bdv() + ID.ToString(), Campo);
        }

        /// <summary>
        /// verificar se Existe desconto por quantidade
        /// </summary>
        public bool VerificarDescontoPromocao(string ID, decimal QTD)
        {
            // ID and QTD fill the bdW()/bdw() prefix shared with VerificarDescontoPromocaoDesconto
            // and VerificarDescontoPromocaoDescricao, and only the closing fragment differs. QTD
            // is written with decimal.ToString(), so the current culture sets its decimal
            // separator.
            return acessoDados.LeituraBool(bra.bru.bdW() + EscaparSql(ID) + bra.bru.bdw() + QTD.ToString() + bra.bru.bdX());
        }


        /// <summary>
        ///  verificar e leitura se existe promocao por empresa de venda 
        /// </summary>
        public bool VerificarDescontoPromocaoExisteEmpresaVenda(string ID, string ID_CLIENTE)
        {
            // The current date from dalSuporte.data_BD() is part of the query, so the result can change
            // from one day to the next for the same arguments.
            return acessoDados.LeituraBool(bra.bru.bdx() + EscaparSql(ID) + bra.bru.bdY() + dalSuporte.data_BD() + bra.bru.bdy() + EscaparSql(ID_CLIENTE));
        }

        /// <summary>
        /// The bdZ() query with ID and CU() is shared by this check and by
        /// VerificarDescontoPromocaoDescontoEmpresaCliente and
        /// VerificarDescontoPromocaoDescontoEmpresa, which read columns co() and Bla() of that same
        /// row.
        /// </summary>
        public bool VerificarDescontoPromocaoExisteEmpresa(string ID)
        {
            return acessoDados.LeituraBool(bra.bru.bdZ() + EscaparSql(ID) + bra.bru.CU());
        }

        public bool VerificarDescontoPromocaoExiste(string ID)
        {
            // This is the bdW() prefix with only the ID, so the quantity is not part of this
            // check.
            return acessoDados.LeituraBool(bra.bru.bdW() + EscaparSql(ID));
        }
        public string VerificarDescontoPromocaoDescontoEmpresaClienteEntidade(string ID)
        {
            // Uses bdz() with the escaped ID and no closing fragment, and returns column bB().
            return acessoDados.Leitura(bra.bru.bdz() + EscaparSql(ID), bra.bru.bB());
        }

        public int VerificarDescontoPromocaoDescontoEmpresaCliente(string ID)
        {
            return acessoDados.LeituraInt(bra.bru.bdZ() + EscaparSql(ID) + bra.bru.CU(), bra.bru.co());
        }
        public decimal VerificarDescontoPromocaoDescontoEmpresa(string ID)
        {
            return acessoDados.Leituradecimal(bra.bru.bdZ() + EscaparSql(ID) + bra.bru.CU(), bra.bru.Bla());
        }

        public decimal VerificarDescontoPromocaoDesconto(string ID, decimal QTD)
        {
            // Closes with bEA() and reads decimal column aDv(), rather than the bdX() closing used
            // by the existence check.
            return acessoDados.Leituradecimal(bra.bru.bdW() + EscaparSql(ID) + bra.bru.bdw() + QTD.ToString() + bra.bru.bEA(), bra.bru.aDv());
        }
        public string VerificarDescontoPromocaoDescricao(string ID, decimal QTD)
        {
            // Closes with CU() and reads column Q() as text.
            return acessoDados.Leitura(bra.bru.bdW() + EscaparSql(ID) + bra.bru.bdw() + QTD.ToString() + bra.bru.CU(), bra.bru.Q());
        }
        public int dadosEntidadesConsumidorFinal(string Nome, string Campo)
        {
            // Selects the row by the escaped Nome rather than an id, then reads the integer column
            // named by Campo.
            return acessoDados.LeituraInt(bra.bru.bEa() + EscaparSql(Nome) + bra.bru.CU(), Campo);
        }
        public string dadosmorada(string ID, string Campo)
        {
            // dadosmorada and dadoscidade send the same bEB() query, so only the Campo the caller
            // passes separates their results.
            return acessoDados.Leitura(bra.bru.bEB() + EscaparSql(ID) + bra.bru.CU(), Campo);
        }
        public string dadoscidade(string ID, string Campo)
        {
            return acessoDados.Leitura(bra.bru.bEB() + EscaparSql(ID) + bra.bru.CU(), Campo);
        }
        public string dadospais(string ID, string Campo)
        {
            // This is a nested lookup. The inner Leitura runs the same query as dadosEntidades(ID,
            // Campo), and its result is escaped and used as the key for the bEb() query, which
            // returns column ya(). For example, dadospais("3", c) is keyed by the value
            // dadosEntidades("3", c) would return.
            return acessoDados.Leitura(bra.bru.bEb() + EscaparSql(acessoDados.Leitura(bra.bru.Bzo() + EscaparSql(ID) + bra.bru.CU(), Campo)) + bra.bru.CU(), bra.bru.ya());
        }
        #endregion

        #region Ler produto
        public string TipoProduto(string ID)
        {
            // The uu() prefix with the escaped ID is shared with MedidasBalanca and TaxaProduto.
            // Here it closes with CU() and reads column BS().
            return acessoDados.Leitura(bra.bru.uu() + EscaparSql(ID) + bra.bru.CU(), bra.bru.BS());
        }

        /// <summary>
        /// Each row is either a match on column lz (encontrou becomes true) or counted in outras. The check
        /// fails when no row matches, or when more than one row does not match. For example, rows
        /// [match, other] give outras=1 and pass. Rows [match, other, other] give outras=2 and fail. Rows
        /// [other] fail because none match.
        /// </summary>
        public bool CategoriaProduto(string IdProduto)
        {
            try
            {
                int outras = 0;
                bool encontrou = false;
                // Each related row is read from the Bxh() query keyed by the escaped product id.
                DataTable IPRODUTO = acessoDados.retDadosTabela(bra.bru.Bxh() + EscaparSql(IdProduto) + bra.bru.O());
                foreach (DataRow r2 in IPRODUTO.Rows)
                {
                    // The cell from column lz() is upper-cased before it is compared with ep().
                    if (r2[bra.bru.lz()].ToString().ToUpper() == bra.bru.ep())
                        encontrou = true;
                    else
                        outras++;
                }
                // The method returns whatever acessoDados.msgErro returns for message BxI(), so
                // the value seen by the caller comes from msgErro.
                if (!encontrou)
                    return acessoDados.msgErro(bra.bru.BxI());

                if (outras > 1)
                    return acessoDados.msgErro(bra.bru.Bxi());

            }
            catch (Exception)
            {

            }
            // This line is reached when both checks pass, and also when any exception is thrown in
            // the try block, because the empty catch falls through to it.
            return true;
        }

        public bool MedidasBalanca(string ID)
        {
            // Closes the shared uu() product query with bEC() instead of CU() and answers through
            // LeituraBool.
            return this.acessoDados.LeituraBool(bra.bru.uu() + EscaparSql(ID) + bra.bru.bEC());
        }
        //methodos para ler a taxa de um produto
        public decimal TaxaProduto(string ID)
        {
            // Same row as TipoProduto, read as a decimal from column BF().
            return acessoDados.Leituradecimal(bra.bru.uu() + EscaparSql(ID) + bra.bru.CU(), bra.bru.BF());
        }
        #endregion

        #region Ler Dados Carrinho
        public bool TipoProdutoCarrinho(string tipo, string tipodocumento)
        {
            // The check is scoped to the current invoicing user from ClienteFacturaDTO and the
            // module from DTO_configura, as well as the escaped tipo and tipodocumento.
            return acessoDados.LeituraBool(bra.bru.bEc() + EscaparSql(tipo) + bra.bru.Uu() + ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.bED() + DTO_configura.IDMUDULO + bra.bru.bEd() + EscaparSql(tipodocumento) + bra.bru.CU());
        }
        public bool TipoProdutoCarrinhoGuia(string tipo)
        {
            // Uses the same user and module filters as TipoProdutoCarrinho, without the document
            // type.
            return acessoDados.LeituraBool(bra.bru.bEE() + EscaparSql(tipo) + bra.bru.Uu() + ClienteFacturaDTO.IDUSUARIOFACTURA + bra.bru.bED() + DTO_configura.IDMUDULO);
        }
        public int IDTurno()
        {
            // The turn is read for ClienteFacturaDTO.IDUSUARIOFACTURA and taken from column aNR().
            return acessoDados.LeituraInt(bra.bru.aNq() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.aNR());
        }

        public string BarraProdutoCodigo(string Barra)
        {
            // BarraProdutoCodigo and BarraProduto send the same bEe() query. This one returns
            // column BV(), and the other only checks.
            return acessoDados.Leitura(bra.bru.bEe() + EscaparSql(Barra) + bra.bru.CU(), bra.bru.BV());
        }

        public bool BarraProduto(string Barra)
        {
            return acessoDados.LeituraBool(bra.bru.bEe() + EscaparSql(Barra) + bra.bru.CU());
        }

        public bool EditarCarrinho(int ID_UTILIZADOR, string Tipo)
        {
            try
            {
                // The user id is an int and goes into the query through ToString. The row is also
                // filtered by the escaped Tipo and DTO_configura.IDMUDULO.
                return this.acessoDados.LeituraBool(bra.bru.bEF() + EscaparSql(Tipo) + bra.bru.bEf() + ID_UTILIZADOR.ToString() + bra.bru.bEG() + DTO_configura.IDMUDULO);
            }
            catch
            {
                // Any exception during the read is turned into false, so a failed read looks the
                // same to the caller as a missing row.
                return false;
            }
        }

        public DataTable seExisteOROUPP_normal(string tipo, int idUtuilizador)
        {
            // Unlike the other table readers, the result goes straight back to the caller and
            // never touches the shared tabelaLida field.
            return acessoDados.retDadosTabela(bra.bru.bEg() + idUtuilizador.ToString() + bra.bru.bEH() + EscaparSql(tipo) + bra.bru.K());
        }

        #endregion

    }
}
