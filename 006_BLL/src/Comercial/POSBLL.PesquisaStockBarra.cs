/*
 * Builds lookup text by joining fixed fragments from bra.bru with the static DTO_configura and
 * DTO_pagination settings, the warehouse code, a category filter and, for searches, the caller's
 * text. Each finished string goes to acessoDados.retDadosTabela, which returns a DataTable.
 * ReadProdutoStockBarra and ReadProdutoStockDinamico share one skeleton. They pick a cost fragment
 * from SoProduto and a category fragment from IDCATEGORIA1, then branch on whether search text was
 * given, on flags read through leitorConfiguracoes, on whether the warehouse number exceeds 12
 * and, in the first method, on Aplicar_IMG. Both leave their result in the shared tabelaLida
 * field, while ReadProdutoFornecedor returns its table directly.
 */
using System;
using System.Data;

namespace BLL.Comercial
{
    public partial class POSBLL
    {

        /// <summary>
        /// Every path through the branching assigns tabelaLida, so the empty table created first is
        /// returned only if retDadosTabela itself returns one. The caller must set DTO_pagination
        /// and DTO_configura before the call, because the page numbers, category and module id are
        /// read from them at this point.
        /// </summary>
        public DataTable ReadProdutoStockBarra(string pesquisar, string armazem, string Campo)
        {

            // Juncaocusto holds one of two bra.bru fragments, chosen only by SoProduto. Every
            // query below inserts it right after the IDIOMADESCRICAO value and the fragment that
            // follows it.
            string Juncaocusto = bra.bru.bDf();
            if (MODEL.Configuracao.DTO_configura.SoProduto)
                Juncaocusto = bra.bru.bDG();

            // For a non-zero IDCATEGORIA1 the filter is arb() plus the id plus ard(): for example,
            // 7 gives arb() + "7" + ard(). A zero id selects bDw() instead.
            string wherecat = bra.bru.R();
            // Most queries append wherecat twice, once after the warehouse and once after the
            // module id, so both places carry the same category filter.
            if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0)
                wherecat = bra.bru.arb() + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.ard();
            else
                wherecat = bra.bru.bDw();

