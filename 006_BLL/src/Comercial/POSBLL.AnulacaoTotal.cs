/*
 * Cancels an invoice by inserting a new document row whose values are mostly read back from the
 * stored row of the invoice being cancelled, then reverses that invoice's side effects. Both
 * total-cancel methods escape the invoice code once and run one lookup per column against it. They
 * fill the shared acessoDados.Parameters array with 33 slots and run a single parameterised
 * command. The sales variant then chains module-specific steps, credit adjustment, item
 * cancellation, product update and payment registration. The purchase variant only cancels items.
 * Partial cancellation inserts one row per supplied product, with amounts computed from price,
 * quantity and a per-product tax rate.
 */
using DAL;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
		/// <summary>
		/// If an exception is thrown at any step, the method returns false. If the insert command
		/// succeeds, it returns whatever RegistarPagamento returns. If the insert command reports
		/// failure, control skips the follow-up block and reaches the final return true.
		/// </summary>
		public bool AnulacaoTotal(FaturaDTO EntFactura, string IDFACTURA)
		{
			try
			{
				// Date and time come from the database server through dalSuporte, not the local
				// clock. The hash on parameter 12 and the time on parameter 15 read these values,
				// so these two assignments must stay first.
				EntFactura.Data = dalSuporte.data_BD();
				EntFactura.Hora = dalSuporte.hora_BD();

				// A null code becomes an empty string and is escaped before being concatenated
				// into every lookup query below. The raw IDFACTURA is used only where it travels
				// as a bound parameter or is passed on to other methods.
				string codigoConsulta = MySqlHelper.EscapeString(IDFACTURA ?? string.Empty);

				// Reads the original invoice's reference id. Text that does not parse as an
				// integer throws here, and the catch turns that into a false result before
				// anything is written.
				Int32 idReferencia = Convert.ToInt32(acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dE()));


				/*variáveis da tabela fatura*/
				acessoDados.Parameters = new MySqlParameter[33];

				// Slots 0 and 1 take the new document's code and type from the caller's DTO. Slot
				// 2 carries over the original reference id read above.
				acessoDados.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
				acessoDados.Parameters[0].Value = EntFactura.Codigo;
				acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
				acessoDados.Parameters[1].Value = EntFactura.Tipo;
				acessoDados.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
				acessoDados.Parameters[2].Value = idReferencia;
				acessoDados.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
				acessoDados.Parameters[3].Value = bra.bru.R();


				acessoDados.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
				acessoDados.Parameters[4].Value = EntFactura.Data;
				acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
				// The original row's date is used when present; an empty read falls back to
				// today's server date. Either way the value is parsed and re-rendered with a
				// format string before binding. The same lookup runs twice, once for the empty
				// test and once for the value.
				acessoDados.Parameters[5].Value = Convert.ToDateTime(string.IsNullOrEmpty(acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dF())) ? EntFactura.Data : acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());


				// The base amount is copied unchanged from the original invoice into slot 6.
				decimal valorBase = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.N());

				acessoDados.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
				acessoDados.Parameters[6].Value = valorBase;

				// The original bt amount is rendered through a format string and parsed back to
				// decimal. The resulting res feeds slot 8, the hash, the credit adjustment and the
				// payment registration, so all four see the same figure.
				decimal res = Convert.ToDecimal(acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.bt()).ToString(bra.bru.HC()));


				acessoDados.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
				// In the sales variant the new row's bt column is written as 0, whereas the
				// purchase variant writes valorBase there.
				acessoDados.Parameters[7].Value = 0;
				acessoDados.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
				acessoDados.Parameters[8].Value = res;
				acessoDados.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
				acessoDados.Parameters[9].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.df());
				acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
				acessoDados.Parameters[10].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dG());

				acessoDados.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
				acessoDados.Parameters[11].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dg());

				acessoDados.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
				// The hash takes the new code, res, the type, date and time joined by a separator,
				// and the date. Changing any of these inputs, or the Data and Hora values set
				// above, changes the stored hash.
				acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, res, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
				acessoDados.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
				acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

				acessoDados.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
				acessoDados.Parameters[14].Value = IDFACTURA;

				acessoDados.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
				// Hora is parsed as a DateTime; a time string that cannot be parsed throws, and
				// the method returns false.
				acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

				acessoDados.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
				// Slots 16 and 17, like 9 to 11 and 19 to 22, copy the matching column of the
				// original invoice by running one lookup each.
				acessoDados.Parameters[16].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dJ());

				acessoDados.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
				acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dj());

                acessoDados.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
				acessoDados.Parameters[18].Value = bra.bru.Jg();

                acessoDados.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
				acessoDados.Parameters[19].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.k());
                acessoDados.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
				acessoDados.Parameters[20].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dk());
                acessoDados.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
				acessoDados.Parameters[21].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dL());
                acessoDados.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
				acessoDados.Parameters[22].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dl());
                acessoDados.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
				// The user id, contributor and credit-note remark are read from ClienteFacturaDTO,
				// so those must be populated before this method is called.
				acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
				acessoDados.Parameters[24].Value = bra.bru.R();
                acessoDados.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
				acessoDados.Parameters[25].Value = bra.bru.bEu();
                acessoDados.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
				acessoDados.Parameters[26].Value = EntFactura.Observacao;
                acessoDados.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
				// Looks up an integer for the invoicing user, keyed by IDUSUARIOFACTURA, rather
				// than copying it from the original invoice.
				acessoDados.Parameters[27].Value = acessoDados.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                acessoDados.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
				// The current module id is stored on the row and also picks the module-specific
				// steps below.
				acessoDados.Parameters[28].Value = DTO_configura.IDMUDULO;
				acessoDados.Parameters[29] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
				acessoDados.Parameters[29].Value = ClienteFacturaDTO.CONTRIBUINTE;
                acessoDados.Parameters[30] = new MySqlParameter(bra.bru.aRy(), MySqlDbType.VarChar);
				acessoDados.Parameters[30].Value = ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
                acessoDados.Parameters[31] = new MySqlParameter(bra.bru.vT(), MySqlDbType.VarChar);
				// The document area is resolved from the original invoice code through
				// buscarAreaDocumento.
				acessoDados.Parameters[31].Value = buscarAreaDocumento(IDFACTURA);
                acessoDados.Parameters[32] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
				acessoDados.Parameters[32].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.BP());
                // This single insert must succeed before any reversal step runs. If it fails,
                // nothing after this is attempted.
                if (acessoDados.executarComandoParamentro(bra.bru.bEV(), acessoDados.Parameters))
				{

					// Module 4 cancels its extra item data using the original reference id read at
					// the start.
					if (DTO_configura.IDMUDULO == 4)
						AnularItensTotalSeforEscola(EntFactura, IDFACTURA, idReferencia);


                    // Module 10 runs the condominium cancellation; its boolean result is not
                    // checked.
                    if (DTO_configura.IDMUDULO == 10)
                        CancelarFaturaCondominio(IDFACTURA);



                    // Adjusts credit on the original invoice by res, the amount captured before
                    // the insert.
                    AlterarOCreditoNaFActuarTotal(IDFACTURA, res);

					// Item cancellation runs before atualizaProduto, so the product update sees
					// the items already cancelled. The return values of these three calls are
					// ignored.
					AnularItensTotal(EntFactura, IDFACTURA);

					atualizaProduto(IDFACTURA);

					// Payment registration is the last step and its result becomes the method's
					// result.
					return RegistarPagamento(EntFactura, res);
				}
			}
			catch
			{
				return false;
			}

			return true;
		}





        #region condominio

        /// <summary>
        /// Runs two commands built around the escaped code. The first command's result is discarded
        /// and only the second one's is returned.
        /// </summary>
        public bool CancelarFaturaCondominio(string codigo)
        {
            string codigoConsulta = MySqlHelper.EscapeString(codigo ?? string.Empty);
            acessoDados.executarComando(bra.bru.bEv() + codigoConsulta + bra.bru.CU());
            return acessoDados.executarComando(bra.bru.bEW() + codigoConsulta + bra.bru.CU());
        }
        #endregion






        /// <summary>
        /// The id is an int, so concatenating it into the query needs no escaping.
        /// </summary>
        int LerValorPorId(int id) { return acessoDados.LeituraInt(bra.bru.bEw() + id.ToString(), bra.bru.auC()); }

        /// <summary>
        /// Null ids concatenate as empty text, so the command is built with nothing between those
        /// pieces.
        /// </summary>
        bool ExecutarComandoPorIds(int? primeiroId, int? segundoId, int terceiroId) { return acessoDados.executarComando(bra.bru.bEX() + primeiroId + bra.bru.bEx() + segundoId + bra.bru.Ss() + terceiroId); }


        #region ANULAR FACTURA TOTAL
        /// <summary>
        /// Mirrors AnulacaoTotal for purchases, with three differences. The original date has no
        /// fallback, bt is written as valorBase, and the only follow-up step is
        /// AnularItensTotalCompra, whose result is ignored. It returns true whenever no exception
        /// occurs.
        /// </summary>
        public bool AnulacaoTotalCompras(FaturaDTO EntFactura, string IDFACTURA)
        {
            try
            {
                EntFactura.Data = dalSuporte.data_BD();
                EntFactura.Hora = dalSuporte.hora_BD();

                string codigoConsulta = MySqlHelper.EscapeString(IDFACTURA ?? string.Empty);

                // Same reference lookup as the sales variant; unparsable text throws and yields
                // false.
                Int32 idReferencia = Convert.ToInt32(acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dE()));


                /*variáveis da tabela fatura*/
                acessoDados.Parameters = new MySqlParameter[33];

                acessoDados.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                acessoDados.Parameters[0].Value = EntFactura.Codigo;
                acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                acessoDados.Parameters[1].Value = EntFactura.Tipo;
                acessoDados.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                acessoDados.Parameters[2].Value = idReferencia;
                acessoDados.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                acessoDados.Parameters[3].Value = bra.bru.R();


                acessoDados.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                acessoDados.Parameters[4].Value = EntFactura.Data;
                acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                // With no fallback, an empty or invalid original date throws here and the method
                // returns false.
                acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());


                decimal valorBase = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.N());

                acessoDados.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                acessoDados.Parameters[6].Value = valorBase;

                acessoDados.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                // Unlike the sales variant, bt is written as the original base amount, not 0.
                acessoDados.Parameters[7].Value = valorBase;


                // res is computed after slot 7 is set but still comes from the original row's bt,
                // so it goes into slot 8 and the hash.
                decimal res = Convert.ToDecimal(acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.bt()).ToString(bra.bru.HC()));


                acessoDados.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                acessoDados.Parameters[8].Value = res;
                acessoDados.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                acessoDados.Parameters[9].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.df());
                acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                acessoDados.Parameters[10].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dG());

                acessoDados.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                acessoDados.Parameters[11].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dg());

                acessoDados.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                // Same hash inputs as the sales variant, so the server date and time set at the
                // start must precede it.
                acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, res, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                acessoDados.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                acessoDados.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                acessoDados.Parameters[14].Value = IDFACTURA;

                acessoDados.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
                acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                acessoDados.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                acessoDados.Parameters[16].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dJ());

                acessoDados.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dj());

                acessoDados.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                acessoDados.Parameters[18].Value = bra.bru.Jg();

                acessoDados.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                acessoDados.Parameters[19].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.k());
                acessoDados.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                acessoDados.Parameters[20].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dk());
                acessoDados.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                acessoDados.Parameters[21].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dL());
                acessoDados.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                acessoDados.Parameters[22].Value = acessoDados.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dl());
                acessoDados.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
                acessoDados.Parameters[24].Value = bra.bru.R();
                acessoDados.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                acessoDados.Parameters[25].Value = bra.bru.bEu();
                acessoDados.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
                acessoDados.Parameters[26].Value = EntFactura.Observacao;
                acessoDados.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                acessoDados.Parameters[27].Value = acessoDados.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                acessoDados.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                acessoDados.Parameters[28].Value = DTO_configura.IDMUDULO;
                acessoDados.Parameters[29] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
                acessoDados.Parameters[29].Value = ClienteFacturaDTO.CONTRIBUINTE;
                acessoDados.Parameters[30] = new MySqlParameter(bra.bru.aRy(), MySqlDbType.VarChar);
                acessoDados.Parameters[30].Value = ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
                acessoDados.Parameters[31] = new MySqlParameter(bra.bru.vT(), MySqlDbType.VarChar);
                acessoDados.Parameters[31].Value = buscarAreaDocumento(IDFACTURA);
                acessoDados.Parameters[32] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
                acessoDados.Parameters[32].Value = acessoDados.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.BP());
                // Only a successful insert leads to item cancellation.
                if (acessoDados.executarComandoParamentro(bra.bru.bEV(), acessoDados.Parameters))
                {

                    // The result of item cancellation does not affect the return value.
                    AnularItensTotalCompra(EntFactura, IDFACTURA);
                }
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion

        #region anular itens 
        /// <summary>
        /// Este metodo serve para anular itens parciais
        /// </summary>
        public bool AnularItensParcial(FaturaDTO EntFactura, string IDFACTURA, List<DTO_Produto> dtoProd)
        {
            // Unlike the total-cancel methods, exceptions here are rethrown to the caller instead
            // of becoming false.
            try
            {
                // An empty product list skips the loop and the method returns false.
                if (dtoProd.Count > 0)
                {

                    // Each product gets its own insert, and the shared Parameters array is
                    // replaced on every pass.
                    for (int i = 0; i < dtoProd.Count; i++)
                    {
                        acessoDados.Parameters = new MySqlParameter[13];

                        acessoDados.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar);
                        acessoDados.Parameters[0].Value = dtoProd[i].DESCRICAO.ToString();
                        acessoDados.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32);
                        acessoDados.Parameters[1].Value = Convert.ToDecimal(dtoProd[i].QUANTIDADE);
                        acessoDados.Parameters[2] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar);
                        acessoDados.Parameters[2].Value = dtoProd[i].ID_PRODUTO.ToString();
                        acessoDados.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                        acessoDados.Parameters[3].Value = EntFactura.Codigo;

                        acessoDados.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                        // Slot 4 is written as 0 for every cancelled line instead of being looked
                        // up.
                        acessoDados.Parameters[4].Value = 0;
                        acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                        acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        acessoDados.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                        // Each line takes the server date at the moment it is inserted.
                        acessoDados.Parameters[6].Value = dalSuporte.data_BD();

                        acessoDados.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                        acessoDados.Parameters[7].Value = Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString());
                        acessoDados.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                        // Tax equals price times quantity times the rate from IVAANULAR, divided
                        // by 100. For example, price 100, quantity 2 and rate 14 give 100 × 2 × 14
                        // / 100 = 28.
                        acessoDados.Parameters[8].Value = (Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString())) * (Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString())) * IVAANULAR(dtoProd[i].ID_PRODUTO.ToString(), IDFACTURA) / 100;
                        acessoDados.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal);
                        // The line total before tax is price times quantity, for example 100 × 2 =
                        // 200.
                        acessoDados.Parameters[9].Value = (Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString())) * (Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString()));
                        acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                        acessoDados.Parameters[10].Value = Convert.ToDecimal(dtoProd[i].DESCONTO.ToString());
                        acessoDados.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal);
                        acessoDados.Parameters[11].Value = Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString());
                        acessoDados.Parameters[12] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                        // IVAANULAR is called a second time for the same product and invoice to
                        // store the rate itself.
                        acessoDados.Parameters[12].Value = IVAANULAR(dtoProd[i].ID_PRODUTO.ToString(), IDFACTURA);



                        // The result of each insert is ignored, so the loop continues past failed
                        // rows and still returns true.
                        acessoDados.executarComandoParamentro(bra.bru.bEY(), acessoDados.Parameters);
                       


                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing this way passes the exception on to the caller, but its stack trace
                // is reset to this line.
                throw ex;
            }

            return false;
        }
        #endregion
    }
}
