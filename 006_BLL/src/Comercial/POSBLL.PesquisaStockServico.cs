/*
 * Builds MySQL lookup text for ReadProdutoStockServico from named Variable_consulta fragments, the
 * static DTO_configura and DTO_pagination settings, the warehouse code and the search text, then
 * runs it through DDBB.retDadosTabela to get a DataTable. The caller's text and warehouse code are
 * first passed through MySqlHelper.EscapeString, and each is followed by a literal closing quote
 * in the query. The query is chosen by whether search text was given, the _pesquisadescricao and
 * _pesquisartudo settings read through configPesquisa, whether the warehouse number exceeds 12,
 * and Aplicar_IMG. The result is kept in the shared dt field and returned.
 */
using DAL.Comercial;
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
        /// Paging depends on the search: empty-search queries append Math.Round(Nexte) and
        /// Math.Round(Totaldados) joined by _virgula, while every search query appends only
        /// Math.Round(Totaldados). The DTO values are read at call time, so the caller must set
        /// them before calling.
        /// </summary>
        public DataTable ReadProdutoStockServico(string pesquisar, string armazem)
        {

            string IdCategoria1 = Variable_consulta._VAZIO;
            // ipdescritivo switches to _IPDescritivoProduto only when SoProduto is set. It is
            // inserted after the IDIOMADESCRICAO fragment in every query.
            string ipdescritivo = Variable_consulta._IPDescritivo;

            if (DTO_configura.SoProduto)
                ipdescritivo = Variable_consulta._IPDescritivoProduto;


            // A non-zero category is wrapped between _NAD and a closing quote: IDCATEGORIA1 = 7
            // gives _NAD + "7'". A zero id uses _TODAScategorias. Most queries insert IdCategoria1
            // twice, so both places carry the same filter.
            if (DTO_pagination.IDCATEGORIA1 != 0)
                IdCategoria1 = Variable_consulta._NAD + DTO_pagination.IDCATEGORIA1.ToString() + "'";
            else
                IdCategoria1 = Variable_consulta._TODAScategorias;

            // EscapeString backslash-escapes quotes and backslashes, so O'Neil becomes O\'Neil and
            // cannot close the quoted literal it is placed in. Escaping happens before the _VAZIO
            // comparison and before Trim, and null values are left as they are.
            if (pesquisar != null)
                pesquisar = MySqlHelper.EscapeString(pesquisar);
            // Escaping leaves digit-only codes unchanged, so Convert.ToInt32 below still sees, for
            // example, "13". Non-integer text still throws FormatException there, and null
            // converts to 0.
            if (armazem != null)
                armazem = MySqlHelper.EscapeString(armazem);

            // dt is an instance field. Every branch assigns it, so it holds this call's result
            // until the next call.
            dt = new DataTable();
            // The empty-search path is the paged listing. If pesquisar is null and differs from
            // _VAZIO, the search branches call Trim on null and throw NullReferenceException.
            if (pesquisar == Variable_consulta._VAZIO)
            {
                // _pesquisartudo skips the warehouse-number check, so armazem is never parsed on
                // this path. Aplicar_IMG swaps _pesquisa2 and _SQLpesquisa for _pesquisa4 and
                // _SQLpesquisaIMG.
                if (configPesquisa.Bool(Variable_consulta._pesquisartudo))
                {
                    if (!DTO_configura.Aplicar_IMG)
                        dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa2 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa3 + ipdescritivo + Variable_consulta._SQLpesquisa + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaS + DTO_configura.IDMUDULO + "'" + IdCategoria1 + Variable_consulta._razao + Math.Round(DTO_pagination.Nexte) + Variable_consulta._virgula + Math.Round(DTO_pagination.Totaldados));
                    else
                        dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa4 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa3 + ipdescritivo + Variable_consulta._SQLpesquisaIMG + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaS + DTO_configura.IDMUDULO + "'" + IdCategoria1 + Variable_consulta._razao + Math.Round(DTO_pagination.Nexte) + Variable_consulta._virgula + Math.Round(DTO_pagination.Totaldados));
                }
                else
                {
                    // Above 12 the query uses _SQLpesquisaSERVICO and inserts IdCategoria1 once.
                    // For 12 and below it uses _SQLpesquisaSArmazem and repeats IdCategoria1 after
                    // the module id.
                    if (Convert.ToInt32(armazem) > 12)
                    {
                        if (!DTO_configura.Aplicar_IMG)
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa6 + ipdescritivo + Variable_consulta._SQLpesquisaST + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaSERVICO + DTO_configura.IDMUDULO + Variable_consulta._razao + Math.Round(DTO_pagination.Nexte) + Variable_consulta._virgula + Math.Round(DTO_pagination.Totaldados));
                        else
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa6 + ipdescritivo + Variable_consulta._SQLpesquisaSIMG + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaSERVICO + DTO_configura.IDMUDULO + Variable_consulta._razao + Math.Round(DTO_pagination.Nexte) + Variable_consulta._virgula + Math.Round(DTO_pagination.Totaldados));
                    }
                    else
                    {
                        // The non-image query joins with _and and ends with _razao. The image
                        // query uses _SQLpesquisaSIMG and is the only one that ends with _razaoIMG
                        // before the paging numbers; Math.Round rounds half to even, so a Nexte of
                        // 20.5 becomes 20.
                        if (!DTO_configura.Aplicar_IMG)
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa6 + ipdescritivo + Variable_consulta._and + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaSArmazem + DTO_configura.IDMUDULO + "'" + IdCategoria1 + Variable_consulta._razao + Math.Round(DTO_pagination.Nexte) + Variable_consulta._virgula + Math.Round(DTO_pagination.Totaldados));
                        else
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa6 + ipdescritivo + Variable_consulta._SQLpesquisaSIMG + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaSArmazem + DTO_configura.IDMUDULO + "'" + IdCategoria1 + Variable_consulta._razaoIMG + Math.Round(DTO_pagination.Nexte) + Variable_consulta._virgula + Math.Round(DTO_pagination.Totaldados));
                    }
                }
            }
            else
            {
                // With search text, _pesquisadescricao selects the family built on _Ipdescricao,
                // _UND and _UNISTOCK; otherwise the _REFart family is used. In both, Aplicar_IMG
                // swaps _pesquisa5 for _pesquisa7 and _Ipdescricao for _IpdescricaoIMG.
                if (configPesquisa.Bool(Variable_consulta._pesquisadescricao))
                {
                    // With _pesquisartudo set, the trimmed text is inserted once, the warehouse
                    // number is not parsed, and the query ends with _razaoTudo and Totaldados.
                    if (configPesquisa.Bool(Variable_consulta._pesquisartudo))
                    {
                        if (!DTO_configura.Aplicar_IMG)
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa3 + ipdescritivo + Variable_consulta._Ipdescricao + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaS + DTO_configura.IDMUDULO + "'" + IdCategoria1 + Variable_consulta._razaoTudo + Math.Round(DTO_pagination.Totaldados));
                        else
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa3 + ipdescritivo + Variable_consulta._IpdescricaoIMG + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaS + DTO_configura.IDMUDULO + "'" + IdCategoria1 + Variable_consulta._razaoTudo + Math.Round(DTO_pagination.Totaldados));


                    }
                    else
                    {
                        // Above 12, the trimmed text is inserted a second time after
                        // _IpdescricaoS, IdCategoria1 appears once, and the query ends with _CO.
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (!DTO_configura.Aplicar_IMG)
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa8 + ipdescritivo + Variable_consulta._Ipdescricao + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaSERVICOD + DTO_configura.IDMUDULO + Variable_consulta._IpdescricaoS + pesquisar.Trim() + Variable_consulta._CO + Math.Round(DTO_pagination.Totaldados));
                            else
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa8 + ipdescritivo + Variable_consulta._IpdescricaoIMG + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaSERVICOD + DTO_configura.IDMUDULO + Variable_consulta._IpdescricaoS + pesquisar.Trim() + Variable_consulta._CO + Math.Round(DTO_pagination.Totaldados));
                        }
                        else
                        {
                            // For 12 and below, _SQLpesquisaS replaces _SQLpesquisaSERVICOD.
                            // IdCategoria1 is repeated after the second search text through
                            // _pesquisaC, before _razaoDescricao.
                            if (!DTO_configura.Aplicar_IMG)
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa8 + ipdescritivo + Variable_consulta._Ipdescricao + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaS + DTO_configura.IDMUDULO + Variable_consulta._IpdescricaoS + pesquisar.Trim() + Variable_consulta._pesquisaC + IdCategoria1 + Variable_consulta._razaoDescricao + Math.Round(DTO_pagination.Totaldados));
                            else
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa8 + ipdescritivo + Variable_consulta._IpdescricaoIMG + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._UNISTOCK + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaS + DTO_configura.IDMUDULO + Variable_consulta._IpdescricaoS + pesquisar.Trim() + Variable_consulta._pesquisaC + IdCategoria1 + Variable_consulta._razaoDescricao + Math.Round(DTO_pagination.Totaldados));
                        }
                    }
                }
                else
                {
                    // With _pesquisartudo set in the _REFart family, the module id is inserted
                    // twice, around _SQLpesquisaREF and _SQLpesquisaREFModulo, and the search text
                    // once.
                    if (configPesquisa.Bool(Variable_consulta._pesquisartudo))
                    {
                        if (!DTO_configura.Aplicar_IMG)
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa9 + ipdescritivo + Variable_consulta._Ipdescricao + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._REFart + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaREF + DTO_configura.IDMUDULO + Variable_consulta._SQLpesquisaREFModulo + DTO_configura.IDMUDULO + Variable_consulta._razaoTudo + Math.Round(DTO_pagination.Totaldados));
                        else
                            dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisa9 + ipdescritivo + Variable_consulta._IpdescricaoIMG + pesquisar.Trim() + Variable_consulta._UND + DTO_configura.IDMUDULO + Variable_consulta._REFart + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaREF + DTO_configura.IDMUDULO + Variable_consulta._SQLpesquisaREFModulo + DTO_configura.IDMUDULO + Variable_consulta._razaoTudo + Math.Round(DTO_pagination.Totaldados));

                    }
                    else
                    {
                        // Both sides insert the trimmed text twice, after _Ipdescricao and after
                        // _ARTnom, and end with _CO. They differ only in _SQLpesquisaREFS above 12
                        // versus _SQLpesquisaREFServ for 12 and below.
                        if (Convert.ToInt32(armazem) > 12)
                        {
                            if (!DTO_configura.Aplicar_IMG)
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisaA + ipdescritivo + Variable_consulta._Ipdescricao + pesquisar.Trim() + Variable_consulta._arti + DTO_configura.IDMUDULO + Variable_consulta._REFart + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaREFS + DTO_configura.IDMUDULO + Variable_consulta._ARTnom + pesquisar.Trim() + Variable_consulta._CO + Math.Round(DTO_pagination.Totaldados));
                            else
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisaA + ipdescritivo + Variable_consulta._IpdescricaoIMG + pesquisar.Trim() + Variable_consulta._arti + DTO_configura.IDMUDULO + Variable_consulta._REFart + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaREFS + DTO_configura.IDMUDULO + Variable_consulta._ARTnom + pesquisar.Trim() + Variable_consulta._CO + Math.Round(DTO_pagination.Totaldados));
                        }
                        else
                        {
                            if (!DTO_configura.Aplicar_IMG)
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa5 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisaA + ipdescritivo + Variable_consulta._Ipdescricao + pesquisar.Trim() + Variable_consulta._arti + DTO_configura.IDMUDULO + Variable_consulta._REFart + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaREFServ + DTO_configura.IDMUDULO + Variable_consulta._ARTnom + pesquisar.Trim() + Variable_consulta._CO + Math.Round(DTO_pagination.Totaldados));
                            else
                                dt = DDBB.retDadosTabela(Variable_consulta._pesquisa1 + DTO_configura.IDIOMADESCRICAOESTRAGEIRO + Variable_consulta._pesquisa7 + DTO_configura.IDIOMADESCRICAO + Variable_consulta._pesquisaA + ipdescritivo + Variable_consulta._IpdescricaoIMG + pesquisar.Trim() + Variable_consulta._arti + DTO_configura.IDMUDULO + Variable_consulta._REFart + armazem + "'" + IdCategoria1 + Variable_consulta._SQLpesquisaREFServ + DTO_configura.IDMUDULO + Variable_consulta._ARTnom + pesquisar.Trim() + Variable_consulta._CO + Math.Round(DTO_pagination.Totaldados));
                        }
                    }
                }
            }

            // The returned table is the same object now held in dt.
            return dt;
        }
    }
}