            // tabelaLida is an instance field, so after this call it keeps the result until the
            // next Read call replaces it.
            tabelaLida = new DataTable();
            // This comparison uses the untrimmed pesquisar, while the search branches insert
            // pesquisar.Trim(). Only this no-search path appends both Nexte and Totaldados, which
            // makes it the paged listing.
            if (pesquisar == bra.bru.R())
            {
                // When this flag is on, armazem is never converted to a number, so non-numeric
                // warehouse text does not throw on this path. It is still concatenated into the
                // query.
                if (leitorConfiguracoes.Bool(bra.bru.arE()))
                {
                    // Aplicar_IMG only swaps bDI for bDk and bDJ for bDL; the two queries are
                    // otherwise identical. Math.Round uses the default half-to-even rounding, so a
                    // Nexte of 20.5 is written as 20 and 21.5 as 22.
                    if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDI() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + Juncaocusto + bra.bru.bDJ() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.bDK() + Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                    else
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDk() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + Juncaocusto + bra.bru.bDL() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.bDK() + Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                }
                else
                {
                    // Convert.ToInt32 throws FormatException for text that is not an integer and
                    // returns 0 for null, so a null armazem takes the else branch. For example,
                    // "13" takes the first branch and "12" the second.
                    if (Convert.ToInt32(armazem) > 12)
                    {
                        // Above 12 the query uses bDN and appends wherecat only once, after the
                        // warehouse. The image and non-image versions differ in bDl/bDn and
                        // bDm/bDO.
                        if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + Juncaocusto + bra.bru.bDm() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDN() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDK() + Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + Juncaocusto + bra.bru.bDO() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDN() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDK() + Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                    }
                    else
                    {
                        // For 12 and below the query uses bDo and repeats wherecat after the
                        // module id; everything else matches the branch above.
                        if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + Juncaocusto + bra.bru.bDm() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.bDK() + Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + Juncaocusto + bra.bru.bDO() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.bDK() + Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));

                    }
                }
            }
            else
            {
                // With search text, the arh flag selects one family of fragments and its absence
                // selects another, which joins the warehouse through arK instead of arF. Every
                // search query appends only Totaldados and no Nexte, so search results are never
                // offset by the current page.
                if (leitorConfiguracoes.Bool(bra.bru.arh()))
                {
                    // With arE also set, Campo and the trimmed text are inserted once and the
                    // warehouse number is not parsed.
                    if (leitorConfiguracoes.Bool(bra.bru.arE()))
                    {
                        // If pesquisar is null and differs from bra.bru.R(), the pesquisar.Trim()
                        // call in whichever search branch runs throws NullReferenceException.
                        if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + Juncaocusto + bra.bru.bDP() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.bDQ() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.bDQ() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                    }
                    else
                    {
                        // Here Campo and the trimmed text appear twice: once through bDP and bDr
                        // before the warehouse part, and again through bDs and bDp after the
                        // module id.
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + Juncaocusto + bra.bru.bDP() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDS() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDs() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDS() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDs() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                        }
                        else
                        {
                            // For 12 and below, wherecat is repeated after the second search text
                            // through Eh, and the query ends with bDt instead of bDT.
                            if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + Juncaocusto + bra.bru.bDP() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDs() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.Eh() + wherecat + bra.bru.bDt() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDs() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.Eh() + wherecat + bra.bru.bDt() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));

                        }
                    }
                }
                else
                {
                    // With arE set in this family, the module id is written three times (around
                    // arf and ark), and Campo with the trimmed text once.
                    if (leitorConfiguracoes.Bool(bra.bru.arE()))
                    {
                        if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDU() + Juncaocusto + bra.bru.bDP() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + wherecat + bra.bru.arf() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.ark() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDQ() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                        else
                            tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDU() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.ari() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + wherecat + bra.bru.arf() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.ark() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDQ() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                    }
                    else
                    {
                        // Both sides insert Campo and the trimmed text twice, use arl in place of
                        // ari and end with bDT. They differ only in bDV above 12 versus bDW for 12
                        // and below.
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + Juncaocusto + bra.bru.bDP() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.arl() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + wherecat + bra.bru.bDV() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDv() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.arl() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + wherecat + bra.bru.bDV() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDv() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                        }
                        else
                        {
                            if (!MODEL.Configuracao.DTO_configura.Aplicar_IMG)
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDl() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + Juncaocusto + bra.bru.bDP() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.arl() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + wherecat + bra.bru.bDW() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDv() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
                            else
                                tabelaLida = acessoDados.retDadosTabela(bra.bru.bDh() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAOESTRAGEIRO + bra.bru.bDn() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDu() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDr() + pesquisar.Trim() + bra.bru.arl() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arK() + armazem + bra.bru.O() + wherecat + bra.bru.bDW() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDv() + Campo + bra.bru.bDp() + pesquisar.Trim() + bra.bru.bDT() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));

                        }
                    }
                }
            }
            // The table returned is the one stored in tabelaLida by the branch that ran.
            return tabelaLida;
        }

        /// <summary>
        /// Uses the same branching as ReadProdutoStockBarra but never consults Aplicar_IMG,
        /// IDIOMADESCRICAOESTRAGEIRO, Nexte or Totaldados, so no paging values are appended.
        /// pesquisar only decides which branch runs; its text is never inserted, and the search
        /// branches filter through Campo alone.
        /// </summary>
        public DataTable ReadProdutoStockDinamico(string pesquisar, string armazem, string Campo)
        {

            // The cost and category fragments are chosen exactly as in ReadProdutoStockBarra.
            string Juncaocusto = bra.bru.bDf();
            if (MODEL.Configuracao.DTO_configura.SoProduto)
                Juncaocusto = bra.bru.bDG();

            string wherecat = bra.bru.R();
            if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0)
                wherecat = bra.bru.arb() + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.ard();
            else
                wherecat = bra.bru.bDw();

            // As in the method above, the result ends up in the shared tabelaLida field.
            tabelaLida = new DataTable();
            if (pesquisar == bra.bru.R())
            {
                // When the arE flag is set, armazem is not converted, so this path runs for any
                // warehouse text.
                if (leitorConfiguracoes.Bool(bra.bru.arE()))
                {
                    tabelaLida = acessoDados.retDadosTabela(bra.bru.bDX() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + Juncaocusto + bra.bru.bDx() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.O());
                }
                else
                {
                    // Convert.ToInt32 can throw here. Above 12 the query uses bDY and bDN and ends
                    // with Zv() after one wherecat; 12 and below uses bDZ and bDo and repeats
                    // wherecat.
                    if (Convert.ToInt32(armazem) > 12)
                    {
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bDY() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + Juncaocusto + bra.bru.bDy() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDN() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.Zv());
                    }
                    else
                    {
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bDZ() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDM() + Juncaocusto + bra.bru.bDy() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDo() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.O());

                    }
                }
            }
            else
            {
                // Every search query inserts Campo after Juncaocusto through bDq. The leading
                // fragment (bDz, bda or bdb) depends on the branch taken.
                if (leitorConfiguracoes.Bool(bra.bru.arE()))
                {
                    tabelaLida = acessoDados.retDadosTabela(bra.bru.bDz() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDi() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bdA() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.aY());
                }
                else
                {
                    // Above 12, Campo appears again after the module id and the query ends with
                    // bdB. For 12 and below, the second Campo is followed by aY, a repeated
                    // wherecat and Zv.
                    if (Convert.ToInt32(armazem) > 12)
                    {
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bda() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDV() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDS() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDs() + Campo + bra.bru.bdB());
                    }
                    else
                    {
                        tabelaLida = acessoDados.retDadosTabela(bra.bru.bdb() + MODEL.Configuracao.DTO_configura.IDIOMADESCRICAO + bra.bru.bDR() + Juncaocusto + bra.bru.bDq() + Campo + bra.bru.bDV() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.bDs() + Campo + bra.bru.aY() + wherecat + bra.bru.Zv());

                    }
                }
            }
            return tabelaLida;
        }




        /// <summary>
        /// Returns one page of rows filtered by category and/or supplier; pesquisar and Campo are
        /// accepted but not used in the query text. The result goes straight to the caller and
        /// leaves tabelaLida untouched.
        /// </summary>
        public DataTable ReadProdutoFornecedor(string pesquisar, string armazem, string Campo, string ID_Fornecedor)
        {

            string Juncaocusto = bra.bru.bDf();
            if (MODEL.Configuracao.DTO_configura.SoProduto)
                Juncaocusto = bra.bru.bDG();

            // wherecat keeps this starting value only when ID_Fornecedor equals bra.bru.Bq() and
            // IDCATEGORIA1 is 0.
            string wherecat = bra.bru.R();
            if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0 && ID_Fornecedor != bra.bru.Bq())
                wherecat = bra.bru.arb() + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.bdC() + ID_Fornecedor + bra.bru.CU();

            // A supplier different from Bq() takes precedence, so its bdc fragment alone becomes
            // the filter. For example, supplier "5" with category 7 gives bdc() + "5" + CU(). The
            // category fragment is used only when the supplier equals Bq().
            if (ID_Fornecedor != bra.bru.Bq())
                wherecat = bra.bru.bdc() + ID_Fornecedor + bra.bru.CU();
            else if (MODEL.Comercial.DTO_pagination.IDCATEGORIA1 != 0)
                wherecat = bra.bru.arb() + MODEL.Comercial.DTO_pagination.IDCATEGORIA1.ToString() + bra.bru.ard();
            // Starts with bdD instead of the language fragments and has no image variant. wherecat
            // appears twice, and both Nexte and Totaldados are rounded half to even before
            // insertion.
            return acessoDados.retDadosTabela(bra.bru.bdD() + Juncaocusto + bra.bru.bDJ() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.arF() + armazem + bra.bru.O() + wherecat + bra.bru.bDj() + MODEL.Configuracao.DTO_configura.IDMUDULO.ToString() + bra.bru.O() + wherecat + bra.bru.bDK() + Math.Round(MODEL.Comercial.DTO_pagination.Nexte) + bra.bru.ey() + Math.Round(MODEL.Comercial.DTO_pagination.Totaldados));
        }


    }
}
