/*
 * Posts accounting journal lines to the database through parameterized commands.
 * CadtransaccaoGeralRecibocompra reads rows from vendas_B and writes one line per row, choosing
 * the side of the amount by document type or entry type. It adds up the amounts of the rows whose
 * insert succeeded, then calls ENTIDADECOMPRA once. CadtransaccaoSaidaPagamento loads a single
 * document and writes two opposite lines for its total, one on the client's account and one on the
 * payment account, then registers the document with Caddocto. Both methods need the same three
 * configuration keys, and both share the field dto_LC and the Parameters array of seleccionar.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace BLL.Contabilidade
{
    public partial class BLL_lancamentoManual
    {
        BLL.Comercial.BLL_clienteFactura clienteBLL = new BLL.Comercial.BLL_clienteFactura();
        BLL.Condominio.BLL_POS vendas_B = new BLL.Condominio.BLL_POS();
        documentoBLL documento = new documentoBLL();
        /// <summary>
        /// Shared by both methods and by every loop iteration, so values set in one call stay until
        /// they are overwritten. This is why Debito and Credito are reset at the start of each
        /// posting.
        /// </summary>
        MODEL.Contabilidade.DTO_lancamento dto_LC = new MODEL.Contabilidade.DTO_lancamento();
        /// <summary>
        /// Runs the single-value reads (Leitura), the table read (retDadosTabela) and the
        /// parameterized commands. Its Parameters property is replaced with a new 20-slot array
        /// before each command.
        /// </summary>
        DAL.Configuracao.DAL_create_BD seleccionar = new DAL.Configuracao.DAL_create_BD();
        BLL.Configuracoes.BLL_Suporte Suporte = new BLL.Configuracoes.BLL_Suporte();
        BLL.Comercial.POSBLL posBLL = new BLL.Comercial.POSBLL();
        BLL.Configuracao.config_BLL configBLL = new BLL.Configuracao.config_BLL();
        BLL.Hoteleiro.POSHOTELEIRO_BLL pOSHOTELEIRO_BLL = new BLL.Hoteleiro.POSHOTELEIRO_BLL();
        public bool CadtransaccaoGeralRecibocompra(string Documento)
        {
            // Starts from salvar.R() and is overwritten by each row. After the loop it holds the
            // date of the last row read, and that date goes to ENTIDADECOMPRA.
            string dataDocumento = salvar.R();
            dto_LC.Tipodocumento = Documento;
            // All three configuration keys must exist; if any is missing, nothing is written.
            if (configBLL.BoolExiste(salvar.BeB()) && configBLL.BoolExiste(salvar.Beb()) && configBLL.BoolExiste(salvar.BEm()))
            {


                dto_LC.Diario = configBLL.String(salvar.BeB());
                dto_LC.Id_diario = configBLL.Identificador(salvar.BeB());
                dto_LC.Tipolanca = configBLL.String(salvar.Beb());
                dto_LC.Referenciadiario = configBLL.Valor(salvar.BeB()).ToString(salvar.ahT());
                dto_LC.Mes = Suporte.MES();
                dto_LC.Ano = Suporte.ANO();
                // Resets the totals because dto_LC is a field reused across calls. Without the
                // reset, Credito would carry the amounts from an earlier posting.
                dto_LC.Debito = 0; dto_LC.Credito = 0;
                // Computed once from the reference taken under key BeB, before the loop replaces
                // Referenciadiario, so every row shares this Docto.
                dto_LC.Docto = ReadCodigoTransacao(dto_LC.Referenciadiario);
                // Convert.ToInt32 and Convert.ToDecimal on these rows are not wrapped in a try. A
                // non-numeric value throws to the caller, and rows already inserted stay written.
                foreach (DataRow linha in vendas_B.AddVendasGeralRecibo(dto_LC.Tipodocumento).Rows)
                {

                    dataDocumento = linha[salvar.dd()].ToString();

                    MODEL.Comercial.ClienteFacturaDTO.CLIENTEID = Convert.ToInt32(linha[salvar.dE()].ToString());

                    // Parameter 0 reads the static ClienteFacturaDTO.CLIENTE right after this call
                    // made with the row's client id, so the call has to stay before the parameter
                    // is built.
                    clienteBLL.cliente(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString());

                    dto_LC.Tipolanca = configBLL.String(salvar.Beb());
                    // From here on, Referenciadiario comes from key Bdq instead of BeB. This does
                    // not change Docto, which was fixed before the loop.
                    dto_LC.Referenciadiario = configBLL.Valor(salvar.Bdq()).ToString(salvar.ahT());

                    // Two nested reads: the inner one reads column EI for the client id, and its
                    // result is escaped and placed in the outer query, which reads column aT. A
                    // null inner result becomes string.Empty, so the outer query is still built.
                    dto_LC.Conta_gl = seleccionar.Leitura(salvar.BCZ() + MySqlHelper.EscapeString(seleccionar.Leitura(salvar.BdS() + MODEL.Comercial.ClienteFacturaDTO.CLIENTEID.ToString(), salvar.EI()) ?? string.Empty) + salvar.CU(), salvar.aT());
                    dto_LC.Conta_glAuxiliar = seleccionar.Leitura(salvar.BCZ() + configBLL.ValorInt(salvar.BEm()) + salvar.CU(), salvar.aT());

                    // A new array per row, so no parameter from the previous row is reused.
                    seleccionar.Parameters = new MySqlParameter[20];


                    seleccionar.Parameters[0] = new MySqlParameter(salvar.BCz(), MySqlDbType.VarChar);
                    seleccionar.Parameters[0].Value = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;

                    // This condition has to match the one before parameter 16. Example with an
                    // amount of 150: when it holds, parameters 1, 2, 16 and 17 are 0, 150, 150 and
                    // 0; otherwise they are 150, 0, 0 and 150.
                    if (dto_LC.Tipodocumento == salvar.C() || dto_LC.Tipolanca.Trim().ToLower() == salvar.Bca().Trim().ToLower())
                    {
                        seleccionar.Parameters[1] = new MySqlParameter(salvar.BcA(), MySqlDbType.Decimal);
                        seleccionar.Parameters[1].Value = 0;

                        seleccionar.Parameters[2] = new MySqlParameter(salvar.Bca(), MySqlDbType.Decimal);
                        seleccionar.Parameters[2].Value = Convert.ToDecimal(linha[salvar.N()].ToString());
                    }
                    else
                    {
                        seleccionar.Parameters[1] = new MySqlParameter(salvar.BcA(), MySqlDbType.Decimal);
                        seleccionar.Parameters[1].Value = Convert.ToDecimal(linha[salvar.N()].ToString());

                        seleccionar.Parameters[2] = new MySqlParameter(salvar.Bca(), MySqlDbType.Decimal);
                        seleccionar.Parameters[2].Value = 0;
                    }

                    seleccionar.Parameters[3] = new MySqlParameter(salvar.BcB(), MySqlDbType.VarChar);
                    // Parameters 3 and 4 call Suporte.ANO and Suporte.MES again, while 5 and 6 use
                    // the dto_LC copies taken from the same calls before the loop.
                    seleccionar.Parameters[3].Value = Suporte.ANO();

                    seleccionar.Parameters[4] = new MySqlParameter(salvar.Bcb(), MySqlDbType.VarChar);
                    seleccionar.Parameters[4].Value = Suporte.MES();
                    seleccionar.Parameters[5] = new MySqlParameter(salvar.BcC(), MySqlDbType.VarChar);
                    seleccionar.Parameters[5].Value = dto_LC.Ano;

                    seleccionar.Parameters[6] = new MySqlParameter(salvar.Bcc(), MySqlDbType.VarChar);
                    seleccionar.Parameters[6].Value = dto_LC.Mes;

                    seleccionar.Parameters[7] = new MySqlParameter(salvar.BcD(), MySqlDbType.VarChar);
                    seleccionar.Parameters[7].Value = dto_LC.Docto;

                    seleccionar.Parameters[8] = new MySqlParameter(salvar.Bcd(), MySqlDbType.VarChar);
                    // Both ReadCodigoDoctoAuto here and ReadCodigoTransaccao at parameter 13 are
                    // evaluated again for each row.
                    seleccionar.Parameters[8].Value = ReadCodigoDoctoAuto();

                    seleccionar.Parameters[9] = new MySqlParameter(salvar.BcE(), MySqlDbType.VarChar);
                    seleccionar.Parameters[9].Value = Suporte.Data();
                    seleccionar.Parameters[10] = new MySqlParameter(salvar.Bce(), MySqlDbType.VarChar);
                    seleccionar.Parameters[10].Value = Suporte.Data();

                    seleccionar.Parameters[11] = new MySqlParameter(salvar.BcF(), MySqlDbType.VarChar);
                    seleccionar.Parameters[11].Value = dataDocumento;

                    seleccionar.Parameters[12] = new MySqlParameter(salvar.Bcf(), MySqlDbType.Int32);
                    // When the client lookup returns the same value as salvar.R(), the line is
                    // posted to the auxiliary account read from configuration key BEm.
                    seleccionar.Parameters[12].Value = dto_LC.Conta_gl == salvar.R() ? dto_LC.Conta_glAuxiliar : dto_LC.Conta_gl;

                    seleccionar.Parameters[13] = new MySqlParameter(salvar.aFb(), MySqlDbType.VarChar);
                    seleccionar.Parameters[13].Value = ReadCodigoTransaccao(salvar.BcG());

                    seleccionar.Parameters[14] = new MySqlParameter(salvar.Bcg(), MySqlDbType.VarChar);
                    seleccionar.Parameters[14].Value = salvar.R();

                    seleccionar.Parameters[15] = new MySqlParameter(salvar.BcH(), MySqlDbType.Int32);
                    seleccionar.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    if (dto_LC.Tipodocumento == salvar.C() || dto_LC.Tipolanca.Trim().ToLower() == salvar.Bca().Trim().ToLower())
                    {
                        seleccionar.Parameters[16] = new MySqlParameter(salvar.Bch(), MySqlDbType.Decimal);
                        seleccionar.Parameters[16].Value = Convert.ToDecimal(linha[salvar.N()].ToString());

                        seleccionar.Parameters[17] = new MySqlParameter(salvar.BcI(), MySqlDbType.Decimal);
                        seleccionar.Parameters[17].Value = 0;
                    }
                    else
                    {
                        seleccionar.Parameters[16] = new MySqlParameter(salvar.Bch(), MySqlDbType.Decimal);
                        seleccionar.Parameters[16].Value = 0;

                        seleccionar.Parameters[17] = new MySqlParameter(salvar.BcI(), MySqlDbType.Decimal);
                        seleccionar.Parameters[17].Value = Convert.ToDecimal(linha[salvar.N()].ToString());
                    }

                    seleccionar.Parameters[18] = new MySqlParameter(salvar.dZ(), MySqlDbType.VarChar);
                    seleccionar.Parameters[18].Value = salvar.R();

                    seleccionar.Parameters[19] = new MySqlParameter(salvar.BcJ(), MySqlDbType.VarChar);
                    seleccionar.Parameters[19].Value = salvar.R();

                    if (seleccionar.executarComandoParamentro(salvar.Bcj(), seleccionar.Parameters))
                    {
                        // Only rows whose command succeeded are counted. Example: rows of 100 and
                        // 50 where the second insert fails give a Credito of 100.
                        dto_LC.Credito = dto_LC.Credito + Convert.ToDecimal(linha[salvar.N()].ToString());
                    }

                }
                // ENTIDADECOMPRA runs once, after all rows, and only if the successful rows add up
                // to more than zero.
                if (dto_LC.Credito > 0)
                {
                    // Debito is still 0 from the reset, so Credito keeps the sum of the successful
                    // rows.
                    dto_LC.Credito = dto_LC.Credito + dto_LC.Debito;
                    ENTIDADECOMPRA(dataDocumento);

                }
            }
            return false;
        }
        public bool CadtransaccaoSaidaPagamento(string codigoDocumento)
        {
            try
            {
                // Runs before the configuration check, so it also runs when the method returns
                // false early.
                saveButton();
                // The document type is fixed from salvar.BeC(). The codigoDocumento argument is
                // used only for lookup and as the document reference.
                dto_LC.Tipodocumento = salvar.BeC();

                if (configBLL.BoolExiste(salvar.BeB()) && configBLL.BoolExiste(salvar.Beb()) && configBLL.BoolExiste(salvar.BEm()))
                {
                    dto_LC.Diario = configBLL.String(salvar.BeB());
                    dto_LC.Id_diario = configBLL.Identificador(salvar.BeB());
                    dto_LC.Tipolanca = configBLL.String(salvar.Beb());
                    dto_LC.Referenciadiario = configBLL.Valor(salvar.BeB()).ToString(salvar.ahT());
                    dto_LC.Mes = Suporte.MES();
                    dto_LC.Ano = Suporte.ANO();
                    dto_LC.Docto = ReadCodigoTransacao(dto_LC.Referenciadiario);

                    // The code is escaped before it is concatenated into the query, and null
                    // becomes string.Empty.
                    DataTable docto = seleccionar.retDadosTabela(salvar.@is() + MySqlHelper.EscapeString(codigoDocumento ?? string.Empty) + salvar.CU());
                    // An unknown document returns false before any line is written.
                    if (docto.Rows.Count == 0) return false;

                    // Only the first matching row is used; any further rows are ignored.
                    DataRow dr = docto.Rows[0];
                    int clienteIdDb = Convert.ToInt32(dr[salvar.dE()].ToString());
                    decimal valorTotalDb = Convert.ToDecimal(dr[salvar.N()].ToString());
                    string faturaIdDb = dr[salvar.@do()].ToString();
                    string formaPagtoDb = dr[salvar.dg()].ToString();

                    // This starts a chain of lookups: the invoice id gives the entity id, and the
                    // entity id gives the client's account. If either step is empty, the method
                    // returns false before any write.
                    string entidadeIdCo = seleccionar.Leitura(salvar.Bec() + MySqlHelper.EscapeString(faturaIdDb) + salvar.CU(), salvar.EI());
                    if (string.IsNullOrEmpty(entidadeIdCo)) return false;

                    string contaClienteCo = seleccionar.Leitura(salvar.BeD() + MySqlHelper.EscapeString(entidadeIdCo) + salvar.CU(), salvar.aT());
                    if (string.IsNullOrEmpty(contaClienteCo)) return false;

                    string contaDebitoCo = salvar.R();
                    // When the payment form matches BdV, the account comes from configuration key
                    // Bda. Otherwise the payment form's group is looked up and its account read.
                    // If that gives nothing, the account from key BdB is used.
                    if (formaPagtoDb == salvar.BdV())
                    {
                        contaDebitoCo = seleccionar.Leitura(salvar.BeD() + configBLL.ValorInt(salvar.Bda()) + salvar.CU(), salvar.aT());
                    }
                    else
                    {
                        string contaGrupoId = seleccionar.Leitura(salvar.Bed() + MySqlHelper.EscapeString(formaPagtoDb) + salvar.CU(), salvar.EI());
                        if (!string.IsNullOrEmpty(contaGrupoId))
                        {
                            contaDebitoCo = seleccionar.Leitura(salvar.BeD() + MySqlHelper.EscapeString(contaGrupoId) + salvar.CU(), salvar.aT());
                        }
                        if (string.IsNullOrEmpty(contaDebitoCo))
                        {
                            contaDebitoCo = seleccionar.Leitura(salvar.BeD() + configBLL.ValorInt(salvar.BdB()) + salvar.CU(), salvar.aT());
                        }
                    }

                    // Both accounts have to be resolved before the first command runs.
                    if (string.IsNullOrEmpty(contaDebitoCo)) return false;

                    // The client id is an int, so it is concatenated without escaping.
                    string debitoCo = seleccionar.Leitura(salvar.BeE() + clienteIdDb.ToString(), salvar.bB());

                    // First line: posted on the client's account, with the total in parameters 2
                    // and 16 and zero in 1 and 17. Example with a total of 200: the values are 0,
                    // 200, 200 and 0.
                    seleccionar.Parameters = new MySqlParameter[20];
                    seleccionar.Parameters[0] = new MySqlParameter(salvar.BCz(), MySqlDbType.VarChar);
                    seleccionar.Parameters[0].Value = debitoCo;
                    seleccionar.Parameters[1] = new MySqlParameter(salvar.BcA(), MySqlDbType.Decimal);
                    seleccionar.Parameters[1].Value = 0;
                    seleccionar.Parameters[2] = new MySqlParameter(salvar.Bca(), MySqlDbType.Decimal);
                    seleccionar.Parameters[2].Value = valorTotalDb;

                    seleccionar.Parameters[3] = new MySqlParameter(salvar.BcB(), MySqlDbType.VarChar);
                    seleccionar.Parameters[3].Value = Suporte.ANO();

                    seleccionar.Parameters[4] = new MySqlParameter(salvar.Bcb(), MySqlDbType.VarChar);
                    seleccionar.Parameters[4].Value = Suporte.MES();
                    // Unlike the receipt method, parameters 5 and 6 are typed Int32 here.
                    seleccionar.Parameters[5] = new MySqlParameter(salvar.BcC(), MySqlDbType.Int32);
                    seleccionar.Parameters[5].Value = dto_LC.Ano;

                    seleccionar.Parameters[6] = new MySqlParameter(salvar.Bcc(), MySqlDbType.Int32);
                    seleccionar.Parameters[6].Value = dto_LC.Mes;

                    seleccionar.Parameters[7] = new MySqlParameter(salvar.BcD(), MySqlDbType.VarChar);
                    seleccionar.Parameters[7].Value = dto_LC.Docto;

                    seleccionar.Parameters[8] = new MySqlParameter(salvar.Bcd(), MySqlDbType.VarChar);
                    seleccionar.Parameters[8].Value = ReadCodigoDoctoAuto();

                    seleccionar.Parameters[9] = new MySqlParameter(salvar.BcE(), MySqlDbType.VarChar);
                    seleccionar.Parameters[9].Value = Suporte.Data();
                    seleccionar.Parameters[10] = new MySqlParameter(salvar.Bce(), MySqlDbType.VarChar);
                    seleccionar.Parameters[10].Value = Suporte.Data();

                    seleccionar.Parameters[11] = new MySqlParameter(salvar.BcF(), MySqlDbType.VarChar);
                    seleccionar.Parameters[11].Value = codigoDocumento;

                    seleccionar.Parameters[12] = new MySqlParameter(salvar.Bcf(), MySqlDbType.Int32);
                    // A non-numeric account string throws here, and the catch block returns false.
                    seleccionar.Parameters[12].Value = Convert.ToInt32(contaClienteCo);

                    seleccionar.Parameters[13] = new MySqlParameter(salvar.aFb(), MySqlDbType.VarChar);
                    seleccionar.Parameters[13].Value = ReadCodigoTransaccao(salvar.BcG());

                    seleccionar.Parameters[14] = new MySqlParameter(salvar.Bcg(), MySqlDbType.VarChar);
                    seleccionar.Parameters[14].Value = salvar.R();

                    seleccionar.Parameters[15] = new MySqlParameter(salvar.BcH(), MySqlDbType.Int32);
                    seleccionar.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    seleccionar.Parameters[16] = new MySqlParameter(salvar.Bch(), MySqlDbType.Decimal);
                    seleccionar.Parameters[16].Value = valorTotalDb;
                    seleccionar.Parameters[17] = new MySqlParameter(salvar.BcI(), MySqlDbType.Decimal);
                    seleccionar.Parameters[17].Value = 0;

                    seleccionar.Parameters[18] = new MySqlParameter(salvar.dZ(), MySqlDbType.VarChar);
                    seleccionar.Parameters[18].Value = salvar.R();

                    seleccionar.Parameters[19] = new MySqlParameter(salvar.BcJ(), MySqlDbType.VarChar);
                    seleccionar.Parameters[19].Value = salvar.R();

                    // The result is kept, and the second line is written whether or not this one
                    // succeeded.
                    bool ok1 = seleccionar.executarComandoParamentro(salvar.Bcj(), seleccionar.Parameters);

                    // Second line: the mirror of the first, on the payment account. With a total
                    // of 200, parameters 1, 2, 16 and 17 are 200, 0, 0 and 200.
                    seleccionar.Parameters = new MySqlParameter[20];
                    seleccionar.Parameters[0] = new MySqlParameter(salvar.BCz(), MySqlDbType.VarChar);
                    seleccionar.Parameters[0].Value = debitoCo;
                    seleccionar.Parameters[1] = new MySqlParameter(salvar.BcA(), MySqlDbType.Decimal);
                    seleccionar.Parameters[1].Value = valorTotalDb;
                    seleccionar.Parameters[2] = new MySqlParameter(salvar.Bca(), MySqlDbType.Decimal);
                    seleccionar.Parameters[2].Value = 0;

                    seleccionar.Parameters[3] = new MySqlParameter(salvar.BcB(), MySqlDbType.VarChar);
                    seleccionar.Parameters[3].Value = Suporte.ANO();

                    seleccionar.Parameters[4] = new MySqlParameter(salvar.Bcb(), MySqlDbType.VarChar);
                    seleccionar.Parameters[4].Value = Suporte.MES();
                    seleccionar.Parameters[5] = new MySqlParameter(salvar.BcC(), MySqlDbType.Int32);
                    seleccionar.Parameters[5].Value = dto_LC.Ano;

                    seleccionar.Parameters[6] = new MySqlParameter(salvar.Bcc(), MySqlDbType.Int32);
                    seleccionar.Parameters[6].Value = dto_LC.Mes;

                    seleccionar.Parameters[7] = new MySqlParameter(salvar.BcD(), MySqlDbType.VarChar);
                    seleccionar.Parameters[7].Value = dto_LC.Docto;

                    seleccionar.Parameters[8] = new MySqlParameter(salvar.Bcd(), MySqlDbType.VarChar);
                    seleccionar.Parameters[8].Value = ReadCodigoDoctoAuto();

                    seleccionar.Parameters[9] = new MySqlParameter(salvar.BcE(), MySqlDbType.VarChar);
                    seleccionar.Parameters[9].Value = Suporte.Data();
                    seleccionar.Parameters[10] = new MySqlParameter(salvar.Bce(), MySqlDbType.VarChar);
                    seleccionar.Parameters[10].Value = Suporte.Data();

                    seleccionar.Parameters[11] = new MySqlParameter(salvar.BcF(), MySqlDbType.VarChar);
                    seleccionar.Parameters[11].Value = codigoDocumento;

                    seleccionar.Parameters[12] = new MySqlParameter(salvar.Bcf(), MySqlDbType.Int32);
                    seleccionar.Parameters[12].Value = Convert.ToInt32(contaDebitoCo);

                    seleccionar.Parameters[13] = new MySqlParameter(salvar.aFb(), MySqlDbType.VarChar);
                    seleccionar.Parameters[13].Value = ReadCodigoTransaccao(salvar.BcG());

                    seleccionar.Parameters[14] = new MySqlParameter(salvar.Bcg(), MySqlDbType.VarChar);
                    seleccionar.Parameters[14].Value = salvar.R();

                    seleccionar.Parameters[15] = new MySqlParameter(salvar.BcH(), MySqlDbType.Int32);
                    seleccionar.Parameters[15].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;

                    seleccionar.Parameters[16] = new MySqlParameter(salvar.Bch(), MySqlDbType.Decimal);
                    seleccionar.Parameters[16].Value = 0;
                    seleccionar.Parameters[17] = new MySqlParameter(salvar.BcI(), MySqlDbType.Decimal);
                    seleccionar.Parameters[17].Value = valorTotalDb;

                    seleccionar.Parameters[18] = new MySqlParameter(salvar.dZ(), MySqlDbType.VarChar);
                    seleccionar.Parameters[18].Value = salvar.R();

                    seleccionar.Parameters[19] = new MySqlParameter(salvar.BcJ(), MySqlDbType.VarChar);
                    seleccionar.Parameters[19].Value = salvar.R();

                    bool ok2 = seleccionar.executarComandoParamentro(salvar.Bcj(), seleccionar.Parameters);

                    // Registers the document with the total as both the debit and the credit
                    // value. It runs whether or not ok1 and ok2 are true.
                    Caddocto(dto_LC.Docto, Suporte.Data(), dto_LC.Diario, dto_LC.Id_diario, valorTotalDb, valorTotalDb, salvar.BdT(), codigoDocumento);

                    // True only when both lines were inserted.
                    return ok1 && ok2;
                }
            }
            catch (Exception)
            {
                // Any exception in the lookups, conversions or commands ends in false.
                return false;
            }
            // Reached only when one of the three configuration keys is missing.
            return false;
        }
    }
}
