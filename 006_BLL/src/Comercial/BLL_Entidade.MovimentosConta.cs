using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BLL.Comercial
{
    public partial class BLL_Entidade
    {
        /// <summary>
        /// Records an opening-balance movement for an entity's current account and returns false
        /// only if something throws. The result of the insert itself is not checked, so a command
        /// that runs without an exception counts as success.
        /// </summary>
        public bool EntradaValor(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            try
            {
                List<MySqlParameter> List = new List<MySqlParameter>();

                var codigoClientes = dto_Entidade.CODIGO;


                // dfz.Parameters is a shared field that every method in this class overwrites. It
                // must be fully filled before executarComandoParamentro runs, and each array slot
                // has to line up with the order SalvarFormaPagamento expects.
                dfz.Parameters = new MySqlParameter[28];
                dfz.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CODIGO, MySqlDbType.VarChar);
                dfz.Parameters[0].Value = codigoClientes;
                dfz.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Tipo, MySqlDbType.LongText);
                dfz.Parameters[1].Value = dto_Entidade.TIPO;
                dfz.Parameters[2] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
                dfz.Parameters[2].Value = dto_Entidade.ID_ENTIDADE;
                dfz.Parameters[3] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCRICAO, MySqlDbType.LongText);
                dfz.Parameters[3].Value = "";
                dfz.Parameters[4] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_ABERTURA, MySqlDbType.DateTime);
                // Opening date and limit date both take the same database timestamp, so the
                // movement starts and ends on the same instant.
                dfz.Parameters[4].Value = dga.data_hora_BD();
                dfz.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_LIMITE, MySqlDbType.DateTime);
                dfz.Parameters[5].Value = dga.data_hora_BD();
                dfz.Parameters[6] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDO_INICIAL, MySqlDbType.Decimal);
                // The same amount goes into SALDO_INICIAL, PAGO and either DEBITO or CREDITO. For
                // example, 1500 gives SALDO_INICIAL 1500, PAGO 1500, and 1500 on one side with 0
                // on the other.
                dfz.Parameters[6].Value = dto_Entidade.DebitarContaCorrente;
                // For the client type the amount is booked as credit. Any other type books it as
                // debit. Only one of the two columns is ever non-zero here.
                if (dto_Entidade.TIPO == DAL.Comercial.DAL_Cliente.SalvarTipoCliente)
                {
                    dfz.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
                    dfz.Parameters[7].Value = 0;
                    dfz.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CREDITO, MySqlDbType.Decimal);
                    dfz.Parameters[8].Value = dto_Entidade.DebitarContaCorrente;
                }
                else
                {
                    dfz.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
                    dfz.Parameters[7].Value = dto_Entidade.DebitarContaCorrente;
                    dfz.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CREDITO, MySqlDbType.Decimal);
                    dfz.Parameters[8].Value = 0;
                }
                dfz.Parameters[9] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ACRESCIMO, MySqlDbType.Decimal);
                dfz.Parameters[9].Value = 0;
                dfz.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCONTO, MySqlDbType.Decimal);
                dfz.Parameters[10].Value = 0;
                dfz.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.OBSERVACAO, MySqlDbType.LongText);
                dfz.Parameters[11].Value = "";
                dfz.Parameters[12] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HASH, MySqlDbType.LongText);
                // The hash is built from the code, a zero value and the database date and time.
                // Changing these arguments changes the stored hash for new rows only.
                dfz.Parameters[12].Value = dgb.Hash(codigoClientes, 0, dga.hora_BD(), dga.data_BD() + " " + dga.data_hora_BD(), dga.data_BD());
                dfz.Parameters[13] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.RSA, MySqlDbType.LongText);
                dfz.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                dfz.Parameters[14] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.BLOQUEADO, MySqlDbType.LongText);
                dfz.Parameters[14].Value = codigoClientes;
                dfz.Parameters[15] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA, MySqlDbType.VarChar);
                dfz.Parameters[15].Value = dga.data_hora_BD();
                dfz.Parameters[16] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.PAGO, MySqlDbType.Decimal);
                dfz.Parameters[16].Value = dto_Entidade.DebitarContaCorrente;
                dfz.Parameters[17] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Troco, MySqlDbType.Decimal);
                dfz.Parameters[17].Value = 0;
                dfz.Parameters[18] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HORA, MySqlDbType.VarChar);
                dfz.Parameters[18].Value = System.DateTime.Now.ToString("HH:mm:ss");
                dfz.Parameters[19] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_ENTREGA, MySqlDbType.VarChar);
                dfz.Parameters[19].Value = "";
                dfz.Parameters[20] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_TERMINAL, MySqlDbType.VarChar);
                dfz.Parameters[20].Value = "";
                dfz.Parameters[21] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NOME_EMPRESA, MySqlDbType.VarChar);
                dfz.Parameters[21].Value = "";
                dfz.Parameters[22] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NUIT, MySqlDbType.VarChar);
                // The tax number is read from the entity's own row at insert time. If that row
                // changes later, the movement keeps the old value.
                dfz.Parameters[22].Value = dfz.Leitura("SELECT " + DAL.Comercial.DAL_Entidade.Coluna.CONTRIBUINTE + " FROM tbl_entidade where " + DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE + "='" + dto_Entidade.ID_ENTIDADE.ToString() + "'", DAL.Comercial.DAL_Entidade.Coluna.CONTRIBUINTE);
                dfz.Parameters[23] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_UTILIZADOR, MySqlDbType.Int32);
                dfz.Parameters[23].Value = dto_Entidade.ID_UTILIZADOR;
                dfz.Parameters[24] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CAIXA, MySqlDbType.Int32);
                // The register is taken from the user's row in tbl_usuario, not from the module
                // configuration that ID_CAIXA() reads.
                dfz.Parameters[24].Value = dfz.LeituraInt("select " + DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA + " from tbl_usuario where " + DAL.Configuracao.DAL_usuario.Coluna.ID_UTILIZADOR + "=" + dto_Entidade.ID_UTILIZADOR.ToString(), DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA);
                dfz.Parameters[25] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.STATUS, MySqlDbType.VarChar);
                dfz.Parameters[25].Value = DAL.Comercial.DAL_Entidade.Activo;
                dfz.Parameters[26] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_MODULO, MySqlDbType.Int32);
                dfz.Parameters[26].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                dfz.Parameters[27] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEPARTAMENTO, MySqlDbType.VarChar);
                dfz.Parameters[27].Value = dto_Entidade.DEPARTAMENTO;

                dfz.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.SalvarFormaPagamento, dfz.Parameters);

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lowers the entity's DEBITO by dto_Entidade.debito. It reads the current value and then
        /// writes the new total in a separate statement. For example, a stored 500 with debito 200
        /// is written back as 300. A negative debito raises the balance instead.
        /// </summary>
        public bool UpdateContaContente(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            dfz.Parameters = new MySqlParameter[2];
            dfz.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Cliente.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
            dfz.Parameters[0].Value = dto_Entidade.ID_ENTIDADE;

            dfz.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
            // The subtraction happens in C# on the value just read, so two calls running at the
            // same time can both start from the same stored balance.
            dfz.Parameters[1].Value = dfz.Leituradecimal("SELECT " + DAL.Comercial.DAL_Entidade.Coluna.DEBITO + " from tbl_entidade where " + DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE + "=" + dto_Entidade.ID_ENTIDADE.ToString(), DAL.Comercial.DAL_Entidade.Coluna.DEBITO) - dto_Entidade.debito;

            return dfz.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.UpdateContaContente, dfz.Parameters);
        }

        /// <summary>
        /// Counterpart of UpdateContaContente that adds instead of subtracts: a stored 500 with
        /// debito 200 becomes 700. Both methods share the UpdateContaContente query, so they differ
        /// only in the sign used here.
        /// </summary>
        public bool AddSaldoContaContente(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            dfz.Parameters = new MySqlParameter[2];
            dfz.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Cliente.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
            dfz.Parameters[0].Value = dto_Entidade.ID_ENTIDADE;

            dfz.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
            dfz.Parameters[1].Value = dfz.Leituradecimal("SELECT " + DAL.Comercial.DAL_Entidade.Coluna.DEBITO + " from tbl_entidade where " + DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE + "=" + dto_Entidade.ID_ENTIDADE.ToString(), DAL.Comercial.DAL_Entidade.Coluna.DEBITO) + dto_Entidade.debito;

            return dfz.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.UpdateContaContente, dfz.Parameters);
        }

        /// <summary>
        /// Inserts a payment note for an invoice into the entity movements. When Pagamento is an
        /// empty string, nothing is written and the method still returns true. A null Pagamento
        /// passes the check and goes on to the insert.
        /// </summary>
        public bool Nota_Pagamento(MODEL.Comercial.FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != "")
                {
                    List<MySqlParameter> List = new List<MySqlParameter>();
                    // Data and Hora are stamped on the DTO before the hash is built, so the hash
                    // and the stored date use the same database time. The caller's object is
                    // changed as a side effect.
                    EntFactura.Data = dga.data_BD();
                    EntFactura.Hora = dga.hora_BD();

                    dfz.Parameters = new MySqlParameter[31];
                    //'*******insere cliente para nota do adiatamento
                    dfz.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CODIGO, MySqlDbType.VarChar);
                    dfz.Parameters[0].Value = EntFactura.Codigo;
                    dfz.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Tipo, MySqlDbType.LongText);
                    dfz.Parameters[1].Value = EntFactura.Tipo;
                    dfz.Parameters[2] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
                    dfz.Parameters[2].Value = EntFactura.ClienteID;
                    dfz.Parameters[3] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCRICAO, MySqlDbType.LongText);
                    dfz.Parameters[3].Value = EntFactura.Lugar_entrega;
                    dfz.Parameters[4] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_ABERTURA, MySqlDbType.DateTime);
                    dfz.Parameters[4].Value = EntFactura.Data;
                    dfz.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_LIMITE, MySqlDbType.DateTime);
                    dfz.Parameters[5].Value = EntFactura.Data_entrega;
                    dfz.Parameters[6] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDO_INICIAL, MySqlDbType.Decimal);
                    dfz.Parameters[6].Value = EntFactura.Valor;
                    dfz.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
                    dfz.Parameters[7].Value = EntFactura.Debito;
                    dfz.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CREDITO, MySqlDbType.Decimal);
                    dfz.Parameters[8].Value = EntFactura.Credito;
                    dfz.Parameters[9] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ACRESCIMO, MySqlDbType.Decimal);
                    dfz.Parameters[9].Value = EntFactura.Iva;
                    dfz.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCONTO, MySqlDbType.Decimal);
                    dfz.Parameters[10].Value = EntFactura.Desconto;
                    dfz.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.OBSERVACAO, MySqlDbType.LongText);
                    dfz.Parameters[11].Value = EntFactura.Pagamento;
                    dfz.Parameters[12] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HASH, MySqlDbType.LongText);
                    // Unlike EntradaValor, this hash includes the debit amount and the type, so
                    // rows from the two methods are hashed from different inputs.
                    dfz.Parameters[12].Value = dgb.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + " " + EntFactura.Hora, EntFactura.Data);
                    dfz.Parameters[13] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.RSA, MySqlDbType.LongText);
                    dfz.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                    dfz.Parameters[14] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.BLOQUEADO, MySqlDbType.LongText);
                    dfz.Parameters[14].Value = EntFactura.Status;
                    dfz.Parameters[15] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA, MySqlDbType.DateTime);
                    // Convert.ToDateTime throws if Hora cannot be parsed. That exception is caught
                    // below and turns into a false return with nothing written.
                    dfz.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    dfz.Parameters[16] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.PAGO, MySqlDbType.Decimal);
                    dfz.Parameters[16].Value = EntFactura.Pago;
                    dfz.Parameters[17] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Troco, MySqlDbType.Decimal);
                    dfz.Parameters[17].Value = EntFactura.Troco;
                    dfz.Parameters[18] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HORA, MySqlDbType.VarChar);
                    dfz.Parameters[18].Value = System.DateTime.Now.ToString("HH:mm:ss");
                    dfz.Parameters[19] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_ENTREGA, MySqlDbType.VarChar);
                    dfz.Parameters[19].Value = EntFactura.Endereco;
                    dfz.Parameters[20] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_TERMINAL, MySqlDbType.VarChar);
                    dfz.Parameters[20].Value = EntFactura.Municipio;
                    dfz.Parameters[21] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NOME_EMPRESA, MySqlDbType.VarChar);
                    dfz.Parameters[21].Value = EntFactura.Pais;
                    dfz.Parameters[22] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NUIT, MySqlDbType.VarChar);
                    dfz.Parameters[22].Value = EntFactura.Cliente;
                    dfz.Parameters[23] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_UTILIZADOR, MySqlDbType.Int32);
                    // The invoicing user id comes from a static field on ClienteFacturaDTO, not
                    // from EntFactura. It is sent both as ID_UTILIZADOR and as UTILIZADOR.
                    dfz.Parameters[23].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dfz.Parameters[24] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.UTILIZADOR, MySqlDbType.VarChar);
                    dfz.Parameters[24].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;
                    dfz.Parameters[25] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.STATUS, MySqlDbType.VarChar);
                    dfz.Parameters[25].Value = DAL.Comercial.DAL_Entidade.Activo;
                    dfz.Parameters[26] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.OBSERVACAO2, MySqlDbType.VarChar);
                    dfz.Parameters[26].Value = EntFactura.Observacao;
                    dfz.Parameters[27] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CAIXA, MySqlDbType.Int32);
                    dfz.Parameters[27].Value = dfz.LeituraInt("select " + DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA + " from tbl_usuario where " + DAL.Configuracao.DAL_usuario.Coluna.ID_UTILIZADOR + "=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA);
                    dfz.Parameters[28] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ImpostoSelectivo, MySqlDbType.Decimal);
                    dfz.Parameters[28].Value = EntFactura.Retencao;
                    dfz.Parameters[29] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_MODULO, MySqlDbType.Int32);
                    dfz.Parameters[29].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                    dfz.Parameters[30] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ESTADO_ENVIO, MySqlDbType.VarChar);
                    // ESTADO_ENVIO is filled from the static CONTRIBUINTE value.
                    dfz.Parameters[30].Value = MODEL.Comercial.ClienteFacturaDTO.CONTRIBUINTE;

                    // This uses the same SalvarFormaPagamento query as EntradaValor, but with 31
                    // parameters instead of 28.
                    return dfz.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.SalvarFormaPagamento, dfz.Parameters);

                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Registers a deposit tied to a payment method or an account. Unlike the insert methods
        /// above, it has no try/catch, so database exceptions reach the caller.
        /// </summary>
        public bool Deposito(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            dfz.Parameters = new MySqlParameter[13];
            dfz.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Cliente.Coluna.TIPO_DEPOSITO, MySqlDbType.VarChar);
            dfz.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;

            dfz.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.PAGO, MySqlDbType.Decimal);
            dfz.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;

            dfz.Parameters[2] = new MySqlParameter(DAL.Comercial.DAL_Fatura.Coluna.CODIGO, MySqlDbType.VarChar);
            dfz.Parameters[2].Value = dto_Entidade.CODIGO;

            dfz.Parameters[3] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CAIXA, MySqlDbType.Int32);
            dfz.Parameters[3].Value = dfz.LeituraInt("select " + DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA + " from tbl_usuario where " + DAL.Configuracao.DAL_usuario.Coluna.ID_UTILIZADOR + "=" + dto_Entidade.ID_UTILIZADOR.ToString(), DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA);

            dfz.Parameters[4] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Tipo, MySqlDbType.VarChar);
            dfz.Parameters[4].Value = dto_Entidade.TIPO;

            // If the payment method has an ID_PAYMENT above zero, that value becomes ID_CONTA and
            // overrides dto_Entidade.ID_CONTA. Otherwise the account chosen by the caller is used.
            int cont = dfz.LeituraInt("select ID_PAYMENT from tbl_orc_formapagamento where " + DAL.Comercial.DAL_forma_pagamento.Coluna.ID_FORMAPAGAMENTO + "=" + dto_Entidade.ID_FORMAPAGAMENTO.ToString(), DAL.Comercial.DAL_forma_pagamento.Coluna.ID_PAYMENT);

            if (cont > 0)
            {
                // The integer account id is sent as a VarChar parameter.
                dfz.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CONTA, MySqlDbType.VarChar);
                dfz.Parameters[5].Value = cont;
            }
            else
            {
                //Escolher a plano de contas a que a dívida pertence pelo ID
                dfz.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CONTA, MySqlDbType.VarChar);
                dfz.Parameters[5].Value = dto_Entidade.ID_CONTA;
            }


            dfz.Parameters[6] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.STATUS, MySqlDbType.VarChar);
            // The STATUS column receives the DTO's DESCRICAO text.
            dfz.Parameters[6].Value = dto_Entidade.DESCRICAO;

            dfz.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.REFERENCIA, MySqlDbType.VarChar);
            dfz.Parameters[7].Value = dto_Entidade.REFERENCIA;

            dfz.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.FORMA_PAGAMENTO, MySqlDbType.VarChar);
            dfz.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;

            dfz.Parameters[9] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_MODULO, MySqlDbType.Int32);
            dfz.Parameters[9].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            // The register from the module configuration is used only when neither the payment
            // method nor the caller supplies an account. For example, cont 0 and ID_CONTA 0 give
            // ID_CAIXA(), while cont 7 gives 0. Note that parameter 3 already carries the user's
            // register under the entity's ID_CAIXA column, so this slot is a separate value bound
            // under the invoice's column name.
            if (cont == 0 && dto_Entidade.ID_CONTA == 0)
            {
                dfz.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Fatura.Coluna.ID_CAIXA, MySqlDbType.Int32);
                dfz.Parameters[10].Value = ID_CAIXA();
            }
            else
            {
                dfz.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Fatura.Coluna.ID_CAIXA, MySqlDbType.Int32);
                dfz.Parameters[10].Value = 0;
            }

            // A null or empty SALDOCONTA is replaced by DAL_Script.nulo, so the query never
            // receives an empty string for this column.
            if (dto_Entidade.SALDOCONTA == null || dto_Entidade.SALDOCONTA == "")
            {
                dfz.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDOCONTA, MySqlDbType.VarChar);
                dfz.Parameters[11].Value = DAL.Configuracao.DAL_Script.nulo;
            }
            else
            {
                dfz.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDOCONTA, MySqlDbType.VarChar);
                dfz.Parameters[11].Value = dto_Entidade.SALDOCONTA;

            }

            dfz.Parameters[12] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.BORDERO, MySqlDbType.VarChar);
            dfz.Parameters[12].Value = dto_Entidade.BORDERO;

            return dfz.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.SalvarDeposito, dfz.Parameters);

        }

        /// <summary>
        /// Returns the register configured for the current module in tbl_configuracao. Any
        /// exception is swallowed and gives 0, which Deposito then stores like any other register
        /// id.
        /// </summary>
        public int ID_CAIXA()
        {
            try
            {
                return dfz.LeituraInt("select " + DAL.Configuracao.DAL_Modulo.Coluna.ID_CAIXA + " from tbl_configuracao where " + DAL.Configuracao.DAL_Modulo.Coluna.ID_MODULO + "=" + MODEL.Configuracao.DTO_configura.IDMUDULO, DAL.Configuracao.DAL_Modulo.Coluna.ID_CAIXA);
            }
            catch { }

            return 0;
        }
    }
}
