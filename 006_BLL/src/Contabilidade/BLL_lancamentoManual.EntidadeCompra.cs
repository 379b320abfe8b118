/*
 * Posts a purchase document, identified by REF, as rows in the depositosfor table and then
 * registers the document through Caddocto. The document type in EST_FACTURACAO.Tipodocumento picks
 * one of four branches. The first writes a single row for the balance left after the detail lines'
 * contaGl_CR_total. The second writes one row per item group for summed TotalIva, the third one
 * row per item group for summed IvaValor, and the fourth a single row for the full Credito. Every
 * branch resolves a ledger account into EST_FACTURACAO.Conta_gl or Conta_glAuxiliar, rebuilds the
 * shared _database.Parameters array and runs the same INSERT, so EST_FACTURACAO, EST_CLIENTECOMPRA
 * and ClienteFacturaDTO must be filled before the call, and the changed EST_FACTURACAO fields stay
 * changed after it.
 */
using System;
using System.Data;
using DAL;
using MODEL;
using MODEL.Comercial;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {

       
        /// <summary>
        /// Returns whatever Caddocto returns, and the outcome of the inserts does not feed into it,
        /// so a failed insert still reaches the final registration. When Tipodocumento matches none
        /// of the four branch values, nothing is inserted and Caddocto still runs.
        /// </summary>
        public bool ENTIDADECOMPRA(string REF)
        {
            // This is the amount for the simple-value branch: the document credit minus what the
            // detail lines already post. For example, Credito 1000 with detail contaGl_CR_total
            // summing to 150 gives 850. It is computed before the branch is chosen, so this query
            // runs for every document type, although only the simple-value branch reads the
            // result. REF is escaped because it sits inside quotes in the SQL text.
            decimal valorLancamento = (EST_FACTURACAO.Credito - _database.Leituradecimal("SELECT Sum(contaGl_CR_total) FROM facturacao_detalhe WHERE facturacaoid = '" + MySqlHelper.EscapeString(REF) + "'", "EST_FACTURACAO"));
            ///////VALORES SIMPLES 
            if (EST_FACTURACAO.Tipodocumento == BIBLIOTECA.GenericasMIMO.valorcompraentidade())
            {
                // The entry side (debit or credit) comes from configuration and is compared below
                // against the configured debit marker Factcompvalorsimplesdb1.
                EST_FACTURACAO.Tipolanca = leitorConfiguracoes.String(EST_CONFIGURACAO.Factcompvalorsimplesfp1);
                // The lookup takes two steps: the client's contaGL in clienteentidade is an
                // id_sistema key, which is then translated to the ContaGl code in contas_gl. The
                // inner result is pasted unquoted into the outer query text.
                EST_FACTURACAO.Conta_gl = _database.Leitura("SELECT ContaGl FROM contas_gl  WHERE id_sistema =" + _database.Leitura("SELECT contaGL FROM clienteentidade  WHERE ClienteID = " + ClienteFacturaDTO.CLIENTEID + "", "contaGL") + "", "ContaGl");
                // This fallback account comes from a configured id_sistema and is written only
                // when the client account resolves to the GenericasMIMO.R() value (see the
                // ContaGLDFP1 parameter below).
                EST_FACTURACAO.Conta_glAuxiliar = _database.Leitura("SELECT ContaGl FROM contas_gl  WHERE id_sistema =" + leitorConfiguracoes.ValorInt(EST_CONFIGURACAO.Factcompvalorsimplescontainxx1) + "", "ContaGl");

                // A fresh array of 20 replaces the shared parameter set, and every slot from 0 to
                // 19 is filled below, because the whole array is handed to
                // executarComandoParamentro with the INSERT.
                _database.Parameters = new MySqlParameter[20];
                _database.Parameters[0] = new MySqlParameter("clienteentidadeidFP1", MySqlDbType.VarChar);
                // The client entity id is read from clienteentidade for the invoicing client and
                // becomes the row's ClienteEntIdT.
                _database.Parameters[0].Value = _database.Leitura("SELECT ClienteEntIdT FROM clienteentidade WHERE clienteID = " + ClienteFacturaDTO.CLIENTEID + "", "ClienteEntIdT");

                // Case and surrounding spaces are ignored in this comparison. A match puts the
                // amount in CreD with DebD zero, and any other configured value puts it in DebD.
                // With valorLancamento 850 and a matching marker, the row gets DebD 0 and CreD
                // 850.
                if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcompvalorsimplesdb1.Trim().ToLower())
                {
                    _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                    _database.Parameters[1].Value = 0;
                    _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                    _database.Parameters[2].Value = valorLancamento;
                }
                else
                {
                    _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                    _database.Parameters[1].Value = valorLancamento;
                    _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                    _database.Parameters[2].Value = 0;
                }

                // The entry's year and month come from EST_CLIENTECOMPRA, while the AnoFA/MesFA
                // pair below comes from the invoice record, so the two pairs are taken from
                // separate sources.
                _database.Parameters[3] = new MySqlParameter("AnoDFP1", MySqlDbType.VarChar);
                _database.Parameters[3].Value = EST_CLIENTECOMPRA.ANO();
                _database.Parameters[4] = new MySqlParameter("MesDFP1", MySqlDbType.VarChar);
                _database.Parameters[4].Value = EST_CLIENTECOMPRA.MES();

                _database.Parameters[5] = new MySqlParameter("AnoFAP1", MySqlDbType.VarChar);
                _database.Parameters[5].Value = EST_FACTURACAO.Ano;
                _database.Parameters[6] = new MySqlParameter("MesFAP1", MySqlDbType.VarChar);
                _database.Parameters[6].Value = EST_FACTURACAO.Mes;

                _database.Parameters[7] = new MySqlParameter("DoctoFAP1", MySqlDbType.VarChar);
                _database.Parameters[7].Value = EST_FACTURACAO.Docto;
                _database.Parameters[8] = new MySqlParameter("DoctoAutoFAP1", MySqlDbType.VarChar);
                // ReadCodigoDoctoAuto is called once for each row inserted, here and in the other
                // branches.
                _database.Parameters[8].Value = ReadCodigoDoctoAuto();
                _database.Parameters[9] = new MySqlParameter("DataFAP1", MySqlDbType.VarChar);
                // The same EST_CLIENTECOMPRA date fills both DataFA and DataD.
                _database.Parameters[9].Value = EST_CLIENTECOMPRA.Data();
                _database.Parameters[10] = new MySqlParameter("DataLCP1", MySqlDbType.VarChar);
                _database.Parameters[10].Value = EST_CLIENTECOMPRA.Data();

                _database.Parameters[11] = new MySqlParameter("RefDFP1", MySqlDbType.VarChar);
                _database.Parameters[11].Value = REF;
                _database.Parameters[12] = new MySqlParameter("ContaGLDFP1", MySqlDbType.Int32);
                // When the resolved client account equals GenericasMIMO.R(), the configured
                // auxiliary account is written instead; otherwise the client's own account is
                // used.
                _database.Parameters[12].Value = (EST_FACTURACAO.Conta_gl == BIBLIOTECA.GenericasMIMO.R()) ? EST_FACTURACAO.Conta_glAuxiliar : EST_FACTURACAO.Conta_gl;
                _database.Parameters[13] = new MySqlParameter("IdTransacaoFAP1", MySqlDbType.VarChar);
                // The transaction code is requested with the CompraValorSimples kind, and the
                // other three branches pass the same kind.
                _database.Parameters[13].Value = ReadCodigoTransaccao(BIBLIOTECA.GenericasMIMO.CompraValorSimples());
                _database.Parameters[14] = new MySqlParameter("LancamentoFAP", MySqlDbType.VarChar);
                _database.Parameters[14].Value = BIBLIOTECA.GenericasMIMO.R();

                _database.Parameters[15] = new MySqlParameter("FuncionarioLCP1", MySqlDbType.Int32);
                _database.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                // This repeats the side test from slots 1 and 2, so DebLCP1/CreLCP1 always mirror
                // DebDFP1/CreDFP1.
                if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcompvalorsimplesdb1.Trim().ToLower())
                {
                    _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                    _database.Parameters[16].Value = 0;
                    _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                    _database.Parameters[17].Value = valorLancamento;
                }
                else
                {
                    _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                    _database.Parameters[16].Value = valorLancamento;
                    _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                    _database.Parameters[17].Value = 0;
                }

                // Both series values are GenericasMIMO.R(), and SerieDFP1 is the one that fills
                // the SerieD column.
                _database.Parameters[18] = new MySqlParameter("SerieLCVP1", MySqlDbType.VarChar);
                _database.Parameters[18].Value = BIBLIOTECA.GenericasMIMO.R();
                _database.Parameters[19] = new MySqlParameter("SerieDFP1", MySqlDbType.VarChar);
                _database.Parameters[19].Value = BIBLIOTECA.GenericasMIMO.R();

                // The column list ends with the literals 1, 2 and 1 for estado, entFC and
                // ArmazemT, so those three columns are fixed for every row this method writes.
                if (_database.executarComandoParamentro("INSERT INTO depositosfor (ClienteEntIdT, DebD, CreD, Ano, Mes, AnoFA, MesFA, DoctoFA, DoctoAutoFA, DataFA, DataD, Referencia, ContaGL, TipoTrans, Lancamento, SerieD, estado, entFC, ArmazemT) VALUES (?clienteentidadeidFP1, ?DebDFP1, ?CreDFP1, ?AnoDFP1, ?MesDFP1, ?AnoFAP1, ?MesFAP1, ?DoctoFAP1, ?DoctoAutoFAP1, ?DataFAP1, ?DataLCP1, ?RefDFP1, ?ContaGLDFP1, ?IdTransacaoFAP1, ?LancamentoFAP, ?SerieDFP1, 1, 2, 1)", _database.Parameters))
                {
                    // Only this branch follows its insert with mtdCreditarContaEntidade, and only
                    // when executarComandoParamentro returns true.
                    mtdCreditarContaEntidade(REF);
                }
            }

            //////VALOR DETALHADO
            else if (EST_FACTURACAO.Tipodocumento == BIBLIOTECA.GenericasMIMO.valorcompraentidadedetalhado())
            {
                // Detailed mode reads its own side setting, then builds each row the same way as
                // the simple branch except for the account and amount.
                EST_FACTURACAO.Tipolanca = leitorConfiguracoes.String(EST_CONFIGURACAO.Factcompvalordetalhadofp2);

                // The query returns one row per item group (artigo.IGCodigo) of the document's
                // detail lines, with the lines' TotalIva summed as SOMA, and each group produces
                // its own depositosfor row. Because of the inner join, detail lines whose ArtigoID
                // has no artigo row are left out, and a document without matching lines inserts
                // nothing here.
                foreach (DataRow dr in _database.retDadosTabela("SELECT IGCodigo, SUM(fd.TotalIva) AS SOMA FROM artigo as a INNER JOIN facturacao_detalhe as fd ON a.ArtigoID=fd.ArtigoID WHERE fd.facturacaoID = '" + MySqlHelper.EscapeString(REF) + "' GROUP BY a.IGCodigo").Rows)
                {
                    // The group whose code equals the configured one takes its account from a
                    // configured id_sistema. Conta_glAuxiliar is not set on this path, so it keeps
                    // whatever an earlier group or an earlier call left in it.
                    if (dr["IGCodigo"].ToString() == EST_CONFIGURACAO.Factcompvalordetalhadosemivagf2)
                    {
                        // Only Conta_gl is assigned here; if this configured account resolves to
                        // GenericasMIMO.R(), the stale Conta_glAuxiliar is what gets written.
                        EST_FACTURACAO.Conta_gl = _database.Leitura("SELECT ContaGl FROM contas_gl WHERE id_sistema =" + leitorConfiguracoes.ValorInt(EST_CONFIGURACAO.Factcompvalordetalhadocontaivagf2) + "", "ContaGl");
                    }
                    else
                    {
                        // The group code is escaped before it goes into the query, as REF is.
                        EST_FACTURACAO.Conta_gl = _database.Leitura("SELECT ContaGl FROM contas_gl WHERE id_sistema =" + _database.Leitura("select ContaGL from igrupo where Codigo = '" + MySqlHelper.EscapeString(dr["IGCodigo"].ToString()) + "'", "ContaGL") + "", "ContaGl");
                        // For ordinary groups, Conta_gl comes from the group's own igrupo.ContaGL
                        // translated through contas_gl. The auxiliary account is the configured
                        // normal account, written only when that translation yields
                        // GenericasMIMO.R().
                        EST_FACTURACAO.Conta_glAuxiliar = _database.Leitura("SELECT ContaGl FROM contas_gl WHERE id_sistema =" + leitorConfiguracoes.ValorInt(EST_CONFIGURACAO.Factcompvalordetalhadocontanormalgf2) + "", "ContaGl");
                    }

                    // The array is rebuilt per group, so each insert carries only this group's
                    // values and none left over from the previous iteration.
                    _database.Parameters = new MySqlParameter[20];
                    _database.Parameters[0] = new MySqlParameter("clienteentidadeidFP1", MySqlDbType.VarChar);
                    // The client entity id is looked up again for each group, although the query
                    // is the same on every iteration.
                    _database.Parameters[0].Value = _database.Leitura("SELECT ClienteEntIdT FROM clienteentidade WHERE clienteID = " + ClienteFacturaDTO.CLIENTEID + "", "ClienteEntIdT");

                    // This is the same side rule as the simple branch, but it uses the
                    // detailed-mode debit marker.
                    if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcompvalordetalhadolvdebitogf2.Trim().ToLower())
                    {
                        _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                        _database.Parameters[1].Value = 0;
                        _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                        // The column to read is named by configuration, so it must match a column
                        // of the grouped result, such as SOMA, or the DataRow indexer throws. The
                        // value goes through ToString and Convert.ToDecimal, which parses with the
                        // current culture, so an empty value throws a FormatException.
                        _database.Parameters[2].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcompvalordetalhadocampogrupoivagf2].ToString());
                    }
                    else
                    {
                        _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                        _database.Parameters[1].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcompvalordetalhadocampogrupoivagf2].ToString());
                        _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                        _database.Parameters[2].Value = 0;
                    }

                    _database.Parameters[3] = new MySqlParameter("AnoDFP1", MySqlDbType.VarChar);
                    _database.Parameters[3].Value = EST_CLIENTECOMPRA.ANO();
                    _database.Parameters[4] = new MySqlParameter("MesDFP1", MySqlDbType.VarChar);
                    _database.Parameters[4].Value = EST_CLIENTECOMPRA.MES();

                    _database.Parameters[5] = new MySqlParameter("AnoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[5].Value = EST_FACTURACAO.Ano;
                    _database.Parameters[6] = new MySqlParameter("MesFAP1", MySqlDbType.VarChar);
                    _database.Parameters[6].Value = EST_FACTURACAO.Mes;

                    _database.Parameters[7] = new MySqlParameter("DoctoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[7].Value = EST_FACTURACAO.Docto;
                    // Document and transaction codes are requested again for each group row.
                    _database.Parameters[8] = new MySqlParameter("DoctoAutoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[8].Value = ReadCodigoDoctoAuto();
                    _database.Parameters[9] = new MySqlParameter("DataFAP1", MySqlDbType.VarChar);
                    _database.Parameters[9].Value = EST_CLIENTECOMPRA.Data();
                    _database.Parameters[10] = new MySqlParameter("DataLCP1", MySqlDbType.VarChar);
                    _database.Parameters[10].Value = EST_CLIENTECOMPRA.Data();

                    _database.Parameters[11] = new MySqlParameter("RefDFP1", MySqlDbType.VarChar);
                    _database.Parameters[11].Value = REF;
                    _database.Parameters[12] = new MySqlParameter("ContaGLDFP1", MySqlDbType.Int32);
                    // The GenericasMIMO.R() fallback is decided per group, using whichever
                    // accounts this iteration left in EST_FACTURACAO.
                    _database.Parameters[12].Value = (EST_FACTURACAO.Conta_gl == BIBLIOTECA.GenericasMIMO.R()) ? EST_FACTURACAO.Conta_glAuxiliar : EST_FACTURACAO.Conta_gl;
                    _database.Parameters[13] = new MySqlParameter("IdTransacaoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[13].Value = ReadCodigoTransaccao(BIBLIOTECA.GenericasMIMO.CompraValorSimples());
                    _database.Parameters[14] = new MySqlParameter("LancamentoFAP", MySqlDbType.VarChar);
                    _database.Parameters[14].Value = BIBLIOTECA.GenericasMIMO.R();

                    _database.Parameters[15] = new MySqlParameter("FuncionarioLCP1", MySqlDbType.Int32);
                    _database.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    // This mirrors the side chosen for slots 1 and 2 in this iteration.
                    if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcompvalordetalhadolvdebitogf2.Trim().ToLower())
                    {
                        _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                        _database.Parameters[16].Value = 0;
                        _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                        _database.Parameters[17].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcompvalordetalhadocampogrupoivagf2].ToString());
                    }
                    else
                    {
                        _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                        _database.Parameters[16].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcompvalordetalhadocampogrupoivagf2].ToString());
                        _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                        _database.Parameters[17].Value = 0;
                    }

                    _database.Parameters[18] = new MySqlParameter("SerieLCVP1", MySqlDbType.VarChar);
                    _database.Parameters[18].Value = BIBLIOTECA.GenericasMIMO.R();
                    _database.Parameters[19] = new MySqlParameter("SerieDFP1", MySqlDbType.VarChar);
                    _database.Parameters[19].Value = BIBLIOTECA.GenericasMIMO.R();

                    // Nothing follows the insert in this branch, and the loop continues with the
                    // next group whether the call returns true or false.
                    if (_database.executarComandoParamentro("INSERT INTO depositosfor (ClienteEntIdT, DebD, CreD, Ano, Mes, AnoFA, MesFA, DoctoFA, DoctoAutoFA, DataFA, DataD, Referencia, ContaGL, TipoTrans, Lancamento, SerieD, estado, entFC, ArmazemT) VALUES (?clienteentidadeidFP1, ?DebDFP1, ?CreDFP1, ?AnoDFP1, ?MesDFP1, ?AnoFAP1, ?MesFAP1, ?DoctoFAP1, ?DoctoAutoFAP1, ?DataFAP1, ?DataLCP1, ?RefDFP1, ?ContaGLDFP1, ?IdTransacaoFAP1, ?LancamentoFAP, ?SerieDFP1, 1, 2, 1)", _database.Parameters))
                    {
                        
                    }
                }
            }

            /////TOTAL IVA
            else if (EST_FACTURACAO.Tipodocumento == BIBLIOTECA.GenericasMIMO.totalivacompraentidadedetalhado())
            {
                // Total-VAT mode has the same shape as the detailed branch, but it uses its own
                // configuration keys and sums IvaValor instead of TotalIva.
                EST_FACTURACAO.Tipolanca = leitorConfiguracoes.String(EST_CONFIGURACAO.Factcomptotalivafp3);
                // The query groups the document's detail lines by IGCodigo, with IvaValor summed
                // as SOMA, and writes one row per group.
                foreach (DataRow dr in _database.retDadosTabela("SELECT IGCodigo, SUM(fd.IvaValor) AS SOMA FROM artigo as a INNER JOIN facturacao_detalhe as fd ON a.ArtigoID=fd.ArtigoID WHERE fd.facturacaoID = '" + MySqlHelper.EscapeString(REF) + "' GROUP BY a.IGCodigo").Rows)
                {
                    // For the configured group, Conta_gl comes directly from the configured VAT
                    // account, and Conta_glAuxiliar keeps its earlier value on this path.
                    if (dr["IGCodigo"].ToString() == EST_CONFIGURACAO.Factcomptotalivasemivagf3)
                    {
                        EST_FACTURACAO.Conta_gl = _database.Leitura("SELECT ContaGl FROM contas_gl WHERE id_sistema =" + leitorConfiguracoes.ValorInt(EST_CONFIGURACAO.Factcomptotalivacontaivagf3) + "", "ContaGl");
                    }
                    else
                    {
                        // For ordinary groups, the account comes from the group's igrupo.ContaGL,
                        // translated through contas_gl.
                        EST_FACTURACAO.Conta_gl = _database.Leitura("SELECT ContaGl FROM contas_gl WHERE id_sistema =" + _database.Leitura("select ContaGL from igrupo where Codigo = '" + MySqlHelper.EscapeString(dr["IGCodigo"].ToString()) + "'", "ContaGL") + "", "ContaGl");
                        // The fallback here is the same configured VAT account that the special
                        // group uses directly, so a group whose account resolves to
                        // GenericasMIMO.R() is posted to that VAT account.
                        EST_FACTURACAO.Conta_glAuxiliar = _database.Leitura("SELECT ContaGl FROM contas_gl WHERE id_sistema =" + leitorConfiguracoes.ValorInt(EST_CONFIGURACAO.Factcomptotalivacontaivagf3) + "", "ContaGl");
                    }

                    // The array is rebuilt per group, as in the detailed branch.
                    _database.Parameters = new MySqlParameter[20];
                    _database.Parameters[0] = new MySqlParameter("clienteentidadeidFP1", MySqlDbType.VarChar);
                    _database.Parameters[0].Value = _database.Leitura("SELECT ClienteEntIdT FROM clienteentidade WHERE clienteID = " + ClienteFacturaDTO.CLIENTEID + "", "ClienteEntIdT");

                    // The side marker for this mode is Factcomptotalivalvdebitogf3, compared with
                    // case and spaces ignored.
                    if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcomptotalivalvdebitogf3.Trim().ToLower())
                    {
                        _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                        _database.Parameters[1].Value = 0;
                        _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                        // The configured column name selects the amount from the grouped row, with
                        // the same parsing rules as in the detailed branch.
                        _database.Parameters[2].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcomptotalivacampogrupoivagf3].ToString());
                    }
                    else
                    {
                        _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                        _database.Parameters[1].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcomptotalivacampogrupoivagf3].ToString());
                        _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                        _database.Parameters[2].Value = 0;
                    }

                    _database.Parameters[3] = new MySqlParameter("AnoDFP1", MySqlDbType.VarChar);
                    _database.Parameters[3].Value = EST_CLIENTECOMPRA.ANO();
                    _database.Parameters[4] = new MySqlParameter("MesDFP1", MySqlDbType.VarChar);
                    _database.Parameters[4].Value = EST_CLIENTECOMPRA.MES();

                    _database.Parameters[5] = new MySqlParameter("AnoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[5].Value = EST_FACTURACAO.Ano;
                    _database.Parameters[6] = new MySqlParameter("MesFAP1", MySqlDbType.VarChar);
                    _database.Parameters[6].Value = EST_FACTURACAO.Mes;

                    _database.Parameters[7] = new MySqlParameter("DoctoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[7].Value = EST_FACTURACAO.Docto;
                    _database.Parameters[8] = new MySqlParameter("DoctoAutoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[8].Value = ReadCodigoDoctoAuto();
                    _database.Parameters[9] = new MySqlParameter("DataFAP1", MySqlDbType.VarChar);
                    _database.Parameters[9].Value = EST_CLIENTECOMPRA.Data();
                    _database.Parameters[10] = new MySqlParameter("DataLCP1", MySqlDbType.VarChar);
                    _database.Parameters[10].Value = EST_CLIENTECOMPRA.Data();

                    _database.Parameters[11] = new MySqlParameter("RefDFP1", MySqlDbType.VarChar);
                    _database.Parameters[11].Value = REF;
                    _database.Parameters[12] = new MySqlParameter("ContaGLDFP1", MySqlDbType.Int32);
                    // The GenericasMIMO.R() fallback is decided per group here too.
                    _database.Parameters[12].Value = (EST_FACTURACAO.Conta_gl == BIBLIOTECA.GenericasMIMO.R()) ? EST_FACTURACAO.Conta_glAuxiliar : EST_FACTURACAO.Conta_gl;
                    _database.Parameters[13] = new MySqlParameter("IdTransacaoFAP1", MySqlDbType.VarChar);
                    _database.Parameters[13].Value = ReadCodigoTransaccao(BIBLIOTECA.GenericasMIMO.CompraValorSimples());
                    _database.Parameters[14] = new MySqlParameter("LancamentoFAP", MySqlDbType.VarChar);
                    _database.Parameters[14].Value = BIBLIOTECA.GenericasMIMO.R();

                    _database.Parameters[15] = new MySqlParameter("FuncionarioLCP1", MySqlDbType.Int32);
                    _database.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcomptotalivalvdebitogf3.Trim().ToLower())
                    {
                        _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                        _database.Parameters[16].Value = 0;
                        _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                        _database.Parameters[17].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcomptotalivacampogrupoivagf3].ToString());
                    }
                    else
                    {
                        _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                        _database.Parameters[16].Value = Convert.ToDecimal(dr[EST_CONFIGURACAO.Factcomptotalivacampogrupoivagf3].ToString());
                        _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                        _database.Parameters[17].Value = 0;
                    }

                    _database.Parameters[18] = new MySqlParameter("SerieLCVP1", MySqlDbType.VarChar);
                    _database.Parameters[18].Value = BIBLIOTECA.GenericasMIMO.R();
                    _database.Parameters[19] = new MySqlParameter("SerieDFP1", MySqlDbType.VarChar);
                    _database.Parameters[19].Value = BIBLIOTECA.GenericasMIMO.R();

                    // The insert result is not acted on, and the loop moves on to the next group.
                    if (_database.executarComandoParamentro("INSERT INTO depositosfor (ClienteEntIdT, DebD, CreD, Ano, Mes, AnoFA, MesFA, DoctoFA, DoctoAutoFA, DataFA, DataD, Referencia, ContaGL, TipoTrans, Lancamento, SerieD, estado, entFC, ArmazemT) VALUES (?clienteentidadeidFP1, ?DebDFP1, ?CreDFP1, ?AnoDFP1, ?MesDFP1, ?AnoFAP1, ?MesFAP1, ?DoctoFAP1, ?DoctoAutoFAP1, ?DataFAP1, ?DataLCP1, ?RefDFP1, ?ContaGLDFP1, ?IdTransacaoFAP1, ?LancamentoFAP, ?SerieDFP1, 1, 2, 1)", _database.Parameters))
                    {
                        
                    }
                }
            }
            else if (EST_FACTURACAO.Tipodocumento == BIBLIOTECA.GenericasMIMO.IGVCompraEntidade())
            {
                // This branch reuses the simple-value configuration keys for both the entry side
                // and the fallback account.
                EST_FACTURACAO.Tipolanca = leitorConfiguracoes.String(EST_CONFIGURACAO.Factcompvalorsimplesfp1);
                // The client account is found with the same two-step lookup as in the simple-value
                // branch.
                EST_FACTURACAO.Conta_gl = _database.Leitura("SELECT ContaGl FROM contas_gl  WHERE id_sistema =" + _database.Leitura("SELECT contaGL FROM clienteentidade  WHERE ClienteID = " + ClienteFacturaDTO.CLIENTEID + "", "contaGL") + "", "ContaGl");
                EST_FACTURACAO.Conta_glAuxiliar = _database.Leitura("SELECT ContaGl FROM contas_gl  WHERE id_sistema =" + leitorConfiguracoes.ValorInt(EST_CONFIGURACAO.Factcompvalorsimplescontainxx1) + "", "ContaGl");

                _database.Parameters = new MySqlParameter[20];
                _database.Parameters[0] = new MySqlParameter("clienteentidadeidFP1", MySqlDbType.VarChar);
                _database.Parameters[0].Value = _database.Leitura("SELECT ClienteEntIdT FROM clienteentidade WHERE clienteID = " + ClienteFacturaDTO.CLIENTEID + "", "ClienteEntIdT");

                // The side test is the same as in the simple-value branch, but the amount is the
                // full Credito rather than valorLancamento.
                if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcompvalorsimplesdb1.Trim().ToLower())
                {
                    _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                    _database.Parameters[1].Value = 0;
                    _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                    // For example, with Credito 1000 and detail lines totalling 150, this branch
                    // writes 1000 where the simple-value branch would write 850.
                    _database.Parameters[2].Value = EST_FACTURACAO.Credito;
                }
                else
                {
                    _database.Parameters[1] = new MySqlParameter("DebDFP1", MySqlDbType.Decimal);
                    _database.Parameters[1].Value = EST_FACTURACAO.Credito;
                    _database.Parameters[2] = new MySqlParameter("CreDFP1", MySqlDbType.Decimal);
                    _database.Parameters[2].Value = 0;
                }

                _database.Parameters[3] = new MySqlParameter("AnoDFP1", MySqlDbType.VarChar);
                _database.Parameters[3].Value = EST_CLIENTECOMPRA.ANO();
                _database.Parameters[4] = new MySqlParameter("MesDFP1", MySqlDbType.VarChar);
                _database.Parameters[4].Value = EST_CLIENTECOMPRA.MES();

                _database.Parameters[5] = new MySqlParameter("AnoFAP1", MySqlDbType.VarChar);
                _database.Parameters[5].Value = EST_FACTURACAO.Ano;
                _database.Parameters[6] = new MySqlParameter("MesFAP1", MySqlDbType.VarChar);
                _database.Parameters[6].Value = EST_FACTURACAO.Mes;

                _database.Parameters[7] = new MySqlParameter("DoctoFAP1", MySqlDbType.VarChar);
                _database.Parameters[7].Value = EST_FACTURACAO.Docto;
                _database.Parameters[8] = new MySqlParameter("DoctoAutoFAP1", MySqlDbType.VarChar);
                _database.Parameters[8].Value = ReadCodigoDoctoAuto();
                _database.Parameters[9] = new MySqlParameter("DataFAP1", MySqlDbType.VarChar);
                _database.Parameters[9].Value = EST_CLIENTECOMPRA.Data();
                _database.Parameters[10] = new MySqlParameter("DataLCP1", MySqlDbType.VarChar);
                _database.Parameters[10].Value = EST_CLIENTECOMPRA.Data();

                _database.Parameters[11] = new MySqlParameter("RefDFP1", MySqlDbType.VarChar);
                _database.Parameters[11].Value = REF;
                _database.Parameters[12] = new MySqlParameter("ContaGLDFP1", MySqlDbType.Int32);
                // The same GenericasMIMO.R() fallback picks between the client account and the
                // configured auxiliary account.
                _database.Parameters[12].Value = (EST_FACTURACAO.Conta_gl == BIBLIOTECA.GenericasMIMO.R()) ? EST_FACTURACAO.Conta_glAuxiliar : EST_FACTURACAO.Conta_gl;
                _database.Parameters[13] = new MySqlParameter("IdTransacaoFAP1", MySqlDbType.VarChar);
                _database.Parameters[13].Value = ReadCodigoTransaccao(BIBLIOTECA.GenericasMIMO.CompraValorSimples());
                _database.Parameters[14] = new MySqlParameter("LancamentoFAP", MySqlDbType.VarChar);
                _database.Parameters[14].Value = BIBLIOTECA.GenericasMIMO.R();

                _database.Parameters[15] = new MySqlParameter("FuncionarioLCP1", MySqlDbType.Int32);
                _database.Parameters[15].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                if (EST_FACTURACAO.Tipolanca.Trim().ToLower() == EST_CONFIGURACAO.Factcompvalorsimplesdb1.Trim().ToLower())
                {
                    _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                    _database.Parameters[16].Value = 0;
                    _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                    _database.Parameters[17].Value = EST_FACTURACAO.Credito;
                }
                else
                {
                    _database.Parameters[16] = new MySqlParameter("DebLCP1", MySqlDbType.Decimal);
                    _database.Parameters[16].Value = EST_FACTURACAO.Credito;
                    _database.Parameters[17] = new MySqlParameter("CreLCP1", MySqlDbType.Decimal);
                    _database.Parameters[17].Value = 0;
                }

                _database.Parameters[18] = new MySqlParameter("SerieLCVP1", MySqlDbType.VarChar);
                _database.Parameters[18].Value = BIBLIOTECA.GenericasMIMO.R();
                _database.Parameters[19] = new MySqlParameter("SerieDFP1", MySqlDbType.VarChar);
                _database.Parameters[19].Value = BIBLIOTECA.GenericasMIMO.R();

                // Unlike the simple-value branch, no mtdCreditarContaEntidade call follows this
                // insert.
                if (_database.executarComandoParamentro("INSERT INTO depositosfor (ClienteEntIdT, DebD, CreD, Ano, Mes, AnoFA, MesFA, DoctoFA, DoctoAutoFA, DataFA, DataD, Referencia, ContaGL, TipoTrans, Lancamento, SerieD, estado, entFC, ArmazemT) VALUES (?clienteentidadeidFP1, ?DebDFP1, ?CreDFP1, ?AnoDFP1, ?MesDFP1, ?AnoFAP1, ?MesFAP1, ?DoctoFAP1, ?DoctoAutoFAP1, ?DataFAP1, ?DataLCP1, ?RefDFP1, ?ContaGLDFP1, ?IdTransacaoFAP1, ?LancamentoFAP, ?SerieDFP1, 1, 2, 1)", _database.Parameters))
                {
                    
                }
            }
            // This runs after whichever branch was taken and registers the document, passing
            // Credito in two argument positions along with "F" and REF; its result becomes the
            // method's result.
            return Caddocto(EST_FACTURACAO.Docto, EST_CLIENTECOMPRA.Data(), EST_FACTURACAO.Diario, EST_FACTURACAO.Id_diario, EST_FACTURACAO.Credito, EST_FACTURACAO.Credito,"F", REF);
        }
    }
}
