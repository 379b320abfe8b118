/*
 * Writes invoice-derived records, adjusts stored invoice credit, checks stock before cart lines
 * are added or grown, and rounds money values. Each writing method fills the shared
 * acessoDados.Parameters array and runs one parameterized command at once, so the array must not
 * be rebuilt by another call in between. The quantity methods use the shared linhaPOS object as a
 * work area for values read back from the database. Cart lines are scoped by
 * ClienteFacturaDTO.IDUSUARIOFACTURA, the document code passed in and DTO_configura.IDMUDULO. The
 * reservation and return checks go through quantidadereservada and retornodevolucao.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using MODEL.Comercial;
using MODEL.Configuracao;

namespace BLL.Comercial
{
    public partial class POSBLL
    {
        /// <summary>
        /// Returns true when nothing is written, because Pagamento matches resources.bru.R(). It
        /// also returns true when the command succeeds. It returns false when the command reports
        /// failure or when any step throws.
        /// </summary>
        public bool GerarRG(FaturaDTO EntFactura)
        {

            try
            {
                if (EntFactura.Pagamento != resources.bru.R())
                {
                    List<MySqlParameter> Paraletro = new List<MySqlParameter>();

                    // The 28 parameters must line up by name with the command run at the end of
                    // this block. Their array positions only matter to this code.
                    acessoDados.Parameters = new MySqlParameter[28];
                    acessoDados.Parameters[0] = new MySqlParameter(resources.bru.dd(), MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = EntFactura.Codigo;

                    acessoDados.Parameters[1] = new MySqlParameter(resources.bru.BS(), MySqlDbType.LongText);
                    acessoDados.Parameters[1].Value = EntFactura.Tipo;

                    acessoDados.Parameters[2] = new MySqlParameter(resources.bru.dE(), MySqlDbType.Int32);
                    acessoDados.Parameters[2].Value = EntFactura.ClienteID;

                    acessoDados.Parameters[3] = new MySqlParameter(resources.bru.de(), MySqlDbType.LongText);
                    acessoDados.Parameters[3].Value = EntFactura.Lugar_entrega;

                    acessoDados.Parameters[4] = new MySqlParameter(resources.bru.Cn(), MySqlDbType.DateTime);
                    // The creation timestamp comes from dalSuporte.data_BD(), not from the
                    // invoice. Data and Hora on the invoice are used only for the hash and for
                    // parameter 15.
                    acessoDados.Parameters[4].Value = dalSuporte.data_BD();

                    acessoDados.Parameters[5] = new MySqlParameter(resources.bru.dF(), MySqlDbType.DateTime);
                    acessoDados.Parameters[5].Value = EntFactura.Data_entrega;

                    acessoDados.Parameters[6] = new MySqlParameter(resources.bru.N(), MySqlDbType.Decimal);
                    acessoDados.Parameters[6].Value = EntFactura.Valor;

                    acessoDados.Parameters[7] = new MySqlParameter(resources.bru.bt(), MySqlDbType.Decimal);
                    acessoDados.Parameters[7].Value = EntFactura.Debito;

                    acessoDados.Parameters[8] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = EntFactura.Credito;

                    acessoDados.Parameters[9] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
                    acessoDados.Parameters[9].Value = EntFactura.Iva;

                    acessoDados.Parameters[10] = new MySqlParameter(resources.bru.dG(), MySqlDbType.Decimal);
                    acessoDados.Parameters[10].Value = EntFactura.Desconto;

                    acessoDados.Parameters[11] = new MySqlParameter(resources.bru.dg(), MySqlDbType.LongText);
                    acessoDados.Parameters[11].Value = EntFactura.Pagamento;

                    acessoDados.Parameters[12] = new MySqlParameter(resources.bru.dH(), MySqlDbType.LongText);
                    // The signature is computed from the code, debit, type, date joined to hour,
                    // and date. Changing any of these fields after this point would leave a stored
                    // hash that no longer matches them.
                    acessoDados.Parameters[12].Value = geradorHash.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + resources.bru.dh() + EntFactura.Hora, EntFactura.Data); //Assinatura de seguranca

                    acessoDados.Parameters[13] = new MySqlParameter(resources.bru.dI(), MySqlDbType.LongText);
                    acessoDados.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    acessoDados.Parameters[14] = new MySqlParameter(resources.bru.di(), MySqlDbType.LongText);
                    acessoDados.Parameters[14].Value = EntFactura.Codigo;

                    acessoDados.Parameters[15] = new MySqlParameter(resources.bru.aN(), MySqlDbType.DateTime);
                    // Convert.ToDateTime throws when Hora cannot be parsed. The catch below turns
                    // that into a false result, and nothing is written.
                    acessoDados.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                    acessoDados.Parameters[16] = new MySqlParameter(resources.bru.dJ(), MySqlDbType.Decimal);
                    acessoDados.Parameters[16].Value = EntFactura.Pago;

                    acessoDados.Parameters[17] = new MySqlParameter(resources.bru.dj(), MySqlDbType.Decimal);
                    acessoDados.Parameters[17].Value = EntFactura.Troco;

                    acessoDados.Parameters[18] = new MySqlParameter(resources.bru.dK(), MySqlDbType.VarChar);
                    acessoDados.Parameters[18].Value = resources.bru.Jg();

                    acessoDados.Parameters[19] = new MySqlParameter(resources.bru.k(), MySqlDbType.VarChar);
                    acessoDados.Parameters[19].Value = EntFactura.Endereco;

                    acessoDados.Parameters[20] = new MySqlParameter(resources.bru.dk(), MySqlDbType.VarChar);
                    acessoDados.Parameters[20].Value = EntFactura.Municipio;

                    acessoDados.Parameters[21] = new MySqlParameter(resources.bru.dL(), MySqlDbType.VarChar);
                    acessoDados.Parameters[21].Value = EntFactura.Pais;

                    acessoDados.Parameters[22] = new MySqlParameter(resources.bru.dl(), MySqlDbType.VarChar);
                    acessoDados.Parameters[22].Value = EntFactura.Cliente;

                    acessoDados.Parameters[23] = new MySqlParameter(resources.bru.dM(), MySqlDbType.Int32);
                    acessoDados.Parameters[23].Value = EntFactura.Id_Utilizador;

                    acessoDados.Parameters[24] = new MySqlParameter(resources.bru.dm(), MySqlDbType.Int32);
                    // This runs an extra query while the parameters are being built. The user id
                    // is concatenated into the query text, and an int comes back for this slot.
                    acessoDados.Parameters[24].Value = acessoDados.LeituraInt(resources.bru.da() + EntFactura.Id_Utilizador, resources.bru.dB());

                    acessoDados.Parameters[25] = new MySqlParameter(resources.bru.Q(), MySqlDbType.VarChar);
                    acessoDados.Parameters[25].Value = resources.bru.bU();

                    acessoDados.Parameters[26] = new MySqlParameter(resources.bru.Bj(), MySqlDbType.Int32);
                    acessoDados.Parameters[26].Value = DTO_configura.IDMUDULO;

                    acessoDados.Parameters[27] = new MySqlParameter(resources.bru.@do(), MySqlDbType.VarChar);
                    acessoDados.Parameters[27].Value = EntFactura.Observacao;

                    // Earlier parameter slots are only assigned, never executed. Nothing reaches
                    // the database until this call.
                    if (!acessoDados.executarComandoParamentro(resources.bru.BTh(), acessoDados.Parameters))
                    {
                        return false;
                    }
                }

            }
            catch
            {
                // Every exception, including a null EntFactura or a failed conversion, is
                // swallowed here and reported only as false.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Overwrites the credit of the invoice with this code with exactly the given value. It
        /// returns the command's success flag and has no exception handling of its own.
        /// </summary>
        public bool AlterarOCreditoNaFActuarTotal(string codigo, decimal credito)
        {
            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter(resources.bru.dd(), MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = codigo;

            acessoDados.Parameters[1] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = credito;

            return acessoDados.executarComandoParamentro(resources.bru.ByA(), acessoDados.Parameters);

        }
        /// <summary>
        /// EntFactura.Status is used as the invoice code in every lookup here. The method changes
        /// EntFactura.Credito on the caller's object before anything is written.
        /// </summary>
        public bool AlterarOCreditoNaFActuar(FaturaDTO EntFactura)
        {
            // The stored credit is added to the incoming one. For example, stored 50 and incoming
            // 20 leave EntFactura.Credito at 70.
            EntFactura.Credito = EntFactura.Credito + acessoDados.Leituradecimal(resources.bru.BYz() + EntFactura.Status + resources.bru.CU(), resources.bru.bU());

            acessoDados.Parameters = new MySqlParameter[2];
            acessoDados.Parameters[0] = new MySqlParameter(resources.bru.dd(), MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = EntFactura.Status;

            // When the looked-up value equals resources.bru.B(), the stored credit is written back
            // unchanged, so 50 stays 50. Otherwise the summed value is written, 70 in the example.
            // The DTO keeps 70 in both cases.
            if (acessoDados.Leitura(resources.bru.aro() + EntFactura.Status + resources.bru.CU(), resources.bru.BS()) == resources.bru.B())
            {
                acessoDados.Parameters[1] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = acessoDados.Leituradecimal(resources.bru.BYz() + EntFactura.Status + resources.bru.CU(), resources.bru.bU());
            }
            else
            {
                acessoDados.Parameters[1] = new MySqlParameter(resources.bru.bU(), MySqlDbType.Decimal);
                acessoDados.Parameters[1].Value = EntFactura.Credito;
            }

            return acessoDados.executarComandoParamentro(resources.bru.ByA(), acessoDados.Parameters);

        }
        /// <summary>
        /// Only when Tipo equals resources.bru.ft() is stock checked. Any other Tipo returns true
        /// without checking. A null codigo throws at Trim and is not caught.
        /// </summary>
        public bool VerificarQuantidade(string codigo, string Tipo, string Doc)
        {
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(resources.bru.Vp() + linhaPOS.CODIGO + resources.bru.Uu() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.Vq(), resources.bru.et());
            linhaPOS.DESCONTO = acessoDados.Leituradecimal(resources.bru.uH() + linhaPOS.CODIGO + resources.bru.uh() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.Vq(), resources.bru.dG());
            linhaPOS.IVA = acessoDados.Leituradecimal(resources.bru.Ux() + linhaPOS.CODIGO, resources.bru.aW());
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(resources.bru.uD() + codigo + resources.bru.CU(), resources.bru.mN());

            // The existing line quantity is incremented before the check, so the check covers the
            // quantity the line would have after one more unit.
            if (Tipo == resources.bru.ft())
            {
                linhaPOS.QUANTIDADE++;
                // For example, stock 10, reserved 4 and a line of 5 becomes 6, and 10 >= 10
                // passes. A line of 6 becomes 7, needs 11, and fails.
                if (linhaPOS.QUANTIDADESTOCK >= quantidadereservada(linhaPOS.CODIGO) + linhaPOS.QUANTIDADE) //VERIFICAR A DEVOLUCAO RESERVADO
                {
                    return true;
                }
                else
                {
                    // The message box is shown only when retornodevolucao reports a nonzero value.
                    // Otherwise the method returns false with no message.
                    if (retornodevolucao(linhaPOS.CODIGO) != 0)
                    {
                        MessageBox.Show(resources.bru.Vs());
                    }
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// idCarrinho is an int, so only digits are concatenated into the command text. The
        /// command's success flag is returned.
        /// </summary>
        public bool LimparItenGT(int idCarrinho)
        {
            return acessoDados.executarComando(resources.bru.bAw() + idCarrinho + resources.bru.CU());
        }

        /// <summary>
        /// Runs the same stock query that VerificarQuantidade uses, keyed by the given string
        /// as-is, and returns the stock as a decimal.
        /// </summary>
        public decimal quantidadestock(string IDfactura)
        {
            return acessoDados.Leituradecimal(resources.bru.uD() + IDfactura + resources.bru.CU(), resources.bru.mN());
        }

        /// <summary>
        /// Adds a cart line of exactly one unit carrying a serial number. Unlike
        /// AddQuantidadeProdutoGUIATRASPORTE, it does no stock or reservation check.
        /// </summary>
        public bool AddNumeroSerie(string codigo, string Tipo, string Doc, string Serie)
        {
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.DESCONTO = acessoDados.Leituradecimal(resources.bru.uH() + linhaPOS.CODIGO + resources.bru.uh() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.Vq(), resources.bru.dG());
            linhaPOS.IVA = acessoDados.Leituradecimal(resources.bru.Ux() + linhaPOS.CODIGO, resources.bru.aW());
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(resources.bru.uD() + codigo + resources.bru.CU(), resources.bru.mN());
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal(resources.bru.aMU() + linhaPOS.CODIGO, resources.bru.BE());
            linhaPOS.IEC = acessoDados.Leituradecimal(resources.bru.bAY() + linhaPOS.CODIGO, resources.bru.lf());

            linhaPOS.QUANTIDADE = 1;
            // The IVA and IEC rates read above are turned into amounts on one unit's price. For
            // example, price 200 with IVA 14 gives 28, and IEC 5 gives 10. Zero rates stay 0.
            if (linhaPOS.IVA > 0)
                linhaPOS.IVA = linhaPOS.PRECO * linhaPOS.IVA / 100;
            if (linhaPOS.IEC > 0)
                linhaPOS.IEC = linhaPOS.PRECO * linhaPOS.IEC / 100;

            linhaPOS.PRODUTO = acessoDados.Leitura(resources.bru.UX() + linhaPOS.CODIGO, resources.bru.Q());

            // TOTAL equals PRECO here because the quantity is fixed at 1.
            acessoDados.Parameters = new MySqlParameter[12];
            acessoDados.Parameters[0] = new MySqlParameter(resources.bru.ft(), MySqlDbType.VarChar);
            acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;

            acessoDados.Parameters[1] = new MySqlParameter(resources.bru.et(), MySqlDbType.Decimal);
            acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;

            acessoDados.Parameters[2] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
            acessoDados.Parameters[2].Value = linhaPOS.IVA;

            acessoDados.Parameters[3] = new MySqlParameter(resources.bru.Fl(), MySqlDbType.Decimal);
            acessoDados.Parameters[3].Value = linhaPOS.TOTAL;

            acessoDados.Parameters[4] = new MySqlParameter(resources.bru.fu(), MySqlDbType.VarChar);
            acessoDados.Parameters[4].Value = linhaPOS.CODIGO;

            acessoDados.Parameters[5] = new MySqlParameter(resources.bru.U(), MySqlDbType.Int32);
            acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            acessoDados.Parameters[6] = new MySqlParameter(resources.bru.BS(), MySqlDbType.VarChar);
            acessoDados.Parameters[6].Value = Doc;

            acessoDados.Parameters[7] = new MySqlParameter(resources.bru.dE(), MySqlDbType.VarChar);
            acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;

            acessoDados.Parameters[8] = new MySqlParameter(resources.bru.nZ(), MySqlDbType.Decimal);
            acessoDados.Parameters[8].Value = linhaPOS.PRECO;

            acessoDados.Parameters[9] = new MySqlParameter(resources.bru.BM(), MySqlDbType.VarChar);
            acessoDados.Parameters[9].Value = Serie;

            acessoDados.Parameters[10] = new MySqlParameter(resources.bru.Bj(), MySqlDbType.Int32);
            acessoDados.Parameters[10].Value = DTO_configura.IDMUDULO;

            acessoDados.Parameters[11] = new MySqlParameter(resources.bru.bAh(), MySqlDbType.Decimal);
            acessoDados.Parameters[11].Value = linhaPOS.IEC;

            if (acessoDados.executarComandoParamentro(resources.bru.bAy(), acessoDados.Parameters))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Checks stock against reserved plus QTD, then either inserts a new line or updates the
        /// existing one. It returns true only when the chosen command succeeds.
        /// </summary>
        public bool AddQuantidadeProdutoGUIATRASPORTE(string codigo, decimal QTD, string Doc)
        {
            linhaPOS.CODIGO = codigo.Trim();
            linhaPOS.QUANTIDADE = acessoDados.Leituradecimal(resources.bru.Vp() + linhaPOS.CODIGO + resources.bru.Uu() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.CU(), resources.bru.et());
            linhaPOS.DESCONTO = acessoDados.Leituradecimal(resources.bru.uH() + linhaPOS.CODIGO + resources.bru.uh() + ClienteFacturaDTO.IDUSUARIOFACTURA + resources.bru.VQ() + Doc + resources.bru.CU(), resources.bru.dG());
            linhaPOS.PRECO = linhaPOS.TOTAL = acessoDados.Leituradecimal(resources.bru.aMU() + linhaPOS.CODIGO, resources.bru.BE());
            linhaPOS.IVA = acessoDados.Leituradecimal(resources.bru.Ux() + linhaPOS.CODIGO, resources.bru.aW());
            linhaPOS.QUANTIDADESTOCK = acessoDados.Leituradecimal(resources.bru.uD() + codigo + resources.bru.CU(), resources.bru.mN());
            // Only the added QTD is compared, not the line's new total. For example, stock 10,
            // reserved 4 and QTD 6 pass even if the line already holds units.
            if (linhaPOS.QUANTIDADESTOCK >= quantidadereservada(linhaPOS.CODIGO) + QTD) //VERIFICAR A DEVOLUCAO RESERVADO
            {
                // A stored quantity of 0 means no line exists yet for this product, user and
                // document, so an insert is used. Otherwise the update branch runs.
                if (linhaPOS.QUANTIDADE == 0)
                {
                    linhaPOS.QUANTIDADE = QTD;
                    // For example, price 50, QTD 3 and IVA rate 14 give a total of 150 and an IVA
                    // of 21.
                    linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;

                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = linhaPOS.TOTAL * linhaPOS.IVA / 100;
                    linhaPOS.PRODUTO = acessoDados.Leitura(resources.bru.UX() + linhaPOS.CODIGO, resources.bru.Q());

                    acessoDados.Parameters = new MySqlParameter[10];
                    acessoDados.Parameters[0] = new MySqlParameter(resources.bru.ft(), MySqlDbType.VarChar);
                    acessoDados.Parameters[0].Value = linhaPOS.PRODUTO;

                    acessoDados.Parameters[1] = new MySqlParameter(resources.bru.et(), MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.QUANTIDADE;

                    acessoDados.Parameters[2] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.IVA;

                    acessoDados.Parameters[3] = new MySqlParameter(resources.bru.Fl(), MySqlDbType.Decimal);
                    acessoDados.Parameters[3].Value = linhaPOS.TOTAL;

                    acessoDados.Parameters[4] = new MySqlParameter(resources.bru.fu(), MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = linhaPOS.CODIGO;

                    acessoDados.Parameters[5] = new MySqlParameter(resources.bru.U(), MySqlDbType.Int32);
                    acessoDados.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[6] = new MySqlParameter(resources.bru.BS(), MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = Doc;

                    acessoDados.Parameters[7] = new MySqlParameter(resources.bru.dE(), MySqlDbType.VarChar);
                    acessoDados.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;

                    acessoDados.Parameters[8] = new MySqlParameter(resources.bru.nZ(), MySqlDbType.Decimal);
                    acessoDados.Parameters[8].Value = linhaPOS.PRECO;

                    acessoDados.Parameters[9] = new MySqlParameter(resources.bru.Bj(), MySqlDbType.Int32);
                    acessoDados.Parameters[9].Value = DTO_configura.IDMUDULO;

                    if (acessoDados.executarComandoParamentro(resources.bru.bAX(), acessoDados.Parameters))
                    {
                        return true;
                    }
                }
                else
                {
                    // The update recomputes the line from unit values. For example, existing 2
                    // plus QTD 3 gives 5. A read discount of 4 becomes 20, the total becomes 250,
                    // and the IVA rate 14 applies to 230, giving 32.2.
                    linhaPOS.QUANTIDADE = linhaPOS.QUANTIDADE + QTD;
                    // The discount amount read from the line is multiplied by the new quantity. It
                    // is used only to reduce the IVA base and is not among the update parameters.
                    linhaPOS.DESCONTO = linhaPOS.DESCONTO * linhaPOS.QUANTIDADE;
                    linhaPOS.TOTAL = linhaPOS.TOTAL * linhaPOS.QUANTIDADE;
                    if (linhaPOS.IVA > 0)
                        linhaPOS.IVA = (linhaPOS.TOTAL - linhaPOS.DESCONTO) * linhaPOS.IVA / 100;

                    acessoDados.Parameters = new MySqlParameter[7];
                    acessoDados.Parameters[0] = new MySqlParameter(resources.bru.et(), MySqlDbType.Decimal);
                    acessoDados.Parameters[0].Value = linhaPOS.QUANTIDADE;

                    acessoDados.Parameters[1] = new MySqlParameter(resources.bru.df(), MySqlDbType.Decimal);
                    acessoDados.Parameters[1].Value = linhaPOS.IVA;

                    acessoDados.Parameters[2] = new MySqlParameter(resources.bru.Fl(), MySqlDbType.Decimal);
                    acessoDados.Parameters[2].Value = linhaPOS.TOTAL;

                    acessoDados.Parameters[3] = new MySqlParameter(resources.bru.fu(), MySqlDbType.VarChar);
                    acessoDados.Parameters[3].Value = linhaPOS.CODIGO;

                    acessoDados.Parameters[4] = new MySqlParameter(resources.bru.U(), MySqlDbType.VarChar);
                    acessoDados.Parameters[4].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    acessoDados.Parameters[5] = new MySqlParameter(resources.bru.BS(), MySqlDbType.VarChar);
                    acessoDados.Parameters[5].Value = Doc;

                    acessoDados.Parameters[6] = new MySqlParameter(resources.bru.BT(), MySqlDbType.VarChar);
                    acessoDados.Parameters[6].Value = resources.bru.VR();

                    if (acessoDados.executarComandoParamentro(resources.bru.bAx(), acessoDados.Parameters))
                    {
                        return true;
                    }
                }
            }
            else
            {
                // Insufficient stock shows one of two messages, depending on retornodevolucao. The
                // method then falls through to return false.
                if (retornodevolucao(linhaPOS.CODIGO) != 0)
                {
                    MessageBox.Show(resources.bru.Vs());
                }
                else
                    acessoDados.msgInformacao(resources.bru.bAU());
            }
            return false;
        }
        
        /// <summary>
        /// Reads one boolean setting. Any exception while reading it is treated as false.
        /// </summary>
        public bool VerificarTipoFacturacao()
        {
            try
            {
                return acessoDados.LeituraBool(resources.bru.bAZ());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The setting is read from the database on every call before the document code is
        /// compared. doc is then compared with resources.bru.D() and resources.bru.d(), and any one
        /// match is enough.
        /// </summary>
        public bool DeveArredondar(string doc)
        {
            return (VerificarTipoFacturacao() || doc == resources.bru.D()) ||
                   doc == resources.bru.d();
        }

        /// <summary>
        /// Rounds up to two decimals by truncating and adding one cent if anything was cut. For
        /// example, 12.341 gives 12.35 and 12.34 stays 12.34. For negatives it moves toward zero,
        /// so -12.341 gives -12.34.
        /// </summary>
        public decimal ArredondarSempreParaCima(decimal valor)
        {
            CultureInfo culturainfo = CultureInfo.InvariantCulture;
            // Multiplying by 100 throws OverflowException for values beyond one hundredth of
            // decimal.MaxValue.
            decimal truncado = Math.Truncate(valor * 100) / 100;

            if (valor > truncado)
            {
                truncado += 0.01m;
            }

            return truncado;
        }

        /// <summary>
        /// Rounds halves away from zero rather than to even, so 2.345 gives 2.35 and -2.345 gives
        /// -2.35.
        /// </summary>
        public decimal ArredondarFiscal(decimal valor)
        {
            return Math.Round(valor, 2, MidpointRounding.AwayFromZero);
        }
    }
}
