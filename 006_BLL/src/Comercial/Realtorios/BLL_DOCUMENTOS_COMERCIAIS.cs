/*
 * Builds query text for many read-only listings and totals and hands it to the data layer,
 * returning DataTables or single values to the caller. Most methods join fragments from bra.bru
 * with their arguments and call acessoDados.retDadosTabela for a table, or Leitura, LeituraInt,
 * Leituradecimal or LeituraBool for a single value; Update and AddClienteDocumento call
 * executarComando instead. Several methods take part of their key from static context:
 * DTO_configura.IDMUDULO, ClienteFacturaDTO.CLIENTEID and IDTURNO, POSHOTELEIRO_DTO.IDQUARTO and
 * mesa_DTO.ID_MESA. These must be set before the call. BuscarMapaFerias, BuscarMapaFeriasI, Pauta,
 * PautaNormal and ListaDevedoresCondominio reshape query results into new in-memory tables.
 * Failures are handled per method: some rethrow, some return null, zero or false, and the
 * in-memory builders can return a partly filled table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using BLL.RH;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Hoteleiro;
using MODEL.Restaurante;

namespace BLL.Comercial.Realtorios
{
    /// <summary>
    /// Holds no per-call state beyond its two helper fields, so an instance can be reused for any
    /// number of calls; the context each query needs comes from arguments or the static DTO values
    /// named in each method.
    /// </summary>
    public class BLL_DOCUMENTOS_COMERCIAIS
    {
        /// <summary>
        /// Data-layer gateway that every query in this class goes through; each instance of this
        /// class creates its own.
        /// </summary>
        DAL_create_BD acessoDados = new DAL_create_BD();
        /// <summary>
        /// Used only by EDiaNaoUtil, for the holiday lookup that decides which days in the holiday
        /// maps count as non-working.
        /// </summary>
        BLL_Geral geral = new BLL_Geral();

        /// <summary>
        /// Runs one fixed query that takes no arguments. Any exception from the data layer reaches
        /// the caller through the catch, so callers see a failure rather than a null table.
        /// </summary>
        public DataTable ListaDocumentosMAPA()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgJ());
            }
            catch (Exception ex)
            {
                // Rethrowing passes the failure up instead of returning null. This differs from
                // the hotel, restaurant and invoice lookups further down, which swallow errors.
                throw ex;
            }
        }

        /// <summary>
        /// idTriagem is converted with int.ToString and placed between the bgj and O fragments, so
        /// a value of 0 or a negative id is still sent as written.
        /// </summary>
        public DataTable ListaDocumentosExames(int idTriagem)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgj() + idTriagem.ToString() + bra.bru.O());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same shape as ListaDocumentosTodosExames, sharing the trailing bgk fragment. The two
        /// differ only in the leading fragment, bgK here and bgL there.
        /// </summary>
        public DataTable ListaDocumentosTodosExamesIxterno(int idTriagem)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgK() + idTriagem.ToString() + bra.bru.bgk());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counterpart of ListaDocumentosTodosExamesIxterno that uses the bgL leading fragment;
        /// idTriagem is inserted the same way.
        /// </summary>
        public DataTable ListaDocumentosTodosExames(int idTriagem)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgL() + idTriagem.ToString() + bra.bru.bgk());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs a fixed query with no arguments; errors are rethrown.
        /// </summary>
        public DataTable DadosEmpresa()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgl());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The key combines the current turno from DescID() with the caller's tipo string, inserted
        /// as given. There is no try block, so data-layer exceptions reach the caller directly. If
        /// DescID() returns null, string concatenation treats it as empty.
        /// </summary>
        public bool valorDocExiste(string tipo)
        {
            return acessoDados.LeituraBool(bra.bru.bgM() + DescID() + bra.bru.bgm() + tipo + bra.bru.bgN());
        }

        /// <summary>
        /// Builds its key from DescID() and tipo exactly like valorDocExiste, between different
        /// leading and trailing fragments. This lets both describe the same turno and tipo pair.
        /// </summary>
        public DataTable valorDoc(string tipo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgn() + DescID() + bra.bru.bgm() + tipo + bra.bru.bgO());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keyed only by the turno from DescID(), with no tipo; errors are rethrown.
        /// </summary>
        public DataTable valorDocNovo()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgo() + DescID() + bra.bru.bgP());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Depends on POSHOTELEIRO_DTO.IDQUARTO and ClienteFacturaDTO.CLIENTEID having been set for
        /// the current room and client. Any failure returns null, so callers must test for null as
        /// well as for zero rows.
        /// </summary>
        public DataTable ListaItemQuarto()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgp() + POSHOTELEIRO_DTO.IDQUARTO + bra.bru.bgQ() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.CU());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Campo is spliced into the query text between bgq and bgR, so the caller chooses what is
        /// summed. Room and client come from the same static fields as ListaItemQuarto.
        /// bra.bru.bgr() is passed as Leituradecimal's second argument.
        /// </summary>
        public decimal TotalPagarQUARTO(string Campo)
        {
            try
            {
                return acessoDados.Leituradecimal(bra.bru.bgq() + Campo + bra.bru.bgR() + POSHOTELEIRO_DTO.IDQUARTO + bra.bru.bgQ() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.CU(), bra.bru.bgr());
            }
            catch
            {
                // Any failure yields decimal.Zero, so a caller cannot tell a failed read from a
                // real zero total.
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Uses the same room and client keying and the same closing fragment as ListaItemQuarto,
        /// with a different leading fragment; null on failure.
        /// </summary>
        public DataTable ConsultaQuartoCliente()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgS() + POSHOTELEIRO_DTO.IDQUARTO + bra.bru.bgQ() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.CU());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same keying as ConsultaQuartoCliente with the bgs leading fragment; null on failure.
        /// </summary>
        public DataTable ListaTarifaQuarto()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgs() + POSHOTELEIRO_DTO.IDQUARTO + bra.bru.bgQ() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.CU());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The current module id from DTO_configura.IDMUDULO is placed first, then the caller's
        /// query text is appended after the O fragment and closed with bgt. Whatever query holds
        /// becomes part of the statement. Null is returned on any failure.
        /// </summary>
        public DataTable BuscarFactura(string query)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgT() + DTO_configura.IDMUDULO.ToString() + bra.bru.O() + query + bra.bru.bgt());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same composition as BuscarFactura with the bgU leading fragment and the same bgt
        /// closing.
        /// </summary>
        public DataTable BuscarFacturaContaCorrente(string query)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgU() + DTO_configura.IDMUDULO.ToString() + bra.bru.O() + query + bra.bru.bgt());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same composition as BuscarFactura with the bgu leading fragment.
        /// </summary>
        public DataTable BuscarFacturaFaturaCondominio(string query)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bgu() + DTO_configura.IDMUDULO.ToString() + bra.bru.O() + query + bra.bru.bgt());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Tipo picks one of two leading fragments. Only a value equal to bra.bru.bgV() takes the
        /// first branch; every other value, including null, takes the bgW branch. In both branches
        /// query is the last thing appended, with no closing fragment.
        /// </summary>
        public DataTable BuscarEntradaCompras(string query, string Tipo)
        {
            try
            {
                if (Tipo == bra.bru.bgV())
                {
                    return acessoDados.retDadosTabela(bra.bru.bgv() + DTO_configura.IDMUDULO.ToString() + bra.bru.O() + query);
                }
                return acessoDados.retDadosTabela(bra.bru.bgW() + DTO_configura.IDMUDULO.ToString() + bra.bru.O() + query);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// numeroDocumento is inserted as given. With no try block, data-layer errors propagate to
        /// the caller.
        /// </summary>
        public DataTable buscarOrdenServico(string numeroDocumento)
        {
            return acessoDados.retDadosTabela(bra.bru.bgw() + numeroDocumento + bra.bru.CU());
        }

        /// <summary>
        /// The id is the last text in the query; nothing is appended after it.
        /// </summary>
        public DataTable buscarDetalhesServico(int idDetalhesEquuipamentos)
        {
            return acessoDados.retDadosTabela(bra.bru.bgX() + idDetalhesEquuipamentos.ToString());
        }

        /// <summary>
        /// Returns the value Leitura reads for CODIGO, passing bra.bru.di() as Leitura's second
        /// argument. buscardataDocumentoRefencia feeds this result into its own query.
        /// </summary>
        public string buscarStatu(string CODIGO)
        {
            try
            {
                return acessoDados.Leitura(bra.bru.bgx() + CODIGO + bra.bru.CU(), bra.bru.di());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// id_entidade is inserted as a string, so the caller supplies it already formatted; errors
        /// are rethrown.
        /// </summary>
        public string ContactoCliente(string id_entidade)
        {
            try
            {
                return acessoDados.Leitura(bra.bru.bgY() + id_entidade + bra.bru.CU(), bra.bru.Q());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Two round trips: buscarStatu(CODIGO) runs first, and its result becomes the key of the
        /// second Leitura. An exception in either step is rethrown here.
        /// </summary>
        public string buscardataDocumentoRefencia(string CODIGO)
        {
            try
            {
                return acessoDados.Leitura(bra.bru.bgy() + buscarStatu(CODIGO) + bra.bru.CU(), bra.bru.Cn());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Picks the first query by module, then falls back through two more queries while the
        /// result is empty. Finally a prefix test on IdDocumento can replace the result altogether.
        /// </summary>
        public DataTable ListaDocumentos(string IdDocumento)
        {
            try
            {
                DataTable documentos;
                // Modules 1, 10 and 3 each have their own leading fragment, and module 3 also has
                // its own closing fragment (bHa). Any other module id uses bHB. Example: IDMUDULO
                // 10 runs the bgz query first.
                if (DTO_configura.IDMUDULO == 1)
                    documentos = acessoDados.retDadosTabela(bra.bru.bgZ() + IdDocumento + bra.bru.CU());
                else if (DTO_configura.IDMUDULO == 10)
                    documentos = acessoDados.retDadosTabela(bra.bru.bgz() + IdDocumento + bra.bru.CU());
                else if (DTO_configura.IDMUDULO == 3)
                    documentos = acessoDados.retDadosTabela(bra.bru.bHA() + IdDocumento + bra.bru.bHa());
                else
                    documentos = acessoDados.retDadosTabela(bra.bru.bHB() + IdDocumento + bra.bru.CU());

                // Each fallback runs only if everything before it returned no rows. If IDMUDULO is
                // 10 and the bgz query is empty, the bHb query runs; if that is also empty, the
                // bHC query runs.
                if (documentos.Rows.Count == 0)
                {
                    documentos = acessoDados.retDadosTabela(bra.bru.bHb() + IdDocumento + bra.bru.CU());
                }
                if (documentos.Rows.Count == 0)
                {
                    documentos = acessoDados.retDadosTabela(bra.bru.bHC() + IdDocumento + bra.bru.CU());
                }
                // This check runs after the fallbacks and replaces their result whenever the first
                // two characters match either prefix, even if rows were already found.
                // Substring(0, 2) throws ArgumentOutOfRangeException when IdDocumento has fewer
                // than two characters, and that exception is rethrown.
                if (IdDocumento.Substring(0, 2) == bra.bru.bHc() || IdDocumento.Substring(0, 2) == bra.bru.BTg())
                {
                    documentos = acessoDados.retDadosTabela(bra.bru.bHD() + IdDocumento + bra.bru.CU());
                }
                return documentos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reports whether any row returned for IdDocumento has a non-empty value in the column
        /// read with bra.bru.EX().
        /// </summary>
        public bool anexoexiste(string IdDocumento)
        {
            try
            {
                foreach (DataRow linha in acessoDados.retDadosTabela(bra.bru.bHd() + IdDocumento + bra.bru.CU()).Rows)
                {
                    // DBNull.Value.ToString() is empty, so a null database value counts the same
                    // as an empty string. The loop stops at the first non-empty value.
                    if (linha[bra.bru.EX()].ToString().Length != 0)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            // Reached when there are no rows, when every value is empty, or when any exception was
            // swallowed by the empty catch. Errors therefore also read as false.
            return false;
        }

        /// <summary>
        /// Keyed by the static mesa_DTO.ID_MESA and ClienteFacturaDTO.CLIENTEID plus the caller's
        /// TIPO, which is inserted as given. Null on any failure.
        /// </summary>
        public DataTable ListaItemMesa(string TIPO)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHE() + mesa_DTO.ID_MESA + bra.bru.bHe() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.bHF() + TIPO + bra.bru.CU());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The category id comes first, then the same table and client keying as ListaItemMesa,
        /// closed with bHg. Null on failure.
        /// </summary>
        public DataTable ListaItemMesaImpresora(string ID_CATEGORIA)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHf() + ID_CATEGORIA + bra.bru.bHG() + mesa_DTO.ID_MESA + bra.bru.bHe() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.bHg());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same table and client keying as ListaItemMesaImpresora, without a category. Null on
        /// failure.
        /// </summary>
        public DataTable ListaItemMesaImpresoraArea()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHH() + mesa_DTO.ID_MESA + bra.bru.bHe() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.bHh());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// One of the two write calls in this class: ID_CARRINHO is appended as the final text and
        /// executarComando's bool is returned. There is no try, so exceptions propagate.
        /// </summary>
        public bool Update(string ID_CARRINHO)
        {
            return acessoDados.executarComando(bra.bru.bHI() + ID_CARRINHO);
        }

        /// <summary>
        /// IdDocumento comes first and the current module id second, so the same document number is
        /// looked up only within the active module.
        /// </summary>
        public DataTable ListaDocumentosEntradas(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHi() + IdDocumento + bra.bru.bHJ() + DTO_configura.IDMUDULO.ToString() + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fixed query with no arguments; errors are rethrown.
        /// </summary>
        public DataTable ListarCambio()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHj());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// idClient goes through Convert.ToInt32, which throws FormatException for non-numeric text
        /// before anything is executed. The three text values are passed through
        /// MySqlHelper.EscapeString, with null replaced by an empty string first. Returns
        /// executarComando's result.
        /// </summary>
        public bool AddClienteDocumento(string CliteDocumento, string idCliente, string nome, string NIF)
        {
            return acessoDados.executarComando(bra.bru.bHK() + Convert.ToInt32(idCliente) + bra.bru.bHk() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nome ?? "") + bra.bru.bHL() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(NIF ?? "") + bra.bru.bHl() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(CliteDocumento ?? "") + bra.bru.K());
        }

        /// <summary>
        /// IdDocumento is wrapped by bHM and K; errors are rethrown.
        /// </summary>
        public DataTable ListarDocumentosDizimo(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHM() + IdDocumento + bra.bru.K());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sibling of ListaDocumentosHoteleiroApenApenasQuarto with different fragments; returns
        /// the single query's result as is.
        /// </summary>
        public DataTable ListaDocumentosHoteleiroApenApenasProduto(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHm() + IdDocumento + bra.bru.bHN());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// If the first query returns no rows, a second query with the same IdDocumento is returned
        /// instead, even when it too is empty.
        /// </summary>
        public DataTable ListaDocumentosHoteleiroApenApenasQuarto(string IdDocumento)
        {
            try
            {
                DataTable documentos = acessoDados.retDadosTabela(bra.bru.bHn() + IdDocumento + bra.bru.bHO());
                if (documentos.Rows.Count == 0)
                {
                    return acessoDados.retDadosTabela(bra.bru.bHo() + IdDocumento + bra.bru.CU());
                }
                return documentos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// No try block; Leitura's result is returned directly, with bra.bru.vT() as its second
        /// argument.
        /// </summary>
        public string buscarAreaDocumento(string numeroDocumento)
        {
            return acessoDados.Leitura(bra.bru.bEU() + numeroDocumento + bra.bru.K(), bra.bru.vT());
        }

        /// <summary>
        /// Reads one value for IdDocumento with bra.bru.Cn() as Leitura's second argument, the same
        /// argument buscardataDocumentoRefencia uses.
        /// </summary>
        public string BuscarDataInicialFacturaGlobal(string IdDocumento)
        {
            try
            {
                return acessoDados.Leitura(bra.bru.bHP() + IdDocumento + bra.bru.bHp(), bra.bru.Cn());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// IdDocumento is wrapped by bHQ and bHq; errors are rethrown.
        /// </summary>
        public DataTable ListaAnexosDocumentos(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHQ() + IdDocumento + bra.bru.bHq());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Single lookup by IdDocumento; errors are rethrown.
        /// </summary>
        public DataTable ListaDocumentosEscolar(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bHR() + IdDocumento + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ID_DOCUMENTO is inserted as given; no error handling.
        /// </summary>
        public DataTable BuscarDadosDocumentosDeMovimentacaoMercadporias(string ID_DOCUMENTO)
        {
            return acessoDados.retDadosTabela(bra.bru.bHr() + ID_DOCUMENTO + bra.bru.CU());
        }

        /// <summary>
        /// Both branches pass the same four values to string.Format in the same order: dataInicio
        /// as {0}, dataFim as {1}, ID_MODULO as {2} and query as {3}. Where each appears is decided
        /// by the format text. string.Format throws FormatException if that text refers to an index
        /// above 3.
        /// </summary>
        public DataTable ListaProdutosVendidos(string dataInicio, string dataFim, int ID_MODULO, string query = "", bool detalhado = false)
        {
            string sql;
            // detalhado chooses between the bHS and bHs format texts; nothing else differs between
            // the branches.
            if (detalhado)
            {
                sql = string.Format(bra.bru.bHS(), dataInicio, dataFim, ID_MODULO, query);
            }
            else
            {
                sql = string.Format(bra.bru.bHs(), dataInicio, dataFim, ID_MODULO, query);
            }
            return acessoDados.retDadosTabela(sql);
        }

        /// <summary>
        /// The same date range and module id are repeated in five segments joined by bHu, each with
        /// its own middle fragment. A change to how dates or the module are passed must be made in
        /// all five places.
        /// </summary>
        public DataTable ListaProdutosVendidosGrupo(string dataInicio, string dataFim, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bHT() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bHU() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bHV() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bHv() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bHW() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bHw() + ID_MODULO.ToString() + bra.bru.bHX());
        }

        /// <summary>
        /// idArtigo appears twice, once before the module id and once after it, so both places
        /// receive the same id.
        /// </summary>
        public DataTable ListaProdutosVendidosPorArtigoGrupo(string dataInicio, string dataFim, int idArtigo, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bHx() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bHY() + idArtigo.ToString() + bra.bru.bHy() + ID_MODULO.ToString() + bra.bru.bHZ() + idArtigo.ToString() + bra.bru.bHz());
        }

        /// <summary>
        /// The two date strings are inserted as given, so their format must match what the query
        /// expects.
        /// </summary>
        public DataTable ListaLogs(string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bhA() + dataInicio + bra.bru.bha() + dataFim + bra.bru.CU());
        }

        /// <summary>
        /// Dates and module id are inserted as given, between the bhB and bhC fragments.
        /// </summary>
        public DataTable ListaProdutosVendidosMais(string dataInicio, string dataFim, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhB() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString() + bra.bru.bhC());
        }

        /// <summary>
        /// Shares bhc as its leading fragment with ListaProdutosVendidosPorArtigo and
        /// ListaProdutosVendidosPorUtilizador; only the filters after the date range differ.
        /// </summary>
        public DataTable ListaProdutosConfecionaveisVendidos(string dataInicio, string dataFim, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhc() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString() + bra.bru.bhD());
        }

        /// <summary>
        /// query defaults to a single space and is appended after idArtigo and the O fragment, so
        /// extra conditions can be chained on. A call that omits it still produces well-spaced
        /// text.
        /// </summary>
        public DataTable ListaProdutosVendidosPorArtigo(string dataInicio, string dataFim, int idArtigo, int ID_MODULO, string query = " ")
        {
            return acessoDados.retDadosTabela(bra.bru.bhc() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bHY() + idArtigo.ToString() + bra.bru.bHy() + ID_MODULO.ToString() + bra.bru.bHZ() + idArtigo.ToString() + bra.bru.O() + query + bra.bru.bhd());
        }

        /// <summary>
        /// Both filters are optional. The date filter is set only when neither date equals
        /// bra.bru.R(); the client filter is appended only when idCliente is not 0. Example: dates
        /// equal to bra.bru.R() and idCliente 7 leave only the client filter.
        /// </summary>
        public DataTable ListaProdutosVendidosPorCliente(string dataInicio, string dataFim, int idCliente, int ID_MODULO)
        {
            string filtro = bra.bru.R();
            // This assignment replaces filtro instead of appending to it; that is equivalent here
            // only because it is the first filter step.
            if (dataInicio != bra.bru.R() && dataFim != bra.bru.R())
                filtro = bra.bru.bhE() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.CU();
            if (idCliente != 0)
                filtro = filtro + bra.bru.bhe() + idCliente.ToString();
            return acessoDados.retDadosTabela(bra.bru.bhF() + filtro + bra.bru.bHy() + ID_MODULO.ToString() + bra.bru.bhd());
        }

        /// <summary>
        /// idUtilizador is inserted with the bhf fragment in place of the article filter used by
        /// ListaProdutosVendidosPorArtigo.
        /// </summary>
        public DataTable ListaProdutosVendidosPorUtilizador(string dataInicio, string dataFim, int idUtilizador, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhc() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhf() + idUtilizador.ToString() + bra.bru.bHy() + ID_MODULO.ToString() + bra.bru.bhd());
        }

        /// <summary>
        /// top is the final text in the query, so it takes effect as the last clause.
        /// </summary>
        public DataTable ListaTopProdutosVendidos(int top, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhG() + ID_MODULO.ToString() + bra.bru.bhg() + top.ToString());
        }

        /// <summary>
        /// Same shape as ListaTopProdutosVendidos with the bhH leading fragment.
        /// </summary>
        public DataTable ListaTopProdutosVendidosMov(int top, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhH() + ID_MODULO.ToString() + bra.bru.bhg() + top.ToString());
        }

        /// <summary>
        /// Uses the same bhG leading fragment as ListaTopProdutosVendidos but ends with bhh instead
        /// of a top count.
        /// </summary>
        public DataTable ListaExistProdutosArmaze(int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhG() + ID_MODULO.ToString() + bra.bru.bhh());
        }

        /// <summary>
        /// Overload without top; uses the bhI and bhi fragments.
        /// </summary>
        public DataTable ListaTopProdutosVendidosMov(int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhI() + ID_MODULO.ToString() + bra.bru.bhi());
        }

        /// <summary>
        /// Keyed by the turno from DescID(), so it reflects whatever ClienteFacturaDTO.IDTURNO
        /// holds at the time of the call.
        /// </summary>
        public DataTable ListaTopProdutosVendidosTurno()
        {
            return acessoDados.retDadosTabela(bra.bru.bhJ() + DescID() + bra.bru.bhj());
        }

        /// <summary>
        /// Dates, module and top are inserted in that order; top comes last after bhL.
        /// </summary>
        public DataTable ListaTopGeralProdutosVendidos(string dataInicio, string dataFim, int top, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhK() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhk() + ID_MODULO.ToString() + bra.bru.bhL() + top.ToString());
        }

        /// <summary>
        /// documento is wrapped by bhl and K with no error handling.
        /// </summary>
        public DataTable listarItensDocumentos(string documento)
        {
            return acessoDados.retDadosTabela(bra.bru.bhl() + documento + bra.bru.K());
        }

        /// <summary>
        /// Same composition as ListaTopGeralProdutosVendidos with the bhM leading fragment.
        /// </summary>
        public DataTable ListaTopGeralProdutosNãoVendidos(string dataInicio, string dataFim, int top, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhM() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhk() + ID_MODULO.ToString() + bra.bru.bhL() + top.ToString());
        }

        /// <summary>
        /// The module id goes between bhN and bhn, and idArtigo between bhn and bhO.
        /// </summary>
        public DataTable ListaLucroPorProdutosVendidosGrid(string dataInicio, string dataFim, int idArtigo, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhm() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhN() + ID_MODULO.ToString() + bra.bru.bhn() + idArtigo.ToString() + bra.bru.bhO());
        }

        /// <summary>
        /// Same composition as ListaLucroPorProdutosVendidosGrid with the bho leading fragment.
        /// </summary>
        public DataTable ListaLucroPorProdutosVendidosGridR(string dataInicio, string dataFim, int idArtigo, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bho() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhN() + ID_MODULO.ToString() + bra.bru.bhn() + idArtigo.ToString() + bra.bru.bhO());
        }

        /// <summary>
        /// Two segments joined by bHu, each carrying the same date range and module id.
        /// </summary>
        public DataTable ListaLucroProdutosVendidosGrid(string dataInicio, string dataFim, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhP() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString() + bra.bru.bhO());
        }

        /// <summary>
        /// Same two-segment layout as ListaLucroProdutosVendidosGrid with the bhp leading fragment.
        /// </summary>
        public DataTable ListaLucroProdutosVendidosGridR(string dataInicio, string dataFim, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhp() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString() + bra.bru.bhO());
        }

        /// <summary>
        /// Same filter layout as ListaLucroPorProdutosVendidosGrid with the bhQ leading fragment.
        /// </summary>
        public DataTable ListaLucroPorProdutosVendidos(string dataInicio, string dataFim, int idArtigo, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhQ() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhN() + ID_MODULO.ToString() + bra.bru.bhn() + idArtigo.ToString() + bra.bru.bhO());
        }

        /// <summary>
        /// The caller's query text is placed between bhq and O, so the caller supplies the
        /// filtering conditions.
        /// </summary>
        public DataTable BuscarCompra(string query)
        {
            return acessoDados.retDadosTabela(bra.bru.bhq() + query + bra.bru.O());
        }

        /// <summary>
        /// Same as BuscarCompra with the bhR leading fragment.
        /// </summary>
        public DataTable BuscarCompraGeral(string query)
        {
            return acessoDados.retDadosTabela(bra.bru.bhR() + query + bra.bru.O());
        }

        /// <summary>
        /// Five segments joined by bHu, each repeating dataInicio, dataFim and ID_MODULO with its
        /// own middle fragment.
        /// </summary>
        public DataTable ListaLucroProdutosVendidos(string dataInicio, string dataFim, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhr() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhS() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhs() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhT() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bht() + ID_MODULO.ToString() + bra.bru.bhO());
        }

        /// <summary>
        /// Same five segments as ListaLucroProdutosVendidos with the bhU leading fragment, closed
        /// with Zv instead of bhO.
        /// </summary>
        public DataTable ListaLucroProdutosVendidos2(string dataInicio, string dataFim, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhU() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhb() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhS() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhs() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhT() + ID_MODULO.ToString()
                + bra.bru.bHu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bht() + ID_MODULO.ToString() + bra.bru.Zv());
        }

        /// <summary>
        /// top is appended last, after bhV.
        /// </summary>
        public DataTable ListaMehoresClientes(string dataInicio, string dataFim, int top, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhu() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhk() + ID_MODULO.ToString() + bra.bru.bhV() + top.ToString());
        }

        /// <summary>
        /// Fixed query with no arguments.
        /// </summary>
        public DataTable ListarSaldoCartaoClientes()
        {
            return acessoDados.retDadosTabela(bra.bru.bhv());
        }

        /// <summary>
        /// Same composition as ListaMehoresClientes with the bhW leading fragment.
        /// </summary>
        public DataTable ListaMehoresVendedores(string dataInicio, string dataFim, int top, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhW() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhk() + ID_MODULO.ToString() + bra.bru.bhV() + top.ToString());
        }

        /// <summary>
        /// The total is read with LeituraInt and widened to decimal. Its string form therefore
        /// never contains a decimal separator, whatever the current culture.
        /// </summary>
        private decimal TotalVendasPeriodo(string dataInicio, string dataFim, int idModulo)
        {
            return acessoDados.LeituraInt(bra.bru.bhw() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhk() + idModulo.ToString(), bra.bru.bhX());
        }

        /// <summary>
        /// TotalVendasPeriodo runs first with the same range and module, and its total is embedded
        /// after bhY. This is an extra round trip before the main query.
        /// </summary>
        public DataTable ListaMehoresVendedoresEmValores(string dataInicio, string dataFim, int top, int ID_MODULO)
        {
            return acessoDados.retDadosTabela(bra.bru.bhx() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bhk() + ID_MODULO.ToString() + bra.bru.bhY() + TotalVendasPeriodo(dataInicio, dataFim, ID_MODULO).ToString() + bra.bru.bhV() + top.ToString());
        }

        /// <summary>
        /// Single lookup by IdDocumento; errors are rethrown.
        /// </summary>
        public DataTable DadosGuiaRemessa(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bhy() + IdDocumento + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The module id is wrapped by bhZ and bhz.
        /// </summary>
        public DataTable ListaProdutosServicos(int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bhZ() + idModulo.ToString() + bra.bru.bhz());
        }

        /// <summary>
        /// Appends idModulo after the bIA fragment; no error handling.
        /// </summary>
        public DataTable ListaRupturaDeStock(int idArmazem, int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bIA() + idModulo.ToString());
        }

        /// <summary>
        /// Appends idModulo after the bIa fragment.
        /// </summary>
        public DataTable ListaProdutosExpirados(int idArmazem, int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bIa() + idModulo.ToString());
        }

        /// <summary>
        /// Appends idModulo after the bIB fragment.
        /// </summary>
        public DataTable ListaProdutosPrestesAExprar(int idArmazem, int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bIB() + idModulo.ToString());
        }

        /// <summary>
        /// The product id is inserted before the module id, separated by bIC.
        /// </summary>
        public DataTable ListaProdutosNumeroSerie(int idProduto, int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bIb() + idProduto.ToString() + bra.bru.bIC() + idModulo.ToString());
        }

        /// <summary>
        /// Appends idModulo after the bIc fragment.
        /// </summary>
        public DataTable ListaProdutosSemControloDeStock(int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bIc() + idModulo.ToString());
        }

        /// <summary>
        /// Appends idModulo after the bID fragment.
        /// </summary>
        public DataTable ListaApoioAContagem(int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bID() + idModulo.ToString());
        }

        /// <summary>
        /// The module id goes first and the category id second, with the bhz closing shared with
        /// ListaProdutosServicos.
        /// </summary>
        public DataTable ListaProdutosServicosProrCategoria(int idModulo, int idCategoria)
        {
            return acessoDados.retDadosTabela(bra.bru.bId() + idModulo.ToString() + bra.bru.bIE() + idCategoria.ToString() + bra.bru.bhz());
        }

        /// <summary>
        /// Both filters are optional and are appended after the bIG fragment. The warehouse filter
        /// is added when idArmazem is not null or empty. The date filter is added only when both
        /// dates are present.
        /// </summary>
        public DataTable ListaInventarioProdutosServicosProrCategoria(int idModulo, int idCategoria, string dataInicio = "", string dataFim = "", string idArmazem = "")
        {
            string filtro = bra.bru.R();
            if (!string.IsNullOrEmpty(idArmazem))
                filtro = filtro + bra.bru.BRV() + idArmazem + bra.bru.O();
            if (!string.IsNullOrEmpty(dataInicio) && !string.IsNullOrEmpty(dataFim))
            {
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read. The dates are then reformatted with bra.bru.bz() before
                // being embedded.
                filtro = filtro + bra.bru.bIe() + Convert.ToDateTime(dataInicio).ToString(bra.bru.bz()) + bra.bru.Fp() + Convert.ToDateTime(dataFim).ToString(bra.bru.bz()) + bra.bru.K();
            }
            return acessoDados.retDadosTabela(bra.bru.bIF() + idModulo.ToString() + bra.bru.bIf() + idCategoria.ToString() + bra.bru.bIG() + filtro);
        }

        /// <summary>
        /// Same filter rules as ListaInventarioProdutosServicosProrCategoria, but the warehouse
        /// filter uses BRU and the date filter uses bIg.
        /// </summary>
        public DataTable ListaInventarioDeVAlorizacao(int idModulo, string dataInicio = "", string dataFim = "", string idArmazem = "")
        {
            string filtro = bra.bru.R();
            if (!string.IsNullOrEmpty(idArmazem))
                filtro = filtro + bra.bru.BRU() + idArmazem + bra.bru.O();
            if (!string.IsNullOrEmpty(dataInicio) && !string.IsNullOrEmpty(dataFim))
            {
                filtro = filtro + bra.bru.bIg() + Convert.ToDateTime(dataInicio).ToString(bra.bru.bz()) + bra.bru.Fp() + Convert.ToDateTime(dataFim).ToString(bra.bru.bz()) + bra.bru.K();
            }
            return acessoDados.retDadosTabela(bra.bru.bIH() + idModulo.ToString() + bra.bru.O() + filtro);
        }

        /// <summary>
        /// Same filters as the by-category variant, using the same BRV and bIe fragments, without a
        /// category id.
        /// </summary>
        public DataTable ListaInventarioGeralProdutosServicos(int idModulo, string dataInicio = "", string dataFim = "", string idArmazem = "")
        {
            string filtro = bra.bru.R();
            if (!string.IsNullOrEmpty(idArmazem))
                filtro = filtro + bra.bru.BRV() + idArmazem + bra.bru.O();
            if (!string.IsNullOrEmpty(dataInicio) && !string.IsNullOrEmpty(dataFim))
            {
                filtro = filtro + bra.bru.bIe() + Convert.ToDateTime(dataInicio).ToString(bra.bru.bz()) + bra.bru.Fp() + Convert.ToDateTime(dataFim).ToString(bra.bru.bz()) + bra.bru.K();
            }
            return acessoDados.retDadosTabela(bra.bru.bIh() + idModulo.ToString() + bra.bru.bIG() + filtro);
        }

        /// <summary>
        /// The dates are inserted as given, without the parsing and reformatting used by the
        /// inventory lists.
        /// </summary>
        public DataTable ListaHistoricoDeProdutos(string dataInicio, string dataFim, int idProduto, int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bII() + dataInicio + bra.bru.bIi() + dataFim + bra.bru.bIJ() + idProduto.ToString() + bra.bru.bIj() + idModulo.ToString() + bra.bru.bIK());
        }

        /// <summary>
        /// numeroSerie is passed through MySqlHelper.EscapeString after null is replaced by an
        /// empty string; the module id follows bIL.
        /// </summary>
        public DataTable ListaHistoricoDeProdutoSeries(string numeroSerie, int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bIk() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(numeroSerie ?? "") + bra.bru.bIL() + idModulo.ToString() + bra.bru.bIl());
        }

        /// <summary>
        /// Builds the query from the dates and idModulo with the bIM leading fragment and the bIK
        /// closing.
        /// </summary>
        public DataTable ListaEntradaDeProdutos(string dataInicio, string dataFim, int idProduto, int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bIM() + dataInicio + bra.bru.bIi() + dataFim + bra.bru.bIL() + idModulo.ToString() + bra.bru.bIK());
        }

        /// <summary>
        /// Fixed query with no arguments.
        /// </summary>
        public DataTable ListaHospedagemGeral()
        {
            return acessoDados.retDadosTabela(bra.bru.bIm());
        }

        /// <summary>
        /// Fixed query with no arguments.
        /// </summary>
        public DataTable ListaHospedesGeral()
        {
            return acessoDados.retDadosTabela(bra.bru.bIN());
        }

        /// <summary>
        /// idCliente comes before the date range here, unlike most other listings, which put dates
        /// first.
        /// </summary>
        public DataTable ListaHospedesPorCliente(string dataInicio, string dataFim, int idCliente)
        {
            return acessoDados.retDadosTabela(bra.bru.bIn() + idCliente.ToString() + bra.bru.bIO() + dataInicio + bra.bru.bIo() + dataFim + bra.bru.bIP());
        }

        /// <summary>
        /// Date strings are inserted as given.
        /// </summary>
        public DataTable ListaHospedesPorQuarto(string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bIp() + dataInicio + bra.bru.bIo() + dataFim + bra.bru.K());
        }

        /// <summary>
        /// Fixed query with no arguments.
        /// </summary>
        public DataTable ListaHospedesPorUtlizadorGeral()
        {
            return acessoDados.retDadosTabela(bra.bru.bIQ());
        }

        /// <summary>
        /// idUtilizador comes before the date range.
        /// </summary>
        public DataTable ListaHospedesPorUtlizador(string dataInicio, string dataFim, int idUtilizador)
        {
            return acessoDados.retDadosTabela(bra.bru.bIq() + idUtilizador.ToString() + bra.bru.bIR() + dataInicio + bra.bru.bIr() + dataFim + bra.bru.K());
        }

        /// <summary>
        /// Fixed query with no arguments.
        /// </summary>
        public DataTable ListaQuartos()
        {
            return acessoDados.retDadosTabela(bra.bru.bIS());
        }

        /// <summary>
        /// Date strings are inserted as given.
        /// </summary>
        public DataTable ListaServicosTErcerizados(string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bIs() + dataInicio + bra.bru.bIT() + dataFim + bra.bru.CU());
        }

        /// <summary>
        /// ListaContratosPorClinte and ListaContratosPorUtilizador share this bIt prefix and date
        /// layout, each adding one filter at the end.
        /// </summary>
        public DataTable ListaContratos(string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bIt() + dataInicio + bra.bru.bIU() + dataFim + bra.bru.CU());
        }

        /// <summary>
        /// Appends the client filter after the shared contract date range.
        /// </summary>
        public DataTable ListaContratosPorClinte(string dataInicio, string dataFim, int idCliente)
        {
            return acessoDados.retDadosTabela(bra.bru.bIt() + dataInicio + bra.bru.bIU() + dataFim + bra.bru.bIu() + idCliente.ToString());
        }

        /// <summary>
        /// Appends the user filter after the shared contract date range.
        /// </summary>
        public DataTable ListaContratosPorUtilizador(string dataInicio, string dataFim, int idUtilizador)
        {
            return acessoDados.retDadosTabela(bra.bru.bIt() + dataInicio + bra.bru.bIU() + dataFim + bra.bru.bIV() + idUtilizador.ToString());
        }

        /// <summary>
        /// Date range only, using the bIW separator shared by the other consultation listings.
        /// </summary>
        public DataTable ListaMarcacaoConsultaPordatas(string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bIv() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.CU());
        }

        /// <summary>
        /// The date range plus a client filter appended after bIX.
        /// </summary>
        public DataTable ListaMarcacaoConsultaPordatasPorCliente(string dataInicio, string dataFim, int idCliente)
        {
            return acessoDados.retDadosTabela(bra.bru.bIw() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.bIX() + idCliente.ToString());
        }

        /// <summary>
        /// Same layout as ListaMarcacaoConsultaPordatasPorCliente with the bIx leading fragment.
        /// </summary>
        public DataTable ListaConsultaAgendadaPordatasPorCliente(string dataInicio, string dataFim, int idCliente)
        {
            return acessoDados.retDadosTabela(bra.bru.bIx() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.bIX() + idCliente.ToString());
        }

        /// <summary>
        /// The professional id is appended last, after bIy.
        /// </summary>
        public DataTable ListaAgendaMedica(string dataInicio, string dataFim, int idProfissional)
        {
            return acessoDados.retDadosTabela(bra.bru.bIY() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.bIy() + idProfissional.ToString());
        }

        /// <summary>
        /// Date range closed with K.
        /// </summary>
        public DataTable ListaConsultasAtendimento(string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bIZ() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.K());
        }

        /// <summary>
        /// Same as ListaConsultasAtendimento with the bIz leading fragment.
        /// </summary>
        public DataTable ListaConsultasAgendadas(string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bIz() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.K());
        }

        /// <summary>
        /// Shares the biA leading fragment with ListaMarcacaoConsultaTodosFiltros; only the user
        /// filter is added.
        /// </summary>
        public DataTable ListaMarcacaoConsultaPordatasPorUtilizador(string dataInicio, string dataFim, int idUtilizador)
        {
            return acessoDados.retDadosTabela(bra.bru.biA() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.bia() + idUtilizador.ToString());
        }

        /// <summary>
        /// dataFim is extended with the current time of day before use, so the range ends at the
        /// present moment of the end date, not at its start.
        /// </summary>
        public DataTable ListaCarrinhoposInternados(string dataInicio, string dataFim)
        {
            try
            {
                DateTime agora = DateTime.Now;
                // The time part comes from DateTime.Now formatted with bra.bru.PT(), taking the
                // characters from index 11 onward. That format must produce at least 11
                // characters, or Substring throws and the exception is rethrown.
                dataFim = dataFim + bra.bru.O() + agora.ToString(bra.bru.PT()).Substring(11);
                // Each bound appears twice, in two separate range conditions, and both receive the
                // extended dataFim.
                return acessoDados.retDadosTabela(bra.bru.biB() + dataInicio + bra.bru.bib() + dataFim + bra.bru.biC() + dataInicio + bra.bru.bic() + dataFim + bra.bru.biD());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same time extension and double range as ListaCarrinhoposInternados, with the bid leading
        /// fragment.
        /// </summary>
        public DataTable ListaCarrinhoposInternadosRela(string dataInicio, string dataFim)
        {
            try
            {
                DateTime agora = DateTime.Now;
                dataFim = dataFim + bra.bru.O() + agora.ToString(bra.bru.PT()).Substring(11);
                return acessoDados.retDadosTabela(bra.bru.bid() + dataInicio + bra.bru.bib() + dataFim + bra.bru.biC() + dataInicio + bra.bru.bic() + dataFim + bra.bru.biD());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The client filter is appended only when idCliente is greater than 0, so the default of 0
        /// returns every client in the range.
        /// </summary>
        public DataTable ListaCarrinhoposTriagemRela(string dataInicio, string dataFim, int idCliente = 0)
        {
            try
            {
                string sql = bra.bru.biE() + dataInicio + bra.bru.bie() + dataFim + bra.bru.K();
                if (idCliente > 0)
                {
                    sql = sql + bra.bru.biF() + idCliente.ToString();
                }
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same optional client filter as ListaCarrinhoposTriagemRela, with the bif leading
        /// fragment.
        /// </summary>
        public DataTable ListaCarrinhoposTriagem(string dataInicio, string dataFim, int idCliente = 0)
        {
            try
            {
                string sql = bra.bru.bif() + dataInicio + bra.bru.bie() + dataFim + bra.bru.K();
                if (idCliente > 0)
                {
                    sql = sql + bra.bru.biF() + idCliente.ToString();
                }
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every id is inserted as given, including 0. These queries do not drop a filter for a
        /// zero id, unlike ListaConsultasRealizadasFiltro.
        /// </summary>
        public DataTable ListaMarcacaoConsultaTodosFiltros(string dataInicio, string dataFim, int idUtilizador, int idCliente, int idMedico)
        {
            return acessoDados.retDadosTabela(bra.bru.biA() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.biG() + idUtilizador.ToString() + bra.bru.big() + idCliente.ToString() + bra.bru.biH() + idMedico.ToString());
        }

        /// <summary>
        /// Same all-filters layout as ListaMarcacaoConsultaTodosFiltros with the bih leading
        /// fragment.
        /// </summary>
        public DataTable ListaConsultaAgendadaTodosFiltros(string dataInicio, string dataFim, int idUtilizador, int idCliente, int idMedico)
        {
            return acessoDados.retDadosTabela(bra.bru.bih() + dataInicio + bra.bru.bIW() + dataFim + bra.bru.biG() + idUtilizador.ToString() + bra.bru.big() + idCliente.ToString() + bra.bru.biH() + idMedico.ToString());
        }

        /// <summary>
        /// Two patient filters are kept in step: both stay at bra.bru.R() unless idPaciente is
        /// positive, and then each gets its own fragment. They are placed at two different points
        /// in the query.
        /// </summary>
        public DataTable ListarDividaAsseguradoras(int idPaciente)
        {
            string filtroPaciente = bra.bru.R();
            string filtroPacienteInterno = bra.bru.R();
            if (idPaciente > 0)
            {
                filtroPaciente = bra.bru.biI() + idPaciente.ToString();
                filtroPacienteInterno = bra.bru.bii() + idPaciente.ToString();
            }
            // The inner filter is placed before bij and the outer filter after it.
            string sql = bra.bru.biJ() + filtroPacienteInterno + bra.bru.bij() + filtroPaciente + bra.bru.biK();
            return acessoDados.retDadosTabela(sql);
        }

        /// <summary>
        /// Each id filter is appended only when the id is greater than 0. Example: idProfissional 0
        /// and idCliente 12 add only the bim clause.
        /// </summary>
        public DataTable ListaExamesFeitos(string dataInicio, string dataFim, int idProfissional, int idCliente)
        {
            try
            {
                string sql = bra.bru.bik() + dataInicio + bra.bru.biL() + dataFim + bra.bru.bil();
                if (idProfissional > 0)
                {
                    sql = sql + bra.bru.biM() + idProfissional.ToString();
                }
                if (idCliente > 0)
                {
                    sql = sql + bra.bru.bim() + idCliente.ToString();
                }
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each of the three ids adds its clause only when positive, and the client clause reuses
        /// biF like the triage listings. Example: (0, 5, 0) adds only the biF clause for client 5.
        /// </summary>
        public DataTable ListaConsultasRealizadasFiltro(string dataInicio, string dataFim, int idUtilizador, int idCliente, int idMedico)
        {
            try
            {
                string sql = bra.bru.biN() + dataInicio + bra.bru.bin() + dataFim + bra.bru.CU();
                if (idUtilizador > 0)
                {
                    sql = sql + bra.bru.biO() + idUtilizador.ToString();
                }
                if (idCliente > 0)
                {
                    sql = sql + bra.bru.biF() + idCliente.ToString();
                }
                if (idMedico > 0)
                {
                    sql = sql + bra.bru.bio() + idMedico.ToString();
                }
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same optional filters as ListaConsultasRealizadasFiltro, with the biP leading fragment.
        /// </summary>
        public DataTable ListaConsultasAgendadasFiltro(string dataInicio, string dataFim, int idUtilizador, int idCliente, int idMedico)
        {
            try
            {
                string sql = bra.bru.biP() + dataInicio + bra.bru.bin() + dataFim + bra.bru.CU();
                if (idUtilizador > 0)
                {
                    sql = sql + bra.bru.biO() + idUtilizador.ToString();
                }
                if (idCliente > 0)
                {
                    sql = sql + bra.bru.biF() + idCliente.ToString();
                }
                if (idMedico > 0)
                {
                    sql = sql + bra.bru.bio() + idMedico.ToString();
                }
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A positive idCurso selects the detailed query using curso, classe, turma, período and
        /// ano. Otherwise only ano is used. idClasse, idTurma and idPeriodo are inserted even when
        /// they are 0.
        /// </summary>
        public DataTable ListaAlunosMatriculados(int idCurso, int idClasse, int idTurma, string genero, int idPeriodo, string ano)
        {
            if (idCurso > 0)
            {
                // genero equal to bra.bru.R() leaves out the gender clause; any other value is
                // inserted between bis and biT as given.
                if (genero == bra.bru.R())
                    return acessoDados.retDadosTabela(bra.bru.bip() + idCurso.ToString() + bra.bru.biQ() + idClasse.ToString() + bra.bru.biq() + idTurma.ToString() + bra.bru.biR() + idPeriodo.ToString() + bra.bru.bir() + ano + bra.bru.biS());
                else
                    return acessoDados.retDadosTabela(bra.bru.bip() + idCurso.ToString() + bra.bru.biQ() + idClasse.ToString() + bra.bru.biq() + idTurma.ToString() + bra.bru.biR() + idPeriodo.ToString() + bra.bru.bir() + ano + bra.bru.bis() + genero + bra.bru.biT());
            }
            else
                return acessoDados.retDadosTabela(bra.bru.bit() + ano + bra.bru.biS());
        }

        /// <summary>
        /// Each id adds its clause only when non-zero, and ano is left out when it equals
        /// bra.bru.R() or bra.bru.biV(). Example: idCurso 3 with all other ids 0 adds only the biU
        /// clause.
        /// </summary>
        public DataTable ListaAlunosMatriculadosFolhaAssinaturas(int idCurso, int idClasse, int idTurma, string genero, int idPeriodo, string ano)
        {
            string filtro = bra.bru.R();
            if (idCurso != 0) filtro = filtro + bra.bru.biU() + idCurso.ToString();
            if (idClasse != 0) filtro = filtro + bra.bru.biQ() + idClasse.ToString();
            if (idTurma != 0) filtro = filtro + bra.bru.biq() + idTurma.ToString();
            if (idPeriodo != 0) filtro = filtro + bra.bru.biu() + idPeriodo.ToString();
            // The same two-value ano test is used in ListaExtratoPagamento, ListaPagamentosFuturos
            // and ListaNumeroAlunosPorClasse.
            if (ano != bra.bru.R() && ano != bra.bru.biV()) filtro = filtro + bra.bru.biv() + ano + bra.bru.CU();
            return acessoDados.retDadosTabela(bra.bru.biW() + filtro + bra.bru.aUF());
        }

        /// <summary>
        /// The filter is appended last with no closing fragment, so an empty filter leaves the bix
        /// text unchanged.
        /// </summary>
        public DataTable ListaExtratoPagamento(int idMatricula, string ano)
        {
            string filtro = bra.bru.R();
            if (idMatricula != 0) filtro = filtro + bra.bru.biw() + idMatricula.ToString();
            if (ano != bra.bru.R() && ano != bra.bru.biV()) filtro = filtro + bra.bru.biX() + ano + bra.bru.CU();
            return acessoDados.retDadosTabela(bra.bru.bix() + filtro);
        }

        /// <summary>
        /// Same filters as ListaExtratoPagamento, placed inside the biY and biy fragments.
        /// </summary>
        public DataTable ListaPagamentosFuturos(int idMatricula, string ano)
        {
            string filtro = bra.bru.R();
            if (idMatricula != 0) filtro = filtro + bra.bru.biw() + idMatricula.ToString();
            if (ano != bra.bru.R() && ano != bra.bru.biV()) filtro = filtro + bra.bru.biX() + ano + bra.bru.CU();
            return acessoDados.retDadosTabela(bra.bru.biY() + filtro + bra.bru.biy());
        }

        /// <summary>
        /// The course query runs only when idCurso and idClasse are both positive. Within it, a
        /// positive idPeriodo adds the period clause. Any other combination falls back to the bJb
        /// query, which takes no arguments.
        /// </summary>
        public DataTable ListaAlunosInscritos(int idCurso, int idClasse, int idTurma, string genero, int idPeriodo, string ano)
        {
            if (idCurso > 0 && idClasse > 0)
            {
                if (idPeriodo > 0)
                    return acessoDados.retDadosTabela(bra.bru.biZ() + idCurso.ToString() + bra.bru.biz() + idClasse.ToString() + bra.bru.bJA() + idPeriodo.ToString() + bra.bru.bJa());
                else
                    return acessoDados.retDadosTabela(bra.bru.biZ() + idCurso.ToString() + bra.bru.biz() + idClasse.ToString() + bra.bru.bJB());
            }
            else
                return acessoDados.retDadosTabela(bra.bru.bJb());
        }

        /// <summary>
        /// Without a usable ano, the filter stays at bra.bru.R() and the query covers every year.
        /// </summary>
        public DataTable ListaNumeroAlunosPorClasse(string ano)
        {
            string filtro = bra.bru.R();
            if (ano != bra.bru.R() && ano != bra.bru.biV()) filtro = bra.bru.bJC() + ano + bra.bru.CU();
            return acessoDados.retDadosTabela(bra.bru.bJc() + filtro + bra.bru.bJD());
        }

        /// <summary>
        /// The month clause carries ano along with idMes and is added only when idMes is non-zero.
        /// Otherwise ano does not appear in the query at all.
        /// </summary>
        public DataTable ListaAlunosDevedores(int idCurso, int idClasse, int idTurma, string genero, int idPeriodo, string ano, int idMes)
        {
            string filtro = bra.bru.R();
            if (idMes != 0) filtro = filtro + bra.bru.bJd() + idMes.ToString() + bra.bru.bJE() + ano;
            if (idCurso != 0) filtro = filtro + bra.bru.biU() + idCurso.ToString();
            if (idClasse != 0) filtro = filtro + bra.bru.biQ() + idClasse.ToString();
            return acessoDados.retDadosTabela(bra.bru.bJe() + filtro + bra.bru.bJF());
        }

        /// <summary>
        /// Each non-zero id adds its own clause; all zeros leave the filter at bra.bru.R().
        /// </summary>
        public DataTable RelatorioTransportePorAluno(int idCurso, int idClasse, int idTurma)
        {
            string filtro = bra.bru.R();
            if (idCurso != 0) filtro = filtro + bra.bru.bJf() + idCurso.ToString();
            if (idClasse != 0) filtro = filtro + bra.bru.bJG() + idClasse.ToString();
            if (idTurma != 0) filtro = filtro + bra.bru.bJg() + idTurma.ToString();
            string sql = bra.bru.bJH() + filtro + bra.bru.bJh();
            return acessoDados.retDadosTabela(sql);
        }

        /// <summary>
        /// idMes and ano are inserted between lY, ly and bJI; ValidarSeAlunosEdevedores reuses the
        /// same opening fragments.
        /// </summary>
        public DataTable ListaAlunosDevedoresGeral(int ano, int idMes)
        {
            return acessoDados.retDadosTabela(bra.bru.lY() + idMes.ToString() + bra.bru.ly() + ano.ToString() + bra.bru.bJI());
        }

        /// <summary>
        /// Picks the query by whether the range crosses a year. The two branches place the month
        /// and year values in different orders.
        /// </summary>
        public DataTable ListaAlunosDevedoresGeral11(int ano, int anoFim, int idMes, int idMesFim)
        {
            // When anoFim is greater than ano, the cross-year query pairs idMes with ano and
            // idMesFim with anoFim. When the years are equal, or anoFim is smaller, both months
            // are placed before the years.
            if (anoFim - ano > 0)
            {
                return acessoDados.retDadosTabela(bra.bru.bJi() + idMes.ToString() + bra.bru.bJJ() + ano.ToString() + bra.bru.bJj() + idMesFim.ToString() + bra.bru.Bua() + anoFim.ToString() + bra.bru.bJK());
            }
            else
                return acessoDados.retDadosTabela(bra.bru.bJk() + idMes.ToString() + bra.bru.bJL() + idMesFim.ToString() + bra.bru.bJJ() + ano.ToString() + bra.bru.Bua() + anoFim.ToString() + bra.bru.bJl());
        }

        /// <summary>
        /// Builds up to three optional clauses. When all four period values are non-zero, both the
        /// month-and-year clause and the year-only clause are added. The empty catch lets the query
        /// run with whatever was added.
        /// </summary>
        public DataTable ListaAlunosDevedoresAluno(int ano, int idMatricula, int mesInicio, int mesFinal, int anoInicio, int anoFim)
        {
            string filtro = bra.bru.R();
            try
            {
                if (idMatricula != 0)
                    filtro = filtro + bra.bru.bJM() + idMatricula.ToString() + bra.bru.bJm();
                // This clause is added only when all four period values are non-zero, so a missing
                // month or year skips it completely.
                if (mesInicio != 0 && anoInicio != 0 && mesFinal != 0 && anoFim != 0)
                    filtro = filtro + bra.bru.bJN() + mesInicio.ToString() + bra.bru.bJn() + anoInicio.ToString() + bra.bru.bJO() + mesFinal.ToString() + bra.bru.bJo() + anoFim.ToString() + bra.bru.bJP();
                if (anoFim != 0 && anoInicio != 0)
                    filtro = filtro + bra.bru.bJp() + anoInicio.ToString() + bra.bru.bJQ() + anoFim.ToString() + bra.bru.NI();
            }
            catch
            {
            }
            return acessoDados.retDadosTabela(bra.bru.bJq() + filtro + bra.bru.bJR());
        }

        /// <summary>
        /// Keyed only by idMatricula.
        /// </summary>
        public DataTable ListaAlunosDevedoresAlunoPropinas(int idMatricula)
        {
            return acessoDados.retDadosTabela(bra.bru.bJr() + idMatricula.ToString() + bra.bru.bJS());
        }

        /// <summary>
        /// Keyed only by idMatricula, between bJs and bJT.
        /// </summary>
        public DataTable ListaAlunosDevedoresAlunoPagos(int idMatricula)
        {
            string sql = bra.bru.bJs() + idMatricula.ToString() + bra.bru.bJT();
            return acessoDados.retDadosTabela(sql);
        }

        /// <summary>
        /// ListaAlunosDevedoresAlunoNP uses the same bJt prefix with a different closing fragment.
        /// </summary>
        public DataTable ListaAlunosDevedoresTransferencia(int idMatricula)
        {
            return acessoDados.retDadosTabela(bra.bru.bJt() + idMatricula.ToString() + bra.bru.bJU());
        }

        /// <summary>
        /// Same prefix as ListaAlunosDevedoresTransferencia, closed with bJu.
        /// </summary>
        public DataTable ListaAlunosDevedoresAlunoNP(int idMatricula)
        {
            string sql = bra.bru.bJt() + idMatricula.ToString() + bra.bru.bJu();
            return acessoDados.retDadosTabela(sql);
        }

        /// <summary>
        /// tipo is inserted as given after the matricula, and bra.bru.aYR() is passed as
        /// Leituradecimal's second argument.
        /// </summary>
        public decimal ListaAlunosDevedoresSomatorio(int idMatricula, string tipo)
        {
            return acessoDados.Leituradecimal(bra.bru.bJV() + idMatricula.ToString() + bra.bru.bJv() + tipo + bra.bru.bJW(), bra.bru.aYR());
        }

        /// <summary>
        /// The returned table is keyed by ano and idMatricula. The lookups before the return run
        /// first, and DateTime.Parse throws FormatException if either date text read for the turma
        /// cannot be parsed. That aborts the method before the final query.
        /// </summary>
        public DataTable ListaAlunosDevedoresAlunoPeriodo(int ano, int idMatricula)
        {
            int idTurma = acessoDados.LeituraInt(bra.bru.awQ() + idMatricula.ToString() + bra.bru.O(), bra.bru.auR());
            string inicioTurma = DateTime.Parse(dataInicioTurma(idTurma)).ToString(bra.bru.bz());
            string fimTurma = DateTime.Parse(dataFinalTurma(idTurma)).ToString(bra.bru.bz());
            return acessoDados.retDadosTabela(bra.bru.bJw() + ano.ToString() + bra.bru.biw() + idMatricula.ToString() + bra.bru.bJX());
        }

        /// <summary>
        /// Shares its query with dataFinalTurma; only Leitura's second argument differs (aWA here,
        /// aWb there).
        /// </summary>
        public string dataInicioTurma(int idTurma)
        {
            return acessoDados.Leitura(bra.bru.avz() + idTurma.ToString() + bra.bru.O(), bra.bru.aWA());
        }

        /// <summary>
        /// Same query as dataInicioTurma, read with aWb as Leitura's second argument.
        /// </summary>
        public string dataFinalTurma(int idTurma)
        {
            return acessoDados.Leitura(bra.bru.avz() + idTurma.ToString() + bra.bru.O(), bra.bru.aWb());
        }

        /// <summary>
        /// Uses the current module id from DTO_configura.IDMUDULO.
        /// </summary>
        public DataTable listaCliente()
        {
            return acessoDados.retDadosTabela(bra.bru.bJx() + DTO_configura.IDMUDULO.ToString() + bra.bru.bJY());
        }

        /// <summary>
        /// Same opening as ListaAlunosDevedoresGeral, narrowed by idMatricula and closed with lZ.
        /// </summary>
        public DataTable ValidarSeAlunosEdevedores(int ano, int idMes, int idMatricula)
        {
            return acessoDados.retDadosTabela(bra.bru.lY() + idMes.ToString() + bra.bru.ly() + ano.ToString() + bra.bru.biw() + idMatricula.ToString() + bra.bru.lZ());
        }

        /// <summary>
        /// ESTADO is inserted as given; errors are rethrown.
        /// </summary>
        public DataTable BuscarHistoricoContrato(string ESTADO)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bJy() + ESTADO + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The department id is the final text of the query.
        /// </summary>
        public DataTable BuscarListaFuncionarios(int idDepartamento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bJZ() + idDepartamento.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fixed query with no arguments; errors are rethrown.
        /// </summary>
        public DataTable BuscarListaFuncionariosTodos()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bJz());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Turns each row returned for ANO into a map row with 31 day columns, filling each day
        /// with either the day number or the bra.bru.bjc() marker.
        /// </summary>
        public DataTable BuscarMapaFerias(string ANO)
        {
            try
            {
                DataTable ferias = acessoDados.retDadosTabela(bra.bru.bjA() + ANO + bra.bru.CU());
                DataTable mapa = new DataTable();
                try
                {
                    mapa.Columns.Add(bra.bru.Sm(), typeof(string));
                    mapa.Columns.Add(bra.bru.bB(), typeof(string));
                    // All 31 day columns always exist. Shorter months leave the cells past their
                    // last day unset, so those cells hold DBNull.
                    for (int dia = 1; dia <= 31; dia++)
                    {
                        mapa.Columns.Add(dia.ToString() + bra.bru.bja(), typeof(string));
                    }
                    for (int i = 0; i < ferias.Rows.Count; i++)
                    {
                        DataRow linha = mapa.NewRow();
                        // The month length comes from the row's year and month values.
                        // DateTime.DaysInMonth throws ArgumentOutOfRangeException for a month
                        // outside 1–12, and the inner catch then ends the loop early.
                        int diasMes = DateTime.DaysInMonth(Convert.ToInt32(ferias.Rows[i][bra.bru.ahF()].ToString()), Convert.ToInt32(ferias.Rows[i][bra.bru.bjB()].ToString()));
                        linha[bra.bru.Sm()] = ferias.Rows[i][bra.bru.bjb()].ToString();
                        linha[bra.bru.bB()] = ferias.Rows[i][bra.bru.bB()].ToString();
                        for (int dia = 1; dia <= diasMes; dia++)
                        {
                            // Days from the start day onward get the marker. If the start day is
                            // greater than the month length, no day is marked. Example: start day
                            // 20 in a 30-day month gives numbers for days 1–19, the marker for
                            // days 20–30, and an empty 31st column.
                            if (dia >= Convert.ToInt32(ferias.Rows[i][bra.bru.bjC()].ToString()) && Convert.ToInt32(ferias.Rows[i][bra.bru.bjC()].ToString()) <= diasMes)
                                linha[dia.ToString() + bra.bru.bja()] = bra.bru.bjc();
                            else
                                linha[dia.ToString() + bra.bru.bja()] = dia;
                        }
                        mapa.Rows.Add(linha);
                    }
                }
                catch
                {
                }
                // The inner catch discards any error, so the map can hold only the rows built
                // before the failure; errors outside that block are rethrown.
                return mapa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true for Saturdays, Sundays, and weekdays for which ValidarMesDiaFeriado returns
        /// rows. Only day and month are passed, so a listed holiday matches in every year. Example:
        /// a Wednesday with no matching rows returns false.
        /// </summary>
        private bool EDiaNaoUtil(DateTime data)
        {
            if (data.DayOfWeek != DayOfWeek.Saturday && data.DayOfWeek != DayOfWeek.Sunday)
            {
                int mes = data.Month;
                int dia = data.Day;
                if (geral.ValidarMesDiaFeriado(dia, mes).Rows.Count == 0) return false;
            }
            return true;
        }

        /// <summary>
        /// Builds a day map from two queries for ANO: rows from the first mark days from the start
        /// day forward, and rows from the second mark days up to an end day. Days that EDiaNaoUtil
        /// reports as non-working keep their number instead of the marker.
        /// </summary>
        public DataTable BuscarMapaFeriasI(string ANO)
        {
            try
            {
                DataTable feriasInicio = acessoDados.retDadosTabela(bra.bru.bjD() + ANO + bra.bru.CU());
                DataTable feriasFim = acessoDados.retDadosTabela(bra.bru.bjd() + ANO + bra.bru.CU());
                DataTable mapa = new DataTable();
                try
                {
                    mapa.Columns.Add(bra.bru.Sm(), typeof(string));
                    mapa.Columns.Add(bra.bru.bB(), typeof(string));
                    // Holds the month of the last row taken from feriasInicio. The second loop
                    // uses it to skip end rows for that same month.
                    int ultimoMes = 0;
                    for (int dia = 1; dia <= 31; dia++)
                    {
                        mapa.Columns.Add(bra.bru.bjE() + dia.ToString() + bra.bru.bje(), typeof(string));
                    }
                    for (int i = 0; i < feriasInicio.Rows.Count; i++)
                    {
                        DataRow linha = mapa.NewRow();
                        int diasMes = DateTime.DaysInMonth(Convert.ToInt32(feriasInicio.Rows[i][bra.bru.ahF()].ToString()), Convert.ToInt32(feriasInicio.Rows[i][bra.bru.bjB()].ToString()));
                        linha[bra.bru.Sm()] = feriasInicio.Rows[i][bra.bru.bjb()].ToString();
                        linha[bra.bru.bB()] = feriasInicio.Rows[i][bra.bru.bB()].ToString();
                        // When the row's start month equals its end month (bjF), the day loop
                        // stops at the end-day value (bjf) instead of the month length. A stay
                        // within one month is then marked only up to its last day.
                        if (Convert.ToInt32(feriasInicio.Rows[i][bra.bru.bjB()].ToString()) == Convert.ToInt32(feriasInicio.Rows[i][bra.bru.bjF()].ToString()))
                            diasMes = Convert.ToInt32(feriasInicio.Rows[i][bra.bru.bjf()].ToString());
                        for (int dia = 1; dia <= diasMes; dia++)
                        {
                            // A day is marked only when it is on or after the start day and is a
                            // working day. Example: start day 10 with day 13 falling on a Saturday
                            // leaves 13 as a number.
                            if (dia >= Convert.ToInt32(feriasInicio.Rows[i][bra.bru.bjC()].ToString()) && Convert.ToInt32(feriasInicio.Rows[i][bra.bru.bjC()].ToString()) <= diasMes)
                            {
                                // The date text is day, month and year joined by bra.bru.GW(), and
                                // Convert.ToDateTime reads it with the current culture. The
                                // culture's date order must therefore match day-month-year.
                                string data = dia.ToString() + bra.bru.GW() + feriasInicio.Rows[i][bra.bru.bjB()].ToString() + bra.bru.GW() + feriasInicio.Rows[i][bra.bru.ahF()].ToString();
                                if (!EDiaNaoUtil(Convert.ToDateTime(data)))
                                    linha[bra.bru.bjE() + dia.ToString() + bra.bru.bje()] = bra.bru.bjc();
                                else
                                    linha[bra.bru.bjE() + dia.ToString() + bra.bru.bje()] = dia;
                            }
                            else
                                linha[bra.bru.bjE() + dia.ToString() + bra.bru.bje()] = dia;
                        }
                        mapa.Rows.Add(linha);
                        // Only the last start row's month is kept. An end row is compared with
                        // that single month, not with the month of every start row.
                        ultimoMes = Convert.ToInt32(feriasInicio.Rows[i][bra.bru.bjB()].ToString());
                    }
                    for (int i = 0; i < feriasFim.Rows.Count; i++)
                    {
                        // Skips an end row whose month equals ultimoMes, so that month is not
                        // given a second row after being mapped from the start rows.
                        if (ultimoMes != Convert.ToInt32(feriasFim.Rows[i][bra.bru.bjB()].ToString()))
                        {
                            DataRow linha = mapa.NewRow();
                            int diasMes = DateTime.DaysInMonth(Convert.ToInt32(feriasFim.Rows[i][bra.bru.ahF()].ToString()), Convert.ToInt32(feriasFim.Rows[i][bra.bru.bjB()].ToString()));
                            linha[bra.bru.Sm()] = feriasFim.Rows[i][bra.bru.bjb()].ToString();
                            linha[bra.bru.bB()] = feriasFim.Rows[i][bra.bru.bB()].ToString();
                            for (int dia = 1; dia <= diasMes; dia++)
                            {
                                // Marks days up to and including the end day, again leaving
                                // non-working days as numbers. If the end day exceeds the month
                                // length, no day is marked.
                                if (dia <= Convert.ToInt32(feriasFim.Rows[i][bra.bru.bjf()].ToString()) && Convert.ToInt32(feriasFim.Rows[i][bra.bru.bjf()].ToString()) <= diasMes)
                                {
                                    string data = dia.ToString() + bra.bru.GW() + feriasFim.Rows[i][bra.bru.bjB()].ToString() + bra.bru.GW() + feriasFim.Rows[i][bra.bru.ahF()].ToString();
                                    if (!EDiaNaoUtil(Convert.ToDateTime(data)))
                                        linha[bra.bru.bjE() + dia.ToString() + bra.bru.bje()] = bra.bru.bjc();
                                    else
                                        linha[bra.bru.bjE() + dia.ToString() + bra.bru.bje()] = dia;
                                }
                                else
                                    linha[bra.bru.bjE() + dia.ToString() + bra.bru.bje()] = dia;
                            }
                            mapa.Rows.Add(linha);
                        }
                    }
                }
                catch
                {
                }
                return mapa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Single lookup by IdDocumento; errors are rethrown.
        /// </summary>
        public DataTable ListaDocumentosRC(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjG() + IdDocumento + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Closed with bHp, the same closing used by BuscarDataInicialFacturaGlobal.
        /// </summary>
        public DataTable ListaDocumentosRCDadosCliente(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjg() + IdDocumento + bra.bru.bHp());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Single lookup by IdDocumento; errors are rethrown.
        /// </summary>
        public DataTable DadosCliente(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjH() + IdDocumento + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Keyed by the static mesa_DTO.ID_MESA and ClienteFacturaDTO.CLIENTEID, like the other
        /// table listings. Null on failure.
        /// </summary>
        public DataTable ConsultaMesaCliente()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjh() + mesa_DTO.ID_MESA + bra.bru.bHe() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.CU());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same Campo splicing and bgr second argument as TotalPagarQUARTO, keyed by table instead
        /// of room. Zero on failure.
        /// </summary>
        public decimal TotalPagarMesa(string Campo)
        {
            try
            {
                return acessoDados.Leituradecimal(bra.bru.bgq() + Campo + bra.bru.bjI() + mesa_DTO.ID_MESA + bra.bru.bHe() + ClienteFacturaDTO.CLIENTEID.ToString() + bra.bru.CU(), bra.bru.bgr());
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Single lookup by IdDocumento; errors are rethrown.
        /// </summary>
        public DataTable DadosClienteAluno(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bji() + IdDocumento + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// idDoc is wrapped by bjJ and K, and LeituraBool's result is returned without error
        /// handling.
        /// </summary>
        public bool verfNota(string idDoc)
        {
            return acessoDados.LeituraBool(bra.bru.bjJ() + idDoc + bra.bru.K());
        }

        /// <summary>
        /// Single lookup by IdDocumento; errors are rethrown.
        /// </summary>
        public DataTable buscarItensNota(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjj() + IdDocumento + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The id is inserted as given.
        /// </summary>
        public DataTable contrato(string ID_CONTRATO_TRANSPORTE)
        {
            return acessoDados.retDadosTabela(bra.bru.bjK() + ID_CONTRATO_TRANSPORTE + bra.bru.CU());
        }

        /// <summary>
        /// Single lookup by IdDocumento; errors are rethrown.
        /// </summary>
        public DataTable buscarTipo(string IdDocumento)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjk() + IdDocumento + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fixed query with no arguments.
        /// </summary>
        public DataTable BuscarContasBancarias()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjL());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fixed query with no arguments, using bjl.
        /// </summary>
        public DataTable BuscarContasBancariasModelo2()
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjl());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads one value for doc with bra.bru.aMr() as Leitura's second argument.
        /// </summary>
        public string ultimoCheckout(string doc)
        {
            return acessoDados.Leitura(bra.bru.bjM() + doc + bra.bru.bjm(), bra.bru.aMr());
        }

        /// <summary>
        /// Counterpart of ultimoCheckout with its own fragments and aMR as Leitura's second
        /// argument.
        /// </summary>
        public string ultimoCheckin(string doc)
        {
            return acessoDados.Leitura(bra.bru.bjN() + doc + bra.bru.bjn(), bra.bru.aMR());
        }

        /// <summary>
        /// The document id is wrapped by bjO and bjo.
        /// </summary>
        public DataTable BuscarResumoImposto(string ID_DOCUMENTO)
        {
            try
            {
                string sql = bra.bru.bjO() + ID_DOCUMENTO + bra.bru.bjo();
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same shape as BuscarResumoImposto, with the bjP and bjp fragments.
        /// </summary>
        public DataTable BuscarResumoImpostoEscolar(string ID_DOCUMENTO)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjP() + ID_DOCUMENTO + bra.bru.bjp());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// IDcasa is inserted as given.
        /// </summary>
        public DataTable GetCasa(string IDcasa)
        {
            return acessoDados.retDadosTabela(bra.bru.bjQ() + IDcasa + bra.bru.CU());
        }

        /// <summary>
        /// A PROPRIETARIO different from bra.bru.R() gets the bjq prefix. Otherwise it is appended
        /// unchanged after SITUACAO, so no owner clause is formed.
        /// </summary>
        public DataTable ListaCasa(string SITUACAO, string PROPRIETARIO)
        {
            try
            {
                if (PROPRIETARIO != bra.bru.R()) PROPRIETARIO = bra.bru.bjq() + PROPRIETARIO;
                return acessoDados.retDadosTabela(bra.bru.bjR() + SITUACAO + bra.bru.K() + PROPRIETARIO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// For each house from the first query, counts rows from a second query within the month
        /// range. It then reports houses whose count is below the number of months, with the amount
        /// scaled by the months left unpaid.
        /// </summary>
        public DataTable ListaDevedoresCondominio(string DataInicial, string DataFinal)
        {
            try
            {
                // The range is widened to whole months: inicio moves to day 1 of the start month.
                DateTime inicio = new DateTime(DateTime.Parse(DataInicial).Year, DateTime.Parse(DataInicial).Month, 1);
                DateTime fim = new DateTime(DateTime.Parse(DataFinal).Year, DateTime.Parse(DataFinal).Month, 1);
                // fim moves to the last day of the end month. Example: an end date in a 31-day
                // month gives day 31 of that month.
                fim = fim.AddMonths(1).AddDays(-1);
                // Counts month boundaries crossed, not months covered. A start and end in months 1
                // and 3 of the same year give 2, and the same month gives 0.
                int meses = (DateTime.Parse(DataFinal).Year - DateTime.Parse(DataInicial).Year) * 12 + DateTime.Parse(DataFinal).Month - DateTime.Parse(DataInicial).Month;
                string colunas = bra.bru.bjr();
                // One extra column fragment is added per boundary, numbered from 1 up to meses.
                // This runs before meses is incremented below, so there is one fragment fewer than
                // the month total.
                for (int i = 1; i <= meses; i++)
                {
                    colunas = colunas + bra.bru.bjS() + i.ToString() + bra.bru.bjs();
                }
                DataTable casas = acessoDados.retDadosTabela(bra.bru.bjT() + colunas + bra.bru.bjt());
                DataTable devedores = new DataTable();
                devedores.Columns.Add(bra.bru.Ep());
                devedores.Columns.Add(bra.bru.Q());
                devedores.Columns.Add(bra.bru.Fl());
                // After this, meses is the number of months covered, counting both ends. Example:
                // months 1 to 3 give 3.
                meses++;
                for (int i = 0; i < casas.Rows.Count; i++)
                {
                    // Counts the rows returned for this house within the widened range; only the
                    // row count is used.
                    int pagos = acessoDados.retDadosTabela(bra.bru.bjU() + casas.Rows[i][bra.bru.BLv()].ToString() + bra.bru.bju() + inicio.ToString(bra.bru.bz()) + bra.bru.Fp() + fim.ToString(bra.bru.bz()) + bra.bru.bjV()).Rows.Count;
                    // Only false when the end month is before the start month. In that case the
                    // else branch lists the house with its full value, and only if it has no rows.
                    if (meses > 0)
                    {
                        if (meses - pagos > 0)
                        {
                            DataRow linha = devedores.NewRow();
                            linha[bra.bru.Ep()] = casas.Rows[i][bra.bru.Ep()].ToString();
                            linha[bra.bru.Q()] = casas.Rows[i][bra.bru.Q()].ToString();
                            // The house value is divided evenly by meses and multiplied by the
                            // months left. Example: value 300 over 3 months with 1 paid gives 100
                            // × 2 = 200.
                            decimal valor = decimal.Parse(casas.Rows[i][bra.bru.Fl()].ToString()) / meses;
                            valor *= meses - pagos;
                            linha[bra.bru.Fl()] = valor.ToString();
                            devedores.Rows.Add(linha);
                        }
                    }
                    else if (pagos == 0)
                    {
                        DataRow linha = devedores.NewRow();
                        linha[bra.bru.Ep()] = casas.Rows[i][bra.bru.Ep()].ToString();
                        linha[bra.bru.Q()] = casas.Rows[i][bra.bru.Q()].ToString();
                        linha[bra.bru.Fl()] = casas.Rows[i][bra.bru.Fl()].ToString();
                        devedores.Rows.Add(linha);
                    }
                }
                return devedores;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Widens the range to whole months the same way as ListaDevedoresCondominio, then runs one
        /// query for the given house.
        /// </summary>
        public DataTable ListaDevedoresCondominioCasa(string DataInicial, string DataFinal, string casa)
        {
            try
            {
                DateTime inicio = new DateTime(DateTime.Parse(DataInicial).Year, DateTime.Parse(DataInicial).Month, 1);
                DateTime fim = new DateTime(DateTime.Parse(DataFinal).Year, DateTime.Parse(DataFinal).Month, 1);
                fim = fim.AddMonths(1).AddDays(-1);
                return acessoDados.retDadosTabela(bra.bru.bjv() + casa + bra.bru.bjW() + inicio.ToString(bra.bru.bz()) + bra.bru.Fp() + fim.ToString(bra.bru.bz()) + bra.bru.bjw());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Date strings are inserted as given.
        /// </summary>
        public DataTable ListaVisitante(string dataInicial, string dataFinal)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bjX() + dataInicial + bra.bru.bjx() + dataFinal + bra.bru.K());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The filter is built only when PROPRIETARIO differs from bra.bru.Bq(). When it is equal,
        /// the dates are not used either and the query has no filter.
        /// </summary>
        public DataTable ListaPagamentoCondominio(string dataInicial, string dataFinal, string PROPRIETARIO)
        {
            try
            {
                string filtro = bra.bru.R();
                if (PROPRIETARIO != bra.bru.Bq())
                    filtro = bra.bru.bjY() + dataInicial + bra.bru.bjy() + dataFinal + bra.bru.bjZ() + PROPRIETARIO + bra.bru.CU();
                return acessoDados.retDadosTabela(bra.bru.bjz() + filtro);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Date strings are inserted as given between bKA, bKa and bKB.
        /// </summary>
        public DataTable ListaActividades(string DataInicial, string DataFinal)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bKA() + DataInicial + bra.bru.bKa() + DataFinal + bra.bru.bKB());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A non-empty CASA gets the bKb prefix before being appended. A CASA equal to bra.bru.R()
        /// is appended as is.
        /// </summary>
        public DataTable ListaMorador(string CASA)
        {
            try
            {
                if (CASA != bra.bru.R()) CASA = bra.bru.bKb() + CASA;
                return acessoDados.retDadosTabela(bra.bru.bKC() + CASA);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A CASA equal to bra.bru.Bq() selects the separate bKD query and ignores the house.
        /// Otherwise the same prefix rule as ListaMorador applies.
        /// </summary>
        public DataTable ListaPropreitario(string CASA)
        {
            try
            {
                if (CASA != bra.bru.Bq())
                {
                    if (CASA != bra.bru.R()) CASA = bra.bru.bKb() + CASA;
                    return acessoDados.retDadosTabela(bra.bru.bKc() + CASA);
                }
                return acessoDados.retDadosTabela(bra.bru.bKD());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ESTADO is inserted as given.
        /// </summary>
        public DataTable BuscarMembros(string ESTADO)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bKd() + ESTADO + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The two date strings are inserted as given.
        /// </summary>
        public DataTable BuscarPlanosPregacao(string dtInicio, string dtTermino)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bKE() + dtInicio + bra.bru.bKe() + dtTermino + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ESTADO is inserted as given.
        /// </summary>
        public DataTable BuscarDizimos(string ESTADO)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bKF() + ESTADO + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The two date strings are inserted as given.
        /// </summary>
        public DataTable BuscarDizimosHistorico(string dtInicio, string dtTermino)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bKf() + dtInicio + bra.bru.bKG() + dtTermino + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A nome different from bra.bru.R() selects the name search and ignores estado. Only that
        /// branch escapes its value with MySqlHelper.EscapeString; estado is inserted as given.
        /// </summary>
        public DataTable BuscarViuva(string estado, string nome)
        {
            try
            {
                if (nome != bra.bru.R())
                {
                    return acessoDados.retDadosTabela(bra.bru.bKg() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nome ?? "") + bra.bru.CU());
                }
                return acessoDados.retDadosTabela(bra.bru.bKH() + estado + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// idContrato is wrapped by bKh and Zv.
        /// </summary>
        public DataTable ReciboContrato(int idContrato)
        {
            return acessoDados.retDadosTabela(bra.bru.bKh() + idContrato.ToString() + bra.bru.Zv());
        }

        /// <summary>
        /// Recibosalario and IDReciboSalario build identical query text. One returns the whole
        /// table, the other reads one value from it.
        /// </summary>
        public DataTable Recibosalario(int idContrato, string mes)
        {
            return acessoDados.retDadosTabela(bra.bru.bKI() + idContrato.ToString() + bra.bru.bKi() + mes + bra.bru.O());
        }

        /// <summary>
        /// Same query as Recibosalario, with bra.bru.Sx() passed as LeituraInt's second argument.
        /// </summary>
        public int IDReciboSalario(int idContrato, string mes)
        {
            return acessoDados.LeituraInt(bra.bru.bKI() + idContrato.ToString() + bra.bru.bKi() + mes + bra.bru.O(), bra.bru.Sx());
        }

        /// <summary>
        /// Resolves the id with IDReciboSalario first, which costs an extra round trip, then runs
        /// the bKJ query with it.
        /// </summary>
        public DataTable ListaSubsidio(int idContrato, string mes)
        {
            return acessoDados.retDadosTabela(bra.bru.bKJ() + IDReciboSalario(idContrato, mes).ToString() + bra.bru.CU());
        }

        /// <summary>
        /// Same name-or-estado choice as BuscarViuva, with its own fragments.
        /// </summary>
        public DataTable BuscarOrfao(string estado, string nome)
        {
            try
            {
                if (nome != bra.bru.R())
                {
                    return acessoDados.retDadosTabela(bra.bru.bKj() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(nome ?? "") + bra.bru.CU());
                }
                return acessoDados.retDadosTabela(bra.bru.bKK() + estado + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a grid with two leading columns, one column per row returned for the turma, and a
        /// final column keyed by bra.bru.EX(). It then adds a header row and one row per distinct
        /// value read with bra.bru.bB() from the second query.
        /// </summary>
        public DataTable Pauta(int ID_TURMA)
        {
            DataTable pauta = new DataTable();
            try
            {
                // Discipline names become column names. Two rows with the same name make
                // Columns.Add throw DuplicateNameException, and the outer catch then returns the
                // grid as built so far.
                DataTable disciplinas = acessoDados.retDadosTabela(bra.bru.bKk() + ID_TURMA.ToString() + bra.bru.bKL());
                pauta.Columns.Add(bra.bru.bKl(), typeof(string));
                pauta.Columns.Add(bra.bru.bKM(), typeof(string));
                for (int i = 0; i <= disciplinas.Rows.Count - 1; i++)
                {
                    pauta.Columns.Add(disciplinas.Rows[i][bra.bru.bKm()].ToString(), typeof(string));
                }
                List<string> alunos = new List<string>();
                pauta.Columns.Add(bra.bru.EX(), typeof(string));
                // The header row leaves the two leading columns null and puts the bra.bru.bKN()
                // value under every discipline column.
                DataRow cabecalho = pauta.NewRow();
                cabecalho[bra.bru.bKl()] = null;
                cabecalho[bra.bru.bKM()] = null;
                for (int i = 0; i <= disciplinas.Rows.Count - 1; i++)
                {
                    cabecalho[disciplinas.Rows[i][bra.bru.bKm()].ToString()] = bra.bru.bKN();
                }
                pauta.Rows.Add(cabecalho);
                // Same bKk prefix with only the turma id, so it returns every row for the turma,
                // one or more per student.
                DataTable matriculas = acessoDados.retDadosTabela(bra.bru.bKk() + ID_TURMA.ToString());
                for (int j = 0; j <= matriculas.Rows.Count - 1; j++)
                {
                    // Duplicate student values are skipped by a linear List.Contains check, so
                    // only the first row for each student produces a grid row.
                    if (!alunos.Contains(matriculas.Rows[j][bra.bru.bB()].ToString()))
                    {
                        DataRow linha = pauta.NewRow();
                        alunos.Add(matriculas.Rows[j][bra.bru.bB()].ToString());
                        // Set after the Add, so the first student gets 1, the second 2, and so on
                        // in query order.
                        linha[bra.bru.bKl()] = alunos.Count;
                        linha[bra.bru.bKM()] = matriculas.Rows[j][bra.bru.bB()].ToString();
                        // Grades are fetched per student, keyed by the value read with
                        // bra.bru.bKO() from that student's first row: one query per distinct
                        // student.
                        DataTable notas = acessoDados.retDadosTabela(bra.bru.bKn() + matriculas.Rows[j][bra.bru.bKO()].ToString());
                        for (int n = 0; n <= notas.Rows.Count - 1; n++)
                        {
                            // Three values are joined with bra.bru.bKo() and then a literal 0 is
                            // appended as a fourth part. A grade row whose discipline has no
                            // matching column throws ArgumentException, which the outer catch
                            // swallows before this student's row is added.
                            linha[notas.Rows[n][bra.bru.bKm()].ToString()] = notas.Rows[n][bra.bru.aul()].ToString() + bra.bru.bKo() + notas.Rows[n][bra.bru.bKP()].ToString() + bra.bru.bKo() + notas.Rows[n][bra.bru.auN()].ToString() + bra.bru.bKo() + "0";
                        }
                        pauta.Rows.Add(linha);
                    }
                }
            }
            catch
            {
            }
            // Returned even after an error, so the caller may get a partial grid with no sign of
            // failure.
            return pauta;
        }

        /// <summary>
        /// Builds the same grid shape as Pauta, with a different discipline query ending, a
        /// different header value, and four real grade values per cell instead of three plus a
        /// literal 0.
        /// </summary>
        public DataTable PautaNormal(int ID_TURMA)
        {
            DataTable pauta = new DataTable();
            try
            {
                // Ends with bKp instead of Pauta's bKL, so the set of discipline columns can
                // differ from Pauta's.
                DataTable disciplinas = acessoDados.retDadosTabela(bra.bru.bKk() + ID_TURMA.ToString() + bra.bru.bKp());
                pauta.Columns.Add(bra.bru.bKl(), typeof(string));
                pauta.Columns.Add(bra.bru.bKM(), typeof(string));
                for (int i = 0; i <= disciplinas.Rows.Count - 1; i++)
                {
                    pauta.Columns.Add(disciplinas.Rows[i][bra.bru.bKm()].ToString(), typeof(string));
                }
                List<string> alunos = new List<string>();
                pauta.Columns.Add(bra.bru.EX(), typeof(string));
                DataRow cabecalho = pauta.NewRow();
                cabecalho[bra.bru.bKl()] = null;
                cabecalho[bra.bru.bKM()] = null;
                for (int i = 0; i <= disciplinas.Rows.Count - 1; i++)
                {
                    cabecalho[disciplinas.Rows[i][bra.bru.bKm()].ToString()] = bra.bru.bKQ();
                }
                pauta.Rows.Add(cabecalho);
                DataTable matriculas = acessoDados.retDadosTabela(bra.bru.bKk() + ID_TURMA.ToString());
                for (int j = 0; j <= matriculas.Rows.Count - 1; j++)
                {
                    if (!alunos.Contains(matriculas.Rows[j][bra.bru.bB()].ToString()))
                    {
                        DataRow linha = pauta.NewRow();
                        alunos.Add(matriculas.Rows[j][bra.bru.bB()].ToString());
                        linha[bra.bru.bKl()] = alunos.Count;
                        linha[bra.bru.bKM()] = matriculas.Rows[j][bra.bru.bB()].ToString();
                        DataTable notas = acessoDados.retDadosTabela(bra.bru.bKn() + matriculas.Rows[j][bra.bru.bKO()].ToString());
                        for (int n = 0; n <= notas.Rows.Count - 1; n++)
                        {
                            // All four parts come from the grade row, joined with bra.bru.bKo(). A
                            // missing column throws, and the outer catch drops this student and
                            // any students after it.
                            linha[notas.Rows[n][bra.bru.bKm()].ToString()] = notas.Rows[n][bra.bru.bKq()].ToString() + bra.bru.bKo() + notas.Rows[n][bra.bru.bKR()].ToString() + bra.bru.bKo() + notas.Rows[n][bra.bru.bKr()].ToString() + bra.bru.bKo() + notas.Rows[n][bra.bru.auN()].ToString();
                        }
                        pauta.Rows.Add(linha);
                    }
                }
            }
            catch
            {
            }
            return pauta;
        }

        /// <summary>
        /// The module id is wrapped by bKS and O.
        /// </summary>
        public DataTable BuscarSaldoGeral(int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bKS() + idModulo.ToString() + bra.bru.O());
        }

        /// <summary>
        /// Appends idModulo after bKs with no closing fragment.
        /// </summary>
        public DataTable BuscarSaldoGeralCaixasImprimir(int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bKs() + idModulo.ToString());
        }

        /// <summary>
        /// Appends idModulo after bKT with no closing fragment.
        /// </summary>
        public DataTable BuscarSaldoGeralContasBancariasImprimir(int idModulo)
        {
            return acessoDados.retDadosTabela(bra.bru.bKT() + idModulo.ToString());
        }

        /// <summary>
        /// Adds the results of two separate single-value reads for the module, both passing
        /// bra.bru.aM() as Leituradecimal's second argument.
        /// </summary>
        public decimal BuscarSaldos(int idModulo)
        {
            return acessoDados.Leituradecimal(bra.bru.bKt() + idModulo.ToString() + bra.bru.bKU(), bra.bru.aM()) + acessoDados.Leituradecimal(bra.bru.bKu() + idModulo.ToString() + bra.bru.bKV(), bra.bru.aM());
        }

        /// <summary>
        /// The date strings are inserted as given, unlike BuscarFluxoDeContasBancarias, which
        /// parses and reformats them.
        /// </summary>
        public DataTable BuscarFluxoDeCaixa(int idModulo, int idCaixa, string dataInicio, string dataFim)
        {
            string sql = bra.bru.bKv() + dataInicio + bra.bru.bKW() + dataFim + bra.bru.bKw() + idCaixa.ToString() + bra.bru.bKX() + idModulo.ToString() + bra.bru.bKx();
            return acessoDados.retDadosTabela(sql);
        }

        /// <summary>
        /// The dates pass through Convert.ToDateTime (current culture) and are reformatted with
        /// bra.bru.bz(). Unparseable text throws FormatException to the caller.
        /// </summary>
        public DataTable BuscarFluxoDeContasBancarias(int idModulo, int idContaBancaria, string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bKY() + Convert.ToDateTime(dataInicio).ToString(bra.bru.bz()) + bra.bru.bHt() + Convert.ToDateTime(dataFim).ToString(bra.bru.bz()) + bra.bru.bKy() + idContaBancaria.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bKz());
        }

        /// <summary>
        /// The dates are parsed and reformatted with bra.bru.bz(). Any failure, including a parse
        /// error, returns null instead of throwing.
        /// </summary>
        public DataTable BusrcarContaCorrenteCliente(int idModulo, int idCliente, string dataInicio, string dataFim)
        {
            try
            {
                string sql = bra.bru.bkA() + idCliente.ToString() + bra.bru.bka() + idModulo.ToString() + bra.bru.bkB() + Convert.ToDateTime(dataInicio).ToString(bra.bru.bz()) + bra.bru.bkb() + Convert.ToDateTime(dataFim).ToString(bra.bru.bz()) + bra.bru.bkC();
                return acessoDados.retDadosTabela(sql);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Keyed by client and module only; null on failure.
        /// </summary>
        public DataTable BusrcarContaCorrenteClienteTelvivikGeral(int idModulo, int idCliente)
        {
            try
            {
                string sql = bra.bru.bkc() + idCliente.ToString() + bra.bru.bka() + idModulo.ToString() + bra.bru.bkD();
                return acessoDados.retDadosTabela(sql);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// This overload has no dates and closes with bkE; the four-argument overload adds a date
        /// range.
        /// </summary>
        public DataTable BusrcarContaCorrenteClienteTelvivik(int idModulo, int idCliente)
        {
            try
            {
                string sql = bra.bru.bkd() + idCliente.ToString() + bra.bru.bka() + idModulo.ToString() + bra.bru.bkE();
                return acessoDados.retDadosTabela(sql);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same prefix as the two-argument overload. Here the dates are inserted as given, not
        /// parsed, between bke, bkF and bkf.
        /// </summary>
        public DataTable BusrcarContaCorrenteClienteTelvivik(int idModulo, int idCliente, string dataInicio, string dataFim)
        {
            try
            {
                string sql = bra.bru.bkd() + idCliente.ToString() + bra.bru.bka() + idModulo.ToString() + bra.bru.bke() + dataInicio + bra.bru.bkF() + dataFim + bra.bru.bkf();
                return acessoDados.retDadosTabela(sql);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Both dates are parsed and reformatted with bra.bru.bz() before use. bra.bru.bt() is
        /// passed as Leituradecimal's second argument, the same argument used by the other debit
        /// totals.
        /// </summary>
        public decimal BuscarTotalDebitoContaBancaria(int idModulo, int idContaBancaria, string dataInicio, string dataFim)
        {
            string inicio = DateTime.Parse(dataInicio).ToString(bra.bru.bz());
            string fim = DateTime.Parse(dataFim).ToString(bra.bru.bz());
            return acessoDados.Leituradecimal(bra.bru.bkG() + inicio + bra.bru.bHt() + fim + bra.bru.bKy() + idContaBancaria.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkg(), bra.bru.bt());
        }

        /// <summary>
        /// Credit counterpart of BuscarTotalDebitoContaBancaria, passing bra.bru.bU() as
        /// Leituradecimal's second argument.
        /// </summary>
        public decimal BuscarTotalCreditoContaBancaria(int idModulo, int idContaBancaria, string dataInicio, string dataFim)
        {
            string inicio = DateTime.Parse(dataInicio).ToString(bra.bru.bz());
            string fim = DateTime.Parse(dataFim).ToString(bra.bru.bz());
            return acessoDados.Leituradecimal(bra.bru.bkH() + inicio + bra.bru.bHt() + fim + bra.bru.bKy() + idContaBancaria.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkh(), bra.bru.bU());
        }

        /// <summary>
        /// Same date handling as the bank-account totals, with caixa fragments.
        /// </summary>
        public decimal BuscarTotalDebitoCaixa(int idModulo, int idCaixa, string dataInicio, string dataFim)
        {
            string inicio = DateTime.Parse(dataInicio).ToString(bra.bru.bz());
            string fim = DateTime.Parse(dataFim).ToString(bra.bru.bz());
            return acessoDados.Leituradecimal(bra.bru.bkI() + inicio + bra.bru.bki() + fim + bra.bru.bkJ() + idCaixa.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkg(), bra.bru.bt());
        }

        /// <summary>
        /// Credit counterpart of BuscarTotalDebitoCaixa.
        /// </summary>
        public decimal BuscarTotalCreditoCaixa(int idModulo, int idCaixa, string dataInicio, string dataFim)
        {
            string inicio = DateTime.Parse(dataInicio).ToString(bra.bru.bz());
            string fim = DateTime.Parse(dataFim).ToString(bra.bru.bz());
            return acessoDados.Leituradecimal(bra.bru.bkj() + inicio + bra.bru.bki() + fim + bra.bru.bkJ() + idCaixa.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkh(), bra.bru.bU());
        }

        /// <summary>
        /// ValorSelo is treated as a percentage and converted to a fraction. Example: 1 becomes
        /// 0.01.
        /// </summary>
        public DataTable Relatorio_Imposto_Selo(decimal ValorSelo, string datainicio, string datafinal)
        {
            try
            {
                decimal taxa = ValorSelo / 100m;
                // InvariantCulture keeps a '.' as the decimal separator whatever the machine's
                // culture, so the number text does not change with regional settings.
                string taxaTexto = taxa.ToString(CultureInfo.InvariantCulture);
                string sql = bra.bru.bkK() + taxaTexto + bra.bru.bkk();
                sql = sql + bra.bru.bkL() + DateTime.Parse(datainicio).ToString(bra.bru.bz()) + bra.bru.Fp() + DateTime.Parse(datafinal).ToString(bra.bru.bz()) + bra.bru.bkl();
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception)
            {
                // Any failure, including unparseable dates, returns null.
                return null;
            }
        }

        /// <summary>
        /// The percentage becomes a fraction as in Relatorio_Imposto_Selo (5 becomes 0.05). Valor
        /// is also written with InvariantCulture and appears three times in the query.
        /// </summary>
        public DataTable Relatorio_Bonus_Cliente(decimal Valor, decimal percentagem, string datainicio, string datafinal)
        {
            try
            {
                decimal taxa = percentagem / 100m;
                string taxaTexto = taxa.ToString(CultureInfo.InvariantCulture);
                string valorTexto = Valor.ToString(CultureInfo.InvariantCulture);
                string sql = bra.bru.bkM() + valorTexto + bra.bru.bkm() + valorTexto + bra.bru.bkN() + taxaTexto + bra.bru.bkn() + DateTime.Parse(datainicio).ToString(bra.bru.bz()) + bra.bru.bkO() + DateTime.Parse(datafinal).ToString(bra.bru.bz()) + bra.bru.bko() + valorTexto + bra.bru.bkP();
                return acessoDados.retDadosTabela(sql);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Both dates are parsed and reformatted with bra.bru.bz(); null on any failure.
        /// </summary>
        public DataTable Relatorio_Geral_Impostos(string datainicio, string datafinal)
        {
            try
            {
                string sql = bra.bru.bkp() + DateTime.Parse(datainicio).ToString(bra.bru.bz()) + bra.bru.Fp() + DateTime.Parse(datafinal).ToString(bra.bru.bz()) + bra.bru.bkQ();
                return acessoDados.retDadosTabela(sql);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The dates are parsed and reformatted before use, and bra.bru.bt() is passed as
        /// Leituradecimal's second argument. There is no try block, so parse errors propagate.
        /// </summary>
        public decimal BuscarTotalDebitoCliente(int idModulo, int idCliente, string dataInicio, string dataFim)
        {
            string inicio = DateTime.Parse(dataInicio).ToString(bra.bru.bz());
            string fim = DateTime.Parse(dataFim).ToString(bra.bru.bz());
            string sql = bra.bru.bkq() + idCliente.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkR() + inicio + bra.bru.Fp() + fim + bra.bru.bw();
            return acessoDados.Leituradecimal(sql, bra.bru.bt());
        }

        /// <summary>
        /// Credit counterpart of BuscarTotalDebitoCliente, passing bra.bru.bU() as Leituradecimal's
        /// second argument.
        /// </summary>
        public decimal BuscarTotalCreditoCliente(int idModulo, int idCliente, string dataInicio, string dataFim)
        {
            string inicio = DateTime.Parse(dataInicio).ToString(bra.bru.bz());
            string fim = DateTime.Parse(dataFim).ToString(bra.bru.bz());
            string sql = bra.bru.bkr() + idCliente.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkS() + inicio + bra.bru.Fp() + fim + bra.bru.bw();
            return acessoDados.Leituradecimal(sql, bra.bru.bU());
        }

        /// <summary>
        /// Undated counterpart of BuscarTotalDebitoCliente, keyed by client and module only.
        /// </summary>
        public decimal BuscarTotalDebitoClienteTelvivik(int idModulo, int idCliente)
        {
            string sql = bra.bru.bks() + idCliente.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkT();
            return acessoDados.Leituradecimal(sql, bra.bru.bt());
        }

        /// <summary>
        /// Undated credit counterpart, keyed by client and module only.
        /// </summary>
        public decimal BuscarTotalCreditoClienteTelvivik(int idModulo, int idCliente)
        {
            string sql = bra.bru.bkt() + idCliente.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bkU();
            return acessoDados.Leituradecimal(sql, bra.bru.bU());
        }

        /// <summary>
        /// Null on any failure.
        /// </summary>
        public DataTable BuscarSaldosClientes(int idModulo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bku() + idModulo.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The module id is wrapped by bkV and Li; null on failure.
        /// </summary>
        public DataTable BuscarClientesDevedores(int idModulo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bkV() + idModulo.ToString() + bra.bru.Li());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same purpose and signature as BuscarClientesDevedores, but built from different
        /// fragments.
        /// </summary>
        public DataTable BuscarClientesDevedores1(int idModulo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bkv() + idModulo.ToString() + bra.bru.bkW());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Null on any failure.
        /// </summary>
        public DataTable BuscarClientesTodos(int idModulo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bkw() + idModulo.ToString() + bra.bru.bkX());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The date filter is added only when neither date equals bra.bru.R(). Both dates are then
        /// parsed and reformatted, and a parse failure returns null.
        /// </summary>
        public DataTable BuscarNotasPagamento(int idModulo, string dataInicio, string dataFim)
        {
            try
            {
                string filtro = bra.bru.R();
                if (dataInicio != bra.bru.R() && dataFim != bra.bru.R())
                    filtro = filtro + bra.bru.bkx() + DateTime.Parse(dataInicio).ToString(bra.bru.bz()) + bra.bru.bkY() + DateTime.Parse(dataFim).ToString(bra.bru.bz()) + bra.bru.CU();
                return acessoDados.retDadosTabela(bra.bru.bky() + idModulo.ToString() + bra.bru.bkZ() + filtro);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same optional date filter as BuscarNotasPagamento, built with bkz and bLA.
        /// </summary>
        public DataTable BuscarNotasPagamentoRelatorio(int idModulo, string dataInicio, string dataFim)
        {
            try
            {
                string filtro = bra.bru.R();
                if (dataInicio != bra.bru.R() && dataFim != bra.bru.R())
                    filtro = filtro + bra.bru.bkz() + DateTime.Parse(dataInicio).ToString(bra.bru.bz()) + bra.bru.bLA() + DateTime.Parse(dataFim).ToString(bra.bru.bz()) + bra.bru.CU();
                return acessoDados.retDadosTabela(bra.bru.bLa() + idModulo.ToString() + bra.bru.bkZ() + filtro);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same date filter as BuscarNotasPagamentoRelatorio, placed after bLb and closed with O.
        /// </summary>
        public DataTable BuscarNotasPagamentoPorFinalidade(int idModulo, string dataInicio, string dataFim)
        {
            try
            {
                string filtro = bra.bru.R();
                if (dataInicio != bra.bru.R() && dataFim != bra.bru.R())
                    filtro = filtro + bra.bru.bkz() + DateTime.Parse(dataInicio).ToString(bra.bru.bz()) + bra.bru.bLA() + DateTime.Parse(dataFim).ToString(bra.bru.bz()) + bra.bru.CU();
                return acessoDados.retDadosTabela(bra.bru.bLB() + idModulo.ToString() + bra.bru.bLb() + filtro + bra.bru.O());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same date filter and layout as BuscarNotasPagamentoPorFinalidade with the bLC leading
        /// fragment and no closing fragment.
        /// </summary>
        public DataTable BuscarNotasPagamentoPorFinalidadeRelatorio(int idModulo, string dataInicio, string dataFim, string finalidadePagamento)
        {
            try
            {
                string filtro = bra.bru.R();
                if (dataInicio != bra.bru.R() && dataFim != bra.bru.R())
                    filtro = filtro + bra.bru.bkz() + DateTime.Parse(dataInicio).ToString(bra.bru.bz()) + bra.bru.bLA() + DateTime.Parse(dataFim).ToString(bra.bru.bz()) + bra.bru.CU();
                return acessoDados.retDadosTabela(bra.bru.bLC() + idModulo.ToString() + bra.bru.bLb() + filtro);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// codigo is wrapped by bLc and K; null on failure.
        /// </summary>
        public DataTable BuscarTransferencia(string codigo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLc() + codigo + bra.bru.K());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Date strings are inserted as given; null on failure.
        /// </summary>
        public DataTable BuscarIVA(string dataInicio, string dataFim, int idModulo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLD() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bLd() + idModulo.ToString() + bra.bru.cq());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The user id comes before the module id.
        /// </summary>
        public DataTable BuscarQuebraDeCaixa(string dataInicio, string dataFim, int idModulo, int idUtilizador)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLE() + dataInicio + bra.bru.bLe() + dataFim + bra.bru.bLF() + idUtilizador.ToString() + bra.bru.bLf() + idModulo.ToString() + bra.bru.bLG());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same layout as BuscarQuebraDeCaixa with its own fragments.
        /// </summary>
        public DataTable BuscarDocumentoRetificados(string dataInicio, string dataFim, int idModulo, int idUtilizador)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLg() + dataInicio + bra.bru.bLH() + dataFim + bra.bru.bLh() + idUtilizador.ToString() + bra.bru.bLI() + idModulo.ToString() + bra.bru.bLi());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A descricaoFinanceira different from bra.bru.R() selects the filtered query. Otherwise
        /// it is left out and the module id alone narrows the range.
        /// </summary>
        public DataTable BuscarDocumentos(string dataInicio, string dataFim, int idModulo, string descricaoFinanceira)
        {
            try
            {
                if (descricaoFinanceira != bra.bru.R())
                {
                    return acessoDados.retDadosTabela(bra.bru.bLJ() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bLj() + descricaoFinanceira + bra.bru.bLK() + idModulo.ToString());
                }
                return acessoDados.retDadosTabela(bra.bru.bLk() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bLK() + idModulo.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Date range and module only; null on failure.
        /// </summary>
        public DataTable BuscarDocumentosGerias(string dataInicio, string dataFim, int idModulo)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLL() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bLK() + idModulo.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Only a value equal to bra.bru.bLl() takes the first branch. Any other value uses
        /// different joining and closing fragments, and the value itself is never inserted.
        /// </summary>
        public DataTable BuscarDocumentosComESemPagamentos(string dataInicio, string dataFim, int idModulo, string descricaoFinanceira)
        {
            try
            {
                if (descricaoFinanceira == bra.bru.bLl())
                {
                    return acessoDados.retDadosTabela(bra.bru.bLM() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bLK() + idModulo.ToString() + bra.bru.bLm());
                }
                return acessoDados.retDadosTabela(bra.bru.bLM() + dataInicio + bra.bru.bHt() + dataFim + bra.bru.bLN() + idModulo.ToString() + bra.bru.bLn());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// BusrcarContasAReceber shares this prefix and layout; only the closing fragment differs.
        /// </summary>
        public DataTable BusrcarContasAPagar(int idModulo, int idCliente)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLO() + idModulo.ToString() + bra.bru.bLo() + idCliente.ToString() + bra.bru.bLP());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same as BusrcarContasAPagar but closed with bLp.
        /// </summary>
        public DataTable BusrcarContasAReceber(int idModulo, int idCliente)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLO() + idModulo.ToString() + bra.bru.bLo() + idCliente.ToString() + bra.bru.bLp());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the turno stored in ClienteFacturaDTO.IDTURNO. The turno-keyed queries in this
        /// class build their keys through this method, so they follow whatever value is set there.
        /// </summary>
        public string DescID()
        {
            try
            {
                return ClienteFacturaDTO.IDTURNO;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Keyed by the turno from DescID(), not by the idUtilizador parameter; null on failure.
        /// </summary>
        public DataTable BusrcarDadosFechoCaixa(int idUtilizador)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLQ() + DescID() + bra.bru.bLq());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same turno keying as BusrcarDadosFechoCaixa with the bLR and bLr fragments.
        /// </summary>
        public DataTable BusrcarDadosFechoCaixaApenasDocumentos(int idUtilizador)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLR() + DescID() + bra.bru.bLr());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The product id comes before the cart id, and the cart id is the final text.
        /// </summary>
        public DataTable BuscarPedidosCozinha(int id_produto, int ID_CARRINHO)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLS() + id_produto.ToString() + bra.bru.bLs() + ID_CARRINHO.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// CODIGO is inserted as given; errors are rethrown.
        /// </summary>
        public DataTable ListaRInventarioFeito(string CODIGO)
        {
            try
            {
                return acessoDados.retDadosTabela(bra.bru.bLT() + CODIGO + bra.bru.CU());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Two steps: the category name is escaped and resolved to an id with LeituraInt, then the
        /// products for that id in the current module are listed. Errors in either step propagate.
        /// </summary>
        public DataTable ListaEtiquetaProdutos(string categ)
        {
            int idCategoria = acessoDados.LeituraInt(bra.bru.bLt() + MySql.Data.MySqlClient.MySqlHelper.EscapeString(categ ?? "") + bra.bru.K(), bra.bru.bS());
            return acessoDados.retDadosTabela(bra.bru.bLU() + idCategoria.ToString() + bra.bru.bLu() + DTO_configura.IDMUDULO.ToString() + bra.bru.bLV());
        }

        /// <summary>
        /// Fixed query with no arguments.
        /// </summary>
        public DataTable ListaCategoriasProdutos()
        {
            return acessoDados.retDadosTabela(bra.bru.bLv());
        }

        /// <summary>
        /// Uses the same bLu module joiner as ListaEtiquetaProdutos, so both look at categories
        /// within DTO_configura.IDMUDULO.
        /// </summary>
        public bool verificarCategModulu(int id_categ)
        {
            return acessoDados.LeituraBool(bra.bru.bLW() + id_categ.ToString() + bra.bru.bLu() + DTO_configura.IDMUDULO.ToString() + bra.bru.bLw());
        }

        /// <summary>
        /// The date strings are inserted as given, with the caixa joiner bkJ shared with the caixa
        /// totals.
        /// </summary>
        public DataTable BuscarFluxoDeCaixaPro(int idModulo, int idCaixa, string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bLX() + dataInicio + bra.bru.bLx() + dataFim + bra.bru.bkJ() + idCaixa.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bKz());
        }

        /// <summary>
        /// The dates are parsed and reformatted. This method shares the bLY leading fragment with
        /// BuscarFluxoPro, which replaces the account filter with a module-only joiner.
        /// </summary>
        public DataTable BuscarFluxoDeContasBancariasPro(int idModulo, int idContaBancaria, string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bLY() + Convert.ToDateTime(dataInicio).ToString(bra.bru.bz()) + bra.bru.bHt() + Convert.ToDateTime(dataFim).ToString(bra.bru.bz()) + bra.bru.bKy() + idContaBancaria.ToString() + bra.bru.bKZ() + idModulo.ToString() + bra.bru.bKz());
        }

        /// <summary>
        /// Same as BuscarFluxoDeContasBancariasPro without an account id, using bLy before the
        /// module id.
        /// </summary>
        public DataTable BuscarFluxoPro(int idModulo, string dataInicio, string dataFim)
        {
            return acessoDados.retDadosTabela(bra.bru.bLY() + Convert.ToDateTime(dataInicio).ToString(bra.bru.bz()) + bra.bru.bHt() + Convert.ToDateTime(dataFim).ToString(bra.bru.bz()) + bra.bru.bLy() + idModulo.ToString() + bra.bru.bKz());
        }
    }
}
