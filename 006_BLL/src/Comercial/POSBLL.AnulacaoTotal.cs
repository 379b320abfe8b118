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
		/// Cancels a whole sales invoice by inserting a cancelling document built from the
		/// original's stored values, then reverses credit, items, stock and payment. Returns false
		/// on any exception; otherwise the result of RegistarPagamento decides the outcome once the
		/// insert succeeds.
		/// </summary>
		public bool AnulacaoTotal(FaturaDTO EntFactura, string IDFACTURA)
		{
			try
			{
				// Date and time come from the database clock, not the local machine. They must be
				// set before the hash at parameter 12, which is built from them.
				EntFactura.Data = did.data_BD();
				EntFactura.Hora = did.hora_BD();

				// The code is escaped because it is concatenated into the lookup query text.
				// Parameter 14 takes the raw IDFACTURA, since parameter values are never
				// concatenated.
				string codigoConsulta = MySqlHelper.EscapeString(IDFACTURA ?? string.Empty);

				// A missing or non-numeric stored value makes Convert.ToInt32 throw. The catch
				// then returns false before anything is written.
				Int32 idReferencia = Convert.ToInt32(dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dE()));


				/*variáveis da tabela fatura*/
				dic.Parameters = new MySqlParameter[33];

				dic.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
				dic.Parameters[0].Value = EntFactura.Codigo;
				dic.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
				dic.Parameters[1].Value = EntFactura.Tipo;
				dic.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
				dic.Parameters[2].Value = idReferencia;
				dic.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
				dic.Parameters[3].Value = bra.bru.R();


				dic.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
				dic.Parameters[4].Value = EntFactura.Data;
				dic.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
				// If the original has no value for this date, the cancellation date stands in for
				// it, so Convert.ToDateTime gets a usable value.
				dic.Parameters[5].Value = Convert.ToDateTime(string.IsNullOrEmpty(dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dF())) ? EntFactura.Data : dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());


				decimal valorBase = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.N());

				dic.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
				dic.Parameters[6].Value = valorBase;

				// Formatting and parsing back rounds the stored amount to the precision of that
				// format. The same rounded value goes into the hash, the credit reversal and the
				// payment, so all three agree.
				decimal res = Convert.ToDecimal(dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.bt()).ToString(bra.bru.HC()));


				dic.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
				// The sales cancellation records zero here, while the purchase version copies
				// valorBase into the same column.
				dic.Parameters[7].Value = 0;
				dic.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
				dic.Parameters[8].Value = res;
				dic.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
				dic.Parameters[9].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.df());
				dic.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
				dic.Parameters[10].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dG());

				dic.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
				dic.Parameters[11].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dg());

				dic.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
				// The hash takes the code, the rounded total, the type and the date/time string.
				// Changing any of them after this line would leave the hash out of step with the
				// stored row.
				dic.Parameters[12].Value = dhv.Hash(EntFactura.Codigo, res, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
				dic.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
				dic.Parameters[13].Value = DAL_RSA.Sinplificarchave;

				dic.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
				dic.Parameters[14].Value = IDFACTURA;

				dic.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
				dic.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

				dic.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
				dic.Parameters[16].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dJ());

				dic.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
				dic.Parameters[17].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dj());

                dic.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
				dic.Parameters[18].Value = bra.bru.Jg();

                dic.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
				dic.Parameters[19].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.k());
                dic.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
				dic.Parameters[20].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dk());
                dic.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
				dic.Parameters[21].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dL());
                dic.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
				dic.Parameters[22].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dl());
                dic.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
				dic.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
				dic.Parameters[24].Value = bra.bru.R();
                dic.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
				dic.Parameters[25].Value = bra.bru.bEu();
                dic.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
				dic.Parameters[26].Value = EntFactura.Observacao;
                dic.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
				// The value is read by user id. It therefore depends on
				// ClienteFacturaDTO.IDUSUARIOFACTURA being set before this call.
				dic.Parameters[27].Value = dic.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                dic.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
				dic.Parameters[28].Value = DTO_configura.IDMUDULO;
				dic.Parameters[29] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
				dic.Parameters[29].Value = ClienteFacturaDTO.CONTRIBUINTE;
                dic.Parameters[30] = new MySqlParameter(bra.bru.aRy(), MySqlDbType.VarChar);
				dic.Parameters[30].Value = ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
                dic.Parameters[31] = new MySqlParameter(bra.bru.vT(), MySqlDbType.VarChar);
				dic.Parameters[31].Value = buscarAreaDocumento(IDFACTURA);
                dic.Parameters[32] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
				dic.Parameters[32].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.BP());
                // Every follow-up step runs only after the cancelling document is recorded.
                if (dic.executarComandoParamentro(bra.bru.bEV(), dic.Parameters))
				{

					// Module-specific reversals run before the generic ones, and only for module
					// ids 4 and 10.
					if (DTO_configura.IDMUDULO == 4)
						AnularItensTotalSeforEscola(EntFactura, IDFACTURA, idReferencia);


                    if (DTO_configura.IDMUDULO == 10)
                        CancelarFaturaCondominio(IDFACTURA);



                    // The credit reversal uses the rounded total res, not valorBase.
                    AlterarOCreditoNaFActuarTotal(IDFACTURA, res);

					AnularItensTotal(EntFactura, IDFACTURA);

					atualizaProduto(IDFACTURA);

					// Payment is recorded last, and its result becomes the method's result.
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
        /// Runs two commands keyed by the same escaped code. Only the second command's result is
        /// returned.
        /// </summary>
        public bool CancelarFaturaCondominio(string codigo)
        {
            string codigoConsulta = MySqlHelper.EscapeString(codigo ?? string.Empty);
            dic.executarComando(bra.bru.bEv() + codigoConsulta + bra.bru.CU());
            return dic.executarComando(bra.bru.bEW() + codigoConsulta + bra.bru.CU());
        }
        #endregion






        /// <summary>
        /// The id is an int, so concatenating it into the query needs no escaping.
        /// </summary>
        int LerValorPorId(int id) { return dic.LeituraInt(bra.bru.bEw() + id.ToString(), bra.bru.auC()); }

        /// <summary>
        /// A null id concatenates as an empty string, so the resulting command text has nothing in
        /// that position.
        /// </summary>
        bool ExecutarComandoPorIds(int? primeiroId, int? segundoId, int terceiroId) { return dic.executarComando(bra.bru.bEX() + primeiroId + bra.bru.bEx() + segundoId + bra.bru.Ss() + terceiroId); }


        #region ANULAR FACTURA TOTAL
        /// <summary>
        /// Purchase counterpart of AnulacaoTotal. It records the same 33-column document, then only
        /// reverses the items. Credit, stock and payment are not touched here.
        /// </summary>
        public bool AnulacaoTotalCompras(FaturaDTO EntFactura, string IDFACTURA)
        {
            try
            {
                EntFactura.Data = did.data_BD();
                EntFactura.Hora = did.hora_BD();

                string codigoConsulta = MySqlHelper.EscapeString(IDFACTURA ?? string.Empty);

                Int32 idReferencia = Convert.ToInt32(dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dE()));


                /*variáveis da tabela fatura*/
                dic.Parameters = new MySqlParameter[33];

                dic.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar);
                dic.Parameters[0].Value = EntFactura.Codigo;
                dic.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText);
                dic.Parameters[1].Value = EntFactura.Tipo;
                dic.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32);
                dic.Parameters[2].Value = idReferencia;
                dic.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText);
                dic.Parameters[3].Value = bra.bru.R();


                dic.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                dic.Parameters[4].Value = EntFactura.Data;
                dic.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime);
                // Unlike the sales version, there is no fallback when the original date is empty.
                // Convert.ToDateTime then throws and the method returns false.
                dic.Parameters[5].Value = Convert.ToDateTime(dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());


                decimal valorBase = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.N());

                dic.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                dic.Parameters[6].Value = valorBase;

                dic.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal);
                // Purchases store valorBase in this column, where sales store zero.
                dic.Parameters[7].Value = valorBase;


                decimal res = Convert.ToDecimal(dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.bt()).ToString(bra.bru.HC()));


                dic.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal);
                dic.Parameters[8].Value = res;
                dic.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                dic.Parameters[9].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.df());
                dic.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                dic.Parameters[10].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dG());

                dic.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText);
                dic.Parameters[11].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dg());

                dic.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText);
                dic.Parameters[12].Value = dhv.Hash(EntFactura.Codigo, res, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                dic.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText);
                dic.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                dic.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText);
                dic.Parameters[14].Value = IDFACTURA;

                dic.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime);
                dic.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                dic.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal);
                dic.Parameters[16].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dJ());

                dic.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal);
                dic.Parameters[17].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dj());

                dic.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar);
                dic.Parameters[18].Value = bra.bru.Jg();

                dic.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar);
                dic.Parameters[19].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.k());
                dic.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar);
                dic.Parameters[20].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dk());
                dic.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar);
                dic.Parameters[21].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dL());
                dic.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar);
                dic.Parameters[22].Value = dic.Leitura(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.dl());
                dic.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                dic.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                dic.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar);
                dic.Parameters[24].Value = bra.bru.R();
                dic.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar);
                dic.Parameters[25].Value = bra.bru.bEu();
                dic.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar);
                dic.Parameters[26].Value = EntFactura.Observacao;
                dic.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                dic.Parameters[27].Value = dic.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                dic.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32);
                dic.Parameters[28].Value = DTO_configura.IDMUDULO;
                dic.Parameters[29] = new MySqlParameter(bra.bru.CI(), MySqlDbType.VarChar);
                dic.Parameters[29].Value = ClienteFacturaDTO.CONTRIBUINTE;
                dic.Parameters[30] = new MySqlParameter(bra.bru.aRy(), MySqlDbType.VarChar);
                dic.Parameters[30].Value = ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO;
                dic.Parameters[31] = new MySqlParameter(bra.bru.vT(), MySqlDbType.VarChar);
                dic.Parameters[31].Value = buscarAreaDocumento(IDFACTURA);
                dic.Parameters[32] = new MySqlParameter(bra.bru.BP(), MySqlDbType.Decimal);
                dic.Parameters[32].Value = dic.Leituradecimal(bra.bru.aRX() + codigoConsulta + bra.bru.CU(), bra.bru.BP());
                if (dic.executarComandoParamentro(bra.bru.bEV(), dic.Parameters))
                {

                    // The result of the item reversal is not checked. The method returns true
                    // whenever no exception occurs.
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
            try
            {
                // An empty list writes nothing and returns false, as does a null-free empty call.
                if (dtoProd.Count > 0)
                {

                    // Each chosen item gets its own insert with a fresh parameter array. A failing
                    // insert does not stop the loop, because its result is ignored.
                    for (int i = 0; i < dtoProd.Count; i++)
                    {
                        dic.Parameters = new MySqlParameter[13];

                        dic.Parameters[0] = new MySqlParameter(bra.bru.ft(), MySqlDbType.VarChar);
                        dic.Parameters[0].Value = dtoProd[i].DESCRICAO.ToString();
                        dic.Parameters[1] = new MySqlParameter(bra.bru.et(), MySqlDbType.Int32);
                        // The parameter is declared Int32 but receives the quantity as a decimal.
                        // The same quantity is also sent at parameter 11 as a Decimal.
                        dic.Parameters[1].Value = Convert.ToDecimal(dtoProd[i].QUANTIDADE);
                        dic.Parameters[2] = new MySqlParameter(bra.bru.fu(), MySqlDbType.VarChar);
                        dic.Parameters[2].Value = dtoProd[i].ID_PRODUTO.ToString();
                        dic.Parameters[3] = new MySqlParameter(bra.bru.CP(), MySqlDbType.VarChar);
                        dic.Parameters[3].Value = EntFactura.Codigo;

                        dic.Parameters[4] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32);
                        // This column is always 0 for partial cancellations, unlike the lookup
                        // used in the total cancellation.
                        dic.Parameters[4].Value = 0;
                        dic.Parameters[5] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32);
                        dic.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                        dic.Parameters[6] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime);
                        // The date is read from the database clock once per item.
                        dic.Parameters[6].Value = did.data_BD();

                        dic.Parameters[7] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal);
                        dic.Parameters[7].Value = Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString());
                        dic.Parameters[8] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal);
                        // Tax equals price times quantity times the rate, divided by 100. For
                        // example, price 100, quantity 2 and rate 14 give 100 × 2 × 14 / 100 = 28.
                        dic.Parameters[8].Value = (Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString())) * (Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString())) * IVAANULAR(dtoProd[i].ID_PRODUTO.ToString(), IDFACTURA) / 100;
                        dic.Parameters[9] = new MySqlParameter(bra.bru.fV(), MySqlDbType.Decimal);
                        // The line total is price times quantity before tax and discount; for
                        // example, 100 × 2 = 200.
                        dic.Parameters[9].Value = (Convert.ToDecimal(dtoProd[i].PRECO_VENDA.ToString())) * (Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString()));
                        dic.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal);
                        // The discount is passed through as given on the item and is not applied
                        // to the totals above.
                        dic.Parameters[10].Value = Convert.ToDecimal(dtoProd[i].DESCONTO.ToString());
                        dic.Parameters[11] = new MySqlParameter(bra.bru.fv(), MySqlDbType.Decimal);
                        dic.Parameters[11].Value = Convert.ToDecimal(dtoProd[i].QUANTIDADE.ToString());
                        dic.Parameters[12] = new MySqlParameter(bra.bru.fW(), MySqlDbType.Decimal);
                        // The rate is looked up again here, so the tax amount and the stored rate
                        // come from two separate reads.
                        dic.Parameters[12].Value = IVAANULAR(dtoProd[i].ID_PRODUTO.ToString(), IDFACTURA);



                        dic.executarComandoParamentro(bra.bru.bEY(), dic.Parameters);
                       


                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller rather than turned into false, unlike the
                // two total-cancellation methods.
                throw ex;
            }

            return false;
        }
        #endregion
    }
}
