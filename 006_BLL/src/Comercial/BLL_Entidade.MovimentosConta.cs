/*
 * Records money movements on an entity's current account through the shared acessoDados object.
 * EntradaValor and Nota_Pagamento each build a full parameter set for
 * DAL_Entidade.Query.SalvarFormaPagamento: the first from an entity DTO with mostly fixed
 * defaults, the second from an invoice DTO. Deposito writes through SalvarDeposito, and
 * UpdateContaContente and AddSaldoContaContente read the stored DEBITO and write back an adjusted
 * value. ID_CAIXA supplies the module's cash register to Deposito. Each write method replaces
 * acessoDados.Parameters before executing, so a parameter set holds only until the next method of
 * this class runs.
 */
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
        /// Writes one account movement for the entity in dto_Entidade, using DebitarContaCorrente
        /// as the amount. Most text columns are blank and discount and surcharge are zero. The
        /// entity's NUIT and the user's cash register are looked up while the parameters are being
        /// filled.
        /// </summary>
        public bool EntradaValor(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            // Any exception thrown while building or executing the insert is swallowed and
            // reported as false.
            try
            {
                List<MySqlParameter> List = new List<MySqlParameter>();

                // The entity code is read once and reused for CODIGO, for BLOQUEADO and as the
                // first hash input, so all three carry the same value.
                var codigoClientes = dto_Entidade.CODIGO;


                // acessoDados.Parameters is a shared field that every method in this class overwrites. It
                // must be fully filled before executarComandoParamentro runs, and each array slot
                // has to line up with the order SalvarFormaPagamento expects.
                acessoDados.Parameters = new MySqlParameter[28];
                acessoDados.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CODIGO, MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = codigoClientes;
                acessoDados.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Tipo, MySqlDbType.LongText);
                acessoDados.Parameters[1].Value = dto_Entidade.TIPO;
                acessoDados.Parameters[2] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = dto_Entidade.ID_ENTIDADE;
                acessoDados.Parameters[3] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCRICAO, MySqlDbType.LongText);
                acessoDados.Parameters[3].Value = "";
                acessoDados.Parameters[4] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_ABERTURA, MySqlDbType.DateTime);
                // DATA_ABERTURA and DATA_LIMITE both come from separate calls to
                // dalSuporte.data_hora_BD, so the opening and limit dates are set to that same
                // kind of value.
                acessoDados.Parameters[4].Value = dalSuporte.data_hora_BD();
                acessoDados.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_LIMITE, MySqlDbType.DateTime);
                acessoDados.Parameters[5].Value = dalSuporte.data_hora_BD();
                acessoDados.Parameters[6] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDO_INICIAL, MySqlDbType.Decimal);
                // The one amount fills SALDO_INICIAL here and PAGO below, and also goes into
                // either DEBITO or CREDITO depending on the branch that follows.
                acessoDados.Parameters[6].Value = dto_Entidade.DebitarContaCorrente;
                // The entity type decides which side of the account takes the amount. For example,
                // with DebitarContaCorrente = 200 and TIPO equal to DAL_Cliente.SalvarTipoCliente,
                // the row gets DEBITO 0 and CREDITO 200. Any other TIPO gives DEBITO 200 and
                // CREDITO 0.
                if (dto_Entidade.TIPO == DAL.Comercial.DAL_Cliente.SalvarTipoCliente)
                {
                    acessoDados.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = 0;
                    acessoDados.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CREDITO, MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = dto_Entidade.DebitarContaCorrente;
                }
                else
                {
                    acessoDados.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = dto_Entidade.DebitarContaCorrente;
                    acessoDados.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CREDITO, MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = 0;
                }
                acessoDados.Parameters[9] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ACRESCIMO, MySqlDbType.Decimal);
                acessoDados.Parameters[9].Value = 0;
                acessoDados.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCONTO, MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = 0;
                acessoDados.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.OBSERVACAO, MySqlDbType.LongText);
                acessoDados.Parameters[11].Value = "";
                acessoDados.Parameters[12] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HASH, MySqlDbType.LongText);
                // The hash inputs are the entity code, a fixed 0, and time and date strings taken
                // from dalSuporte. No field of the amount goes into the hash here.
                acessoDados.Parameters[12].Value = geradorHash.Hash(codigoClientes, 0, dalSuporte.hora_BD(), dalSuporte.data_BD() + " " + dalSuporte.data_hora_BD(), dalSuporte.data_BD());
                acessoDados.Parameters[13] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.RSA, MySqlDbType.LongText);
                // The RSA column is filled from the static DAL_RSA.Sinplificarchave value, not
                // from anything in the DTO.
                acessoDados.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                acessoDados.Parameters[14] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.BLOQUEADO, MySqlDbType.LongText);
                acessoDados.Parameters[14].Value = codigoClientes;
                acessoDados.Parameters[15] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA, MySqlDbType.VarChar);
                acessoDados.Parameters[15].Value = dalSuporte.data_hora_BD();
                acessoDados.Parameters[16] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.PAGO, MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = dto_Entidade.DebitarContaCorrente;
                acessoDados.Parameters[17] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Troco, MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = 0;
                acessoDados.Parameters[18] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HORA, MySqlDbType.VarChar);
                // HORA comes from the local machine clock formatted as 24-hour time, for example
                // "14:05:09". The other time values come from dalSuporte.
                acessoDados.Parameters[18].Value = System.DateTime.Now.ToString("HH:mm:ss");
                acessoDados.Parameters[19] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_ENTREGA, MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = "";
                acessoDados.Parameters[20] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_TERMINAL, MySqlDbType.VarChar);
                acessoDados.Parameters[20].Value = "";
                acessoDados.Parameters[21] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NOME_EMPRESA, MySqlDbType.VarChar);
                acessoDados.Parameters[21].Value = "";
                acessoDados.Parameters[22] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NUIT, MySqlDbType.VarChar);
                // The NUIT is not taken from the DTO. It is read from the CONTRIBUINTE column of
                // the tbl_entidade row whose ID_ENTIDADE matches the DTO's ID_ENTIDADE.
                acessoDados.Parameters[22].Value = acessoDados.Leitura("SELECT " + DAL.Comercial.DAL_Entidade.Coluna.CONTRIBUINTE + " FROM tbl_entidade where " + DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE + "='" + dto_Entidade.ID_ENTIDADE.ToString() + "'", DAL.Comercial.DAL_Entidade.Coluna.CONTRIBUINTE);
                acessoDados.Parameters[23] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_UTILIZADOR, MySqlDbType.Int32);
                acessoDados.Parameters[23].Value = dto_Entidade.ID_UTILIZADOR;
                acessoDados.Parameters[24] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CAIXA, MySqlDbType.Int32);
                // The cash register is the ID_CAIXA stored in tbl_usuario for the user in
                // dto_Entidade.ID_UTILIZADOR, so the movement is tied to that user's register.
                acessoDados.Parameters[24].Value = acessoDados.LeituraInt("select " + DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA + " from tbl_usuario where " + DAL.Configuracao.DAL_usuario.Coluna.ID_UTILIZADOR + "=" + dto_Entidade.ID_UTILIZADOR.ToString(), DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA);
                acessoDados.Parameters[25] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.STATUS, MySqlDbType.VarChar);
                acessoDados.Parameters[25].Value = DAL.Comercial.DAL_Entidade.Activo;
                acessoDados.Parameters[26] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_MODULO, MySqlDbType.Int32);
                // The module id comes from the static DTO_configura.IDMUDULO, so every movement is
                // stamped with the currently configured module.
                acessoDados.Parameters[26].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                acessoDados.Parameters[27] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEPARTAMENTO, MySqlDbType.VarChar);
                acessoDados.Parameters[27].Value = dto_Entidade.DEPARTAMENTO;

                // The bool returned by the executor is not passed back. The method's result
                // depends only on whether an exception escapes.
                acessoDados.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.SalvarFormaPagamento, acessoDados.Parameters);

            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lowers the entity's stored DEBITO by dto_Entidade.debito. It reads the current value in
        /// one query and writes the new total in a second statement. There is no try block, so
        /// database exceptions reach the caller.
        /// </summary>
        public bool UpdateContaContente(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Cliente.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
            acessoDados.Parameters[0].Value = dto_Entidade.ID_ENTIDADE;

            acessoDados.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
            // New DEBITO = stored DEBITO − debito. For example, a stored 500 and debito 120 write
            // 380. A debito larger than the stored value gives a negative total, because nothing
            // here clamps it.
            acessoDados.Parameters[1].Value = acessoDados.Leituradecimal("SELECT " + DAL.Comercial.DAL_Entidade.Coluna.DEBITO + " from tbl_entidade where " + DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE + "=" + dto_Entidade.ID_ENTIDADE.ToString(), DAL.Comercial.DAL_Entidade.Coluna.DEBITO) - dto_Entidade.debito;

            // Returns whatever the executor reports for the update.
            return acessoDados.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.UpdateContaContente, acessoDados.Parameters);
        }

        /// <summary>
        /// Mirror of UpdateContaContente: it runs the same UpdateContaContente query but adds
        /// dto_Entidade.debito to the stored DEBITO instead of subtracting it.
        /// </summary>
        public bool AddSaldoContaContente(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Cliente.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
            acessoDados.Parameters[0].Value = dto_Entidade.ID_ENTIDADE;

            acessoDados.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
            // New DEBITO = stored DEBITO + debito. For example, a stored 500 and debito 120 write
            // 620.
            acessoDados.Parameters[1].Value = acessoDados.Leituradecimal("SELECT " + DAL.Comercial.DAL_Entidade.Coluna.DEBITO + " from tbl_entidade where " + DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE + "=" + dto_Entidade.ID_ENTIDADE.ToString(), DAL.Comercial.DAL_Entidade.Coluna.DEBITO) + dto_Entidade.debito;

            return acessoDados.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.UpdateContaContente, acessoDados.Parameters);
        }

        /// <summary>
        /// Saves a payment note for an invoice through the same SalvarFormaPagamento query that
        /// EntradaValor uses. It fills 31 parameters, with extra columns such as UTILIZADOR,
        /// OBSERVACAO2, ImpostoSelectivo and ESTADO_ENVIO.
        /// </summary>
        public bool Nota_Pagamento(MODEL.Comercial.FaturaDTO EntFactura)
        {

            try
            {
                // Only an empty Pagamento skips the save. In that case the method returns true
                // without writing anything. A null Pagamento is not equal to "" and goes on to the
                // save.
                if (EntFactura.Pagamento != "")
                {
                    List<MySqlParameter> List = new List<MySqlParameter>();
                    // Data and Hora are overwritten on the caller's FaturaDTO itself, so the
                    // caller sees the new values after the call. Both must be set before the hash
                    // and the DATA parameter below, which read them.
                    EntFactura.Data = dalSuporte.data_BD();
                    EntFactura.Hora = dalSuporte.hora_BD();

                    acessoDados.Parameters = new MySqlParameter[31];
                    //'*******insere cliente para nota do adiatamento
                    acessoDados.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CODIGO, MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = EntFactura.Codigo;
                    acessoDados.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Tipo, MySqlDbType.LongText);
                    acessoDados.Parameters[1].Value = EntFactura.Tipo;
                    acessoDados.Parameters[2] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_ENTIDADE, MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = EntFactura.ClienteID;
                    acessoDados.Parameters[3] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCRICAO, MySqlDbType.LongText);
                    acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;
                    acessoDados.Parameters[4] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_ABERTURA, MySqlDbType.DateTime);
                    acessoDados.Parameters[4].Value = EntFactura.Data;
                    acessoDados.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA_LIMITE, MySqlDbType.DateTime);
                    acessoDados.Parameters[5].Value = EntFactura.Data_entrega;
                    acessoDados.Parameters[6] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDO_INICIAL, MySqlDbType.Decimal);
                    acessoDados.Parameters[6].Value = EntFactura.Valor;
                    acessoDados.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DEBITO, MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = EntFactura.Debito;
                    acessoDados.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.CREDITO, MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = EntFactura.Credito;
                    acessoDados.Parameters[9] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ACRESCIMO, MySqlDbType.Decimal);
                    acessoDados.Parameters[9].Value = EntFactura.Iva;
                    acessoDados.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DESCONTO, MySqlDbType.Decimal);
                    acessoDados.Parameters[10].Value = EntFactura.Desconto;
                    acessoDados.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.OBSERVACAO, MySqlDbType.LongText);
                    acessoDados.Parameters[11].Value = EntFactura.Pagamento;
                    acessoDados.Parameters[12] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HASH, MySqlDbType.LongText);
                    // The hash combines the invoice code, the Debito amount, the type and the
                    // date/time just stored in EntFactura, so it reflects the values set a few
                    // lines above.
                    acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + " " + EntFactura.Hora, EntFactura.Data);
                    acessoDados.Parameters[13] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.RSA, MySqlDbType.LongText);
                    acessoDados.Parameters[13].Value = DAL.Configuracao.DAL_RSA.Sinplificarchave;
                    acessoDados.Parameters[14] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.BLOQUEADO, MySqlDbType.LongText);
                    acessoDados.Parameters[14].Value = EntFactura.Status;
                    acessoDados.Parameters[15] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.DATA, MySqlDbType.DateTime);
                    // Hora is parsed with Convert.ToDateTime. If it cannot be parsed, the
                    // exception is caught below and the method returns false.
                    acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);
                    acessoDados.Parameters[16] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.PAGO, MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = EntFactura.Pago;
                    acessoDados.Parameters[17] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Troco, MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = EntFactura.Troco;
                    acessoDados.Parameters[18] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.HORA, MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = System.DateTime.Now.ToString("HH:mm:ss");
                    acessoDados.Parameters[19] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_ENTREGA, MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = EntFactura.Endereco;
                    acessoDados.Parameters[20] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.LUGAR_TERMINAL, MySqlDbType.VarChar);
                    acessoDados.Parameters[20].Value = EntFactura.Municipio;
                    acessoDados.Parameters[21] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NOME_EMPRESA, MySqlDbType.VarChar);
                    acessoDados.Parameters[21].Value = EntFactura.Pais;
                    acessoDados.Parameters[22] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.NUIT, MySqlDbType.VarChar);
                    acessoDados.Parameters[22].Value = EntFactura.Cliente;
                    acessoDados.Parameters[23] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_UTILIZADOR, MySqlDbType.Int32);
                    // ID_UTILIZADOR and UTILIZADOR both take the static
                    // ClienteFacturaDTO.IDUSUARIOFACTURA, not a value from EntFactura.
                    acessoDados.Parameters[23].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[24] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.UTILIZADOR, MySqlDbType.VarChar);
                    acessoDados.Parameters[24].Value = MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA;
                    acessoDados.Parameters[25] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.STATUS, MySqlDbType.VarChar);
                    acessoDados.Parameters[25].Value = DAL.Comercial.DAL_Entidade.Activo;
                    acessoDados.Parameters[26] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.OBSERVACAO2, MySqlDbType.VarChar);
                    acessoDados.Parameters[26].Value = EntFactura.Observacao;
                    acessoDados.Parameters[27] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CAIXA, MySqlDbType.Int32);
                    // The cash register is the ID_CAIXA stored in tbl_usuario for the same static
                    // IDUSUARIOFACTURA user.
                    acessoDados.Parameters[27].Value = acessoDados.LeituraInt("select " + DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA + " from tbl_usuario where " + DAL.Configuracao.DAL_usuario.Coluna.ID_UTILIZADOR + "=" + MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA);
                    acessoDados.Parameters[28] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ImpostoSelectivo, MySqlDbType.Decimal);
                    acessoDados.Parameters[28].Value = EntFactura.Retencao;
                    acessoDados.Parameters[29] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_MODULO, MySqlDbType.Int32);
                    acessoDados.Parameters[29].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;
                    acessoDados.Parameters[30] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ESTADO_ENVIO, MySqlDbType.VarChar);
                    // ESTADO_ENVIO is filled from the static ClienteFacturaDTO.CONTRIBUINTE.
                    acessoDados.Parameters[30].Value = MODEL.Comercial.ClienteFacturaDTO.CONTRIBUINTE;

                    // Unlike EntradaValor, this method passes the executor's result straight back.
                    return acessoDados.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.SalvarFormaPagamento, acessoDados.Parameters);

                }
            }
            catch
            {
                // Exceptions from parameter building, the lookups or the insert all end up here as
                // false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves a deposit through SalvarDeposito. The account (ID_CONTA) and cash register (slot
        /// 10) are chosen from the payment method's lookup and the DTO, as traced below. There is
        /// no try block, so exceptions reach the caller.
        /// </summary>
        public bool Deposito(MODEL.Comercial.DTO_Entidade dto_Entidade)
        {
            acessoDados.Parameters = new MySqlParameter[13];
            acessoDados.Parameters[0] = new MySqlParameter(DAL.Comercial.DAL_Cliente.Coluna.TIPO_DEPOSITO, MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = dto_Entidade.TIPO_DEPOSITO;

            acessoDados.Parameters[1] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.PAGO, MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = dto_Entidade.DebitarContaCorrente;

            acessoDados.Parameters[2] = new MySqlParameter(DAL.Comercial.DAL_Fatura.Coluna.CODIGO, MySqlDbType.VarChar);
            acessoDados.Parameters[2].Value = dto_Entidade.CODIGO;

            acessoDados.Parameters[3] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CAIXA, MySqlDbType.Int32);
            // Slot 3 holds the cash register of the user in dto_Entidade.ID_UTILIZADOR, read from
            // tbl_usuario.
            acessoDados.Parameters[3].Value = acessoDados.LeituraInt("select " + DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA + " from tbl_usuario where " + DAL.Configuracao.DAL_usuario.Coluna.ID_UTILIZADOR + "=" + dto_Entidade.ID_UTILIZADOR.ToString(), DAL.Configuracao.DAL_usuario.Coluna.ID_CAIXA);

            acessoDados.Parameters[4] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.Tipo, MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = dto_Entidade.TIPO;

            // cont is the ID_PAYMENT of the chosen payment method in tbl_orc_formapagamento. A
            // positive value means that method is linked to an account.
            int cont = acessoDados.LeituraInt("select ID_PAYMENT from tbl_orc_formapagamento where " + DAL.Comercial.DAL_forma_pagamento.Coluna.ID_FORMAPAGAMENTO + "=" + dto_Entidade.ID_FORMAPAGAMENTO.ToString(), DAL.Comercial.DAL_forma_pagamento.Coluna.ID_PAYMENT);

            // The payment method's account overrides the DTO's. For example, cont = 7 stores
            // ID_CONTA 7 whatever dto_Entidade.ID_CONTA holds. cont = 0 falls back to
            // dto_Entidade.ID_CONTA.
            if (cont > 0)
            {
                acessoDados.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CONTA, MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = cont;
            }
            else
            {
                //Escolher a plano de contas a que a dívida pertence pelo ID
                acessoDados.Parameters[5] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_CONTA, MySqlDbType.VarChar);
                acessoDados.Parameters[5].Value = dto_Entidade.ID_CONTA;
            }


            acessoDados.Parameters[6] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.STATUS, MySqlDbType.VarChar);
            // The STATUS column receives dto_Entidade.DESCRICAO.
            acessoDados.Parameters[6].Value = dto_Entidade.DESCRICAO;

            acessoDados.Parameters[7] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.REFERENCIA, MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = dto_Entidade.REFERENCIA;

            acessoDados.Parameters[8] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.FORMA_PAGAMENTO, MySqlDbType.VarChar);
            acessoDados.Parameters[8].Value = dto_Entidade.FORMA_PAGAMENTO;

            acessoDados.Parameters[9] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.ID_MODULO, MySqlDbType.Int32);
            acessoDados.Parameters[9].Value = MODEL.Configuracao.DTO_configura.IDMUDULO;

            // The module's cash register from ID_CAIXA() is used only when neither the payment
            // method nor the DTO gives an account. For example, cont = 0 and ID_CONTA = 0 give the
            // configured register. cont = 7, or ID_CONTA = 3, gives 0.
            if (cont == 0 && dto_Entidade.ID_CONTA == 0)
            {
                acessoDados.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Fatura.Coluna.ID_CAIXA, MySqlDbType.Int32);
                acessoDados.Parameters[10].Value = ID_CAIXA();
            }
            else
            {
                acessoDados.Parameters[10] = new MySqlParameter(DAL.Comercial.DAL_Fatura.Coluna.ID_CAIXA, MySqlDbType.Int32);
                acessoDados.Parameters[10].Value = 0;
            }

            // A null or empty SALDOCONTA is replaced by the DAL_Script.nulo constant. Any other
            // text is passed through unchanged.
            if (dto_Entidade.SALDOCONTA == null || dto_Entidade.SALDOCONTA == "")
            {
                acessoDados.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDOCONTA, MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = DAL.Configuracao.DAL_Script.nulo;
            }
            else
            {
                acessoDados.Parameters[11] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.SALDOCONTA, MySqlDbType.VarChar);
                acessoDados.Parameters[11].Value = dto_Entidade.SALDOCONTA;

            }

            acessoDados.Parameters[12] = new MySqlParameter(DAL.Comercial.DAL_Entidade.Coluna.BORDERO, MySqlDbType.VarChar);
            acessoDados.Parameters[12].Value = dto_Entidade.BORDERO;

            // Returns whatever the executor reports for the deposit insert.
            return acessoDados.executarComandoParamentro(DAL.Comercial.DAL_Entidade.Query.SalvarDeposito, acessoDados.Parameters);

        }

        /// <summary>
        /// Looks up the cash register configured for the current module (DTO_configura.IDMUDULO) in
        /// tbl_configuracao.
        /// </summary>
        public int ID_CAIXA()
        {
            try
            {
                // The lookup's value is returned as read. Only when it throws does control fall
                // through to the default below.
                return acessoDados.LeituraInt("select " + DAL.Configuracao.DAL_Modulo.Coluna.ID_CAIXA + " from tbl_configuracao where " + DAL.Configuracao.DAL_Modulo.Coluna.ID_MODULO + "=" + MODEL.Configuracao.DTO_configura.IDMUDULO, DAL.Configuracao.DAL_Modulo.Coluna.ID_CAIXA);
            }
            catch { }

            // 0 is the result whenever the lookup throws, and Deposito then stores 0 as the
            // register.
            return 0;
        }
    }
}
