/*
 * Records a new document that reverses or derives from an existing invoice: a full cancellation, a
 * partial cancellation by an amount, or a conversion into another document. All three methods fill
 * the shared acessoDados.Parameters with the same 29-slot layout and run the same command text,
 * bra.bru.bGQ(). Most slots are copied from the source invoice row through Leitura calls keyed by
 * IDFACTURA. The new Codigo, Tipo, Observacao, date, time and hash come from the caller's
 * FaturaDTO. The methods differ only in the amount slots, the value in slot 25, and what runs
 * after the insert: product update and payment for the full case, payment only for the partial
 * case, nothing for conversion.
 */
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MySql.Data.MySqlClient;
using System;
using System.Net.Http;
using System.Windows.Forms;

namespace BLL.Comercial
{
    public partial class bll_POSServico
    {
        /// <summary>
        /// Builds the full-cancellation row from the invoice identified by IDFACTURA, runs the
        /// shared command, then calls atualizaProduto and RegistarPagamento. When the command
        /// succeeds, the result is whatever RegistarPagamento returns. Any exception along the way,
        /// including one thrown by atualizaProduto or RegistarPagamento after the command has
        /// already run, yields false. EntFactura is modified: its Data and Hora are overwritten
        /// before anything else.
        /// </summary>
        public bool AnulacaoTotal(FaturaDTO EntFactura, string IDFACTURA)
        {
            // Every parameter read, conversion and database call sits in this one try, so a single
            // unreadable field turns the whole operation into a false return.
            try
            {
                // The timestamps are refreshed first because the hash in slot 12 and the date and
                // time in slots 4 and 15 read EntFactura.Data and EntFactura.Hora. If this moved
                // below those lines, the hash would be built from whatever the caller left in the
                // DTO.
                EntFactura.Data = dalSuporte.data_BD();
                EntFactura.Hora = dalSuporte.hora_BD();

                // A fresh array replaces any earlier one on the shared acessoDados object. The 29
                // slots and their order must match the placeholders of bra.bru.bGQ(), which all
                // three methods share, so a slot added here must be added in the same position in
                // the other two methods.
                acessoDados.Parameters = new MySqlParameter[29];
                // Slots 0 and 1 are the only identity values taken from the caller. The rest of
                // the document's identity is copied from the source invoice below.
                acessoDados.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar); acessoDados.Parameters[0].Value = EntFactura.Codigo;
                acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText); acessoDados.Parameters[1].Value = EntFactura.Tipo;
                // Each copied field is fetched by its own Leitura call with the same query text,
                // aRX() + IDFACTURA + CU(), and a different column argument. Adding a field means
                // one more such call.
                acessoDados.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32); acessoDados.Parameters[2].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dE());
                acessoDados.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText); acessoDados.Parameters[3].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.de());

                // Slot 4 carries the new document's date. Slot 5 carries the source invoice's date
                // read back from the row.
                acessoDados.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); acessoDados.Parameters[4].Value = EntFactura.Data;
                // The stored value is parsed with Convert.ToDateTime and re-emitted as text in the
                // bz() format. A value that does not parse throws FormatException, which the catch
                // turns into false.
                acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime); acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());

                // The amount read under N() is kept in vd because it feeds both slot 6 and the
                // payment call. For example, a source invoice holding 100 under N() sends 100 to
                // the command and then registers a payment of 100.
                decimal vd = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                acessoDados.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); acessoDados.Parameters[6].Value = vd;
                acessoDados.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal); acessoDados.Parameters[7].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bU());
                acessoDados.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal); acessoDados.Parameters[8].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bt());
                acessoDados.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); acessoDados.Parameters[9].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); acessoDados.Parameters[10].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());
                acessoDados.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText); acessoDados.Parameters[11].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dg());

                // The hash input is Codigo, Debito, Tipo, Data joined to Hora through dh(), and
                // Data again. Changing any of these DTO fields after this line does not change the
                // stored hash.
                acessoDados.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText); acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                // The key value comes from a static member of DAL_RSA, so it is whatever that
                // class holds at call time, not anything specific to this invoice.
                acessoDados.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText); acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                // The source invoice id is stored on the new row, linking the new document back to
                // it.
                acessoDados.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText); acessoDados.Parameters[14].Value = IDFACTURA;
                // Hora is converted to DateTime here, while slot 4 passes Data unconverted. A Hora
                // that Convert.ToDateTime cannot parse throws and the method returns false.
                acessoDados.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime); acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                acessoDados.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal); acessoDados.Parameters[16].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dJ());
                acessoDados.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal); acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dj());

                // Slot 18 takes a fixed value from Jg() rather than anything read from the
                // invoice.
                acessoDados.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar); acessoDados.Parameters[18].Value = bra.bru.Jg();
                acessoDados.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar); acessoDados.Parameters[19].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k());
                acessoDados.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar); acessoDados.Parameters[20].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dk());
                acessoDados.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar); acessoDados.Parameters[21].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dL());
                acessoDados.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar); acessoDados.Parameters[22].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dl());

                // The user id comes from the static ClienteFacturaDTO.IDUSUARIOFACTURA. It must be
                // set before the call, and every document written in the same session gets the
                // same value.
                acessoDados.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar); acessoDados.Parameters[24].Value = bra.bru.R();
                // Slot 25 is what separates the three operations: this method passes bEu(),
                // ConvertDocumentos passes R(), and AnulacaoParcial passes aRY(). Slot 24 holds
                // R() in all three.
                acessoDados.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar); acessoDados.Parameters[25].Value = bra.bru.bEu();
                acessoDados.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar); acessoDados.Parameters[26].Value = EntFactura.Observacao;
                // This is the only read not keyed by IDFACTURA. It looks up the current user
                // through vR() + IDUSUARIOFACTURA and returns the dB() value as an integer.
                acessoDados.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); acessoDados.Parameters[27].Value = acessoDados.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                // Like the user id, the module id is static configuration read at call time.
                acessoDados.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32); acessoDados.Parameters[28].Value = DTO_configura.IDMUDULO;

                // Follow-up work runs only when the command reports success.
                if (acessoDados.executarComandoParamentro(bra.bru.bGQ(), acessoDados.Parameters))
                {
                    // atualizaProduto runs before the payment and is keyed only by the source
                    // invoice id. If it throws, the catch returns false and RegistarPagamento
                    // never runs, even though the new row already exists.
                    atualizaProduto(IDFACTURA);
                    // The payment uses vd, the full amount read under N(), so a full cancellation
                    // registers the whole invoice value.
                    return RegistarPagamento(EntFactura, vd);
                }
            }
            catch
            {
                // The exception is discarded. Callers see only false and cannot tell which read,
                // conversion or write failed.
                return false;
            }
            return true;
        }
        //-----------------------------------
        public bool ConvertDocumentos(FaturaDTO EntFactura, string IDFACTURA)
        {
            try
            {
                // As in the other methods, Data and Hora must be refreshed before slots 4, 12 and
                // 15 read them.
                EntFactura.Data = dalSuporte.data_BD();
                EntFactura.Hora = dalSuporte.hora_BD();

                acessoDados.Parameters = new MySqlParameter[29];
                acessoDados.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar); acessoDados.Parameters[0].Value = EntFactura.Codigo;
                acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText); acessoDados.Parameters[1].Value = EntFactura.Tipo;
                acessoDados.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32); acessoDados.Parameters[2].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dE());
                acessoDados.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText); acessoDados.Parameters[3].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.de());

                acessoDados.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); acessoDados.Parameters[4].Value = EntFactura.Data;
                acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime); acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());

                // Slots 6 to 10 each read the column that matches their own parameter name, so the
                // new document carries the source invoice's amounts as they are.
                acessoDados.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); acessoDados.Parameters[6].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                acessoDados.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal); acessoDados.Parameters[7].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bt());
                acessoDados.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal); acessoDados.Parameters[8].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bU());
                acessoDados.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); acessoDados.Parameters[9].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); acessoDados.Parameters[10].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());
                acessoDados.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText); acessoDados.Parameters[11].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dg());

                acessoDados.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText); acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                acessoDados.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText); acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                acessoDados.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText); acessoDados.Parameters[14].Value = IDFACTURA;
                acessoDados.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime); acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                acessoDados.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal); acessoDados.Parameters[16].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dJ());
                acessoDados.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal); acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dj());

                acessoDados.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar); acessoDados.Parameters[18].Value = bra.bru.Jg();
                acessoDados.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar); acessoDados.Parameters[19].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k());
                acessoDados.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar); acessoDados.Parameters[20].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dk());
                acessoDados.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar); acessoDados.Parameters[21].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dL());
                acessoDados.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar); acessoDados.Parameters[22].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dl());

                acessoDados.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar); acessoDados.Parameters[24].Value = bra.bru.R();
                // Slot 25 repeats the R() value already used in slot 24.
                acessoDados.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar); acessoDados.Parameters[25].Value = bra.bru.R();
                acessoDados.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar); acessoDados.Parameters[26].Value = EntFactura.Observacao;
                acessoDados.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); acessoDados.Parameters[27].Value = acessoDados.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                acessoDados.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32); acessoDados.Parameters[28].Value = DTO_configura.IDMUDULO;

                // The boolean from executarComandoParamentro is not checked. Reaching the return
                // below means only that nothing threw.
                acessoDados.executarComandoParamentro(bra.bru.bGQ(), acessoDados.Parameters);
            }
            catch
            {
                // The error is swallowed, as in the other two methods.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes a cancellation for part of the invoice. Total replaces the amount in slot 8 and
        /// is the amount sent to RegistarPagamento. The remaining slots are copied from the source
        /// invoice exactly as in the other two methods.
        /// </summary>
        public bool AnulacaoParcial(FaturaDTO EntFactura, string IDFACTURA, decimal Total)
        {
            try
            {
                EntFactura.Data = dalSuporte.data_BD();
                EntFactura.Hora = dalSuporte.hora_BD();

                acessoDados.Parameters = new MySqlParameter[29];
                acessoDados.Parameters[0] = new MySqlParameter(bra.bru.dd(), MySqlDbType.VarChar); acessoDados.Parameters[0].Value = EntFactura.Codigo;
                acessoDados.Parameters[1] = new MySqlParameter(bra.bru.BS(), MySqlDbType.LongText); acessoDados.Parameters[1].Value = EntFactura.Tipo;
                acessoDados.Parameters[2] = new MySqlParameter(bra.bru.dE(), MySqlDbType.Int32); acessoDados.Parameters[2].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dE());
                acessoDados.Parameters[3] = new MySqlParameter(bra.bru.de(), MySqlDbType.LongText); acessoDados.Parameters[3].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.de());

                acessoDados.Parameters[4] = new MySqlParameter(bra.bru.Cn(), MySqlDbType.DateTime); acessoDados.Parameters[4].Value = EntFactura.Data;
                acessoDados.Parameters[5] = new MySqlParameter(bra.bru.dF(), MySqlDbType.DateTime); acessoDados.Parameters[5].Value = Convert.ToDateTime(acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dF())).ToString(bra.bru.bz());

                acessoDados.Parameters[6] = new MySqlParameter(bra.bru.N(), MySqlDbType.Decimal); acessoDados.Parameters[6].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.N());
                acessoDados.Parameters[7] = new MySqlParameter(bra.bru.bt(), MySqlDbType.Decimal); acessoDados.Parameters[7].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.bU());
                // Total goes straight into the row with no check against the invoice amount in
                // slot 6. For an invoice of 100 cancelled by 40, slot 6 carries 100 and slot 8
                // carries 40.
                acessoDados.Parameters[8] = new MySqlParameter(bra.bru.bU(), MySqlDbType.Decimal); acessoDados.Parameters[8].Value = Total;
                acessoDados.Parameters[9] = new MySqlParameter(bra.bru.df(), MySqlDbType.Decimal); acessoDados.Parameters[9].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.df());
                acessoDados.Parameters[10] = new MySqlParameter(bra.bru.dG(), MySqlDbType.Decimal); acessoDados.Parameters[10].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dG());
                acessoDados.Parameters[11] = new MySqlParameter(bra.bru.dg(), MySqlDbType.LongText); acessoDados.Parameters[11].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dg());

                acessoDados.Parameters[12] = new MySqlParameter(bra.bru.dH(), MySqlDbType.LongText); acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bra.bru.dh() + EntFactura.Hora, EntFactura.Data);
                acessoDados.Parameters[13] = new MySqlParameter(bra.bru.dI(), MySqlDbType.LongText); acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                acessoDados.Parameters[14] = new MySqlParameter(bra.bru.di(), MySqlDbType.LongText); acessoDados.Parameters[14].Value = IDFACTURA;
                acessoDados.Parameters[15] = new MySqlParameter(bra.bru.aN(), MySqlDbType.DateTime); acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                acessoDados.Parameters[16] = new MySqlParameter(bra.bru.dJ(), MySqlDbType.Decimal); acessoDados.Parameters[16].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dJ());
                acessoDados.Parameters[17] = new MySqlParameter(bra.bru.dj(), MySqlDbType.Decimal); acessoDados.Parameters[17].Value = acessoDados.Leituradecimal(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dj());

                acessoDados.Parameters[18] = new MySqlParameter(bra.bru.dK(), MySqlDbType.VarChar); acessoDados.Parameters[18].Value = bra.bru.Jg();
                acessoDados.Parameters[19] = new MySqlParameter(bra.bru.k(), MySqlDbType.VarChar); acessoDados.Parameters[19].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.k());
                acessoDados.Parameters[20] = new MySqlParameter(bra.bru.dk(), MySqlDbType.VarChar); acessoDados.Parameters[20].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dk());
                acessoDados.Parameters[21] = new MySqlParameter(bra.bru.dL(), MySqlDbType.VarChar); acessoDados.Parameters[21].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dL());
                acessoDados.Parameters[22] = new MySqlParameter(bra.bru.dl(), MySqlDbType.VarChar); acessoDados.Parameters[22].Value = acessoDados.Leitura(bra.bru.aRX() + IDFACTURA + bra.bru.CU(), bra.bru.dl());

                acessoDados.Parameters[23] = new MySqlParameter(bra.bru.dM(), MySqlDbType.Int32); acessoDados.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;
                acessoDados.Parameters[24] = new MySqlParameter(bra.bru.vq(), MySqlDbType.VarChar); acessoDados.Parameters[24].Value = bra.bru.R();
                // The aRY() value in slot 25 marks this row as the partial variant.
                acessoDados.Parameters[25] = new MySqlParameter(bra.bru.Q(), MySqlDbType.VarChar); acessoDados.Parameters[25].Value = bra.bru.aRY();
                acessoDados.Parameters[26] = new MySqlParameter(bra.bru.@do(), MySqlDbType.VarChar); acessoDados.Parameters[26].Value = EntFactura.Observacao;
                acessoDados.Parameters[27] = new MySqlParameter(bra.bru.dm(), MySqlDbType.Int32); acessoDados.Parameters[27].Value = acessoDados.LeituraInt(bra.bru.vR() + ClienteFacturaDTO.IDUSUARIOFACTURA, bra.bru.dB());
                acessoDados.Parameters[28] = new MySqlParameter(bra.bru.Bj(), MySqlDbType.Int32); acessoDados.Parameters[28].Value = DTO_configura.IDMUDULO;

                // Unlike AnulacaoTotal, success here does not call atualizaProduto.
                if (acessoDados.executarComandoParamentro(bra.bru.bGQ(), acessoDados.Parameters))
                {
                    // The payment is registered for Total, so in the 100/40 example only 40 is
                    // recorded, and the method returns RegistarPagamento's result.
                    return RegistarPagamento(EntFactura, Total);
                }
            }
            catch
            {
                // Any exception, whether from a read, a DateTime conversion, the insert or the
                // payment, ends here as false.
                return false;
            }
            return true;
        }

    }
}
