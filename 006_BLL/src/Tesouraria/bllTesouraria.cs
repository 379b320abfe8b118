/*
 * Business-layer treasury operations on a MySQL database through the DAL helpers. The class lists
 * currencies, entity payments, movement history and invoices, builds invoice codes, inserts
 * payment, receipt and movement-history rows, and changes balances in tb_contas, Caixa and
 * tb_cartoes. Every write fills the shared _db.Parameters array with named MySqlParameter values
 * and passes that same array to _db.executarComandoParamentro, so each method builds a new array
 * right before its own statement. Movement-history rows take their starting balance from a read
 * made at the start of the call. Logging a movement before or after the matching balance update
 * therefore records a different SALDOINICIAL.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Tesouraria;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace BLL.Tesouraria
{
    /// <summary>
    /// Stateless apart from its three DAL helpers. Each method builds its own SQL and parameters,
    /// and no method calls another one here, so callers decide the order of history, balance and
    /// document writes.
    /// </summary>
    public class bllTesouraria
    {

        /// <summary>
        /// Database helper used by every method. Its Parameters property is overwritten by each
        /// write method, so one instance should not build two commands at once.
        /// </summary>
        DAL_create_BD _db = new DAL_create_BD();
        /// <summary>
        /// Used only to compute the HashDigital value stored with payment documents and receipts.
        /// </summary>
        DAL_RSA RSA = new DAL_RSA();
        /// <summary>
        /// Supplies the date and time values written to documents, and the pieces of the invoice
        /// code path.
        /// </summary>
        DAL_suporte suporte = new DAL_suporte();

        #region Moedas

        /// <summary>
        /// Returns every row of tb_moeda with the three columns selected here, with no filter or
        /// ordering. Any database exception goes back to the caller unchanged in type.
        /// </summary>
        public DataTable ListarMoeda() {
            try {
                return _db.retDadosTabela(
                    @" SELECT co_prefixo_reld,
                              co_moeda,
                              nomeMoeda
                          FROM tb_moeda ");

            }
            catch (Exception ex) { throw ex; }

        }

        #endregion

        #region Id Factura
        /// <summary>
        /// Builds an invoice code by handing a path string and the document type to
        /// suporte.CodigoFactura, which produces the returned value.
        /// </summary>
        public string ID_Factura(DTO_Pagamentos_tesouraria EntFactura) {
            // The empty-string pieces add nothing, so the path is "Plugin:/", then Tipo, then "/",
            // then the result of suporte.data_BD_ANO(), then the result of suporte.IndicadorPais
            // for the static IDNIVEL and this Tipo. For Tipo "FT" it starts as "Plugin:/FT/".
            string caminho = @"" + "Plugin:" + "" + "/" + EntFactura.Tipo + "/" + "" + "" + suporte.data_BD_ANO() + "" + "" + "" + suporte.IndicadorPais(MODEL.Armazem.DTO_Referencias.IDNIVEL, EntFactura.Tipo) + "" + "";
            return suporte.CodigoFactura(caminho, EntFactura.Tipo, MODEL.Armazem.DTO_Referencias.SERIEFE);
        }
        #endregion

        #region Futuros Historico
        /// <summary>
        /// Lists description, date and amount of the treasury payments for one entity. ID_ENTIDADE
        /// is turned into a string, escaped with MySqlHelper.EscapeString and compared as a quoted
        /// literal. There is no try block, so database errors reach the caller.
        /// </summary>
        public DataTable PagamentosPorEntidade(DTO_Pagamentos_tesouraria dTO_Pagamentos_Tesouraria) {
            return _db.retDadosTabela(
                                    @" SELECT descricao,
                                              data,
                                              valor 
                                         FROM tb_pagamentos_tesouraria 
                                        WHERE tb_entidades_ID ='" + MySqlHelper.EscapeString(Convert.ToString(dTO_Pagamentos_Tesouraria.ID_ENTIDADE)) + @"';");
        }
        #endregion

        #region GERAR DOCUMENTOS 
        /// <summary>
        /// Inserts one treasury payment document with 27 columns into tb_pagamentos_tesouraria. It
        /// returns false only when an exception is thrown while building the parameters or running
        /// the insert.
        /// </summary>
        public bool GerarDoCumento(DTO_Pagamentos_tesouraria EntFactura) {
            try {
                // An empty payment method skips the whole insert and the method still returns
                // true. A null Pagamento is not equal to "", so it does go on to the insert.
                if (EntFactura.Pagamento != "") {
                    List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                    // The array length must match the 27 slots filled below. Each name matches an
                    // @name placeholder in the INSERT text.
                    _db.Parameters = new MySqlParameter[27];
                    _db.Parameters[00] = new MySqlParameter("Codigo", MySqlDbType.VarChar); _db.Parameters[00].Value = EntFactura.Codigo;
                    _db.Parameters[01] = new MySqlParameter("FIN_TYPE", MySqlDbType.LongText); _db.Parameters[01].Value = EntFactura.Tipo;
                    _db.Parameters[02] = new MySqlParameter("ID_Cliente", MySqlDbType.Int32); _db.Parameters[02].Value = EntFactura.ClienteID;
                    _db.Parameters[03] = new MySqlParameter("Distrito", MySqlDbType.LongText); _db.Parameters[03].Value = EntFactura.Lugar_entrega;
                    // DataCriacao and DataMetodo both come from the same suporte.data_BD() call
                    // pattern. PostoEmissao further down uses suporte.data_hora_BD() instead.
                    _db.Parameters[04] = new MySqlParameter("DataCriacao", MySqlDbType.DateTime); _db.Parameters[04].Value = suporte.data_BD();
                    _db.Parameters[05] = new MySqlParameter("DataMetodo", MySqlDbType.DateTime); _db.Parameters[05].Value = suporte.data_BD();
                    _db.Parameters[06] = new MySqlParameter("Valor", MySqlDbType.Decimal); _db.Parameters[06].Value = EntFactura.Valor;
                    _db.Parameters[07] = new MySqlParameter("Debito", MySqlDbType.Decimal); _db.Parameters[07].Value = EntFactura.Debito;
                    _db.Parameters[08] = new MySqlParameter("Credito", MySqlDbType.Decimal); _db.Parameters[08].Value = EntFactura.Credito;
                    _db.Parameters[09] = new MySqlParameter("Iva", MySqlDbType.Decimal); _db.Parameters[09].Value = EntFactura.Iva;
                    _db.Parameters[10] = new MySqlParameter("Desconto", MySqlDbType.Decimal); _db.Parameters[10].Value = EntFactura.Desconto;
                    _db.Parameters[11] = new MySqlParameter("MetodoPagamento", MySqlDbType.LongText); _db.Parameters[11].Value = EntFactura.Pagamento;
                    // The hash input combines Codigo, Debito, Tipo, the text Data + " " + Hora,
                    // and Data again. Changing any of these fields after insert leaves the stored
                    // hash describing the old values.
                    _db.Parameters[12] = new MySqlParameter("HashDigital", MySqlDbType.LongText); _db.Parameters[12].Value = RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + " " + EntFactura.Hora, EntFactura.Data);
                    _db.Parameters[13] = new MySqlParameter("HashDigitalPrint", MySqlDbType.LongText); _db.Parameters[13].Value = DAL_RSA.Sinplificarchave;
                    _db.Parameters[14] = new MySqlParameter("ReferenciaReg", MySqlDbType.LongText); _db.Parameters[14].Value = EntFactura.Codigo;
                    // Codigo is stored twice: once in Codigo and again in ReferenciaReg at slot
                    // 14.
                    _db.Parameters[15] = new MySqlParameter("PostoEmissao", MySqlDbType.DateTime); _db.Parameters[15].Value = suporte.data_hora_BD();
                    _db.Parameters[16] = new MySqlParameter("Pago", MySqlDbType.Decimal); _db.Parameters[16].Value = EntFactura.Pago;
                    _db.Parameters[17] = new MySqlParameter("Troco", MySqlDbType.Decimal); _db.Parameters[17].Value = EntFactura.Troco;
                    // The company name is a fixed literal, not a value taken from EntFactura.
                    _db.Parameters[18] = new MySqlParameter("Empresa", MySqlDbType.VarChar); _db.Parameters[18].Value = "Empresa Exemplo";
                    _db.Parameters[19] = new MySqlParameter("Morada", MySqlDbType.VarChar); _db.Parameters[19].Value = EntFactura.Endereco;
                    _db.Parameters[20] = new MySqlParameter("Municipio", MySqlDbType.VarChar); _db.Parameters[20].Value = EntFactura.Municipio;
                    _db.Parameters[21] = new MySqlParameter("Pais", MySqlDbType.VarChar); _db.Parameters[21].Value = EntFactura.Pais;
                    _db.Parameters[22] = new MySqlParameter("Cliente", MySqlDbType.VarChar); _db.Parameters[22].Value = EntFactura.Cliente;
                    _db.Parameters[23] = new MySqlParameter("ID_Utilizador", MySqlDbType.Int32); _db.Parameters[23].Value = EntFactura.Id_Utilizador;
                    // PERFIL is fetched with a separate query on tb_utilizador before the insert
                    // runs. The user id is concatenated into that query as it stands.
                    _db.Parameters[24] = new MySqlParameter("PERFIL", MySqlDbType.Int32); _db.Parameters[24].Value = _db.LeituraInt("SELECT Perfil FROM tb_utilizador WHERE ID_UTILIZADOR =" + EntFactura.Id_Utilizador + "", "Perfil");
                    _db.Parameters[25] = new MySqlParameter("Observacao", MySqlDbType.VarChar); _db.Parameters[25].Value = EntFactura.Descricao;
                    _db.Parameters[26] = new MySqlParameter("obs", MySqlDbType.VarChar); _db.Parameters[26].Value = EntFactura.Observacao;
                    // The insert reads the parameters from _db.Parameters as filled above, so
                    // nothing may reassign that array between building it and this call.
                    if (_db.executarComandoParamentro(@"
                          INSERT INTO tb_pagamentos_tesouraria(
                                                               Codigo,
                                                               FIN_TYPE,
                                                               ID_Cliente,
                                                               Distrito,
                                                               DataCriacao,
                                                               DataMetodo,
                                                               Valor,
                                                               Debito,
                                                               Credito,
                                                               Iva,
                                                               Desconto,
                                                               MetodoPagamento,
                                                               HashDigital,
                                                               HashDigitalPrint,
                                                               ReferenciaReg,
                                                               PostoEmissao,
                                                               Pago,
                                                               Troco,
                                                               Empresa,
                                                               Morada,
                                                               Municipio,
                                                               Pais,
                                                               Cliente,
                                                               ID_Utilizador,
                                                               PERFIL,
                                                               Observacao,
                                                               obs
                                                              )
                                                      VALUES(
                                                               @Codigo,
                                                               @FIN_TYPE,
                                                               @ID_Cliente,
                                                               @Distrito,
                                                               @DataCriacao,
                                                               @DataMetodo,
                                                               @Valor,
                                                               @Debito,
                                                               @Credito,
                                                               @Iva,
                                                               @Desconto,
                                                               @MetodoPagamento,
                                                               @HashDigital,
                                                               @HashDigitalPrint,
                                                               @ReferenciaReg,
                                                               @PostoEmissao,
                                                               @Pago,
                                                               @Troco,
                                                               @Empresa,
                                                               @Morada,
                                                               @Municipio,
                                                               @Pais,
                                                               @Cliente,
                                                               @ID_Utilizador,
                                                               @PERFIL,
                                                               @Observacao,
                                                               @obs
                         )", _db.Parameters)) {
                        // The insert reported success.
                        return true;
                    }
                }


            }
            catch {
                // Any exception from the parameter setup, the PERFIL lookup, the hash or the
                // insert is swallowed and reported as false.
                return false;
            }
            // Reached when Pagamento is empty, and also whenever the insert call returns without
            // throwing and without reporting success.
            return true;
        }

        /// <summary>
        /// Appends a row to tb_movimentacao for an account movement. Its starting and ending
        /// balances come from tb_contas.SaldoConta as read at the start of this call. It returns
        /// the insert result, or false on any exception.
        /// </summary>
        public bool Gerar_Historico_Movimento(DTO_MovimentacaoHistorico dtoMoviemento) {
            try {
                // ID_CONTA is escaped and quoted. If no account matches, Rows[0] below throws and
                // the method returns false.
                DataTable dtconta = _db.retDadosTabela("SELECT SaldoConta FROM tb_contas WHERE ID_CONTA ='" + MySqlHelper.EscapeString(Convert.ToString(dtoMoviemento.ID_CONTA)) + "'");
                DataTable dtcaixa = _db.retDadosTabela("SELECT Saldo FROM Caixa WHERE ID_CAIXA =" + dtoMoviemento.ID_CAIXA + "");
                List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                _db.Parameters = new MySqlParameter[12];
                _db.Parameters[00] = new MySqlParameter("ID_DOCUMENTO", MySqlDbType.VarChar); _db.Parameters[00].Value = dtoMoviemento.ID_DOCUMENTO;
                _db.Parameters[01] = new MySqlParameter("TIPO", MySqlDbType.VarChar); _db.Parameters[01].Value = dtoMoviemento.TIPO;
                _db.Parameters[02] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); _db.Parameters[02].Value = dtoMoviemento.DESCRICAO;
                _db.Parameters[03] = new MySqlParameter("ORIGEM", MySqlDbType.VarChar); _db.Parameters[03].Value = dtoMoviemento.ORIGEM;
                _db.Parameters[04] = new MySqlParameter("DESTINO", MySqlDbType.VarChar); _db.Parameters[04].Value = dtoMoviemento.DESTINO;
                // The comparison is exact and case-sensitive. Only TIPO "EXPENSE" takes the
                // addition branch, and every other value, null included, takes the subtraction
                // branch.
                if (dtoMoviemento.TIPO == "EXPENSE") {
                    // A null or empty SaldoConta is treated as 0. A DBNull converts to an empty
                    // string with ToString, so it also becomes 0 here.
                    _db.Parameters[05] = new MySqlParameter("SALDOINICIAL", MySqlDbType.Decimal); _db.Parameters[05].Value = Convert.ToDecimal(string.IsNullOrEmpty(dtconta.Rows[0]["SaldoConta"]?.ToString()) ? 0 : dtconta.Rows[0]["SaldoConta"]);
                    // For EXPENSE the final balance is start plus VALOR. With SaldoConta 500 and
                    // VALOR 120 this stores 500 and 620.
                    _db.Parameters[06] = new MySqlParameter("SALDOFINAL", MySqlDbType.Decimal); _db.Parameters[06].Value = Convert.ToDecimal(string.IsNullOrEmpty(dtconta.Rows[0]["SaldoConta"]?.ToString()) ? 0 : dtconta.Rows[0]["SaldoConta"]) + dtoMoviemento.VALOR;
                } else {
                    // Same null-as-zero starting balance as the EXPENSE branch.
                    _db.Parameters[05] = new MySqlParameter("SALDOINICIAL", MySqlDbType.Decimal); _db.Parameters[05].Value = Convert.ToDecimal(string.IsNullOrEmpty(dtconta.Rows[0]["SaldoConta"]?.ToString()) ? 0 : dtconta.Rows[0]["SaldoConta"]);
                    // For any other TIPO the final balance is start minus VALOR. With SaldoConta
                    // 500 and VALOR 120 this stores 500 and 380.
                    _db.Parameters[06] = new MySqlParameter("SALDOFINAL", MySqlDbType.Decimal); _db.Parameters[06].Value = Convert.ToDecimal(string.IsNullOrEmpty(dtconta.Rows[0]["SaldoConta"]?.ToString()) ? 0 : dtconta.Rows[0]["SaldoConta"]) - dtoMoviemento.VALOR;
                }

                _db.Parameters[07] = new MySqlParameter("VALOR", MySqlDbType.Decimal); _db.Parameters[07].Value = dtoMoviemento.VALOR;
                // The user's profile is read from tb_utilizador by concatenating ID_UTILIZADOR
                // into the query, as in GerarDoCumento.
                _db.Parameters[08] = new MySqlParameter("Perfil", MySqlDbType.Int32); _db.Parameters[08].Value = _db.LeituraInt("SELECT Perfil FROM tb_utilizador WHERE ID_UTILIZADOR =" + dtoMoviemento.ID_UTILIZADOR + "", "Perfil");
                _db.Parameters[09] = new MySqlParameter("UTILIZADOR", MySqlDbType.VarChar); _db.Parameters[09].Value = dtoMoviemento.UTILIZADOR;
                _db.Parameters[10] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32); _db.Parameters[10].Value = dtoMoviemento.ID_UTILIZADOR;
                _db.Parameters[11] = new MySqlParameter("MOVIMENTAR", MySqlDbType.VarChar); _db.Parameters[11].Value = dtoMoviemento.MOVIMENTAR;

                // Only the history row is written. The account balance itself is not changed here,
                // so a matching AtualizarSaldo/Add call is still needed.
                return _db.executarComandoParamentro(@"
                         INSERT INTO tb_movimentacao(
                                   ID_DOCUMENTO, 
                                   TIPO,
                                   DESCRICAO, 
                                   ORIGEM, 
                                   DESTINO,
                                   SALDOINICIAL, 
                                   SALDOFINAL, 
                                   VALOR,
                                   PERFIL,
                                   UTILIZADOR,
                                   ID_UTILIZADOR,
                                   MOVIMENTAR
                                 )VALUES(
                                      @ID_DOCUMENTO, 
                                      @TIPO,
                                      @DESCRICAO, 
                                      @ORIGEM, 
                                      @DESTINO,
                                      @SALDOINICIAL, 
                                      @SALDOFINAL, 
                                      @VALOR,
                                      @PERFIL,
                                      @UTILIZADOR,
                                      @ID_UTILIZADOR,
                                      @MOVIMENTAR
                                     )", _db.Parameters);
            }
            catch (Exception) {
                // A missing account row, a failed conversion or a failed insert all come back as
                // false, with no detail.
                return false;
            }
        }


        /// <summary>
        /// Same history insert as Gerar_Historico_Movimento, but the balances come from Caixa.Saldo
        /// for ID_CAIXA instead of an account.
        /// </summary>
        public bool Gerar_Historico_MovimentoCaixa(DTO_MovimentacaoHistorico dtoMoviemento) {
            try {
                // ID_CAIXA is concatenated unquoted, so it must be a numeric id. No matching
                // cash-box row makes Rows[0] throw, and the method returns false.
                DataTable dtcaixa = _db.retDadosTabela("SELECT Saldo FROM Caixa WHERE ID_CAIXA =" + dtoMoviemento.ID_CAIXA + "");
                List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                _db.Parameters = new MySqlParameter[12];
                _db.Parameters[00] = new MySqlParameter("ID_DOCUMENTO", MySqlDbType.VarChar); _db.Parameters[00].Value = dtoMoviemento.ID_DOCUMENTO;
                _db.Parameters[01] = new MySqlParameter("TIPO", MySqlDbType.VarChar); _db.Parameters[01].Value = dtoMoviemento.TIPO;
                _db.Parameters[02] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); _db.Parameters[02].Value = dtoMoviemento.DESCRICAO;
                _db.Parameters[03] = new MySqlParameter("ORIGEM", MySqlDbType.VarChar); _db.Parameters[03].Value = dtoMoviemento.ORIGEM;
                _db.Parameters[04] = new MySqlParameter("DESTINO", MySqlDbType.VarChar); _db.Parameters[04].Value = dtoMoviemento.DESTINO;
                // Same split as the account version: "EXPENSE" adds VALOR to the starting balance,
                // and anything else subtracts it.
                if (dtoMoviemento.TIPO == "EXPENSE") {
                    // Unlike the account version there is no null-to-zero guard. A NULL Saldo
                    // makes Convert.ToDecimal throw, and the method returns false.
                    _db.Parameters[05] = new MySqlParameter("SALDOINICIAL", MySqlDbType.Decimal); _db.Parameters[05].Value = Convert.ToDecimal(dtcaixa.Rows[0]["Saldo"]);
                    _db.Parameters[06] = new MySqlParameter("SALDOFINAL", MySqlDbType.Decimal); _db.Parameters[06].Value = Convert.ToDecimal(dtcaixa.Rows[0]["Saldo"]) + dtoMoviemento.VALOR;
                } else {
                    _db.Parameters[05] = new MySqlParameter("SALDOINICIAL", MySqlDbType.Decimal); _db.Parameters[05].Value = Convert.ToDecimal(dtcaixa.Rows[0]["Saldo"]);
                    _db.Parameters[06] = new MySqlParameter("SALDOFINAL", MySqlDbType.Decimal); _db.Parameters[06].Value = Convert.ToDecimal(dtcaixa.Rows[0]["Saldo"]) - dtoMoviemento.VALOR;
                }

                _db.Parameters[07] = new MySqlParameter("VALOR", MySqlDbType.Decimal); _db.Parameters[07].Value = dtoMoviemento.VALOR;
                _db.Parameters[08] = new MySqlParameter("Perfil", MySqlDbType.Int32); _db.Parameters[08].Value = _db.LeituraInt("SELECT Perfil FROM tb_utilizador WHERE ID_UTILIZADOR =" + dtoMoviemento.ID_UTILIZADOR + "", "Perfil");
                _db.Parameters[09] = new MySqlParameter("UTILIZADOR", MySqlDbType.VarChar); _db.Parameters[09].Value = dtoMoviemento.UTILIZADOR;
                _db.Parameters[10] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32); _db.Parameters[10].Value = dtoMoviemento.ID_UTILIZADOR;
                _db.Parameters[11] = new MySqlParameter("MOVIMENTAR", MySqlDbType.VarChar); _db.Parameters[11].Value = dtoMoviemento.MOVIMENTAR;

                return _db.executarComandoParamentro(@"
                         INSERT INTO tb_movimentacao(
                                   ID_DOCUMENTO,
                                   TIPO,
                                   DESCRICAO,
                                   ORIGEM,
                                   DESTINO,
                                   SALDOINICIAL,
                                   SALDOFINAL,
                                   VALOR,
                                   PERFIL,
                                   UTILIZADOR,
                                   ID_UTILIZADOR,
                                   MOVIMENTAR
                                 )VALUES(
                                      @ID_DOCUMENTO, 
                                      @TIPO,
                                      @DESCRICAO,
                                      @ORIGEM,
                                      @DESTINO,
                                      @SALDOINICIAL,
                                      @SALDOFINAL,
                                      @VALOR,
                                      @PERFIL,
                                      @UTILIZADOR,
                                      @ID_UTILIZADOR,
                                      @MOVIMENTAR
                                     )", _db.Parameters);
            }
            catch {
                // Every failure, from the lookup through the insert, is reported as false.
                return false;
            }
        }

        /// <summary>
        /// Bank variant of the movement-history insert. It looks up tb_contas using the value held
        /// in ID_CAIXA as the account id, and returns false on any exception.
        /// </summary>
        public bool Gerar_Historico_MovimentoBanco(DTO_MovimentacaoHistorico dtoMoviemento) {
            try {
                // ID_CAIXA is concatenated unquoted into the ID_CONTA comparison, so the DTO must
                // carry the bank account id in that field.
                DataTable dtconta = _db.retDadosTabela("SELECT SaldoConta FROM tb_contas WHERE ID_CONTA =" + dtoMoviemento.ID_CAIXA + "");
                List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                _db.Parameters = new MySqlParameter[12];
                _db.Parameters[00] = new MySqlParameter("ID_DOCUMENTO", MySqlDbType.VarChar); _db.Parameters[00].Value = dtoMoviemento.ID_DOCUMENTO;
                _db.Parameters[01] = new MySqlParameter("TIPO", MySqlDbType.VarChar); _db.Parameters[01].Value = dtoMoviemento.TIPO;
                _db.Parameters[02] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); _db.Parameters[02].Value = dtoMoviemento.DESCRICAO;
                _db.Parameters[03] = new MySqlParameter("ORIGEM", MySqlDbType.VarChar); _db.Parameters[03].Value = dtoMoviemento.ORIGEM;
                _db.Parameters[04] = new MySqlParameter("DESTINO", MySqlDbType.VarChar); _db.Parameters[04].Value = dtoMoviemento.DESTINO;
                // Same "EXPENSE" adds, otherwise subtracts rule as the other two history methods.
                if (dtoMoviemento.TIPO == "EXPENSE") {
                    _db.Parameters[05] = new MySqlParameter("SALDOINICIAL", MySqlDbType.Decimal); _db.Parameters[05].Value = Convert.ToDecimal(dtconta.Rows[0]["Saldo"]);
                    _db.Parameters[06] = new MySqlParameter("SALDOFINAL", MySqlDbType.Decimal); _db.Parameters[06].Value = Convert.ToDecimal(dtconta.Rows[0]["Saldo"]) + dtoMoviemento.VALOR;
                } else {
                    _db.Parameters[05] = new MySqlParameter("SALDOINICIAL", MySqlDbType.Decimal); _db.Parameters[05].Value = Convert.ToDecimal(dtconta.Rows[0]["Saldo"]);
                    _db.Parameters[06] = new MySqlParameter("SALDOFINAL", MySqlDbType.Decimal); _db.Parameters[06].Value = Convert.ToDecimal(dtconta.Rows[0]["Saldo"]) - dtoMoviemento.VALOR;
                }
                _db.Parameters[07] = new MySqlParameter("VALOR", MySqlDbType.Decimal); _db.Parameters[07].Value = dtoMoviemento.VALOR;
                _db.Parameters[08] = new MySqlParameter("Perfil", MySqlDbType.Int32); _db.Parameters[08].Value = _db.LeituraInt("SELECT Perfil FROM tb_utilizador WHERE ID_UTILIZADOR =" + dtoMoviemento.ID_UTILIZADOR + "", "Perfil");
                _db.Parameters[09] = new MySqlParameter("UTILIZADOR", MySqlDbType.VarChar); _db.Parameters[09].Value = dtoMoviemento.UTILIZADOR;
                _db.Parameters[10] = new MySqlParameter("ID_UTILIZADOR", MySqlDbType.Int32); _db.Parameters[10].Value = dtoMoviemento.ID_UTILIZADOR;
                _db.Parameters[11] = new MySqlParameter("MOVIMENTAR", MySqlDbType.VarChar); _db.Parameters[11].Value = dtoMoviemento.MOVIMENTAR;

                return _db.executarComandoParamentro(@"
                         INSERT INTO tb_movimentacao(
                                   ID_DOCUMENTO, 
                                   TIPO,
                                   DESCRICAO, 
                                   ORIGEM, 
                                   DESTINO,
                                   SALDOINICIAL, 
                                   SALDOFINAL, 
                                   VALOR,
                                   PERFIL,
                                   UTILIZADOR,
                                   ID_UTILIZADOR,
                                   MOVIMENTAR
                                 )VALUES(
                                      @ID_DOCUMENTO, 
                                      @TIPO,
                                      @DESCRICAO, 
                                      @ORIGEM, 
                                      @DESTINO,
                                      @SALDOINICIAL, 
                                      @SALDOFINAL, 
                                      @VALOR,
                                      @PERFIL,
                                      @UTILIZADOR,
                                      @ID_UTILIZADOR,
                                      @MOVIMENTAR
                                     )", _db.Parameters);
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Debits an account by reading SaldoConta, subtracting DebitarContaCorrente in C# and
        /// writing the result back. There is no try block, so exceptions reach the caller.
        /// </summary>
        public bool AtualizarSaldoConta_Saida(DTO_Entidade dto_Entidade) {
            // Leituradecimal reads the SaldoConta column of the escaped, quoted ID_CONTA lookup.
            // The new balance is based on this value, not on the row at update time.
            decimal saldoconta = _db.Leituradecimal("SELECT SaldoConta FROM tb_contas WHERE ID_CONTA ='" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CONTA)) + "'", "SaldoConta");
            _db.Parameters = new MySqlParameter[2];

            _db.Parameters[0] = new MySqlParameter("ID_CONTA", MySqlDbType.VarChar); _db.Parameters[0].Value = dto_Entidade.ID_CONTA;
            // Example: SaldoConta 1000 and DebitarContaCorrente 250 write 750. A negative
            // DebitarContaCorrente raises the balance instead.
            _db.Parameters[1] = new MySqlParameter("SaldoConta", MySqlDbType.Decimal); _db.Parameters[1].Value = saldoconta - dto_Entidade.DebitarContaCorrente;


            // Returns the helper's result for the UPDATE. No matching ID_CONTA leaves the table
            // unchanged.
            return _db.executarComandoParamentro("UPDATE tb_contas SET SaldoConta = @SaldoConta WHERE ID_CONTA = @ID_CONTA", _db.Parameters);
        }
        /// <summary>
        /// Debits a cash box the same way as the account version: read Saldo, subtract
        /// DebitarContaCorrente in C#, write it back.
        /// </summary>
        public bool AtualizarSaldoCaixa_Saida(DTO_Entidade dto_Entidade) {
            try {
                // ID_CAIXA is concatenated unquoted into this read, but bound as an Int32
                // parameter in the UPDATE below.
                decimal saldoconta = _db.Leituradecimal("SELECT Saldo FROM Caixa WHERE ID_CAIXA =" + dto_Entidade.ID_CAIXA + "", "Saldo");
                _db.Parameters = new MySqlParameter[2];

                _db.Parameters[0] = new MySqlParameter("ID_Caixa", MySqlDbType.Int32); _db.Parameters[0].Value = dto_Entidade.ID_CAIXA;
                // Example: Saldo 300 and DebitarContaCorrente 45 write 255.
                _db.Parameters[1] = new MySqlParameter("Saldo", MySqlDbType.Decimal); _db.Parameters[1].Value = saldoconta - dto_Entidade.DebitarContaCorrente;

                return _db.executarComandoParamentro("UPDATE Caixa SET Saldo = @Saldo WHERE ID_Caixa = @ID_Caixa", _db.Parameters);
            }
            catch (Exception ex) { throw ex; }

        }

        /// <summary>
        /// Debits a bank account in tb_contas, taking the account id from the DTO's ID_CAIXA field
        /// rather than ID_CONTA.
        /// </summary>
        public bool AtualizarSaldoBanco_Saida(DTO_Entidade dto_Entidade) {
            try {
                // Same read-then-compute pattern: SaldoConta is read here and the subtraction
                // happens in C# below.
                decimal saldoconta = _db.Leituradecimal("SELECT SaldoConta FROM tb_contas WHERE ID_CONTA =" + dto_Entidade.ID_CAIXA + "", "SaldoConta");
                _db.Parameters = new MySqlParameter[2];

                // The same ID_CAIXA value is bound as an Int32 to match ID_CONTA in the UPDATE.
                _db.Parameters[0] = new MySqlParameter("ID_CONTA", MySqlDbType.Int32); _db.Parameters[0].Value = dto_Entidade.ID_CAIXA;
                _db.Parameters[1] = new MySqlParameter("SaldoConta", MySqlDbType.Decimal); _db.Parameters[1].Value = saldoconta - dto_Entidade.DebitarContaCorrente;
                return _db.executarComandoParamentro("UPDATE tb_contas SET SaldoConta = @SaldoConta WHERE ID_CONTA = @ID_CONTA", _db.Parameters);
            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Credits an account by adding DebitarContaCorrente to the SaldoConta read here.
        /// Exceptions are swallowed, and the method then returns false.
        /// </summary>
        public bool AddSaldoConta(DTO_Entidade dto_Entidade) {
            try {
                // The escaped, quoted ID_CONTA lookup mirrors AtualizarSaldoConta_Saida.
                decimal saldoconta = _db.Leituradecimal("SELECT SaldoConta FROM tb_contas WHERE ID_CONTA ='" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_CONTA)) + "'", "SaldoConta");
                _db.Parameters = new MySqlParameter[2];

                _db.Parameters[0] = new MySqlParameter("ID_conta", MySqlDbType.VarChar); _db.Parameters[0].Value = dto_Entidade.ID_CONTA;
                // Example: SaldoConta 1000 plus DebitarContaCorrente 250 writes 1250.
                _db.Parameters[1] = new MySqlParameter("SaldoConta", MySqlDbType.Decimal); _db.Parameters[1].Value = dto_Entidade.DebitarContaCorrente + saldoconta;

                return _db.executarComandoParamentro("UPDATE tb_contas SET SaldoConta = @SaldoConta WHERE ID_CONTA = @ID_CONTA", _db.Parameters);
            }
            catch {

            }
            // Reached only when an exception was caught. A normal run returns inside the try.
            return false;
        }

        /// <summary>
        /// Changes a card balance entirely in SQL, with no prior read and no try block.
        /// </summary>
        public bool CarregarCartao(DTO_Entidade dto_Entidade) {
            _db.Parameters = new MySqlParameter[2];

            _db.Parameters[0] = new MySqlParameter("ID_CARTAO", MySqlDbType.Int32); _db.Parameters[0].Value = dto_Entidade.ID_CARTAO;
            _db.Parameters[1] = new MySqlParameter("SaldoConta", MySqlDbType.Decimal); _db.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;

            // The UPDATE subtracts the amount from SaldoCarregado. With SaldoCarregado 100 and
            // DebitarContaCorrente 30 the row becomes 70, and a negative amount raises it.
            return _db.executarComandoParamentro("UPDATE tb_cartoes SET SaldoCarregado = (SaldoCarregado - @SaldoConta) WHERE ID_CARTAO = @ID_CARTAO", _db.Parameters);
        }
        /// <summary>
        /// Adds DebitarContaCorrente to a cash box in one UPDATE, so the database does the
        /// arithmetic on the current row value.
        /// </summary>
        public bool AddSaldoCaixa_Fecho(DTO_Entidade dto_Entidade) {

            _db.Parameters = new MySqlParameter[2];

            _db.Parameters[0] = new MySqlParameter("ID_Caixa", MySqlDbType.Int32); _db.Parameters[0].Value = dto_Entidade.ID_CAIXA;
            _db.Parameters[1] = new MySqlParameter("Saldo", MySqlDbType.Decimal); _db.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;

            // IFNULL makes a NULL stored balance or a NULL amount count as 0. A NULL Saldo plus 50
            // becomes 50, and Saldo 200 with a NULL amount stays 200.
            return _db.executarComandoParamentro(@"UPDATE Caixa SET Saldo = IFNULL(Saldo, 0) + IFNULL(@Saldo, 0) WHERE ID_Caixa = @ID_Caixa", _db.Parameters);
        }

        /// <summary>
        /// Same statement and parameters as AddSaldoCaixa_Fecho.
        /// </summary>
        public bool AddSaldoCaixa(DTO_Entidade dto_Entidade) {

            _db.Parameters = new MySqlParameter[2];

            _db.Parameters[0] = new MySqlParameter("ID_Caixa", MySqlDbType.Int32); _db.Parameters[0].Value = dto_Entidade.ID_CAIXA;
            _db.Parameters[1] = new MySqlParameter("Saldo", MySqlDbType.Decimal); _db.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;

            // Same NULL-as-zero rule as AddSaldoCaixa_Fecho.
            return _db.executarComandoParamentro(@"UPDATE Caixa SET Saldo = IFNULL(Saldo, 0) + IFNULL(@Saldo, 0) WHERE ID_Caixa = @ID_Caixa", _db.Parameters);
        }

        #endregion

        #region documento fechado

        /// <summary>
        /// Closes all sales of one shift on one cash box: rows of tb_vendanormal with Estado 2, the
        /// given ID_TURNO and ActivePOS 1 get Estado 3 and the cash box details. It returns true
        /// unless an exception is thrown.
        /// </summary>
        public bool FecharDocumento(DTO_Entidade dto_Entidade) {
            try {
                // The cash-box name is read once and written as Terminal on every closed sale.
                var caixa = _db.Leitura("SELECT Nome FROM Caixa WHERE ID_CAIXA =" + dto_Entidade.ID_CAIXA + "", "Nome");
                // ID_TURNO is escaped and quoted. Only sales still in Estado 2 on an active POS
                // are selected, so closing the same shift twice finds nothing the second time.
                DataTable objDataTable = _db.retDadosTabela("SELECT * FROM tb_vendanormal WHERE Estado=2 AND ID_Turno = '" + MySqlHelper.EscapeString(Convert.ToString(dto_Entidade.ID_TURNO)) + "' AND ActivePOS = 1");
                // No open sales for this shift is a success, not an error.
                if (objDataTable.Rows.Count == 0) {
                    return true;
                }

                // Each sale is updated by its own statement, so an exception part way leaves the
                // earlier rows already in Estado 3.
                foreach (DataRow objDataRow in objDataTable.Rows) {
                    _db.Parameters = new MySqlParameter[4];
                    _db.Parameters[0] = new MySqlParameter("Caixa", MySqlDbType.Int32); _db.Parameters[0].Value = dto_Entidade.ID_CAIXA;
                    _db.Parameters[1] = new MySqlParameter("Terminal", MySqlDbType.VarChar); _db.Parameters[1].Value = caixa;
                    // ID_vendaN is converted with Convert.ToInt32, so a non-numeric or NULL id
                    // throws and the exception reaches the caller.
                    _db.Parameters[2] = new MySqlParameter("ID_vendaN", MySqlDbType.Decimal); _db.Parameters[2].Value = Convert.ToInt32(objDataRow["ID_vendaN"]);
                    // PRINT is set to the text "-1" on every closed sale.
                    _db.Parameters[3] = new MySqlParameter("PRINT", MySqlDbType.VarChar); _db.Parameters[3].Value = "-1";
                    // The result of each UPDATE is ignored. A row that fails to update does not
                    // change the method's return value.
                    _db.executarComandoParamentro("UPDATE tb_vendanormal SET Estado = '3', Caixa = @Caixa, Terminal = @Terminal, PRINT = @PRINT WHERE ID_vendaN = @ID_vendaN", _db.Parameters);
                }
                // True once the loop ends, whatever the individual UPDATE results were.
                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region futuros historicos 

        /// <summary>
        /// Inserts a simple treasury payment record using MySQL's INSERT ... SET form with seven
        /// columns. It is a different column set from the 27-column insert in GerarDoCumento on the
        /// same table.
        /// </summary>
        public bool RegistarPagamentosTesouraria(DTO_Pagamentos_tesouraria dTO_Pagamentos_Tesouraria) {
            _db.Parameters = new MySqlParameter[7];
            _db.Parameters[0] = new MySqlParameter("DESCRICAO", MySqlDbType.VarChar); _db.Parameters[0].Value = dTO_Pagamentos_Tesouraria.DESCRICAO;
            _db.Parameters[1] = new MySqlParameter("ID_FINALIDADE", MySqlDbType.Int32); _db.Parameters[1].Value = dTO_Pagamentos_Tesouraria.ID_FINALIDADE;
            _db.Parameters[2] = new MySqlParameter("tb_entidades_ID", MySqlDbType.Int32); _db.Parameters[2].Value = dTO_Pagamentos_Tesouraria.ID_ENTIDADE;
            _db.Parameters[3] = new MySqlParameter("valor", MySqlDbType.Decimal); _db.Parameters[3].Value = dTO_Pagamentos_Tesouraria.VALOR;
            // The date is bound as MySqlDbType.Date, so only the date part of DATA is meant to be
            // kept.
            _db.Parameters[4] = new MySqlParameter("data", MySqlDbType.Date); _db.Parameters[4].Value = dTO_Pagamentos_Tesouraria.DATA;
            _db.Parameters[5] = new MySqlParameter("ID_MODULO", MySqlDbType.Int32); _db.Parameters[5].Value = dTO_Pagamentos_Tesouraria.ID_MODULO;
            _db.Parameters[6] = new MySqlParameter("OBSERVACAO", MySqlDbType.VarChar); _db.Parameters[6].Value = dTO_Pagamentos_Tesouraria.OBS;
            // There is no try block, so an exception from the insert reaches the caller instead of
            // becoming false.
            if (_db.executarComandoParamentro(
                        "   INSERT INTO tb_pagamentos_tesouraria SET DESCRICAO = @DESCRICAO, ID_FINALIDADE = @ID_FINALIDADE, tb_entidades_ID = @tb_entidades_ID, valor= @valor, data = @data, ID_MODULO = @ID_MODULO, OBSERVACAO = @OBSERVACAO", _db.Parameters)) {


                return true;
            } else {
                // When the helper reports failure, a message is shown through _db.msgInformacao
                // before false is returned.
                _db.msgInformacao("Erro ao carregar caixa menu caixa!");
                return false;
            }
        }
        #endregion
        #region Gerardocumentos
        /// <summary>
        /// Inserts a receipt into tb_recibosgerados with 18 columns, building the same hash as
        /// GerarDoCumento from the FaturaDTO fields. It returns false on a failed insert or any
        /// exception, otherwise true.
        /// </summary>
        public bool GerarRG(FaturaDTO EntFactura) {
            try {
                List<MySqlParameter> mySqlParameterList = new List<MySqlParameter>();
                // Slots 00 to 17 are filled below, matching the 18 placeholders in the INSERT.
                _db.Parameters = new MySqlParameter[22];
                _db.Parameters[00] = new MySqlParameter("Codigo", MySqlDbType.VarChar); _db.Parameters[00].Value = EntFactura.Codigo;
                _db.Parameters[01] = new MySqlParameter("FIN_TYPE", MySqlDbType.LongText); _db.Parameters[01].Value = EntFactura.Tipo;
                _db.Parameters[02] = new MySqlParameter("ID_Cliente", MySqlDbType.Int32); _db.Parameters[02].Value = EntFactura.ClienteID;
                _db.Parameters[03] = new MySqlParameter("DataCriacao", MySqlDbType.DateTime); _db.Parameters[03].Value = suporte.data_BD();
                _db.Parameters[04] = new MySqlParameter("DataMetodo", MySqlDbType.DateTime); _db.Parameters[04].Value = suporte.data_BD();
                _db.Parameters[05] = new MySqlParameter("Valor", MySqlDbType.Decimal); _db.Parameters[05].Value = EntFactura.Valor;
                _db.Parameters[06] = new MySqlParameter("Credito", MySqlDbType.Decimal); _db.Parameters[06].Value = EntFactura.Credito;
                _db.Parameters[07] = new MySqlParameter("MetodoPagamento", MySqlDbType.LongText); _db.Parameters[07].Value = EntFactura.Pagamento;
                // Same hash input as GerarDoCumento: Codigo, Debito, Tipo, Data + " " + Hora, and
                // Data. Debito is hashed but not stored in this table.
                _db.Parameters[08] = new MySqlParameter("HashDigital", MySqlDbType.LongText); _db.Parameters[08].Value = RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + " " + EntFactura.Hora, EntFactura.Data);
                _db.Parameters[09] = new MySqlParameter("HashDigitalPrint", MySqlDbType.LongText); _db.Parameters[09].Value = DAL_RSA.Sinplificarchave;
                _db.Parameters[10] = new MySqlParameter("ReferenciaReg", MySqlDbType.LongText); _db.Parameters[10].Value = EntFactura.Codigo;
                // Here PostoEmissao is bound as VarChar, while GerarDoCumento binds the same
                // helper value as DateTime.
                _db.Parameters[11] = new MySqlParameter("PostoEmissao", MySqlDbType.VarChar); _db.Parameters[11].Value = suporte.data_hora_BD();
                _db.Parameters[12] = new MySqlParameter("Empresa", MySqlDbType.VarChar); _db.Parameters[12].Value = "Empresa Exemplo";
                _db.Parameters[13] = new MySqlParameter("Morada", MySqlDbType.VarChar); _db.Parameters[13].Value = EntFactura.Endereco;
                _db.Parameters[14] = new MySqlParameter("Municipio", MySqlDbType.VarChar); _db.Parameters[14].Value = EntFactura.Municipio;
                _db.Parameters[15] = new MySqlParameter("Pais", MySqlDbType.VarChar); _db.Parameters[15].Value = EntFactura.Pais;
                _db.Parameters[16] = new MySqlParameter("Cliente", MySqlDbType.VarChar); _db.Parameters[16].Value = EntFactura.Cliente;
                // The receipt's user id is always 1, whatever user is in EntFactura.
                _db.Parameters[17] = new MySqlParameter("ID_Utilizador", MySqlDbType.Int32); _db.Parameters[17].Value = 1;
                // A false result from the insert returns false directly, so this method, unlike
                // GerarDoCumento, reports a failed insert.
                if (!_db.executarComandoParamentro(@"
                          INSERT INTO tb_recibosgerados(
                                                               Codigo,
                                                               FIN_TYPE,
                                                               ID_Cliente,
                                                               DataCriacao,
                                                               DataMetodo,
                                                               Valor,
                                                               Credito,
                                                               MetodoPagamento,
                                                               HashDigital,
                                                               HashDigitalPrint,
                                                               ReferenciaReg,
                                                               PostoEmissao,
                                                               Empresa,
                                                               Morada,
                                                               Municipio,
                                                               Pais,
                                                               Cliente,
                                                               ID_Utilizador
                                                              )
                                                      VALUES(
                                                               @Codigo,
                                                               @FIN_TYPE,
                                                               @ID_Cliente,
                                                               @DataCriacao,
                                                               @DataMetodo,
                                                               @Valor,
                                                               @Credito,
                                                               @MetodoPagamento,
                                                               @HashDigital,
                                                               @HashDigitalPrint,
                                                               @ReferenciaReg,
                                                               @PostoEmissao,
                                                               @Empresa,
                                                               @Morada,
                                                               @Municipio,
                                                               @Pais,
                                                               @Cliente,
                                                               @ID_Utilizador
                         )", _db.Parameters)) return false;
            }
            catch {
                // Exceptions from the hash, the parameter setup or the insert are reported as
                // false.
                return false;
            }
            // Reached only after the insert reported success.
            return true;
        }

        #endregion


        /// <summary>
        /// Lists movement-history rows that are not deleted and whose ORIGEM matches an account id
        /// in tb_contas. Either all rows are returned, newest ID first, or rows filtered by type
        /// and date range.
        /// </summary>
        public DataTable ListarMovimentoHistorico(string Tipo, string DtInicio, string DtFim) {
            DataTable dt = null;
            // All three arguments must be exactly "" to get the unfiltered list. Otherwise both
            // dates are parsed with Convert.ToDateTime and written as yyyy-MM-dd, so an empty or
            // unparsable date throws. Both date bounds are inclusive. TIPO is escaped and matched
            // with LIKE, so without a % it matches the whole value. A null Tipo becomes an empty
            // pattern, which matches only an empty TIPO.
            if (Tipo == "" && DtInicio == "" && DtFim == "")
                dt = _db.retDadosTabela(@"  SELECT
                            tb_movimentacao.DESCRICAO,tb_movimentacao.DESTINO,tb_movimentacao.ORIGEM,tb_movimentacao.VALOR,tb_movimentacao.TIPO,tb_movimentacao.UTILIZADOR,tb_movimentacao.DATA
                            FROM
                             tb_movimentacao
                            INNER JOIN tb_contas ON tb_contas.ID_CONTA = tb_movimentacao.ORIGEM
                            WHERE tb_movimentacao.DELETED = 0 ORDER BY tb_movimentacao.ID_Movimentacao DESC");

            else

                dt = _db.retDadosTabela(@"  SELECT
                            tb_movimentacao.DESCRICAO,
                            tb_movimentacao.DESTINO,
                            tb_movimentacao.ORIGEM,
                            tb_movimentacao.VALOR,
                            tb_movimentacao.TIPO,
                            tb_movimentacao.UTILIZADOR,
                            tb_movimentacao.DATA
                            FROM
                             tb_movimentacao
                            INNER JOIN tb_contas ON tb_contas.ID_CONTA = tb_movimentacao.ORIGEM
                            WHERE tb_movimentacao.DELETED = 0 AND Data >='" + Convert.ToDateTime(DtInicio).ToString("yyyy-MM-dd") + "' AND Data <='" + Convert.ToDateTime(DtFim).ToString("yyyy-MM-dd") + "' AND TIPO LIKE'" + (Tipo == null ? null : MySqlHelper.EscapeString(Tipo)) + "'");

            // Either query's table is returned. There is no try block, so database or parse errors
            // reach the caller.
            return dt;
        }


        #region Listar contas 


        /// <summary>
        /// Returns the invoices of one account area (tb_contas_ID equal to the escaped Area) that
        /// are not deleted. The query argument is added as an extra AND condition.
        /// </summary>
        public DataTable ListarContasApagarReceber(string query , string Area) {
            try {
                 // The query text is appended unchanged after AND, so it must be a complete SQL
                 // condition such as a date or status test. An empty string leaves a dangling AND
                 // and the statement fails.
                 return _db.retDadosTabela(@"SELECT
                                                    tb_faturas.Nome,
                                                    tb_faturas.DataMetodo,
                                                    tb_faturas.Codigo,
                                                    tb_faturas.Debito,
                                                    tb_faturas.ID_Fatura 
                                                FROM
                                                      tb_faturas 
                                                WHERE DELETED = 0 AND tb_contas_ID = '" + (Area == null ? null : MySqlHelper.EscapeString(Area)) + "' AND "+query+"" );
            }
            catch { }
            // Reached only when the query threw, so callers must check for null rather than an
            // empty table.
            return null;
        }

        #endregion

    }

}
