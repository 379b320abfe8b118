/*
 * Runs the restaurant point of sale: it keeps cart lines per table, user, document and client,
 * answers table, kitchen and bulk-stock lookups, and turns a cart into a sale document with its
 * lines, stock changes and an optional deposit. Most methods build command text from bls0jd40
 * pieces joined with current values and hand it to _create_BD, which runs it or reads one value, a
 * flat list or a DataTable. Much state is shared rather than passed: mesa_DTO.ID_MESA and
 * ID_PARTILHAMESA, ClienteFacturaDTO values, _create_BD.Parameters and the scratch fields
 * vendasDTO, ListaP and ListaT, so calls overwrite each other's intermediate values. A cart method
 * such as AddQuantidadeProdutoStock fills lines and sets ID_PARTILHAMESA, the listing methods read
 * them back, and a Vender method writes the document header, then each line, then removes the cart
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data;
using MySql.Data.MySqlClient;

using System.Windows.Forms;

using DAL.Configuracao;
using MODEL;
using DAL;
using BLL;
using BLL.Configuracao;
using MODEL.Comercial;
using MODEL.Configuracao;
using MODEL.Armazem;
using MODEL.Restaurante;

namespace BLL.Restaurante
{
    public partial class POSRESTUARANTE
    {

        /// <summary>
        /// _RSA supplies the Hash value stored with each sale document header; the header methods
        /// pass it the document code, debit, type, the date-and-time text and the date, in that
        /// order.
        /// </summary>
        DAL_RSA _RSA = new DAL_RSA();
        /// <summary>
        /// vendaListaDTO is reused for every cart line in the sale loops. Each iteration overwrites
        /// the fields it assigns, so a field that a loop does not assign keeps the value left by
        /// the previous line or the previous sale.
        /// </summary>
        VendaDTO vendaListaDTO = new VendaDTO();

        /// <summary>
        /// produtolistabind collects the POSDTO results of the cart listings. BindingSource.Clear
        /// empties whatever list is its DataSource at that moment, so a list returned by an earlier
        /// listing call is emptied when a later listing starts with Clear.
        /// </summary>
        BindingSource produtolistabind = new BindingSource();
        /// <summary>
        /// ListaT receives the flat column values of a multi-row read; the listing loops walk it in
        /// fixed-size steps, one step per record, so the step size must match the field list passed
        /// with the read.
        /// </summary>
        List<string> ListaT = new List<string>();

        /// <summary>
        /// vendasDTO is scratch state for the cart methods: each fills CODIGO, IDCARRINHO,
        /// quantities and amounts here before writing. The listing loops replace it with a new
        /// POSDTO per record, so after any listing call it holds the last record read, not what a
        /// cart method put there.
        /// </summary>
        POSDTO vendasDTO = new POSDTO();

        /// <summary>
        /// _create_BD runs every command and read in this class. Its Parameters array is replaced
        /// before each parameterised command, so it must be filled completely right before the
        /// executarComandoParamentro call that uses it, and any nested write in between would
        /// replace it.
        /// </summary>
        DAL_create_BD _create_BD = new DAL_create_BD();
        /// <summary>
        /// _DAL_suporte supplies the date and time values stamped on cart lines and documents, the
        /// year used in numbering, and the numbering itself through CodigoFactura.
        /// </summary>
        DAL_suporte _DAL_suporte = new DAL_suporte();

        /// <summary>
        /// ListaP is the one list behind Lista, ListaCOZINHA, retListaVendaQuantidade and
        /// retListaVendaQuantidadebACK. Each of them clears and refills it and returns the same
        /// instance, so a list returned by one call is overwritten by the next and must be used
        /// before another builder runs.
        /// </summary>
        List<string> ListaP = new List<string>();
        /// <summary>
        /// ListaResultado receives the flat values of the table and kitchen reads; like ListaT it
        /// is cleared before each read so records from an earlier call do not shift the positions.
        /// </summary>
        List<string> ListaResultado = new List<string>();
        /// <summary>
        /// DTComposicao holds the last table returned by ReadProdutoComposicao or
        /// ProdutoCompostoQuantidade; both return it and both overwrite it on each call.
        /// </summary>
        DataTable DTComposicao;
        /// <summary>
        /// BListaMesa collects mesa_DTO results for the table listings, with the same
        /// Clear-then-new-DataSource pattern as produtolistabind.
        /// </summary>
        BindingSource BListaMesa = new BindingSource();
        /// <summary>
        /// EntMesa and EntCozinha are reassigned to new objects for every record in the listing
        /// loops, so each added item is a distinct object and the instances created here are not
        /// the ones added.
        /// </summary>
        MODEL.Restaurante.mesa_DTO EntMesa = new MODEL.Restaurante.mesa_DTO();
        MODEL.Restaurante.cozinha_DTO EntCozinha = new MODEL.Restaurante.cozinha_DTO();
        /// <summary>
        /// BListCozinha collects cozinha_DTO results for ConsultaCozinha and
        /// ConsultaCozinhaProntos.
        /// </summary>
        BindingSource BListCozinha = new BindingSource();
        /// <summary>
        /// clsconfig reads the yes/no setting in AddQuantidadeProdutoStock that, when true, resets
        /// the quantity so every call goes into the branch that writes a new line.
        /// </summary>
        config_BLL clsconfig = new config_BLL();

        #region Método de ajuste de carrinho

        /// <summary>
        /// Returns five field names for the table listings. The loops that use it read five values
        /// per record by position into Codigo, Descricao, Estado, Tempo and Lugar, so the order
        /// here decides which value lands in which property, whatever the names say.
        /// </summary>
        private List<string> Lista()
        {
            // Clearing first keeps ListaP at exactly five entries even though the same list object
            // is shared with the other builders.
            ListaP.Clear();

            ListaP.Add("PRODUTO");
            ListaP.Add("EQUIPAMENTO");
            ListaP.Add("AREA");
            ListaP.Add("MESA");
            ListaP.Add("ESTADO");
            return ListaP;
        }

        /// <summary>
        /// Returns five field names for the kitchen listings; ConsultaCozinha and
        /// ConsultaCozinhaProntos read five values per record in this order into Codigo, Mesa, Obs,
        /// Garson and Descricao.
        /// </summary>
        private List<string> ListaCOZINHA()
        {
            ListaP.Clear();

            ListaP.Add("ID_CARRINHO");
            ListaP.Add("IDMESA");
            ListaP.Add("Obs");
            ListaP.Add("Nome");
            ListaP.Add("PRODUTO");
            return ListaP;
        }


        #endregion



        /// <summary>
        /// Asks for confirmation with the product description in the message, then runs one command
        /// aimed at the cart line matching the code, the billing user, doc, the current table and
        /// the current client. Returns true only when the user answers Yes and the command
        /// succeeds; a No answer or a failed command returns false with no message from this
        /// method.
        /// </summary>
        public bool Eliminar(string codigo, string doc, string descricao)
        {
            // CODIGO and PRODUTO are stored in the shared vendasDTO before the dialog, so they
            // stay there even when the user answers No.
            vendasDTO.CODIGO = codigo;

            vendasDTO.PRODUTO = descricao;
            if (MessageBox.Show(bls0jd40("9vaIKJpCJm7jMNLQQZycq5aiXNzub91h") + vendasDTO.PRODUTO + bls0jd40("+cqSQ/maUYrFallsscQl6g=="), bls0jd40("gEdgtWNM/fUkLemKVbpcortdELYPLXRE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // Five filters are joined into one text: code, ClienteFacturaDTO.IDUSUARIOFACTURA,
                // doc, mesa_DTO.ID_MESA and CLIENTEID, so a line with the same code on another
                // table, document or client is left alone.
                if (_create_BD.executarComando(bls0jd40("ZWJRIz7ifDjuY4gUk9VKS+Y/CKDtUsDyIkinZC79OtgcPwSD3qRnPz+7YHRhTToiKS48GHiDhk+9p28huBAtG7Z+CYoVtnTk7NOBCL5fR08=") + vendasDTO.CODIGO + bls0jd40("8prIjSPZYGVtPdBcGpPPXdrQ1T9VNFv9") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("PA8F3F7c9PyWdLAwEcW0LQWurFzDODqW") + doc + bls0jd40("c3L2Hb7mZ1gOdnNRDB3OFg==") + mesa_DTO.ID_MESA + bls0jd40("q7FRbR9mHATHvNgwpXUQmEMOwnpEAyA7") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw==")))
                {
                    // The information message is shown only after the command reports success,
                    // just before returning true.
                    _create_BD.msgInformacao(bls0jd40("/NvpAgIWS5yzdbptuqcrCv7j7P9Yv/a7cRbsJlm+ZzM57bah8wG++s/mVOBFnp4f"));
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads one decimal for product code c, with c as the last piece of the text.
        /// AddQuantidadeProdutoStock and VerificarQuantidade compare the stock figure with this
        /// value plus the quantity they are about to add.
        /// </summary>
        private decimal retQTD(string c)
        {
            return _create_BD.Leituradecimal(bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=") + c, bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));
        }


        /// <summary>
        /// Same read as retQTD(string) restricted to the billing user, with Qnt added to the
        /// result. For example, a stored value of 4 and Qnt 3 give 7, which the quantity-setting
        /// methods compare with the stock figure.
        /// </summary>
        private decimal retQTD(string codigo, decimal Qnt)
        {
            return _create_BD.Leituradecimal((bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=") + codigo + bls0jd40("GVcCl+3yCekKagKt9bX97w=="))
                + ClienteFacturaDTO.IDUSUARIOFACTURA, bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU")) + Qnt;
        }

        /// <summary>
        /// Adds one unit of a product to the cart of the current table, user, document and client.
        /// It reads the existing line's id, quantity and discount plus the product's price and tax
        /// rate; a stored quantity of 0 sends it to the branch that writes a full new line and
        /// links the client to the table, any other quantity to the branch that rewrites quantity,
        /// tax and total on the existing line. Returns true only when the write succeeds.
        /// </summary>
        public bool AddQuantidadeProduto(string codigo, string Doc)
        {
            // Trim matters because the code is joined into every lookup and also stored as a
            // parameter; a trailing space would match no existing line.
            vendasDTO.CODIGO = codigo.Trim();
            // IDCARRINHO is only used as the key of the update branch; in the new-line branch the
            // value returned here is not sent.
            vendasDTO.IDCARRINHO = _create_BD.Leitura(bls0jd40("nrcbCCdcNUDxTsbsEUmS3Q9ovxg079ORcp9gHlM5DT0=") + vendasDTO.CODIGO
                + bls0jd40("Sj3Xnoa164Adagrmntzywg==") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("3a4+4ry80Pbb6oVPsGHOxg8F3F7c9PyWdLAwEcW0LQWurFzDODqW")
                + Doc + bls0jd40("9ejX2Ma7rE3SAMTxk27AIg==") + mesa_DTO.ID_MESA + bls0jd40("2RRcD+CAlCFIzshZd67P7YGkqWaZGNZr")
                + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("gaxMr8kQMj/e37syUJ4qDg=="));

            // The same filter text as the IDCARRINHO lookup with a different field argument gives
            // the stored quantity of that line.
            vendasDTO.QUANTIDADE = _create_BD.Leituradecimal(bls0jd40("nrcbCCdcNUDxTsbsEUmS3Q9ovxg079ORcp9gHlM5DT0=")
                + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("3a4+4ry80Pbb6oVPsGHOxg8F3F7c9PyWdLAwEcW0LQWurFzDODqW") + Doc
                + bls0jd40("9ejX2Ma7rE3SAMTxk27AIg==") + mesa_DTO.ID_MESA + bls0jd40("wE0Y+HH3iIMJCC6Q78NRl7UXqP39wq5Z") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

            // The stored discount of the line, read with the same filters; the update branch
            // multiplies it by the new quantity.
            vendasDTO.DESCONTO = _create_BD.Leituradecimal(bls0jd40("nrcbCCdcNUDxTsbsEUmS3Q9ovxg079ORcp9gHlM5DT0=") + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") +
                ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("3a4+4ry80Pbb6oVPsGHOxg8F3F7c9PyWdLAwEcW0LQWurFzDODqW") + Doc + bls0jd40("9ejX2Ma7rE3SAMTxk27AIg==") + mesa_DTO.ID_MESA + bls0jd40("wE0Y+HH3iIMJCC6Q78NRl7UXqP39wq5Z") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));

            // PRECO and TOTAL start as the same unit price read for the code alone; TOTAL becomes
            // a line amount only in the update branch.
            vendasDTO.TOTAL = vendasDTO.PRECO = _create_BD.Leituradecimal(bls0jd40("nrcbCCdcNUDxTsbsEUmS3Q9ovxg079ORcp9gHlM5DT0=")
                + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

            // IVA holds a percentage rate at this point, not an amount; each branch converts it
            // before writing.
            vendasDTO.IVA = _create_BD.Leituradecimal(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q=") + vendasDTO.CODIGO, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

            // When the table id equals this fixed value the method stops with msgErro and returns
            // its result, after the lookups above have already run and filled vendasDTO.
            if (mesa_DTO.ID_MESA == bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
            {
                return _create_BD.msgErro(bls0jd40("RfhHtPSQY79iVn26573PU0aMFYx/GoX8tgMJZa9hTh4G3TK/KFjJ5BSOjL9DSuDC"));
            }

            // A quantity read as 0 is treated as no existing line for this table, user, doc and
            // client, so a new line is written with quantity 1.
            if (vendasDTO.QUANTIDADE == 0)
            {
                vendasDTO.QUANTIDADE++;

                // The rate becomes an amount on one unit: a price of 500 at rate 14 gives 500 * 14
                // / 100 = 70. A rate of 0 or less leaves IVA as read, so 0 is written.
                if (vendasDTO.IVA > 0)
                    vendasDTO.IVA = vendasDTO.TOTAL * vendasDTO.IVA / 100;

                // PRODUTO is looked up by code alone so the new line stores the product's
                // description from the product record.
                vendasDTO.PRODUTO = _create_BD.Leitura(bls0jd40("60iVreND8a3RqY2RyM/CiXczRV1eMa7ugwXVdTnDjVQ=") + vendasDTO.CODIGO, bls0jd40("ZWJRIz7ifDjuY4gUk9VKSw=="));

                // Eleven parameters in a fixed order; the command text below refers to each by
                // name, so adding a field means resizing the array and filling the new index
                // before the call.
                _create_BD.Parameters = new MySqlParameter[11];
                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[0].Value = vendasDTO.PRODUTO;

                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[1].Value = vendasDTO.QUANTIDADE;

                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[2].Value = vendasDTO.IVA;

                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[3].Value = vendasDTO.TOTAL;

                _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("/bnh/fwO8WTlQLiA6Fcj2g=="), MySqlDbType.VarChar);
                _create_BD.Parameters[4].Value = vendasDTO.CODIGO;

                _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("lCioQyU76Ne3CPXdPAkKsg=="), MySqlDbType.Int32);
                _create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("vQ7Rznk8ptqdWOoM5L345Q=="), MySqlDbType.VarChar);
                _create_BD.Parameters[6].Value = Doc;

                _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("KCf7V2vtVISFHjsrOb5psw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[7].Value = ClienteFacturaDTO.CLIENTEID;

                _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[8].Value = vendasDTO.PRECO;

                _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.Int32);
                _create_BD.Parameters[9].Value = mesa_DTO.ID_MESA;

                _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("1OF3vTOJLxcQDmyQQLBbhw=="), MySqlDbType.Int32);
                // DTO_configura.IDMUDULO tags the line with the current module, which IDCLIENTE,
                // TIPO and MudarEntidadeMesa filter on later.
                _create_BD.Parameters[10].Value = DTO_configura.IDMUDULO;

                if (_create_BD.executarComandoParamentro(bls0jd40("9q1iaRV8alIarGQwAyzLhhv9luHXU21y/Z41/pEgCzfyzebSo1dV4GBsJIJACE1/NaOIu6KQo2MI0Mhf+hi8yQ=="),
                    _create_BD.Parameters))
                {

                    // After the line is written, the client is linked to the table only when
                    // ExistenaMesa finds no link for the client and table, which it reports as 0.
                    if (ExistenaMesa(ClienteFacturaDTO.CLIENTE) == 0)
                    {

                        _create_BD.Parameters = new MySqlParameter[4];
                        _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("9ovdF2mokOqCp05JVAlCmQ=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[0].Value = ClienteFacturaDTO.CLIENTEID;

                        _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("OBsF3F4ogwoWaytpLwykZg=="), MySqlDbType.VarChar);
                        // retCLIENTE reads one value with fixed text, so this field does not
                        // depend on the current table or client.
                        _create_BD.Parameters[1].Value = retCLIENTE();

                        _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[2].Value = mesa_DTO.ID_MESA;

                        _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("/Au1EJK7q7XYq3ws2j8Cqg=="), MySqlDbType.VarChar);
                        // AdicionarConsumidorFinal runs while this array is filled; when CLIENTEID
                        // is 2 it also replaces ClienteFacturaDTO.CLIENTE with a generated name,
                        // and the ExistenaMesa call further down then looks up that new name.
                        _create_BD.Parameters[3].Value = AdicionarConsumidorFinal(ReturnoMesaDescricaoPartilha(mesa_DTO.ID_MESA),
                            mesa_DTO.ID_MESA);

                        // Only when the link is written does AdicionarConsumidorFinalDados store
                        // the share id for CLIENTEID 2; a failed link is not reported and the
                        // method continues to the refresh below.
                        if (_create_BD.executarComandoParamentro(bls0jd40("1pvTLt28+sWTSbxdcg1GuJ+WrH5IeHiN/wznfHij6yNBy3NFo4lxpRED3cDdckBDSZW0BcM82QZAqObWaemzlA=="), _create_BD.Parameters))
                        {
                            AdicionarConsumidorFinalDados(ReturnoMesaDescricaoPartilha(mesa_DTO.ID_MESA), mesa_DTO.ID_MESA);
                        }

                    }

                    // ID_PARTILHAMESA is refreshed from ExistenaMesa after every new line, so the
                    // listings that filter by the share id see the link just made.
                    mesa_DTO.ID_PARTILHAMESA = ExistenaMesa(ClienteFacturaDTO.CLIENTE).ToString();

                    // Convert.ToInt16 accepts values up to 32767; a larger share id throws here,
                    // and this method has no catch. The result of CarrinhoIDDESC does not change
                    // the return value.
                    CarrinhoIDDESC(Convert.ToInt16(mesa_DTO.ID_PARTILHAMESA));

                    return true;


                }


            }
            else
            {
                // Existing line: one unit is added to the stored quantity, for example 2 becomes
                // 3.
                vendasDTO.QUANTIDADE++;

                // PRECO is re-read with the same filters as the line lookups, replacing the
                // product price read earlier; this is the unit figure multiplied below.
                vendasDTO.PRECO = _create_BD.Leituradecimal(bls0jd40("nrcbCCdcNUDxTsbsEUmS3Q9ovxg079ORcp9gHlM5DT0=") + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("3a4+4ry80Pbb6oVPsGHOxg8F3F7c9PyWdLAwEcW0LQWurFzDODqW") + Doc
                    + bls0jd40("9ejX2Ma7rE3SAMTxk27AIg==") + mesa_DTO.ID_MESA + bls0jd40("6XIYJ8kGaT1FSVGiJ4yvi3cwRQAU/o2XbwdMWEO48woozaGvMkFCajsq0qk77ihC") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("9qyuVacpNcRrr4JXB2947Q=="));

                // Discount, total and tax are recomputed for the new quantity: with PRECO 100, a
                // stored DESCONTO of 5 and quantity 3, DESCONTO becomes 15, TOTAL 300 and, at rate
                // 14, IVA (300 - 15) * 14 / 100 = 39.9.
                vendasDTO.DESCONTO = vendasDTO.DESCONTO * vendasDTO.QUANTIDADE;

                vendasDTO.TOTAL = vendasDTO.PRECO * vendasDTO.QUANTIDADE;

                if (vendasDTO.IVA > 0)

                    vendasDTO.IVA = (vendasDTO.TOTAL - vendasDTO.DESCONTO) * vendasDTO.IVA / 100;

                // Only quantity, tax, total and the line id are sent, so product, price and client
                // already on the line stay as they are.
                _create_BD.Parameters = new MySqlParameter[4];
                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[0].Value = vendasDTO.QUANTIDADE;

                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[1].Value = vendasDTO.IVA;

                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[2].Value = vendasDTO.TOTAL;

                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[3].Value = vendasDTO.IDCARRINHO;

                // The rewrite is keyed by IDCARRINHO from the first lookup, so a line found there
                // is the one changed.
                if (_create_BD.executarComandoParamentro(bls0jd40("rLM0wwwoDpysT35GU0603mGzmE60AK+8jjJcVXRhVuK4Beu1bNXELraabmAPC+apMjF+TvE9GOtkxfex/265+g=="),
                    _create_BD.Parameters))
                {

                    return true;
                }

            }

            // Reached when a write returned false, so the caller gets false without a message from
            // this method.
            return false;
        }

        /// <summary>
        /// Adds one unit to the current share's cart line with stock control. The line is found by
        /// ID_PARTILHAMESA and code instead of user, doc and table, and the stock in
        /// ClienteFacturaDTO.ID_ArmazemPOS is read first. When Tipo equals the fixed value compared
        /// below, the add is allowed only if stock covers retQTD's figure plus one; other Tipo
        /// values skip that check. A quantity of 1 after the increment writes a full new line and
        /// links the client, a higher one rewrites the existing line.
        /// </summary>
        public bool AddQuantidadeProdutoStock(string codigo, string Tipo, string Doc)
        {
            vendasDTO.CODIGO = codigo.Trim();
            // The line id depends on mesa_DTO.ID_PARTILHAMESA, so an existing line is found only
            // when the share id has been set, for example by an earlier add on this table.
            vendasDTO.IDCARRINHO = _create_BD.Leitura(bls0jd40("cehUnJq5DapSx0QPXF6m2IOLJY4SMfa04sWeD9P3QHPY5mkb9DlUNbFSLPfM2qFT")
                + mesa_DTO.ID_PARTILHAMESA + bls0jd40("LtE2APruchtsDdhyYykZEid7SuG8V9sDWb96pI0I+4c=") + vendasDTO.CODIGO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("gaxMr8kQMj/e37syUJ4qDg=="));

            // Quantity and discount are read by the line id found above, so both belong to the
            // same line.
            vendasDTO.QUANTIDADE = _create_BD.Leituradecimal(bls0jd40("UHEU5rLjlNExdMThA2UmhYTZ9vRtW0p4HVJJvCsqbrNfnE7TNWzxPihECMdPVfx2")
                + vendasDTO.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

            vendasDTO.DESCONTO = _create_BD.Leituradecimal(bls0jd40("wv3DDUQvFeisS/rExe8h/iPkjg0PCenfSrsdK7LLywucGBGMmc7/LOYjLxnEYuPs")
                + vendasDTO.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));

            // PRECO and TOTAL both start as the unit price; the update branches multiply TOTAL by
            // the new quantity.
            vendasDTO.TOTAL = vendasDTO.PRECO = _create_BD.Leituradecimal(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=")
                + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

            // The tax rate for the code, a percentage that each branch turns into an amount before
            // writing.
            vendasDTO.IVA = _create_BD.Leituradecimal(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q=") + vendasDTO.CODIGO, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

            // Stock on hand for this code in the POS warehouse given by
            // ClienteFacturaDTO.ID_ArmazemPOS.
            vendasDTO.QUANTIDADESTOCK = _create_BD.Leituradecimal(bls0jd40("FxsN4uFuXLHuSj27ECOtZD0RPZz2tmxgKcZ44hXpG3AA4hQfe1wPBh1p9yXWty+8nMT1i/sC/OpNZ0poMg+IxA==")
                    + codigo + bls0jd40("GXQIaiyb6LAzMUzzkvtbAwf7FNHHA+0iqSgUJYOxLNw=") + ClienteFacturaDTO.ID_ArmazemPOS.ToString() + bls0jd40("CD4MBMkR8Stk3wr1evCmaE6Zv3jLJfxN7kZZ8SZv8QM="), bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));

            // Same stop as in AddQuantidadeProduto when the table id equals the fixed value, after
            // all reads above.
            if (mesa_DTO.ID_MESA == bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
            {
                return _create_BD.msgErro(bls0jd40("RfhHtPSQY79iVn26573PU0aMFYx/GoX8tgMJZa9hTh4G3TK/KFjJ5BSOjL9DSuDC"));
            }

            // For codes where conficionavel reads true, the quantity is reset so the increment
            // below yields 1 and a separate line is written on every call instead of raising an
            // existing one.
            if (conficionavel(vendasDTO.CODIGO))
            {
                vendasDTO.QUANTIDADE = 0;

            }

            // The same reset when the configuration flag read through clsconfig is on, which
            // applies it to every product.
            if (clsconfig.Bool(bls0jd40("At81yMdoQiyMxkTGaAvQXHjJPqIWZK7+816eDskrBfM56LgCIKLr1SAj47Ln+GZB/34n/3+XvU0WPoWelLiS7Q==")))
            {
                vendasDTO.QUANTIDADE = 0;
            }

            // Only this Tipo value is checked against stock; the same fixed value is written as
            // the movement type by the stock update in the sale methods.
            if (Tipo == bls0jd40("0PVEM5FdlxIbAHxYCYBwMg=="))
            {
                // The increment happens before the stock check, so the check and both branches see
                // the quantity after adding one unit.
                vendasDTO.QUANTIDADE++;

                // The check adds one unit to what retQTD reports: with stock 10 and retQTD 9 the
                // add passes because 10 >= 10; with retQTD 10 it fails because 10 < 11, and the
                // message below is shown with nothing written.
                if (vendasDTO.QUANTIDADESTOCK >= retQTD(vendasDTO.CODIGO) + 1)
                {

                    // A quantity of 1 here means either that no line was found or that one of the
                    // resets above forced a new line.
                    if (vendasDTO.QUANTIDADE == 1)
                    {
                        // Rate to amount on one unit, as in AddQuantidadeProduto: 500 at rate 14
                        // gives 70.
                        if (vendasDTO.IVA > 0)
                            vendasDTO.IVA = vendasDTO.TOTAL * vendasDTO.IVA / 100;

                        vendasDTO.PRODUTO = _create_BD.Leitura(bls0jd40("60iVreND8a3RqY2RyM/CiXczRV1eMa7ugwXVdTnDjVQ=") + vendasDTO.CODIGO, bls0jd40("ZWJRIz7ifDjuY4gUk9VKSw=="));

                        // Fourteen parameters: the eleven fields of AddQuantidadeProduto in a
                        // different order, plus ConfiguraDTO.Motivo, ConfiguraDTO.Garson and the
                        // time from data_E_hora_BD; the command text below must match this layout.
                        _create_BD.Parameters = new MySqlParameter[14];
                        _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[0].Value = vendasDTO.PRODUTO;

                        _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                        _create_BD.Parameters[1].Value = vendasDTO.QUANTIDADE;

                        _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                        _create_BD.Parameters[2].Value = vendasDTO.IVA;

                        _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                        _create_BD.Parameters[3].Value = vendasDTO.TOTAL;

                        _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("/bnh/fwO8WTlQLiA6Fcj2g=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[4].Value = vendasDTO.CODIGO;

                        _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("lCioQyU76Ne3CPXdPAkKsg=="), MySqlDbType.Int32);
                        _create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                        _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.Int32);
                        _create_BD.Parameters[6].Value = mesa_DTO.ID_MESA;

                        _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("vQ7Rznk8ptqdWOoM5L345Q=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[7].Value = Doc;

                        _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("KCf7V2vtVISFHjsrOb5psw=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[8].Value = ClienteFacturaDTO.CLIENTEID;

                        _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="), MySqlDbType.Decimal);
                        _create_BD.Parameters[9].Value = vendasDTO.PRECO;

                        _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("fwhZz/qml2kmDSkCT7eHMw=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[10].Value = ConfiguraDTO.Motivo;

                        _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("/IyB+sUNuOMY8zKdTT5DJA=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[11].Value = ConfiguraDTO.Garson;

                        _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("1OF3vTOJLxcQDmyQQLBbhw=="), MySqlDbType.Int32);
                        _create_BD.Parameters[12].Value = DTO_configura.IDMUDULO;

                        _create_BD.Parameters[13] = new MySqlParameter(bls0jd40("vE7okSAwKXrdyNKu+FY9DA=="), MySqlDbType.DateTime);
                        _create_BD.Parameters[13].Value = _DAL_suporte.data_E_hora_BD();

                        // This command text differs from AddQuantidadeProduto's because the
                        // parameter set is larger.
                        if (_create_BD.executarComandoParamentro(bls0jd40("ewuecyrauKnX2GBFqrsUepQ/xeZql0JLtJB/kbiOxjj0q+Vb3VrK+cQgZHFKsHusC9ZUKT2AbF5+wLQi3guhDg=="),
                            _create_BD.Parameters))
                        {
                            // Same client-to-table link as in AddQuantidadeProduto: written only
                            // when ExistenaMesa returns 0, with the generated name for CLIENTEID
                            // 2.
                            if (ExistenaMesa(ClienteFacturaDTO.CLIENTE) == 0)
                            {

                                _create_BD.Parameters = new MySqlParameter[4];
                                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("9ovdF2mokOqCp05JVAlCmQ=="), MySqlDbType.VarChar);
                                _create_BD.Parameters[0].Value = ClienteFacturaDTO.CLIENTEID;

                                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("OBsF3F4ogwoWaytpLwykZg=="), MySqlDbType.VarChar);
                                _create_BD.Parameters[1].Value = retCLIENTE();

                                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                                _create_BD.Parameters[2].Value = mesa_DTO.ID_MESA;

                                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("/Au1EJK7q7XYq3ws2j8Cqg=="), MySqlDbType.VarChar);
                                _create_BD.Parameters[3].Value = AdicionarConsumidorFinal(ReturnoMesaDescricaoPartilha(mesa_DTO.ID_MESA),
                                    mesa_DTO.ID_MESA);

                                if (_create_BD.executarComandoParamentro(bls0jd40("1pvTLt28+sWTSbxdcg1GuJ+WrH5IeHiN/wznfHij6yNBy3NFo4lxpRED3cDdckBDSZW0BcM82QZAqObWaemzlA=="), _create_BD.Parameters))
                                {
                                    AdicionarConsumidorFinalDados(ReturnoMesaDescricaoPartilha(mesa_DTO.ID_MESA), mesa_DTO.ID_MESA);
                                }

                            }

                            // The share id is refreshed and passed to CarrinhoIDDESC; values above
                            // 32767 make Convert.ToInt16 throw.
                            mesa_DTO.ID_PARTILHAMESA = ExistenaMesa(ClienteFacturaDTO.CLIENTE).ToString();

                            CarrinhoIDDESC(Convert.ToInt16(mesa_DTO.ID_PARTILHAMESA));

                            return true;


                        }
                    }
                    else
                    {
                        // Existing line in the stock branch: with unit price 200, stored DESCONTO
                        // 10 and new quantity 3, DESCONTO becomes 30, TOTAL 600, and IVA at rate
                        // 14 is (600 - 30) * 14 / 100 = 79.8.
                        vendasDTO.DESCONTO = vendasDTO.DESCONTO * vendasDTO.QUANTIDADE;

                        vendasDTO.TOTAL = vendasDTO.TOTAL * vendasDTO.QUANTIDADE;

                        if (vendasDTO.IVA > 0)

                            vendasDTO.IVA = (vendasDTO.TOTAL - vendasDTO.DESCONTO) * vendasDTO.IVA / 100;

                        // The rewrite is keyed by IDCARRINHO from the share lookup at the top of
                        // the method.
                        _create_BD.Parameters = new MySqlParameter[4];
                        _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                        _create_BD.Parameters[0].Value = vendasDTO.QUANTIDADE;

                        _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                        _create_BD.Parameters[1].Value = vendasDTO.IVA;

                        _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                        _create_BD.Parameters[2].Value = vendasDTO.TOTAL;

                        _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                        _create_BD.Parameters[3].Value = vendasDTO.IDCARRINHO;

                        if (_create_BD.executarComandoParamentro(bls0jd40("rLM0wwwoDpysT35GU0603mGzmE60AK+8jjJcVXRhVuK4Beu1bNXELraabmAPC+apMjF+TvE9GOtkxfex/265+g=="),
                            _create_BD.Parameters))
                        {

                            return true;
                        }

                    }

                }
                else
                    _create_BD.msgInformacao(bls0jd40("F5o1AQ8e+4LkwLoZTRfFNwBBb0IXsxBFOIbPjKO9FDnmk8Al96vQkjSJoukIDic+"));

            }
            else
            {
                // Tipo values other than the checked one add without comparing stock with retQTD;
                // apart from that and the parameter list, this mirrors the branch above.
                vendasDTO.QUANTIDADE++;

                if (vendasDTO.QUANTIDADE == 1)
                {
                    if (vendasDTO.IVA > 0)
                        vendasDTO.IVA = vendasDTO.TOTAL * vendasDTO.IVA / 100;

                    vendasDTO.PRODUTO = _create_BD.Leitura(bls0jd40("60iVreND8a3RqY2RyM/CiXczRV1eMa7ugwXVdTnDjVQ=") + vendasDTO.CODIGO, bls0jd40("ZWJRIz7ifDjuY4gUk9VKSw=="));

                    // Thirteen parameters: the stock branch's layout without IDMUDULO, so the
                    // command text used here must match this shorter list.
                    _create_BD.Parameters = new MySqlParameter[13];
                    _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[0].Value = vendasDTO.PRODUTO;

                    _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[1].Value = vendasDTO.QUANTIDADE;

                    _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[2].Value = vendasDTO.IVA;

                    _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[3].Value = vendasDTO.TOTAL;

                    _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("/bnh/fwO8WTlQLiA6Fcj2g=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[4].Value = vendasDTO.CODIGO;

                    _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("lCioQyU76Ne3CPXdPAkKsg=="), MySqlDbType.Int32);
                    _create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.Int32);
                    _create_BD.Parameters[6].Value = mesa_DTO.ID_MESA;

                    _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("vQ7Rznk8ptqdWOoM5L345Q=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[7].Value = Doc;

                    _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("KCf7V2vtVISFHjsrOb5psw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[8].Value = ClienteFacturaDTO.CLIENTEID;

                    _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[9].Value = vendasDTO.PRECO;

                    _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("fwhZz/qml2kmDSkCT7eHMw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[10].Value = ConfiguraDTO.Motivo;

                    _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("/IyB+sUNuOMY8zKdTT5DJA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[11].Value = ConfiguraDTO.Garson;

                    _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("vE7okSAwKXrdyNKu+FY9DA=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[12].Value = _DAL_suporte.data_E_hora_BD();

                    // A different command text from the stock branch, matching the thirteen
                    // parameters above.
                    if (_create_BD.executarComandoParamentro(bls0jd40("mX9ZvbsKrMxJYwSblafyaDmfTjvUxbcaLjroDXQwBupxQa7NGFhEhlMt1m89xBKVgVpDzFifNuJMCNqBzneQbQ=="),
                        _create_BD.Parameters))
                    {
                        // The client-to-table link follows the same rule as in the other branches.
                        if (ExistenaMesa(ClienteFacturaDTO.CLIENTE) == 0)
                        {

                            _create_BD.Parameters = new MySqlParameter[4];
                            _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("9ovdF2mokOqCp05JVAlCmQ=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[0].Value = ClienteFacturaDTO.CLIENTEID;

                            _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("OBsF3F4ogwoWaytpLwykZg=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[1].Value = retCLIENTE();

                            _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[2].Value = mesa_DTO.ID_MESA;

                            _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("/Au1EJK7q7XYq3ws2j8Cqg=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[3].Value = AdicionarConsumidorFinal(ReturnoMesaDescricaoPartilha(mesa_DTO.ID_MESA),
                                mesa_DTO.ID_MESA);

                            if (_create_BD.executarComandoParamentro(bls0jd40("1pvTLt28+sWTSbxdcg1GuJ+WrH5IeHiN/wznfHij6yNBy3NFo4lxpRED3cDdckBDSZW0BcM82QZAqObWaemzlA=="), _create_BD.Parameters))
                            {
                                AdicionarConsumidorFinalDados(ReturnoMesaDescricaoPartilha(mesa_DTO.ID_MESA), mesa_DTO.ID_MESA);
                            }

                        }

                        // Share id refresh as above; the Int16 range applies here too.
                        mesa_DTO.ID_PARTILHAMESA = ExistenaMesa(ClienteFacturaDTO.CLIENTE).ToString();

                        CarrinhoIDDESC(Convert.ToInt16(mesa_DTO.ID_PARTILHAMESA));

                        return true;


                    }
                }
                else
                {
                    // Update path with the same arithmetic as the stock branch: discount and total
                    // scale with the new quantity and tax is taken on the difference.
                    vendasDTO.DESCONTO = vendasDTO.DESCONTO * vendasDTO.QUANTIDADE;

                    vendasDTO.TOTAL = vendasDTO.TOTAL * vendasDTO.QUANTIDADE;

                    if (vendasDTO.IVA > 0)

                        vendasDTO.IVA = (vendasDTO.TOTAL - vendasDTO.DESCONTO) * vendasDTO.IVA / 100;

                    _create_BD.Parameters = new MySqlParameter[4];
                    _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[0].Value = vendasDTO.QUANTIDADE;

                    _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[1].Value = vendasDTO.IVA;

                    _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[2].Value = vendasDTO.TOTAL;

                    _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[3].Value = vendasDTO.IDCARRINHO;

                    if (_create_BD.executarComandoParamentro(bls0jd40("rLM0wwwoDpysT35GU0603mGzmE60AK+8jjJcVXRhVuK4Beu1bNXELraabmAPC+apMjF+TvE9GOtkxfex/265+g=="),
                        _create_BD.Parameters))
                    {

                        return true;
                    }

                }

            }

            // Reached when the stock check failed or a write returned false.
            return false;
        }

        /// <summary>
        /// Sets an existing line to an absolute quantity instead of adding one unit. Zero or
        /// negative quantities are refused with a message. The amount is accepted only when stock
        /// in the POS warehouse is at least retQTD(code, quantity), the user's stored figure plus
        /// the requested quantity; the line is then rewritten by IDCARRINHO with recomputed
        /// discount, total and tax.
        /// </summary>
        public bool AddQuantidadeAjustaProdutoStock(string codigo, decimal quantidade, string Doc)
        {

            // Zero and negatives are refused before any lookup, so nothing is read or written for
            // them.
            if (quantidade <= 0)
            {

                _create_BD.msgInformacao(bls0jd40("eVrgMC0NuWFu3OrAImjJQ98O2RbyuL3F9X0nc2RAeaOMjLFnsq0v3SLwlhfbusFk"));

                return false;
            }


            vendasDTO.CODIGO = codigo.Trim();
            // The line is located through ID_PARTILHAMESA and code, as in
            // AddQuantidadeProdutoStock.
            vendasDTO.IDCARRINHO = _create_BD.Leitura(bls0jd40("cehUnJq5DapSx0QPXF6m2IOLJY4SMfa04sWeD9P3QHPY5mkb9DlUNbFSLPfM2qFT") + mesa_DTO.ID_PARTILHAMESA + bls0jd40("LtE2APruchtsDdhyYykZEid7SuG8V9sDWb96pI0I+4c=") + vendasDTO.CODIGO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("gaxMr8kQMj/e37syUJ4qDg=="));

            // Price and total start as the unit price for the code.
            vendasDTO.PRECO = vendasDTO.TOTAL = _create_BD.Leituradecimal(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=")
                + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

            // The tax rate for the code, converted to an amount only after the stock check passes.
            vendasDTO.IVA = _create_BD.Leituradecimal(bls0jd40("IC0yQfeCKew7cHmPVfptYQOjKw6guNO0nj+7WTmya8Q=") + vendasDTO.CODIGO, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

            vendasDTO.DESCONTO = _create_BD.Leituradecimal(bls0jd40("nrcbCCdcNUDxTsbsEUmS3Q9ovxg079ORcp9gHlM5DT0=") + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") +
                ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("3a4+4ry80Pbb6oVPsGHOxg8F3F7c9PyWdLAwEcW0LQWurFzDODqW") + Doc + bls0jd40("9ejX2Ma7rE3SAMTxk27AIg==") + mesa_DTO.ID_MESA + bls0jd40("6XIYJ8kGaT1FSVGiJ4yvi3cwRQAU/o2XbwdMWEO48woozaGvMkFCajsq0qk77ihC") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));

            // The quantity replaces the stored one rather than adding to it: passing 3 for a line
            // that holds 5 leaves 3.
            vendasDTO.QUANTIDADE = quantidade;

            vendasDTO.QUANTIDADESTOCK = _create_BD.Leituradecimal(bls0jd40("FxsN4uFuXLHuSj27ECOtZD0RPZz2tmxgKcZ44hXpG3AA4hQfe1wPBh1p9yXWty+8nMT1i/sC/OpNZ0poMg+IxA==")
                    + codigo + bls0jd40("GXQIaiyb6LAzMUzzkvtbAwf7FNHHA+0iqSgUJYOxLNw=") + ClienteFacturaDTO.ID_ArmazemPOS.ToString() + bls0jd40("CD4MBMkR8Stk3wr1evCmaE6Zv3jLJfxN7kZZ8SZv8QM="), bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));


            // This discount read, filtered by code, user and table, is the one multiplied by the
            // quantity below.
            vendasDTO.DESCONTO = _create_BD.Leituradecimal(bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=") + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") +
                ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("9ejX2Ma7rE3SAMTxk27AIg==") + mesa_DTO.ID_MESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));


            // Example: stock 20 and retQTD's stored figure 15 with 4 requested give 15 + 4 = 19,
            // and 20 >= 19 passes; requesting 6 gives 21 and the message below.
            if (vendasDTO.QUANTIDADESTOCK >= retQTD(vendasDTO.CODIGO, vendasDTO.QUANTIDADE))
            {

                // With unit price 200, DESCONTO 10 and quantity 3 the line gets DESCONTO 30, TOTAL
                // 600 and, at rate 14, IVA (600 - 30) * 14 / 100 = 79.8.
                vendasDTO.DESCONTO = vendasDTO.DESCONTO * vendasDTO.QUANTIDADE;

                vendasDTO.TOTAL = vendasDTO.TOTAL * vendasDTO.QUANTIDADE;

                if (vendasDTO.IVA > 0)

                    vendasDTO.IVA = (vendasDTO.TOTAL - vendasDTO.DESCONTO) * vendasDTO.IVA / 100;

                _create_BD.Parameters = new MySqlParameter[4];
                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[0].Value = vendasDTO.QUANTIDADE;

                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[1].Value = vendasDTO.IVA;

                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[2].Value = vendasDTO.TOTAL;

                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[3].Value = vendasDTO.IDCARRINHO;

                if (_create_BD.executarComandoParamentro(bls0jd40("rLM0wwwoDpysT35GU0603mGzmE60AK+8jjJcVXRhVuK4Beu1bNXELraabmAPC+apMjF+TvE9GOtkxfex/265+g=="), _create_BD.Parameters))
                {

                    return true;
                }

            }
            else
                _create_BD.msgInformacao(bls0jd40("F5o1AQ8e+4LkwLoZTRfFNwBBb0IXsxBFOIbPjKO9FDnmk8Al96vQkjSJoukIDic+"));

            // Reached when the stock check failed or the rewrite returned false.
            return false;
        }

        /// <summary>
        /// Same as AddQuantidadeAjustaProdutoStock, but the caller names the line by idCarrinho, so
        /// no share lookup runs and the discount is read from that line directly. The code is still
        /// needed for price, tax rate, stock and the retQTD check.
        /// </summary>
        public bool AddQuantidadeAjustaProdutoStockPorId(string idCarrinho, string codigo, decimal quantidade, string Doc)
        {

            // Zero and negative quantities stop here with a message before any read.
            if (quantidade <= 0)
            {

                _create_BD.msgInformacao(bls0jd40("ANRbAjjPts/GN+IWcLFsD+yi/20V3gow2DVPcTgiOjw="));

                return false;
            }


            vendasDTO.CODIGO = codigo.Trim();
            // The given id is used directly for the discount reads and as the key of the rewrite.
            vendasDTO.IDCARRINHO = idCarrinho;

            vendasDTO.PRECO = vendasDTO.TOTAL = _create_BD.Leituradecimal(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=")
                + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

            vendasDTO.IVA = _create_BD.Leituradecimal(bls0jd40("IC0yQfeCKew7cHmPVfptYQOjKw6guNO0nj+7WTmya8Q=") + vendasDTO.CODIGO, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

            vendasDTO.DESCONTO = _create_BD.Leituradecimal(bls0jd40("DgQgDkxUn7JDCUnvwVEySrUp/jf9v5Ebx52FGpxVJVU=") + vendasDTO.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));

            vendasDTO.QUANTIDADE = quantidade;


            vendasDTO.QUANTIDADESTOCK = _create_BD.Leituradecimal(bls0jd40("FxsN4uFuXLHuSj27ECOtZD0RPZz2tmxgKcZ44hXpG3AA4hQfe1wPBh1p9yXWty+8nMT1i/sC/OpNZ0poMg+IxA==")
                    + codigo + bls0jd40("GXQIaiyb6LAzMUzzkvtbAwf7FNHHA+0iqSgUJYOxLNw=") + ClienteFacturaDTO.ID_ArmazemPOS.ToString() + bls0jd40("CD4MBMkR8Stk3wr1evCmaE6Zv3jLJfxN7kZZ8SZv8QM="), bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));

            // The discount read by line id is the one multiplied below.
            vendasDTO.DESCONTO = _create_BD.Leituradecimal(bls0jd40("TYYt+9b20HSAOs0h/bJVWiQtpF4PiLd/1UkBRZTOg25hPU6uAicMy3W/MMlLJLtz")
                + vendasDTO.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));

            // Same stock rule: stock must be at least retQTD's stored figure plus the requested
            // quantity.
            if (vendasDTO.QUANTIDADESTOCK >= retQTD(vendasDTO.CODIGO, vendasDTO.QUANTIDADE))
            {

                // Discount and total scale with the quantity, and tax is taken on total less
                // discount, as in the code-based variant.
                vendasDTO.DESCONTO = vendasDTO.DESCONTO * vendasDTO.QUANTIDADE;

                vendasDTO.TOTAL = vendasDTO.TOTAL * vendasDTO.QUANTIDADE;

                if (vendasDTO.IVA > 0)

                    vendasDTO.IVA = (vendasDTO.TOTAL - vendasDTO.DESCONTO) * vendasDTO.IVA / 100;

                _create_BD.Parameters = new MySqlParameter[4];
                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[0].Value = vendasDTO.QUANTIDADE;

                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[1].Value = vendasDTO.IVA;

                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="), MySqlDbType.Decimal);
                _create_BD.Parameters[2].Value = vendasDTO.TOTAL;

                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("9vaIKJpCJm7jMNLQQZycqw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[3].Value = vendasDTO.IDCARRINHO;

                if (_create_BD.executarComandoParamentro(bls0jd40("rLM0wwwoDpysT35GU0603mGzmE60AK+8jjJcVXRhVuK4Beu1bNXELraabmAPC+apMjF+TvE9GOtkxfex/265+g=="), _create_BD.Parameters))
                {

                    return true;
                }

            }
            else
                _create_BD.msgInformacao(bls0jd40("F5o1AQ8e+4LkwLoZTRfFNwBBb0IXsxBFOIbPjKO9FDnmk8Al96vQkjSJoukIDic+"));

            return false;
        }

        /// <summary>
        /// Moves every cart row of the current table to IDMESA with two commands joined by
        /// &amp;&amp;. The second runs only after the first returns true; if the second returns
        /// false the first change stays and the method returns false.
        /// </summary>
        public bool MudarMesaTodos(string IDMESA)
        {
            if (_create_BD.executarComando(bls0jd40("l0V6ESB/9JQIMvxRInyYbnUOkVhK2G8MU6qFz1yrs9YhcyvsNUEqcIYrcbEENolEpw9YmrN+LaHAVVF9bBH+rQ==") + IDMESA + bls0jd40("Vx5YmgV2IM9G3p2Phdm9kA==") + mesa_DTO.ID_MESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="))
                 && _create_BD.executarComando(bls0jd40("MCcO+NU42eE88DpcX18esOFgSwrgG5S9xkQTq3olSAA0FE9B5JiiAtkKoYlOsXa9iurxRuRaxEle7Rrzc5eaoA==") + IDMESA + bls0jd40("WvpuF3C7bjLzRr8vtscMqA==") + mesa_DTO.ID_MESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="))
                 )
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Like MudarMesaTodos, but both commands also carry ClienteFacturaDTO.CLIENTEID, so only
        /// the current client's rows move to IDMESA.
        /// </summary>
        public bool MudarMesa(string IDMESA)
        {
            if (_create_BD.executarComando(bls0jd40("l0V6ESB/9JQIMvxRInyYbnUOkVhK2G8MU6qFz1yrs9YhcyvsNUEqcIYrcbEENolEpw9YmrN+LaHAVVF9bBH+rQ==") + IDMESA + bls0jd40("Vx5YmgV2IM9G3p2Phdm9kA==")
                + mesa_DTO.ID_MESA + bls0jd40("A0JWPAwULFbvZeessfn8Rd0BlF4yDIZKmF5hl+bmgvU=") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw==")))
                if (_create_BD.executarComando(bls0jd40("MCcO+NU42eE88DpcX18esOFgSwrgG5S9xkQTq3olSAA0FE9B5JiiAtkKoYlOsXa9iurxRuRaxEle7Rrzc5eaoA==")
                    + IDMESA + bls0jd40("WvpuF3C7bjLzRr8vtscMqA==") + mesa_DTO.ID_MESA + bls0jd40("A0JWPAwULFbvZeessfn8Rd0BlF4yDIZKmF5hl+bmgvU=") + ClienteFacturaDTO.CLIENTEID.ToString()
                    + bls0jd40("myPrwPCJGumzjWngfnMELw==")))
                {
                    return true;
                }

            return false;
        }

        /// <summary>
        /// Reads a yes/no state for IDMESA and runs one of two commands depending on it, returning
        /// whether that command succeeded. The state is not read again afterwards, so the return
        /// value says only that the chosen command ran.
        /// </summary>
        public bool MesaOcupada(string IDMESA)
        {
            if (_create_BD.LeituraBool(bls0jd40("zA6XJm9zdgEKX1G7sOHsrEc4PskhmNUYmOIqWt+Zxbc=") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw==")))
            {
                if (_create_BD.executarComando(bls0jd40("RXcHMkXtdvIICpTGrY84u9/w7etg/3Hz7p8Aiyx9SPmIfWKBziGw/68gkZyfpF2W") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw==")))
                {
                    return true;
                }
            }
            else
            {
                if (_create_BD.executarComando(bls0jd40("glVI1NOstXyk4PliMTs6Px2FOKcmeFrZNrV1CoXpn6WWvHCO4Ik1YGegLjRrZ654qRauM0Y3aZyuE/1sOzomWQ==") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw==")))
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// The read from MesaOcupada with no write: true when LeituraBool reads true for IDMESA.
        /// </summary>
        public bool MesaOcupadaReserva(string IDMESA)
        {
            if (_create_BD.LeituraBool(bls0jd40("zA6XJm9zdgEKX1G7sOHsrEc4PskhmNUYmOIqWt+Zxbc=") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw==")))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads one value for the entity code; ConsultaPosProduto passes it the value read from
        /// each cart line to fill Garson.
        /// </summary>
        public string ReturnaGarcon(string CodEntidade)
        {
            return _create_BD.Leitura(bls0jd40("O4oPcRk2UJX6AeY78bEnM6orDY4gdLh5beq6tJezPREUDnvBWtzbI/f2kq9w1pmq") + CodEntidade,
                bls0jd40("T1haCw/viqVBfOlpOeU3gA=="));
        }

        /// <summary>
        /// Returns the rows for CodPos, the current share id, tipo and client as a DataTable;
        /// TipoProduto sends the same leading text with a different id.
        /// </summary>
        public DataTable carrinhoMesa(string CodPos, string tipo)
        {
            return _create_BD.retDadosTabela(bls0jd40("OInad8ygVo+XOqB6HlZLFkEpNKe+TgRhh4rVSFHfpf7xgZDIVXY3y+/1ygaMvC/VcYrjbNpklA776wS+nkeUtA==")
                + CodPos + bls0jd40("c3L2Hb7mZ1gOdnNRDB3OFg==") + mesa_DTO.ID_PARTILHAMESA + bls0jd40("sZcsJKK6/9Y8WpTMITxbmg==") + tipo + bls0jd40("q7FRbR9mHATHvNgwpXUQmEMOwnpEAyA7") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="));
        }

        /// <summary>
        /// Builds the next document code through _DAL_suporte.CodigoFactura. Both branches pass the
        /// year from data_BD_ANO, the IndicadorPais value for DTO_Referencias.IDNIVEL and the type,
        /// and DTO_Referencias.SERIEFE; they differ only in the surrounding text, chosen by whether
        /// Tipo equals the fixed value compared here. VenderOR_FP and VenderFT_FR_GR_GT compare the
        /// result with the code already on the document.
        /// </summary>
        public string ID_Factura(FaturaDTO EntFactura)
        {

            if (EntFactura.Tipo == bls0jd40("4kkCvZCcSpv11gXeItnYAQ=="))

                return _DAL_suporte.CodigoFactura(bls0jd40("ab5rOq1um3w4sTTywDkdROBdxVjgpOLWGn0wXRCwvLPM6YP2MThzqM9JyqK/HNFvxgBd07Bizyg1J3hRv0mulMgyRqLtv28usIajpruDCl4=") + EntFactura.Tipo + bls0jd40("AoLtXKtFTvPwXXgeJ8jeoYXaAcS6XrBHdeb/COOBUo/mjOO8Pha/m6g5NRyv5Kk=") + _DAL_suporte.data_BD_ANO() + bls0jd40("4y/b6F9O2kZi9aJF3GMVCQ==") + _DAL_suporte.IndicadorPais(DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bls0jd40("AoLtXKtFTvPwXXgeJ8jeoYyb/XlsvRb25kG70aQaCf4="), EntFactura.Tipo, DTO_Referencias.SERIEFE);
            else
                return _DAL_suporte.CodigoFactura(bls0jd40("ab5rOq1um3w4sTTywDkdROBdxVjgpOLWGn0wXRCwvLPM6YP2MThzqM9JyqK/HNFvxgBd07Bizyg1J3hRv0mulMgyRqLtv28usIajpruDCl4=") + EntFactura.Tipo + bls0jd40("3OLWvzyahgDCRDBq9XODIN47Je/jeCIiOKO8h+pIO2g=") + _DAL_suporte.data_BD_ANO() + bls0jd40("4y/b6F9O2kZi9aJF3GMVCQ==") + _DAL_suporte.IndicadorPais(DTO_Referencias.IDNIVEL, EntFactura.Tipo) + bls0jd40("3OLWvzyahgDCRDBq9XODINzerkbIGTXpFBWY8jIvDfs="), EntFactura.Tipo, DTO_Referencias.SERIEFE);
        }


        #region RETORNA BASE DE DADOS DA TABELA POS

        /// <summary>
        /// Computes the cart total with tax for the current table and client, or, with no table,
        /// for CodPos and doc. Each line's net unit price is PRECO minus discount and retention,
        /// tax from the product's rate is added, and the result is multiplied by the quantity. Any
        /// exception is swallowed and the total accumulated up to that point is returned.
        /// </summary>
        public decimal ConsultaPosProdutoTotal(string CodPos, string doc)
        {

            decimal PrecoProduto = 0;
            decimal TotalVenda = 0;
            try
            {

                ListaT.Clear();
                // The DataSource is replaced without Clear, so the list an earlier listing
                // returned keeps its items; this method adds nothing to the new list.
                produtolistabind.DataSource = new List<POSDTO>();

                String Parameter = bls0jd40("NRJ5djhATfDO4V0eP4DPvESUHyR+I4u8yqCYd5bYTPA=");
                // A table id that is neither the fixed value nor null or empty selects the
                // table-and-client filter; otherwise CodPos and doc are used.
                if (mesa_DTO.ID_MESA != bls0jd40("9qyuVacpNcRrr4JXB2947Q==") && !string.IsNullOrEmpty(mesa_DTO.ID_MESA))
                {
                    Parameter = bls0jd40("lXmKKhGzMUA0vmSJBUrinJ/V4hlA1+PNPY9j7NwpRPvoDaiPcJ6bJvev04hCHIlXq3Cs66JPb0T9AGm4aHnDtA==") + mesa_DTO.ID_MESA + bls0jd40("g3IFqN5xgrgAW+Tso8VOw1DgrFU4lzbRf/5/NE97sfk=") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw==");
                }
                else
                {
                    Parameter = bls0jd40("NRJ5djhATfDO4V0eP4DPvG1vfDgKAFOpbhaZo/CiH/t7c7+XoPDETzohtjO2U4PiYvJol48660B+eTkpZ4Xw4g==") + CodPos + bls0jd40("c3L2Hb7mZ1gOdnNRDB3OFg==") + doc + bls0jd40("1UTJ8HNhBIU3YbOLvgBXEw==");
                }

                // retListaVendaQuantidadebACK supplies thirteen names, and the loop below reads
                // thirteen consecutive values per record in that order.
                _create_BD.LeituraLista(ListaT, Parameter, retListaVendaQuantidadebACK());

                // Each pass consumes thirteen entries: twelve reads with i++ and the last with
                // ListaT[i], after which the for increment moves to the first value of the next
                // record.
                for (int i = 0; i < ListaT.Count; i++)
                {
                    // vendasDTO is replaced by a new POSDTO per record, so after this method the
                    // shared field holds the last cart line read.
                    vendasDTO = new POSDTO();
                    vendasDTO.CODIGO = ListaT[i++].ToString();
                    vendasDTO.IDCLIENTE = ListaT[i++].ToString();
                    vendasDTO.IDCARTAOCONSUMO1 = ListaT[i++].ToString();
                    vendasDTO.LOTE = ListaT[i++].ToString();
                    vendasDTO.IDCARRINHO = ListaT[i++].ToString();
                    // decimal.Parse uses the current culture, so the read values must be in its
                    // number format or the catch ends the loop.
                    vendasDTO.PRECO = decimal.Parse(ListaT[i++].ToString());
                    vendasDTO.PRODUTO = ListaT[i++].ToString();
                    vendasDTO.QUANTIDADE = Convert.ToDecimal(ListaT[i++].ToString());
                    vendasDTO.IVA = decimal.Parse(ListaT[i++].ToString());
                    vendasDTO.DESCONTO = decimal.Parse(ListaT[i++].ToString());
                    vendasDTO.RETENCAO = decimal.Parse(ListaT[i++].ToString());
                    vendasDTO.TOTAL = decimal.Parse(ListaT[i++].ToString());
                    vendasDTO.Obs = ListaT[i].ToString();

                    vendasDTO.TIPO = _create_BD.Leitura(bls0jd40("ZWJRIz7ifDjuY4gUk9VKS5JgZDp/xGNlKFNLKn3f1jA=") + vendasDTO.CODIGO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));

                    // The tax rate is read from the product by code for each line, not taken from
                    // the IVA value stored on the line.
                    decimal PercentualIva = _create_BD.Leituradecimal(bls0jd40("59v1+ZHOle3pVJ2ydvzsKtvZaHddNC2AzrjAD+I8UD9iJr0GCZjTstUWswIJsFmeaWNHauPWSBcwA8eLg0Rl3w==") + vendasDTO.CODIGO, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

                    // Example: PRECO 100, DESCONTO 10, RETENCAO 0 and rate 14 give net 90 and
                    // PrecoProduto 90 + 90 * 14 / 100 = 102.6.
                    PrecoProduto = vendasDTO.PRECO - (vendasDTO.DESCONTO + vendasDTO.RETENCAO) + ((vendasDTO.PRECO - (vendasDTO.DESCONTO + vendasDTO.RETENCAO)) * (PercentualIva / 100));

                    // A quantity of 2 with the example above adds 205.2 to the running total.
                    TotalVenda = TotalVenda + Convert.ToDecimal(PrecoProduto * vendasDTO.QUANTIDADE);

                }

            }
            catch
            {
            }

            // The total is formatted with DAL_suporte.Mascaras() and parsed back, so it keeps only
            // the precision that format prints; the parse uses the current culture.
            return Convert.ToDecimal(TotalVenda.ToString(DAL_suporte.Mascaras()));
        }

        /// <summary>
        /// Thirteen names for ConsultaPosProdutoTotal's flat read; position, not name, decides
        /// which POSDTO field each value fills.
        /// </summary>
        private List<string> retListaVendaQuantidadebACK()
        {

            ListaP.Clear();

            ListaP.Add(bls0jd40("+D9VqPMZmd4WW2tebdyuig=="));

            ListaP.Add(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="));

            ListaP.Add(bls0jd40("9ovdF2mokOqCp05JVAlCmQ=="));

            ListaP.Add(bls0jd40("iLU4D7anHEoxG718RO9ndC3UEAoDKmh5S7CDsGnz6Ws="));

            ListaP.Add(bls0jd40("4tWQ1wLLWtrFq2YYs/Q7ZQ=="));

            ListaP.Add(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

            ListaP.Add(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="));

            ListaP.Add(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

            ListaP.Add(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="));

            ListaP.Add(bls0jd40("yOdbW6X7nQ3P/DCiSuMMtA=="));

            ListaP.Add(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="));

            ListaP.Add(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="));

            ListaP.Add(bls0jd40("9qyuVacpNcRrr4JXB2947Q=="));

            return ListaP;
        }

        /// <summary>
        /// Seven names for the cart listings; every listing loop reads seven values per record,
        /// starting with the line id.
        /// </summary>
        private List<string> retListaVendaQuantidade()
        {
            ListaP.Clear();

            ListaP.Add(bls0jd40("gaxMr8kQMj/e37syUJ4qDg=="));

            ListaP.Add(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="));

            ListaP.Add(bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

            ListaP.Add(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="));

            ListaP.Add(bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));

            ListaP.Add(bls0jd40("kJD5lJe2yHtlRRnEW/gPnQ=="));

            ListaP.Add(bls0jd40("fwhZz/qml2kmDSkCT7eHMw=="));

            return ListaP;
        }

        /// <summary>
        /// Lists the cart lines as POSDTO objects, filtered by the current table and client when a
        /// table is set, or by CodPos and tipo otherwise. Besides the seven values per record, each
        /// line costs five further reads: client id, waiter via ReturnaGarcon, product code, price
        /// and type. An exception stops the loop and the lines built so far are returned; the sale
        /// methods iterate this result to write document lines.
        /// </summary>
        public List<POSDTO> ConsultaPosProduto(string CodPos, string tipo)
        {

            try
            {
                // Clear empties the list that was the DataSource, which is the list an earlier
                // call to a listing using produtolistabind returned.
                produtolistabind.Clear();
                ListaT.Clear();
                produtolistabind.DataSource = new List<POSDTO>();

                String Parameter = bls0jd40("NRJ5djhATfDO4V0eP4DPvESUHyR+I4u8yqCYd5bYTPA=");


                // The same table-or-CodPos choice as ConsultaPosProdutoTotal, with tipo in place
                // of doc.
                if (mesa_DTO.ID_MESA != bls0jd40("9qyuVacpNcRrr4JXB2947Q==") && !string.IsNullOrEmpty(mesa_DTO.ID_MESA))
                {
                    Parameter = bls0jd40("lXmKKhGzMUA0vmSJBUrinJ/V4hlA1+PNPY9j7NwpRPvoDaiPcJ6bJvev04hCHIlXq3Cs66JPb0T9AGm4aHnDtA==") + mesa_DTO.ID_MESA
                        + bls0jd40("g3IFqN5xgrgAW+Tso8VOw1DgrFU4lzbRf/5/NE97sfk=") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw==");
                }
                else
                {
                    Parameter = bls0jd40("NRJ5djhATfDO4V0eP4DPvG1vfDgKAFOpbhaZo/CiH/t7c7+XoPDETzohtjO2U4PiYvJol48660B+eTkpZ4Xw4g==") + CodPos + bls0jd40("c3L2Hb7mZ1gOdnNRDB3OFg==") + tipo + bls0jd40("1UTJ8HNhBIU3YbOLvgBXEw==");
                }



                // Records are read in the seven-value layout of retListaVendaQuantidade.
                _create_BD.LeituraLista(ListaT, Parameter, retListaVendaQuantidade());

                for (int i = 0; i < ListaT.Count; i++)
                {
                    vendasDTO = new POSDTO();

                    // The first value of each record is the line id, the key for the extra reads
                    // that follow.
                    vendasDTO.IDCARRINHO = ListaT[i].ToString();
                    vendasDTO.IDCLIENTE = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i].ToString(), bls0jd40("4tWQ1wLLWtrFq2YYs/Q7ZQ=="));



                    // The waiter is found in two steps: a field read by line id, then
                    // ReturnaGarcon on that value.
                    vendasDTO.Garson = ReturnaGarcon(_create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72")
                        + ListaT[i].ToString(), bls0jd40("/IyB+sUNuOMY8zKdTT5DJA==")));

                    // The i++ inside the index advances past the line id only after this read, so
                    // the id serves three reads before the loop moves on.
                    vendasDTO.CODIGO = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i++].ToString(), bls0jd40("Sj3Xnoa164Adagrmntzy1pYjNICa+7wOGYgk1VN50vQ="));

                    // The unit price comes from the product record by code, not from the seven
                    // values of the line.
                    vendasDTO.PRECO = _create_BD.Leituradecimal(bls0jd40("59v1+ZHOle3pVJ2ydvzsK8szKYGi33oVXk9uWsN4OzH60/BjxTuzN1nOvRu/WgEkb4xI4gcqnYwR1qp9kHn1+A==") + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

                    vendasDTO.PRODUTO = ListaT[i++].ToString();

                    vendasDTO.QUANTIDADE = Convert.ToDecimal(ListaT[i++].ToString());

                    vendasDTO.IVA = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.DESCONTO = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.TOTAL = decimal.Parse(ListaT[i++].ToString());

                    // The seventh value is read without ++; the loop's own increment then moves to
                    // the next record.
                    vendasDTO.Obs = ListaT[i].ToString();
                    vendasDTO.TIPO = _create_BD.Leitura(bls0jd40("ZWJRIz7ifDjuY4gUk9VKS5JgZDp/xGNlKFNLKn3f1jA=") + vendasDTO.CODIGO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));

                    // BindingSource.Add appends to the List<POSDTO> set as DataSource, which is
                    // the object returned below.
                    produtolistabind.Add(vendasDTO);
                }

            }
            catch
            {

            }

            return produtolistabind.DataSource as List<POSDTO>;
        }



        /// <summary>
        /// A shorter listing filtered by CodPos, the current table and tipo, with no table check
        /// and no waiter lookup, so each record costs four extra reads instead of five.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoRapido(string CodPos, string tipo)
        {

            try
            {

                produtolistabind.Clear();
                ListaT.Clear();
                produtolistabind.DataSource = new List<POSDTO>();
                _create_BD.LeituraLista(ListaT, bls0jd40("59v1+ZHOle3pVJ2ydvzsK/gqMeXdGsF8bTu+ylwQZRhc7iN13w/nI/Ab7QYDDxbrs33nT3DR9CgVJTr9cAIdJA==") + CodPos + bls0jd40("n6Ez1iWkl1h5Q9iGmBkWAhpgqP80bD8yiyMcab6Y16o=") + mesa_DTO.ID_MESA + bls0jd40("sZcsJKK6/9Y8WpTMITxbmg==") + tipo + bls0jd40("myPrwPCJGumzjWngfnMELw=="), retListaVendaQuantidade());


                for (int i = 0; i < ListaT.Count; i++)
                {
                    vendasDTO = new POSDTO();

                    vendasDTO.IDCARRINHO = ListaT[i].ToString();
                    vendasDTO.IDCLIENTE = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i].ToString(), bls0jd40("4tWQ1wLLWtrFq2YYs/Q7ZQ=="));
                    // As in ConsultaPosProduto, the line id is used for two reads before i++ moves
                    // past it.
                    vendasDTO.CODIGO = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i++].ToString(), bls0jd40("Sj3Xnoa164Adagrmntzy1pYjNICa+7wOGYgk1VN50vQ="));
                    vendasDTO.PRECO = _create_BD.Leituradecimal(bls0jd40("59v1+ZHOle3pVJ2ydvzsK8szKYGi33oVXk9uWsN4OzH60/BjxTuzN1nOvRu/WgEkb4xI4gcqnYwR1qp9kHn1+A==") + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

                    vendasDTO.PRODUTO = ListaT[i++].ToString();

                    vendasDTO.QUANTIDADE = Convert.ToDecimal(ListaT[i++].ToString());

                    vendasDTO.IVA = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.DESCONTO = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.TOTAL = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.Obs = ListaT[i].ToString();
                    vendasDTO.TIPO = _create_BD.Leitura(bls0jd40("ZWJRIz7ifDjuY4gUk9VKS5JgZDp/xGNlKFNLKn3f1jA=") + vendasDTO.CODIGO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));
                    produtolistabind.Add(vendasDTO);
                }

            }
            catch
            {

            }

            return produtolistabind.DataSource as List<POSDTO>;
        }



        /// <summary>
        /// Returns the cart as a DataTable, with the same table-or-CodPos choice as
        /// ConsultaPosProduto; exceptions propagate to the caller.
        /// </summary>
        public DataTable listaCarrinhoDGV(string CodPos, string tipo)
        {
            try
            {
                if (mesa_DTO.ID_MESA != bls0jd40("9qyuVacpNcRrr4JXB2947Q==") && !string.IsNullOrEmpty(mesa_DTO.ID_MESA))
                {
                    return _create_BD.retDadosTabela(bls0jd40("2S3S/NBG5hpBI1zSpDpMVTjfAqE3929xAb0wIQsLCs4iJ3fElg41NIRHR5H5nyJF88phVpN80WhpWe8aJ3gpkg==") + mesa_DTO.ID_MESA + bls0jd40("eTwCyaSOTUBJpwaFAAm/y4Q2JqJnOPKvaMuu2FbI8iSKQRZPTvezKc+KLwXiTFb0") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="));
                }
                else
                {
                    return _create_BD.retDadosTabela(bls0jd40("2S3S/NBG5hpBI1zSpDpMVYD25OEyTCJdP0fmoF9LK3DoK5jntuKifq9Lq4sVkMpTqpWPNTXF+lWHmyx5YghtX3eH/kRc5o3UAzFA8NCqraM=") + CodPos + bls0jd40("c3L2Hb7mZ1gOdnNRDB3OFg==") + tipo + bls0jd40("myPrwPCJGumzjWngfnMELw=="));
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Lists tables of area IDAREA whose search field matches pesquisar. The search text is
        /// trimmed and passed through MySqlHelper.EscapeString, which escapes quote and backslash
        /// characters, before it is joined into the text. Five values per record fill Codigo,
        /// Descricao, Estado, Tempo and Lugar; a Tempo value that does not parse stops the loop and
        /// the shortened list is returned.
        /// </summary>
        public List<mesa_DTO> Consultamesa(string pesquisar, string IDAREA)
        {
            try
            {
                BListaMesa.Clear();
                ListaResultado.Clear();
                BListaMesa.DataSource = new List<mesa_DTO>();
                // Lista() must be called here because it refills the shared ListaP with the five
                // names this loop expects.
                _create_BD.LeituraLista(ListaResultado, bls0jd40("1bEqS3/kDfFXVhWFCmE1TXNnWWGJtPAkQD4pDH6VKnM7qGBIWKBKmy2b5VtXFz1h") + IDAREA + bls0jd40("7Qooz9cxrX3ITGi3U1VYqwAU4ZHLKBtw101NAQCscLQ=") + MySqlHelper.EscapeString(pesquisar.Trim()) + bls0jd40("Y0lVE2rdB1Nj4aP5qmr4dA=="), Lista());
                for (int i = 0; i < ListaResultado.Count; i++)
                {
                    EntMesa = new mesa_DTO();

                    EntMesa.Codigo = ListaResultado[i++].ToString();
                    EntMesa.Descricao = ListaResultado[i++].ToString();
                    EntMesa.Estado = ListaResultado[i++].ToString();
                    // Tempo is parsed with the current culture.
                    EntMesa.Tempo = decimal.Parse(ListaResultado[i++].ToString());
                    EntMesa.Lugar = ListaResultado[i].ToString();
                    BListaMesa.Add(EntMesa);
                }

            }
            catch
            {

            }

            return BListaMesa.DataSource as List<mesa_DTO>;
        }

        /// <summary>
        /// Returns all tables of area IDAREA as a DataTable.
        /// </summary>
        public DataTable listaMesa(string IDAREA)
        {

            String Lista = bls0jd40("XZ95EsIZTpDo4Tn88+S6yNyklAxa2jnANPvt79TEb8I7qGBIWKBKmy2b5VtXFz1h") + IDAREA + bls0jd40("myPrwPCJGumzjWngfnMELw==");

            return _create_BD.retDadosTabela(Lista);
        }

        /// <summary>
        /// Same list restricted by the trimmed, escaped search text.
        /// </summary>
        public DataTable listaMesaP(string IDAREA, string pesquisar)
        {

            String Lista = bls0jd40("XZ95EsIZTpDo4Tn88+S6yNyklAxa2jnANPvt79TEb8I7qGBIWKBKmy2b5VtXFz1h") + IDAREA + bls0jd40("1m9LiFKp4RAlFZDEWdVqOphnHHISyFcI1WbVQrpfrDU=") +
                MySqlHelper.EscapeString(pesquisar.Trim()) + bls0jd40("UNLT1d+5olFPlRvdt3m3xg==");

            return _create_BD.retDadosTabela(Lista);
        }


        /// <summary>
        /// Starts with the fixed value as the filter suffix and replaces it with a search clause
        /// only when pesquisar has non-blank text, so blank or null input sends the fixed suffix.
        /// </summary>
        public DataTable listaMesaTodos(string pesquisar)
        {
            String Lista = bls0jd40("9qyuVacpNcRrr4JXB2947Q==");

            if (!string.IsNullOrWhiteSpace(pesquisar))
            {
                // The search text is trimmed and escaped before being placed in the clause.
                Lista = bls0jd40("1biCvIo72on2J48yTr7OXJhudU3R4aXSZte2AvOgZNw=") + MySqlHelper.EscapeString(pesquisar.Trim()) + bls0jd40("UNLT1d+5olFPlRvdt3m3xg==");
            }

            String Consulta = bls0jd40("XZ95EsIZTpDo4TjYiGdUZLWQ/TVVr2WxZDcIv3NLDN4Q6ASs7Th+mG7mL4V/IVYKjA1Bc9JWcOn+fo3WoPdp9g==") + Lista;

            return _create_BD.retDadosTabela(Consulta);
        }



        /// <summary>
        /// Lists tables of one area into mesa_DTO objects using the five-value layout of Lista().
        /// </summary>
        public List<mesa_DTO> Consultamesatodas(string IDAREA)
        {
            try
            {
                BListaMesa.Clear();
                ListaResultado.Clear();
                BListaMesa.DataSource = new List<mesa_DTO>();
                _create_BD.LeituraLista(ListaResultado, bls0jd40("XZ95EsIZTpDo4TjYiGdUZO2KHPh88GldWQC+Cslg3fAQ6ASs7Th+mG7mL4V/IVYKjA1Bc9JWcOn+fo3WoPdp9g==") + IDAREA + bls0jd40("mA30HZ9LkNspK0BFF7OTdg=="), Lista());
                for (int i = 0; i < ListaResultado.Count; i++)
                {
                    EntMesa = new mesa_DTO();

                    EntMesa.Codigo = ListaResultado[i++].ToString();
                    EntMesa.Descricao = ListaResultado[i++].ToString();
                    EntMesa.Estado = ListaResultado[i++].ToString();
                    EntMesa.Tempo = decimal.Parse(ListaResultado[i++].ToString());
                    EntMesa.Lugar = ListaResultado[i].ToString();
                    BListaMesa.Add(EntMesa);
                }

            }
            catch
            {

            }

            return BListaMesa.DataSource as List<mesa_DTO>;
        }

        public List<mesa_DTO> ConsultamesatodasMesa(string Pesquisar)
        {
            try
            {
                // Pesquisar becomes a search clause with the escaped text unless it equals the
                // fixed value, in which case it is appended unchanged.
                if (Pesquisar != bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
                {
                    Pesquisar = bls0jd40("rkSJwFpK6nrhQ4tOTSN/vvvc9tulY1IgZ0VT66Y#Pd3IcGsJpeVrVoP1KV+LLfJtzV2Ecv6QYTa140QfZ/IOzA==") + MySqlHelper.EscapeString(Pesquisar.Trim()) + bls0jd40("UNLT1d+5olFPlRvdt3m3xg==");

                }


                BListaMesa.Clear();
                ListaResultado.Clear();
                BListaMesa.DataSource = new List<mesa_DTO>();
                _create_BD.LeituraLista(ListaResultado, bls0jd40("58zqCv1uHTZGN2gdKlQeFlPVC7KpLTd0DEX2Nh7yCh0Q6ASs7Th+mG7mL4V/IVYKjA1Bc9JWcOn+fo3WoPdp9g==") + Pesquisar, Lista());
                for (int i = 0; i < ListaResultado.Count; i++)
                {
                    EntMesa = new mesa_DTO();

                    EntMesa.Codigo = ListaResultado[i++].ToString();
                    EntMesa.Descricao = ListaResultado[i++].ToString();
                    EntMesa.Estado = ListaResultado[i++].ToString();
                    EntMesa.Tempo = decimal.Parse(ListaResultado[i++].ToString());
                    EntMesa.Lugar = ListaResultado[i].ToString();
                    BListaMesa.Add(EntMesa);
                }

            }
            catch
            {

            }

            return BListaMesa.DataSource as List<mesa_DTO>;
        }


        /// <summary>
        /// Lists tables with fixed text and no filter value, using the same five-value layout.
        /// </summary>
        public List<mesa_DTO> Consultamesatodasocupada()
        {
            try
            {
                BListaMesa.Clear();
                ListaResultado.Clear();
                BListaMesa.DataSource = new List<mesa_DTO>();
                _create_BD.LeituraLista(ListaResultado, bls0jd40("58zqCv1uHTZGN2gdKlQeFst9zWgdXgNOVokpJ7GKAOEQ6ASs7Th+mG7mL4V/IVYKjA1Bc9JWcOn+fo3WoPdp9g=="), Lista());
                for (int i = 0; i < ListaResultado.Count; i++)
                {
                    EntMesa = new mesa_DTO();

                    EntMesa.Codigo = ListaResultado[i++].ToString();
                    EntMesa.Descricao = ListaResultado[i++].ToString();
                    EntMesa.Estado = ListaResultado[i++].ToString();
                    EntMesa.Tempo = decimal.Parse(ListaResultado[i++].ToString());
                    EntMesa.Lugar = ListaResultado[i].ToString();
                    BListaMesa.Add(EntMesa);
                }

            }
            catch
            {

            }

            return BListaMesa.DataSource as List<mesa_DTO>;
        }



        /// <summary>
        /// Chooses one of four texts from two tests: whether IDAREA equals its fixed value and
        /// whether livre equals its fixed value. Both match: search only. Area matches, livre
        /// differs: search plus livre. Area differs, livre matches: search only with the second
        /// text's prefix. Neither matches: IDAREA, search and livre.
        /// </summary>
        public DataTable ConsultamesaOcupada(string pesquisar, string IDAREA, string livre)
        {
            // Here the text is escaped first and trimmed afterwards, in each branch.
            pesquisar = MySqlHelper.EscapeString(pesquisar);

            if (IDAREA == bls0jd40("iA5yo8JB4tc059aOlKETex24oAGt9CUAf9lbepK69iI=") && livre == bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
                return _create_BD.retDadosTabela(bls0jd40("Jv48wWU7tuBVjz/uF5ih4p8YfSNOIlXHR/GGFHB6Hb0t4+cPqABXzkV+PisZ7vNw") + pesquisar.Trim() + bls0jd40("PFmmChFNvOgBUVTE4e6Sl9i7IUV18kztYH7wr3qqI/8="));
            else if (IDAREA == bls0jd40("iA5yo8JB4tc059aOlKETex24oAGt9CUAf9lbepK69iI=") && livre != bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
                return _create_BD.retDadosTabela(bls0jd40("n1UfSGpJhOXVSY9Ycz+HjLwIqSp2dTcuYm4v+8cB90A4qOgm5PQUDhkB8wh03nU8knC9U480owE4aQhrJIwQSA==") + pesquisar.Trim() + bls0jd40("0AVMPKLOOctHDida6Hpika/zgPf5+dodtByvBFBOveRbOB4ybnFgFaL/56tfQKFe") + livre + bls0jd40("myPrwPCJGumzjWngfnMELw=="));
            else if (IDAREA != bls0jd40("iA5yo8JB4tc059aOlKETex24oAGt9CUAf9lbepK69iI=") && livre == bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
                return _create_BD.retDadosTabela(bls0jd40("n1UfSGpJhOXVSY9Ycz+HjLwIqSp2dTcuYm4v+8cB90A4qOgm5PQUDhkB8wh03nU8knC9U480owE4aQhrJIwQSA==") + pesquisar.Trim() + bls0jd40("Y0lVE2rdB1Nj4aP5qmr4dA=="));
            else
                return _create_BD.retDadosTabela(bls0jd40("BrHwMINoLKRPQJnS5uKhQ5nhcO1b8+Uy/EjWSn4TVfWTdVLzYSqu9aQTiDhvQty6") + IDAREA + bls0jd40("7Qooz9cxrX3ITGi3U1VYqwAU4ZHLKBtw101NAQCscLQ=") + pesquisar.Trim() + bls0jd40("0AVMPKLOOctHDida6Hpika/zgPf5+dodtByvBFBOveRbOB4ybnFgFaL/56tfQKFe") + livre + bls0jd40("myPrwPCJGumzjWngfnMELw=="));
        }



        /// <summary>
        /// Reads kitchen entries with fixed text and maps five values per record in ListaCOZINHA's
        /// order.
        /// </summary>
        public List<cozinha_DTO> ConsultaCozinha()
        {
            try
            {
                BListCozinha.Clear();
                ListaResultado.Clear();
                BListCozinha.DataSource = new List<cozinha_DTO>();
                // ListaCOZINHA refills the shared ListaP with the five names this loop expects.
                _create_BD.LeituraLista(ListaResultado, bls0jd40("S+G7YU6afAfe6hFIq8S/pCzzKuxzVFe4EJR+L71Hiyjl1/w1g8r4qfctqGOyZtebd++ZcGZlDheJLeLLQKY2nA=="), ListaCOZINHA());
                for (int i = 0; i < ListaResultado.Count; i++)
                {
                    EntCozinha = new cozinha_DTO();

                    EntCozinha.Codigo = ListaResultado[i++].ToString();
                    EntCozinha.Mesa = ListaResultado[i++].ToString();
                    EntCozinha.Obs = ListaResultado[i++].ToString();
                    EntCozinha.Garson = ListaResultado[i++].ToString();
                    EntCozinha.Descricao = ListaResultado[i].ToString();
                    BListCozinha.Add(EntCozinha);
                }
            }
            catch
            {
            }

            return BListCozinha.DataSource as List<cozinha_DTO>;
        }

        /// <summary>
        /// Same mapping as ConsultaCozinha with a different fixed text.
        /// </summary>
        public List<cozinha_DTO> ConsultaCozinhaProntos()
        {
            try
            {
                BListCozinha.Clear();
                ListaResultado.Clear();
                BListCozinha.DataSource = new List<cozinha_DTO>();
                _create_BD.LeituraLista(ListaResultado, bls0jd40("S+G7YU6afAfe6hFIq8S/pCzzKuxzVFe4EJR+L71Hiyi+gHyrxGacY+KJ+7JjOIfr3gS0y0AZ7x98Z2weeYeDKA=="), ListaCOZINHA());
                for (int i = 0; i < ListaResultado.Count; i++)
                {
                    EntCozinha = new cozinha_DTO();

                    EntCozinha.Codigo = ListaResultado[i++].ToString();
                    EntCozinha.Mesa = ListaResultado[i++].ToString();
                    EntCozinha.Obs = ListaResultado[i++].ToString();
                    EntCozinha.Garson = ListaResultado[i++].ToString();
                    EntCozinha.Descricao = ListaResultado[i].ToString();
                    BListCozinha.Add(EntCozinha);
                }
            }
            catch
            {
            }

            return BListCozinha.DataSource as List<cozinha_DTO>;
        }


        /// <summary>
        /// Fixed-text DataTable read; exceptions propagate to the caller.
        /// </summary>
        public DataTable listaAtraso()
        {
            try
            {
                return _create_BD.retDadosTabela(bls0jd40("ltDOGzbqD2vF4qw1ESGG5Me+fRdyIZERkOElDLGS4vIfl3UfIXEJx1IHn0jWtv9iDBnu/M5CmdFwg89Y0OI98A=="));

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// Fixed-text DataTable read; exceptions propagate to the caller.
        /// </summary>
        public DataTable listarrestante()
        {
            try
            {
                return _create_BD.retDadosTabela(bls0jd40("MJzejEt/XFNnRcAHd7JZ4a3/S5axd6WuCDiy3xh8FSoXNt4/O1F9GRDmFsqlqbtLmnktkvw3P+/UoxEYSug00w=="));

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Rows for mesa_DTO.ID_MESA; the table id is the only variable piece.
        /// </summary>
        public DataTable ClienteMesa()
        {
            try
            {
                return _create_BD.retDadosTabela(bls0jd40("nZEBYQtbwStjIIekTcnohCUPeTXgCrgeqi7F8SYYdaS+MDnyIJoBC+QteBskcy5KGQ6Dgdxvxmu4GKLcjpMd5VnmbSIMv1fXvrM0783CUFk=") + mesa_DTO.ID_MESA + bls0jd40("7Ydqlh5y81Oi3c2yIRJkeg=="));

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the composition rows for IDPRODUTOS and also keeps them in DTComposicao.
        /// </summary>
        public DataTable ReadProdutoComposicao(string IDPRODUTOS)
        {
            DTComposicao = new DataTable();

            DTComposicao = _create_BD.retDadosTabela(bls0jd40("YfS19c9m4thRsNJIJjH9djAhi2M5/jtxpgwT518EssE4jeGbUB4v9ZkzGVrSlQ2EnX54KFzMs0pMtCc/U2O+kQ==") + IDPRODUTOS + bls0jd40("Y0lVE2rdB1Nj4aP5qmr4dA=="));
            return DTComposicao;
        }

        /// <summary>
        /// Reads one decimal for the current table.
        /// </summary>
        public decimal NLugar()
        {
            return _create_BD.Leituradecimal(bls0jd40("Sj3Xnoa164Adagrmntzy7P1C7BTbxStw+Lb6emIWsQv4P7u20f6eImyHXevWgswju8HJFzlVgFWSzam2qxZrPg==") + mesa_DTO.ID_MESA, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));
        }




        /// <summary>
        /// Reads one integer with fixed text; no argument or shared value affects it.
        /// </summary>
        public int Garson()
        {
            return _create_BD.LeituraInt(bls0jd40("l4yB/9r484lERIKhFq4Fe8C/bF1Dx3APaI9AmUzTAuM="), bls0jd40("+M6Xfii9H1B+M9uwYvEgPQ=="));
        }

        /// <summary>
        /// Rows for the given table id as a DataTable; exceptions propagate.
        /// </summary>
        public DataTable listaprodutosmesa(string ID_MESA)
        {
            try
            {
                return _create_BD.retDadosTabela(bls0jd40("nZEBYQtbwStjIIekTcnohCUPeTXgCrgeqi7F8SYYdaS+KFAwPl8hg5CFGSOeo8pV/A2gNdbcVMmhmz4nN6CJQQ==") + ID_MESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="));

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// A second view of the rows for the given table id, built from a different text;
        /// exceptions propagate.
        /// </summary>
        public DataTable listaprodutosTelaCliente(string ID_MESA)
        {
            try
            {
                return _create_BD.retDadosTabela(bls0jd40("offzOeqvS9HnQIUZCkLw1tu2S9LHEM2n/f3kpN3LWfRvKetOr3+6E9roPConlI5Pca7IHXk7z1EuEuxVB9tczg==") + ID_MESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="));

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        /// <summary>
        /// Like retQTD(string) with a fixed suffix; VerificarQuantidade uses a non-zero result to
        /// decide whether to show its message.
        /// </summary>
        private decimal retQTDTotal(string c)
        {
            return _create_BD.Leituradecimal(bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=") + c + bls0jd40("kQICWdICt3cF3NcRTRGgEA=="), bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));
        }


        /// <summary>
        /// True when LeituraBool reads true for IDPRODUTO.
        /// </summary>
        public bool ProdutoComposto(string IDPRODUTO)
        {
            return _create_BD.LeituraBool(bls0jd40("cnMuSBILZfki6djx++J+UaUDMuCEDZ0jkJKicOquvpB9pDx2Yt8wgl4MTt6c37FhX2QZdA7cjzPyvrQf/KHGHA==") + IDPRODUTO + bls0jd40("Y0lVE2rdB1Nj4aP5qmr4dA=="));
        }

        /// <summary>
        /// Returns the composition quantities for IDPRODUTO and stores them in DTComposicao,
        /// replacing what ReadProdutoComposicao left there.
        /// </summary>
        public DataTable ProdutoCompostoQuantidade(string IDPRODUTO)
        {
            DTComposicao = new DataTable();

            DTComposicao = _create_BD.retDadosTabela(bls0jd40("g+0E0KefpPewk5UbP1NQmZbQR7pqszkbG2azZb9/sI8ydVLzYSqu9aQTiDhvQty63nTkfRHLo6pXhNHy92zn1w==") + IDPRODUTO + bls0jd40("Y0lVE2rdB1Nj4aP5qmr4dA=="));

            return DTComposicao;
        }


        /// <summary>
        /// Reads one field with the same leading text as carrinhoMesa, so ID takes the place that
        /// CodPos has there.
        /// </summary>
        public string TipoProduto(string ID)
        {
            return _create_BD.Leitura(bls0jd40("OInad8ygVo+XOqB6HlZLFkEpNKe+TgRhh4rVSFHfpf7xgZDIVXY3y+/1ygaMvC/VcYrjbNpklA776wS+nkeUtA==") + ID + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));
        }


        #endregion



        #region Desconto

        /// <summary>
        /// Applies a discount to the user's line for a product in document Doc and recomputes tax.
        /// Negative discounts are refused and zero is allowed. The line amount is unit price times
        /// quantity, and tax is taken on that amount less the discount times quantity; the write
        /// runs only when the discount is below the line amount.
        /// </summary>
        public bool AdddescontojustaProdutocOMPOSICAO(string codigo, decimal desconto, string Doc)
        {
            if (desconto < 0)
            {

                _create_BD.msgInformacao(bls0jd40("za+wj1i3EKhKi8xpqZUzZqEXM+6QihP0KMOYT2ajAIeNm0/5yn/uLcEHm+9cm30Z"));

                return false;
            }


            vendasDTO.CODIGO = codigo.Trim();

            // TOTAL starts as the unit price for the code.
            vendasDTO.TOTAL = _create_BD.Leituradecimal(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=")
                + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

            vendasDTO.IVA = _create_BD.Leituradecimal(bls0jd40("IC0yQfeCKew7cHmPVfptYQOjKw6guNO0nj+7WTmya8Q=") + vendasDTO.CODIGO, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

            // The quantity is read with the code, the billing user and Doc.
            vendasDTO.QUANTIDADE = _create_BD.Leituradecimal(bls0jd40("38RibP31vNiR5CEkFHPM9mSgSn9WG6CxN4n+8XU/xface9GdxoRj5JknRRXScCSz")
                + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("Il7OMZJI+av/nE47E8WRFv7aMCYguABK5fCbn+8JOtlbbw+GXO73BiRta1GndnoZ") + Doc + bls0jd40("qJN9OiTv7ZaFvmYGf6lJ6A==")
                , bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

            vendasDTO.DESCONTO = desconto;
            // TOTAL becomes the line amount: 50 * 4 = 200.
            vendasDTO.TOTAL = vendasDTO.TOTAL * vendasDTO.QUANTIDADE;

            // With rate 14, discount 5 and quantity 4: (200 - 5 * 4) * 14 / 100 = 25.2. A rate of
            // 0 keeps IVA at 0.
            if (vendasDTO.IVA > 0)

                vendasDTO.IVA = (vendasDTO.TOTAL - vendasDTO.DESCONTO * vendasDTO.QUANTIDADE) * vendasDTO.IVA / 100;

            // The parameters are built before the check below, so they are ready for the single
            // command it guards.
            _create_BD.Parameters = new MySqlParameter[6];
            _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("RDuFEd72ORYecX5XjYgcAw=="), MySqlDbType.Decimal);
            _create_BD.Parameters[0].Value = vendasDTO.DESCONTO;

            _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("/bnh/fwO8WTlQLiA6Fcj2g=="), MySqlDbType.VarChar);
            _create_BD.Parameters[1].Value = vendasDTO.CODIGO;

            _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("lCioQyU76Ne3CPXdPAkKsg=="), MySqlDbType.Int32);
            _create_BD.Parameters[2].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

            _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("0UIDP0Pl7CY1w20CVqeeGA=="), MySqlDbType.Decimal);
            _create_BD.Parameters[3].Value = vendasDTO.IVA;

            _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("vQ7Rznk8ptqdWOoM5L345Q=="), MySqlDbType.VarChar);
            _create_BD.Parameters[4].Value = Doc;

            _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("14sZ7sw6bC2XAsxIkEzREw=="), MySqlDbType.VarChar);
            // The sixth parameter is a fixed value, not taken from the line.
            _create_BD.Parameters[5].Value = bls0jd40("l9twhsS+wKTYcFwqWwNStw==");
            // The per-unit discount is compared with the whole line amount, so 5 against 200
            // passes. A quantity read as 0 makes TOTAL 0, and any discount fails this test and
            // shows the message instead.
            if (desconto < vendasDTO.TOTAL)
            {

                if (_create_BD.executarComandoParamentro(bls0jd40("7UhO2FdODuI/ZDLA+8BQv4pcc8mMqsoxP2ny8hUwHcndH22BpnlA3ZYXUo62nZEybBSq0KTKgisQZIDETPLgHA=="), _create_BD.Parameters))
                {
                    return true;
                }
            }
            else
                _create_BD.msgInformacao(bls0jd40("9cmcqfWAZQmvLsEsW9tJjuNfPIUQA/Gq"));


            return false;
        }

        #endregion


        /// <summary>
        /// Checks whether one more unit of a code can be sold. Only when Tipo equals the checked
        /// value is the stored quantity raised by one and compared with the stock figure less
        /// retQTD; other Tipo values return true with no check. On failure a message appears only
        /// when retQTDTotal is non-zero.
        /// </summary>
        public bool VerificarQuantidade(string codigo, string Tipo, string Doc)
        {
            // vendasDTO fields are overwritten here, so calling this between another method's
            // reads and its write replaces the values it was about to send.
            vendasDTO.CODIGO = codigo.Trim();
            vendasDTO.QUANTIDADE = _create_BD.Leituradecimal(bls0jd40("38RibP31vNiR5CEkFHPM9mSgSn9WG6CxN4n+8XU/xface9GdxoRj5JknRRXScCSz")
                + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("Il7OMZJI+av/nE47E8WRFv7aMCYguABK5fCbn+8JOtlbbw+GXO73BiRta1GndnoZ") + Doc + bls0jd40("qJN9OiTv7ZaFvmYGf6lJ6A=="),
                bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

            vendasDTO.DESCONTO = _create_BD.Leituradecimal(bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=") + vendasDTO.CODIGO + bls0jd40("Sj3Xnoa164Adagrmntzywg==") +
                ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("Il7OMZJI+av/nE47E8WRFv7aMCYguABK5fCbn+8JOtlbbw+GXO73BiRta1GndnoZ") + Doc + bls0jd40("qJN9OiTv7ZaFvmYGf6lJ6A=="),
                bls0jd40("RDuFEd72ORYecX5XjYgcAw=="));

            vendasDTO.IVA = _create_BD.Leituradecimal(bls0jd40("IC0yQfeCKew7cHmPVfptYQOjKw6guNO0nj+7WTmya8Q=") + vendasDTO.CODIGO, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

            // Stock is read by code only, whereas the cart methods also pass the POS warehouse id.
            vendasDTO.QUANTIDADESTOCK = _create_BD.Leituradecimal(bls0jd40("FxsN4uFuXLHuSj27ECOtZD0RPZz2tmxgKcZ44hXpG3AA4hQfe1wPBh1p9yXWty+8nMT1i/sC/OpNZ0poMg+IxA==") + codigo + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));

            if (Tipo == bls0jd40("0PVEM5FdlxIbAHxYCYBwMg=="))
            {
                vendasDTO.QUANTIDADE++;

                // Example: stock 10, retQTD 7 and a stored quantity of 2 raised to 3 give 10 >=
                // 10, so true; a stored quantity of 3 gives 11 and false.
                if (vendasDTO.QUANTIDADESTOCK >= retQTD(vendasDTO.CODIGO) + vendasDTO.QUANTIDADE)
                {
                    return true;
                }
                else
                {

                    // The message is skipped when retQTDTotal reads 0, but the method still
                    // returns false.
                    if (retQTDTotal(vendasDTO.CODIGO) != 0)
                    {
                        MessageBox.Show(bls0jd40("EHvRr2jocFqa3ciRLbT0uk35frtVpzjrvJgLfaECI35ipF/wlD4Dd4wLYVU0Qq1DgGTqRD8IYC7MfuyTM2BkNA=="));
                    }

                    return false;

                }
            }

            return true;
        }


        /// <summary>
        /// Cart lines for CodPos, the current share id, tipo and client in the seven-value layout,
        /// with a price read through a different text from ConsultaPosProduto's.
        /// </summary>
        public List<POSDTO> ConsultaPosProdutoRestaurante(string CodPos, string IDMESA, string tipo)
        {
            try
            {
                produtolistabind.Clear();
                ListaT.Clear();
                produtolistabind.DataSource = new List<POSDTO>();

                // ID_PARTILHAMESA must be set before this call for the filter to find the share's
                // lines.
                _create_BD.LeituraLista(ListaT, bls0jd40("aOdhDGaaQ1jzfHZU7bz9v1t88muko8j0NoFsYH4FIhnfHBx5kYQ9X7vmjchh1fIPHHBcF1yL2Mh4n0QXAMOCYg==") + CodPos
                    + bls0jd40("q7FRbR9mHATHvNgwpXUQmEMOwnpEAyA7") + mesa_DTO.ID_PARTILHAMESA + bls0jd40("UfXdskvfbSSHAMXrKpQDOQ==") + tipo + bls0jd40("eTwCyaSOTUBJpwaFAAm/y4Q2JqJnOPKvaMuu2FbI8iSKQRZPTvezKc+KLwXiTFb0") + ClienteFacturaDTO.CLIENTEID.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw==")
                    , retListaVendaQuantidade());

                for (int i = 0; i < ListaT.Count; i++)
                {
                    vendasDTO = new POSDTO();

                    vendasDTO.IDCARRINHO = ListaT[i].ToString();
                    vendasDTO.IDCLIENTE = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i].ToString(), bls0jd40("4tWQ1wLLWtrFq2YYs/Q7ZQ=="));

                    vendasDTO.CODIGO = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i++].ToString(), bls0jd40("Sj3Xnoa164Adagrmntzy1pYjNICa+7wOGYgk1VN50vQ="));

                    // Price read by product code with its own text.
                    vendasDTO.PRECO = _create_BD.Leituradecimal(bls0jd40("59v1+ZHOle3pVJ2ydvzsKy90OmrlX+MuY8VkQqsDPI9LgyiPDJC8O8km9LynL0VaQy9XPmwscWBn9nddtub3+A==") + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

                    vendasDTO.PRODUTO = ListaT[i++].ToString();

                    vendasDTO.QUANTIDADE = Convert.ToDecimal(ListaT[i++].ToString());

                    vendasDTO.IVA = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.DESCONTO = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.TOTAL = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.Obs = ListaT[i].ToString();
                    vendasDTO.TIPO = _create_BD.Leitura(bls0jd40("ZWJRIz7ifDjuY4gUk9VKS5JgZDp/xGNlKFNLKn3f1jA=") + vendasDTO.CODIGO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));
                    produtolistabind.Add(vendasDTO);
                }

            }
            catch
            {

            }

            return produtolistabind.DataSource as List<POSDTO>;
        }




        /// <summary>
        /// Reads one field for CodPos and IDMESA.
        /// </summary>
        public string buscarIdGarson(string CodPos, string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsK/dT85u17UuRapZK8BMP3xn4A4jrL5Lf9ZwTQa20Bz9KVVYW7qELzsLrv4SPYRFFLA==") + CodPos + bls0jd40("c3L2Hb7mZ1gOdnNRDB3OFg==") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("T1haCw/viqVBfOlpOeU3gA=="));
        }


        /// <summary>
        /// Lines of table IDMESA in the seven-value layout, also filling IDUSARIO with each line's
        /// user.
        /// </summary>
        public List<POSDTO> ConsultaMesaOcupada(string CodPos, string IDMESA)
        {
            try
            {
                produtolistabind.Clear();
                ListaT.Clear();
                produtolistabind.DataSource = new List<POSDTO>();

                _create_BD.LeituraLista(ListaT, bls0jd40("59qiNxlb/Foggp0Hi7kRHO2fDNWP/SKR9gtQTRuDetOP7jnyig37iLU7kTNpn3wknjGMP1B0NqgJwOP/K66r+Q==") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="), retListaVendaQuantidade());

                for (int i = 0; i < ListaT.Count; i++)
                {
                    vendasDTO = new POSDTO();

                    vendasDTO.IDCLIENTE = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i].ToString(), bls0jd40("4tWQ1wLLWtrFq2YYs/Q7ZQ=="));
                    // The user is read with the line id before i++ advances past it, like the
                    // client id above.
                    vendasDTO.IDUSARIO = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i].ToString(), bls0jd40("lCioQyU76Ne3CPXdPAkKsg=="));

                    vendasDTO.CODIGO = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + ListaT[i++].ToString(), bls0jd40("Sj3Xnoa164Adagrmntzy1pYjNICa+7wOGYgk1VN50vQ="));

                    vendasDTO.PRECO = _create_BD.Leituradecimal(bls0jd40("59v1+ZHOle3pVJ2ydvzsKy90OmrlX+MuY8VkQqsDPI9LgyiPDJC8O8km9LynL0VaQy9XPmwscWBn9nddtub3+A==") + vendasDTO.CODIGO, bls0jd40("60iVreND8a3RqY2RyM/CiQ=="));

                    vendasDTO.PRODUTO = ListaT[i++].ToString();

                    vendasDTO.QUANTIDADE = Convert.ToDecimal(ListaT[i++].ToString());

                    vendasDTO.IVA = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.DESCONTO = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.TOTAL = decimal.Parse(ListaT[i++].ToString());

                    vendasDTO.Obs = ListaT[i].ToString();
                    vendasDTO.TIPO = _create_BD.Leitura(bls0jd40("ZWJRIz7ifDjuY4gUk9VKS5JgZDp/xGNlKFNLKn3f1jA=") + vendasDTO.CODIGO + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));
                    produtolistabind.Add(vendasDTO);
                }

            }
            catch
            {
            }

            return produtolistabind.DataSource as List<POSDTO>;
        }

        /// <summary>
        /// LeituraInt result for the billing user, IDMESA and module, returned as text.
        /// </summary>
        public string IDCLIENTE(string IDMESA)
        {
            return _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=") + ClienteFacturaDTO.IDUSUARIOFACTURA +
                bls0jd40("P4DqFb7lATm3Ndohp8Y/a0VCEW7HE7kLSpPiYMNc7RQ=") + IDMESA + bls0jd40("bSMRtMzBRA2fZwldO0IZFTIf3NcApPcfoBY3s1HMV5XcyqeD4zGs5nhSuA60pJEClj38jFG0pEJB+iyGAzE6QQ==") + DTO_configura.IDMUDULO.ToString(), bls0jd40("4tWQ1wLLWtrFq2YYs/Q7ZQ==")).ToString();
        }

        /// <summary>
        /// Same filter as IDCLIENTE with a different field argument, returned as text.
        /// </summary>
        public string TIPO(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=") + ClienteFacturaDTO.IDUSUARIOFACTURA +
                bls0jd40("P4DqFb7lATm3Ndohp8Y/a0VCEW7HE7kLSpPiYMNc7RQ=") + IDMESA + bls0jd40("bSMRtMzBRA2fZwldO0IZFTIf3NcApPcfoBY3s1HMV5XcyqeD4zGs5nhSuA60pJEClj38jFG0pEJB+iyGAzE6QQ==") + DTO_configura.IDMUDULO.ToString(), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));
        }

        /// <summary>
        /// Reassigns the current table's rows for the billing user, module and client to ID_CLIENTE
        /// with two commands joined by &amp;&amp;; the second runs only when the first succeeds,
        /// and a false from it leaves the first change in place.
        /// </summary>
        public bool MudarEntidadeMesa(string ID_CLIENTE)
        {
            if (_create_BD.executarComando(bls0jd40("2G5wzIhXOk0QOGCzctFJCVdZwNbFjWlqY9WcPe2Oe5/u7+t5bbmqrL986jLSqfKjukl1GjJxmngVxoIMu6PwNw==") + ID_CLIENTE + bls0jd40("Tq40HJrTNjC/W+/VOEULE8QVvFaJpJsehN34WhnJpCk=") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("bSMRtMzBRA2fZwldO0IZFTIf3NcApPcfoBY3s1HMV5XcyqeD4zGs5nhSuA60pJEClj38jFG0pEJB+iyGAzE6QQ==") + mesa_DTO.ID_MESA
                + bls0jd40("wiNmROqM627ekw1yDq5aVdt3OJUf5+66fobS5HCZPN9pwSlJ3Jbqh8ux6eBz6Q9LFFJ7HihDa3JVlf38+XKvqw==") + DTO_configura.IDMUDULO.ToString() + bls0jd40("xFqmTMEqN31BomI9+gh29eyxbQZ2jZV7lNyb2Xx6z5k=") + ClienteFacturaDTO.CLIENTEID.ToString()
                + bls0jd40("myPrwPCJGumzjWngfnMELw=="))
                && _create_BD.executarComando(bls0jd40("ffXHTi9/4dgrFt4dxb5y4l5Y7CrscUcYfDAUnnLwAShVFowaUPmcFSusWQC6+kWIoZTvG3KsDztm6jHUz6JrUQ==") + ID_CLIENTE +
                 bls0jd40("YwLfR7TZL/kBkdJWYZ46NrZZ+6fZP37AXrUCIGSslxs=") + mesa_DTO.ID_MESA + bls0jd40("xFqmTMEqN31BomI9+gh29eyxbQZ2jZV7lNyb2Xx6z5k=") + ClienteFacturaDTO.CLIENTEID.ToString()
                 + bls0jd40("myPrwPCJGumzjWngfnMELw=="))
                 )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// One value read with fixed text; the cart methods use it as the second field of the
        /// client-to-table link.
        /// </summary>
        private string retCLIENTE()
        {
            return _create_BD.Leitura(bls0jd40("2S3S/NBG5hpBI1zSpDpMVUhL7TGNnBx6j3tCBVS6D48p3LF7Htpvk/Es/EReJXxFcbwXGHLQ7hwJrbCgvCiRoKQiaUCQMBs1aLGyHxS25mY="), bls0jd40("mFEgsMOxHP28//38ZjWg1A=="));
        }


        /// <summary>
        /// Reads one field for the billing user and IDMESA, using the leading text of TIPO without
        /// the module filter.
        /// </summary>
        public string TempoMesa(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=") + ClienteFacturaDTO.IDUSUARIOFACTURA +
                bls0jd40("P4DqFb7lATm3Ndohp8Y/a0VCEW7HE7kLSpPiYMNc7RQ=") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("57YqUnWvACFiS9cWTKa14R/By7/ERYtygPfzp+qvx+s="));
        }


        /// <summary>
        /// True when LeituraBool reads true for IDMESA; ReturnoMesaID reads a field from the same
        /// text.
        /// </summary>
        public bool VericarMesa(string IDMESA)
        {
            return _create_BD.LeituraBool(bls0jd40("zA6XJm9zdgEKX1G7sOHsrKcl8/V2quvDwbqO5q6i0THfiM/Gir9yPwQsK/y4m9hUG0ds+5RKQoQExna31igjHA==") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="));
        }

        /// <summary>
        /// A yes/no read for IDMESA using the text that ReturnoMesaNORDEN and ReturnoMesaDescricao
        /// also start with.
        /// </summary>
        public bool VericarMesaSituacao(string IDMESA)
        {
            return _create_BD.LeituraBool(bls0jd40("l/KFvUmJsAtsEW/XHwUJvM18TPV/ME3yKvRJ9VDFocE787Jo/TDFnHv8IV6CMd9YzxUdYBl53xgTewImTqUE7w==") + IDMESA + bls0jd40("2jD/HQPYYe9O9ANMFoXPkA=="));
        }

        /// <summary>
        /// Reads one field for IDMESA with the same text as VericarMesa.
        /// </summary>
        public string ReturnoMesaID(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("zA6XJm9zdgEKX1G7sOHsrKcl8/V2quvDwbqO5q6i0THfiM/Gir9yPwQsK/y4m9hUG0ds+5RKQoQExna31igjHA==") + IDMESA +
                bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));
        }

        /// <summary>
        /// Two reads: ReturnoMesaID runs first and its result is appended to the second text.
        /// </summary>
        public string ReturnoMesaTipo(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("l/KFvUmJsAtsEW/XHwUJvBMG3HpB+1nLZv/w4DKCOQA=") + ReturnoMesaID(IDMESA),
                bls0jd40("ESmyTNxOujuTpxlgetTODw=="));
        }

        /// <summary>
        /// Reads one field for IDMESA.
        /// </summary>
        public string ReturnoMesaNORDEN(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("l/KFvUmJsAtsEW/XHwUJvM18TPV/ME3yKvRJ9VDFocE787Jo/TDFnHv8IV6CMd9YzxUdYBl53xgTewImTqUE7w==") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ettSMTQGPf/HBqok39hHLg=="));
        }

        public string ReturnoMesaDescricao(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("l/KFvUmJsAtsEW/XHwUJvM18TPV/ME3yKvRJ9VDFocE787Jo/TDFnHv8IV6CMd9YzxUdYBl53xgTewImTqUE7w==") + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                bls0jd40("T1haCw/viqVBfOlpOeU3gA=="));
        }

        /// <summary>
        /// Sends exactly the same text and field argument as ReturnoMesaDescricao, so both return
        /// the same value; the cart methods use this one to name the generated client.
        /// </summary>
        public string ReturnoMesaDescricaoPartilha(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("l/KFvUmJsAtsEW/XHwUJvM18TPV/ME3yKvRJ9VDFocE787Jo/TDFnHv8IV6CMd9YzxUdYBl53xgTewImTqUE7w==")
                    + IDMESA + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("T1haCw/viqVBfOlpOeU3gA=="));
        }

        /// <summary>
        /// Integer for CLIENTE on the current table; the cart methods treat 0 as no link and store
        /// any other value as ID_PARTILHAMESA.
        /// </summary>
        public int ExistenaMesa(string CLIENTE)
        {
            return _create_BD.LeituraInt(bls0jd40("l/KFvUmJsAtsEW/XHwUJvBZqmnJy/Uajbm8HoCAQ+TI=") + CLIENTE +
              bls0jd40("qfwZCSOt0HMVFitLRscuoA==") + mesa_DTO.ID_MESA
              + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("6eM99PfhRYSdeisBL7mplA=="));
        }

        /// <summary>
        /// Same text as the count in AdicionarConsumidorFinal, read as one integer for the current
        /// table.
        /// </summary>
        public int ExistenaMesaUnica()
        {
            return _create_BD.LeituraInt(bls0jd40("l/KFvUmJsAtsEW/XHwUJvBZqmnJy/Uajbm8HoCAQ+TKnMYQEaEdGwv6imkcG8VvHpJbxQKcuSi8s0Nx5/whswQ==") + mesa_DTO.ID_MESA
              + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("6eM99PfhRYSdeisBL7mplA=="));
        }

        /// <summary>
        /// Runs one command with the share id; the cart methods call it after each new line and
        /// ignore its result.
        /// </summary>
        public bool CarrinhoIDDESC(int IDPARTILHA)
        {
            return _create_BD.executarComando(bls0jd40("gHDAA8LMrsxzTrONsIhUw0lqWBn+Bqeui4+Y0k50MMK1opB3brv/NeS6SCyhCFTCX2aRKfV/6bhhcMyxPOsTuQ==") + IDPARTILHA.ToString()
                + bls0jd40("qfwZCSOt0HMVFitLRscuoA=="));
        }

        /// <summary>
        /// For CLIENTEID 2 only, builds a client name numbered by the count of rows for IDMESA plus
        /// one, stores it in ClienteFacturaDTO.CLIENTE and returns it; any other client, or an
        /// exception, returns CLIENTE unchanged. Example: 3 existing rows give number 4, formatted
        /// with the fixed format string and joined with nomeMesa.
        /// </summary>
        public string AdicionarConsumidorFinal(string nomeMesa, string IDMESA)
        {
            try
            {
                if (ClienteFacturaDTO.CLIENTEID == 2)
                {

                    // retDadosTabela is used only for its row count; the rows themselves are
                    // discarded.
                    int NumNordem = _create_BD.retDadosTabela(bls0jd40("l/KFvUmJsAtsEW/XHwUJvBZqmnJy/Uajbm8HoCAQ+TKnMYQEaEdGwv6imkcG8VvHpJbxQKcuSi8s0Nx5/whswQ==") + IDMESA +
                      bls0jd40("myPrwPCJGumzjWngfnMELw==")).Rows.Count + 1;


                    string DescCliente = bls0jd40("JPtbCSTpWc0cQB3NXSI2VIUvQOEMVFiM") + NumNordem.ToString(bls0jd40("HO/B5nH2zBvE1w+/jKMG5hq882cRyglgXImvYhkYxt0="));

                    String Nome = bls0jd40("dikptUz3/kzSVgv1Aj4UGPXohd0OlZJFRnkA8tJv1iM=") + DescCliente + bls0jd40("ki1KEw2ZiMfqiJynk9gHUg==") + nomeMesa;

                    // Writing CLIENTE changes what ExistenaMesa(ClienteFacturaDTO.CLIENTE) looks
                    // up in the calling cart method afterwards.
                    ClienteFacturaDTO.CLIENTE = Nome;

                    return Nome;
                }

            }
            catch
            {
            }

            return ClienteFacturaDTO.CLIENTE;
        }

        /// <summary>
        /// For CLIENTEID 2, stores in mesa_DTO.ID_PARTILHAMESA the value read for IDMESA with the
        /// same field argument as ExistenaMesa; other clients leave it unchanged, and exceptions
        /// are ignored.
        /// </summary>
        public void AdicionarConsumidorFinalDados(string nomeMesa, string IDMESA)
        {
            try
            {
                if (ClienteFacturaDTO.CLIENTEID == 2)
                {

                    mesa_DTO.ID_PARTILHAMESA = _create_BD.Leitura(bls0jd40("l/KFvUmJsAtsEW/XHwUJvBZqmnJy/Uajbm8HoCAQ+TKnMYQEaEdGwv6imkcG8VvHpJbxQKcuSi8s0Nx5/whswQ==") + IDMESA +
                        bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("6eM99PfhRYSdeisBL7mplA=="));

                }

            }
            catch
            {
            }

        }


        /// <summary>
        /// Reads one value with fixed text.
        /// </summary>
        public string ReturnoNDoc()
        {
            return _create_BD.Leitura(bls0jd40("2S3S/NBG5hpBI1zSpDpMVfdNvkZj8LVMliKBreyqUaYoVujZJMYNMyUlYNpebPLa"), bls0jd40("kU26BUqxC68vCAuS9IbggQ=="));
        }

        /// <summary>
        /// Like TIPO without the module filter.
        /// </summary>
        public string TIPOMESA(string IDMESA)
        {
            return _create_BD.Leitura(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6KyIRf0LFoR6kaqXVNSzXA=") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("P4DqFb7lATm3Ndohp8Y/a0VCEW7HE7kLSpPiYMNc7RQ=") + IDMESA +
                  bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ESmyTNxOujuTpxlgetTODw=="));
        }


        /// <summary>
        /// Reads one field of line IDCARRINHO.
        /// </summary>
        public string IDMESA(string IDCARRINHO)
        {
            return _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKvHRiyCgrrF+jNqf4jceE47XQHCHHnxN54VLkTMP+S72") + IDCARRINHO, bls0jd40("ledsHm/i8/ZikwlBwdZ/aw=="));
        }

        /// <summary>
        /// Asks for confirmation naming Produto and, on Yes, runs one command for ID_CARRINHO and
        /// returns its result; No returns false without writing.
        /// </summary>
        public bool ConcluirCozinha(string ID_CARRINHO, string Produto)
        {
            if (MessageBox.Show(bls0jd40("HkhgigBnyLQ2DC9jpjteRkbGIBiFH0irgYJc7OvQOGXJIKiX3adQeli9+95kABwn") + Produto + bls0jd40("M2lICrrJrSk1T4/H/4/6xGSbAHonDJEhPs1M5/YjwaY="),
                 bls0jd40("gEdgtWNM/fUkLemKVbpcortdELYPLXRE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                return _create_BD.executarComando(bls0jd40("OItCGnJhVSHKQ2r2/0wUzeASbYd7+qvh0fSKgsFmvcbHy5ABdhtA4O7fgIZnu3+8rLmP6wyw8ZJaAFTRZDA4rA==")
                    + ID_CARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="));
            }
            return false;
        }

        #region Retalho (Produtos A Granel)


        /// <summary>
        /// Quantity read for the bulk parent id that QtdRetalhoIDGrosso finds for ID, so each call
        /// costs two reads.
        /// </summary>
        public decimal QtdRetalho(string ID)
        {
            return _create_BD.Leituradecimal(bls0jd40("JcieEXHFZdkv0qO+/XsDuJFB+nWd0ruAm5zHH8ZlVRIERDwqNEm9NU6npJyITMC8+4elBumPh7Lf+sMKQDuswhSJFTDzc2XBaDUl17eoCtw=")
                + QtdRetalhoIDGrosso(ID).ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));
        }


        /// <summary>
        /// Reads a quantity for ID directly with its own text, without the parent lookup.
        /// </summary>
        public decimal QtdRetalhoGrossAtual(string ID)
        {

            return _create_BD.Leituradecimal(bls0jd40("Mii7RqaU51rzVXPQYypPdmf1OkK68xDIT2plwzb5VkDNIT2/FGJd1S1SAvQUomYD7vrmLlrQj4MoNeY5K8FWmg==") + ID + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

        }

        /// <summary>
        /// Another direct quantity read for ID with its own text.
        /// </summary>
        public decimal QtdRetalhoGrossAtualFool(string ID)
        {

            return _create_BD.Leituradecimal(bls0jd40("59qiNxlb/Foggp0Hi7kRHKM6hV0Vl65lqjf7W2Mzj3N/bn3ySUCz8GbG6RvGhvL1NO68JK/+uh5kwA1rhgPMYQ==")
                    + ID + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

        }


        /// <summary>
        /// Another direct quantity read for ID with its own text.
        /// </summary>
        public decimal QtdRetalhoGrossAtualRoud(string ID)
        {

            return _create_BD.Leituradecimal(bls0jd40("ibMOGDzdBQuEubskDlq85uhPWk62ZQd8MS9f+p8y6Qz/4UU5qp/yozmxkRA+J9aNCLCUIJlgq07lUGInIZpL0Q==")
                    + ID + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));

        }

        /// <summary>
        /// Parent-based quantity read, like QtdRetalho with a different text.
        /// </summary>
        public decimal QtdRetalhoAtual(string ID)
        {
            return _create_BD.Leituradecimal(bls0jd40("/Kqb1sFN80U+2bQzOq9IzocxRQ5H5mXKYg+bEyvZwkYERDwqNEm9NU6npJyITMC8+4elBumPh7Lf+sMKQDuswhSJFTDzc2XBaDUl17eoCtw=") + QtdRetalhoIDGrosso(ID).ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                bls0jd40("WKZPK6aGsAVQj6DukXcBHw=="));
        }

        /// <summary>
        /// Parent-based read of the sold amount; the manual sale adds the line quantity to it.
        /// </summary>
        public decimal QtdRetalhoVendida(string ID)
        {
            return _create_BD.Leituradecimal(bls0jd40("buOlypID4s1NsYGPjB/GK78NtaKxJK5dTszkIbCTWaMERDwqNEm9NU6npJyITMC8+4elBumPh7Lf+sMKQDuswhSJFTDzc2XBaDUl17eoCtw=") + QtdRetalhoIDGrosso(ID).ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                bls0jd40("2jD/HQPYYe9O9ANMFoXPkA=="));
        }


        /// <summary>
        /// Integer read for ID; the three parent-based readers append it to their text.
        /// </summary>
        public int QtdRetalhoIDGrosso(string ID)
        {
            return _create_BD.LeituraInt(bls0jd40("buOlypID4s1NsYGPjB/GK0DrPTZuS3gtjCra53yIv3h7/Rj7O0uluxlbVRcx9sR9qMuvBxFvUPZ/+R/jUsbxFA==") + ID, bls0jd40("1CKx6iysCjW+E7gSxOjZwA=="));
        }


        /// <summary>
        /// True when LeituraBool reads true for ID; the manual sale uses it to decide whether to
        /// update the sold bulk amount.
        /// </summary>
        public bool QtdRetalhoBoll(string ID)
        {
            return _create_BD.LeituraBool(bls0jd40("buOlypID4s1NsYGPjB/GK0DrPTZuS3gtjCra53yIv3h7/Rj7O0uluxlbVRcx9sR9qMuvBxFvUPZ/+R/jUsbxFA==") + ID);
        }


        /// <summary>
        /// A yes/no read for ID with a second text.
        /// </summary>
        public bool QtdRetalhoBollAtual(string ID)
        {
            return _create_BD.LeituraBool(bls0jd40("buOlypID4s1NsYGPjB/GK7LRMmi+RHE1ZKlZ1i4bxpysmEbWu/sIkUQUGFSvXOqKgpd1M+dKEu+8Y1XU91wwvg==") + ID);
        }

        #endregion

        #region Depósito
        /// <summary>
        /// Writes a deposit record for a document: payment type, a decimal read for the document
        /// code, the code, an integer read for the user and a fixed value. Returns the command's
        /// result; VenderFT_FR_GR_GTManual and VenderFT_FR_GR_GT call it when Tipo_Pagamento equals
        /// their fixed value and ignore the result.
        /// </summary>
        public bool Deposito(FaturaDTO EntFactura)
        {
            _create_BD.Parameters = new MySqlParameter[5];
            _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("aL1ZtojUA1fG6zRIGnsg+cVOHEktxbmtyYWOVtScG0s="), MySqlDbType.VarChar);
            _create_BD.Parameters[0].Value = EntFactura.Tipo_Pagamento;

            _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("14sZ7sw6bC2XAsxIkEzREw=="), MySqlDbType.Decimal);
            // The amount is read for the document code, so the document header must already be
            // written for the read to find it.
            _create_BD.Parameters[1].Value = _create_BD.Leituradecimal(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg=") + EntFactura.Codigo + bls0jd40("myPrwPCJGumzjWngfnMELw=="), bls0jd40("ZYtuJwqt7gervd7FSawKjQ=="));

            _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("tFHnWkvTyEKBqenCYCfUoA=="), MySqlDbType.VarChar);
            _create_BD.Parameters[2].Value = EntFactura.Codigo;

            _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
            _create_BD.Parameters[3].Value = _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE3d9Tr34fRS2jfhegsxGpsTrJpHqDUsRk94eNh9X/y6p") + EntFactura.Id_Utilizador.ToString(), bls0jd40("y115uwrU43cb5OR9wgYEHA=="));

            _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("ESmyTNxOujuTpxlgetTODw=="), MySqlDbType.VarChar);
            _create_BD.Parameters[4].Value = bls0jd40("6o3sl8IjrlD3pkxF/lKlpw==");

            return _create_BD.executarComandoParamentro(bls0jd40("HWHRgTVJM6HjMyWo1fPRyapvIktycdWrbUHC7ZmpznhbACX6cqICz8JvtenLvzsreTJqs7TUH1hlX5ado/8waw=="), _create_BD.Parameters);

        }
        #endregion

        #region Venda

        /// <summary>
        /// Writes a sale document header only, with thirty parameters and the text from
        /// DAL_query.InserirDocumentoSimples; no cart lines are written or removed. Data and Hora
        /// are taken from _DAL_suporte first so the stored date, time and hash all use the same
        /// reading. Any exception returns false.
        /// </summary>
        public bool DocumentoSimples(FaturaDTO EntFactura)
        {
            try
            {
                List<MySqlParameter> parametros = new List<MySqlParameter>();

                EntFactura.Data = _DAL_suporte.data_BD();

                EntFactura.Hora = _DAL_suporte.hora_BD();

                _create_BD.Parameters = new MySqlParameter[30];
                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("y115uwrU43cb5OR9wgYEHA=="), MySqlDbType.VarChar);
                _create_BD.Parameters[0].Value = EntFactura.Codigo;

                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("ESmyTNxOujuTpxlgetTODw=="), MySqlDbType.LongText);
                _create_BD.Parameters[1].Value = EntFactura.Tipo;

                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                _create_BD.Parameters[2].Value = EntFactura.ClienteID;

                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="), MySqlDbType.LongText);
                _create_BD.Parameters[3].Value = EntFactura.Lugar_entrega;

                _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("y9IqG3Cxua9ajH/G6E/KAg=="), MySqlDbType.DateTime);
                _create_BD.Parameters[4].Value = EntFactura.Data;

                _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("Dl6DdtQRqOvbMAedLENC4A=="), MySqlDbType.DateTime);
                _create_BD.Parameters[5].Value = EntFactura.Data_entrega;

                _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg="), MySqlDbType.Decimal);
                _create_BD.Parameters[6].Value = EntFactura.Valor;

                _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("QOW3MogDuaxluAvIX5IEbA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[7].Value = EntFactura.Debito;

                _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("btA8JgqPovrltIPrvkMcSaV3vbKpnUp3hit+7ZJkTU8="), MySqlDbType.Decimal);
                _create_BD.Parameters[8].Value = EntFactura.Credito;

                _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q="), MySqlDbType.Decimal);
                _create_BD.Parameters[9].Value = EntFactura.Iva;

                _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="), MySqlDbType.Decimal);
                _create_BD.Parameters[10].Value = EntFactura.Desconto;

                _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("CKurRaXDGFsvCBlkW9tdx/Exxpt/mYazakA7De9sToQ="), MySqlDbType.LongText);
                _create_BD.Parameters[11].Value = EntFactura.Pagamento;

                _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("p4zAaE2HytoBHuO8MC7HOpWPHsgrg0BVNxWL7Tp+jAQ="), MySqlDbType.LongText);
                // The hash covers code, debit, type, the date-plus-time text and the date, so it
                // must be computed after Data and Hora are set and before any of these fields
                // change.
                _create_BD.Parameters[12].Value = _RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bls0jd40("umH5JAv8XjXZbWIyeq+9lA==") + EntFactura.Hora, EntFactura.Data);

                _create_BD.Parameters[13] = new MySqlParameter(bls0jd40("l9v3vdLTFsYcuwyqeZpjEmjkfF+2Pgr8C77FoNtutNj9f0fSX/XeFTCB9yvLinAtYR+QYCUXIKrEP01LMIFK6g=="), MySqlDbType.LongText);
                _create_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                _create_BD.Parameters[14] = new MySqlParameter(bls0jd40("zm+pIC9XAIriljYFQ56GRw=="), MySqlDbType.LongText);
                _create_BD.Parameters[14].Value = EntFactura.Codigo;

                _create_BD.Parameters[15] = new MySqlParameter(bls0jd40("v8IDkPJTfUB/MT7CSrHGqQ=="), MySqlDbType.DateTime);
                // Convert.ToDateTime on the Hora text throws if it does not parse, which the catch
                // turns into false.
                _create_BD.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                _create_BD.Parameters[16] = new MySqlParameter(bls0jd40("fvSZInohq5e29dOrbXFjGw=="), MySqlDbType.Decimal);
                _create_BD.Parameters[16].Value = EntFactura.Pago;

                _create_BD.Parameters[17] = new MySqlParameter(bls0jd40("G6KE554TeXrpJIkGFTvIVA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[17].Value = EntFactura.Troco;

                _create_BD.Parameters[18] = new MySqlParameter(bls0jd40("FZ2/6A4X4WTcwVAWWePlDvxfz7lhVPDYvY7cnz4ByrQ="), MySqlDbType.VarChar);
                _create_BD.Parameters[18].Value = bls0jd40("Q16UEWraS5o5fhrvfcg1/A==");

                _create_BD.Parameters[19] = new MySqlParameter(bls0jd40("Fak0cq6vjp9wt+vvilLJBw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[19].Value = EntFactura.Endereco;

                _create_BD.Parameters[20] = new MySqlParameter(bls0jd40("9kSWrgMM2sin5Sa+a6Roig=="), MySqlDbType.VarChar);
                _create_BD.Parameters[20].Value = EntFactura.Municipio;

                _create_BD.Parameters[21] = new MySqlParameter(bls0jd40("NMlsgUOoVwKlTVMrZ9mnqg=="), MySqlDbType.VarChar);
                _create_BD.Parameters[21].Value = EntFactura.Pais;

                _create_BD.Parameters[22] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[22].Value = EntFactura.Cliente;

                _create_BD.Parameters[23] = new MySqlParameter(bls0jd40("vnr/kc0juBgmdOXKLLAsNw=="), MySqlDbType.Int32);
                _create_BD.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                _create_BD.Parameters[24] = new MySqlParameter(bls0jd40("ZWJRIz7ifDjuY4gUk9VKSw=="), MySqlDbType.VarChar);
                _create_BD.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                _create_BD.Parameters[25] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.VarChar);
                _create_BD.Parameters[25].Value = ClienteFacturaDTO.NOMEUSUARIOFACTURA;

                _create_BD.Parameters[26] = new MySqlParameter(bls0jd40("f416hovXRyggk65jVotocQA+p05U9+/iaLMOYIrSou0="), MySqlDbType.VarChar);
                _create_BD.Parameters[26].Value = EntFactura.Observacao;

                _create_BD.Parameters[27] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                // This integer is read with a separate lookup for the billing user while the array
                // is filled.
                _create_BD.Parameters[27].Value = _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6c+bKT/lV3Um5uFeoduuAB1qoL7WCPUTz7wY6HA92xl") + ClienteFacturaDTO.IDUSUARIOFACTURA, bls0jd40("y115uwrU43cb5OR9wgYEHA=="));

                _create_BD.Parameters[28] = new MySqlParameter(bls0jd40("mYJ07GB7h5ahbYDRTrVrfA=="), MySqlDbType.Decimal);
                _create_BD.Parameters[28].Value = EntFactura.Retencao;

                _create_BD.Parameters[29] = new MySqlParameter(bls0jd40("1OF3vTOJLxcQDmyQQLBbhw=="), MySqlDbType.Int32);
                _create_BD.Parameters[29].Value = DTO_configura.IDMUDULO;


                // The command text comes from DAL_query and must name all thirty parameters set
                // above.
                String QuerySQLMYSQL = DAL_query.InserirDocumentoSimples();
                if (_create_BD.executarComandoParamentro(QuerySQLMYSQL, _create_BD.Parameters))
                {
                    return true;
                }

            }
            catch
            {
                return false;

            }
            return false;

        }

        /// <summary>
        /// Writes a header with the thirty-four parameters of DAL_query.DepositoManual, then for
        /// every cart line a document line, a stock decrease and removal of the cart rows. Data and
        /// Hora are used as the caller set them. Returns true as soon as the header is written;
        /// failures in the per-line steps do not change it. Nothing is written when Pagamento
        /// equals the fixed value, and an exception returns false after any steps already done.
        /// </summary>
        public bool VenderFT_FR_GR_GTManual(FaturaDTO EntFactura)
        {
            try
            {
                if (EntFactura.Pagamento != bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
                {
                    List<MySqlParameter> parametros = new List<MySqlParameter>();

                    // FT, FR and the third type compared here copy Debito into Credito; NC and
                    // other types keep Credito as given and differ only in the Descricao written.
                    if (EntFactura.Tipo == "FT" || EntFactura.Tipo == bls0jd40("dF+holu79WrH+FYpVSv1iU7N9IsTCpK7") || EntFactura.Tipo == "FR")
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bls0jd40("/Akh4Lm/kAXV7CJLnf88Rw==");
                    }
                    else if (EntFactura.Tipo == "NC")
                        EntFactura.Descricao = bls0jd40("x6lNa3R+ew/Cx49LU9vlUg==");
                    else
                        EntFactura.Descricao = "0";

                    _create_BD.Parameters = new MySqlParameter[34];
                    _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("y115uwrU43cb5OR9wgYEHA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[0].Value = EntFactura.Codigo;

                    _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("ESmyTNxOujuTpxlgetTODw=="), MySqlDbType.LongText);
                    _create_BD.Parameters[1].Value = EntFactura.Tipo;

                    _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                    _create_BD.Parameters[2].Value = EntFactura.ClienteID;

                    _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="), MySqlDbType.LongText);
                    _create_BD.Parameters[3].Value = EntFactura.Lugar_entrega;

                    _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("y9IqG3Cxua9ajH/G6E/KAg=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[4].Value = EntFactura.Data;

                    _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("Dl6DdtQRqOvbMAedLENC4A=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[5].Value = EntFactura.Data_entrega;

                    _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg="), MySqlDbType.Decimal);
                    _create_BD.Parameters[6].Value = EntFactura.Valor;

                    _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("QOW3MogDuaxluAvIX5IEbA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[7].Value = EntFactura.Debito;

                    _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("btA8JgqPovrltIPrvkMcSaV3vbKpnUp3hit+7ZJkTU8="), MySqlDbType.Decimal);
                    _create_BD.Parameters[8].Value = EntFactura.Credito;

                    _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q="), MySqlDbType.Decimal);
                    _create_BD.Parameters[9].Value = EntFactura.Iva;

                    _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[10].Value = EntFactura.Desconto;

                    _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("CKurRaXDGFsvCBlkW9tdx/Exxpt/mYazakA7De9sToQ="), MySqlDbType.LongText);
                    _create_BD.Parameters[11].Value = EntFactura.Pagamento;

                    _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("p4zAaE2HytoBHuO8MC7HOpWPHsgrg0BVNxWL7Tp+jAQ="), MySqlDbType.LongText);
                    // The hash uses the caller's Data and Hora, since this method does not reset
                    // them.
                    _create_BD.Parameters[12].Value = _RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bls0jd40("umH5JAv8XjXZbWIyeq+9lA==") + EntFactura.Hora, EntFactura.Data);

                    _create_BD.Parameters[13] = new MySqlParameter(bls0jd40("l9v3vdLTFsYcuwyqeZpjEmjkfF+2Pgr8C77FoNtutNj9f0fSX/XeFTCB9yvLinAtYR+QYCUXIKrEP01LMIFK6g=="), MySqlDbType.LongText);
                    _create_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    _create_BD.Parameters[14] = new MySqlParameter(bls0jd40("zm+pIC9XAIriljYFQ56GRw=="), MySqlDbType.LongText);
                    _create_BD.Parameters[14].Value = EntFactura.Codigo;

                    _create_BD.Parameters[15] = new MySqlParameter(bls0jd40("v8IDkPJTfUB/MT7CSrHGqQ=="), MySqlDbType.VarChar);
                    // Here the time is passed as the data_hora_BD text in a VarChar parameter, not
                    // as Convert.ToDateTime(Hora) like the other header methods.
                    _create_BD.Parameters[15].Value = _DAL_suporte.data_hora_BD();

                    _create_BD.Parameters[16] = new MySqlParameter(bls0jd40("fvSZInohq5e29dOrbXFjGw=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[16].Value = EntFactura.Pago;

                    _create_BD.Parameters[17] = new MySqlParameter(bls0jd40("G6KE554TeXrpJIkGFTvIVA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[17].Value = EntFactura.Troco;

                    _create_BD.Parameters[18] = new MySqlParameter(bls0jd40("FZ2/6A4X4WTcwVAWWePlDvxfz7lhVPDYvY7cnz4ByrQ="), MySqlDbType.VarChar);
                    _create_BD.Parameters[18].Value = bls0jd40("Q16UEWraS5o5fhrvfcg1/A==");

                    _create_BD.Parameters[19] = new MySqlParameter(bls0jd40("Fak0cq6vjp9wt+vvilLJBw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[19].Value = EntFactura.Endereco;

                    _create_BD.Parameters[20] = new MySqlParameter(bls0jd40("9kSWrgMM2sin5Sa+a6Roig=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[20].Value = EntFactura.Municipio;

                    _create_BD.Parameters[21] = new MySqlParameter(bls0jd40("NMlsgUOoVwKlTVMrZ9mnqg=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[21].Value = EntFactura.Pais;

                    _create_BD.Parameters[22] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[22].Value = EntFactura.Cliente;

                    _create_BD.Parameters[23] = new MySqlParameter(bls0jd40("vnr/kc0juBgmdOXKLLAsNw=="), MySqlDbType.Int32);
                    _create_BD.Parameters[23].Value = EntFactura.Id_Utilizador;

                    _create_BD.Parameters[24] = new MySqlParameter(bls0jd40("ZWJRIz7ifDjuY4gUk9VKSw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[24].Value = bls0jd40("mmL21aS3PBR2VDoieBnhqg==");

                    _create_BD.Parameters[25] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[25].Value = EntFactura.Descricao;

                    _create_BD.Parameters[26] = new MySqlParameter(bls0jd40("f416hovXRyggk65jVotocQA+p05U9+/iaLMOYIrSou0="), MySqlDbType.VarChar);
                    _create_BD.Parameters[26].Value = EntFactura.Observacao;

                    _create_BD.Parameters[27] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                    _create_BD.Parameters[27].Value = _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6c+bKT/lV3Um5uFeoduuAB1qoL7WCPUTz7wY6HA92xl") + ClienteFacturaDTO.IDUSUARIOFACTURA, bls0jd40("y115uwrU43cb5OR9wgYEHA=="));

                    _create_BD.Parameters[28] = new MySqlParameter(bls0jd40("mYJ07GB7h5ahbYDRTrVrfA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[28].Value = EntFactura.Retencao;

                    _create_BD.Parameters[29] = new MySqlParameter(bls0jd40("1OF3vTOJLxcQDmyQQLBbhw=="), MySqlDbType.Int32);
                    _create_BD.Parameters[29].Value = DTO_configura.IDMUDULO;

                    _create_BD.Parameters[30] = new MySqlParameter(bls0jd40("gtBI5PB2q1+woAeTqgHehQ=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    _create_BD.Parameters[31] = new MySqlParameter(bls0jd40("5onjNejuRiMAEulGc3NotA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[31].Value = EntFactura.N_orden;

                    _create_BD.Parameters[32] = new MySqlParameter(bls0jd40("TRkreMHV9Q3VZy9QIZ/bHw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[32].Value = mesa_DTO.ID_MESA;

                    _create_BD.Parameters[33] = new MySqlParameter(bls0jd40("0WW2EUrcNiDxye5YEWwdfA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[33].Value = bls0jd40("n7VkJU9p3Q8Dph3lemRa1A==");

                    // The header goes through DAL_query.DepositoManual, whose text must match the
                    // thirty-four parameters.
                    String QuerySQLMYSQL = DAL_query.DepositoManual();
                    if (_create_BD.executarComandoParamentro(QuerySQLMYSQL, _create_BD.Parameters))
                    {
                        // The cart is read once, before the loop, with the billing user as CodPos
                        // and the document type; rows removed inside the loop do not affect the
                        // items still to visit.
                        foreach (POSDTO Carro in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                        {

                            vendaListaDTO.Codigo = Carro.CODIGO;
                            vendaListaDTO.Nome = Carro.PRODUTO;
                            vendaListaDTO.Preco_unitario = Carro.PRECO.ToString();
                            vendaListaDTO.Quantidade = Convert.ToDecimal(Carro.QUANTIDADE);

                            vendaListaDTO.Valor_imposto = Carro.IVA;
                            vendaListaDTO.Montante = Carro.TOTAL;
                            vendaListaDTO.Desconto = Carro.DESCONTO;


                            // Stock for the code in EntFactura.ID_ARMAZEM at the moment of the
                            // sale.
                            vendaListaDTO.Quantidade_atualizada = _create_BD.Leituradecimal(bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=")
                                + Carro.CODIGO + bls0jd40("er5ODJuGhFG0tHTgJWzNtTu46O+WR05OrfRSZp3I6cIV7PCFucBD/tv7zrTW2F+G") + EntFactura.ID_ARMAZEM.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                                bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));

                            // New stock is current stock minus the quantity sold: 12 - 3 = 9. It
                            // is not compared with zero here.
                            vendaListaDTO.Quantidade_nova = vendaListaDTO.Quantidade_atualizada - vendaListaDTO.Quantidade;

                            // The header parameters are gone after this assignment; each line
                            // refills the array from scratch.
                            _create_BD.Parameters = new MySqlParameter[13];
                            _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[0].Value = vendaListaDTO.Nome;

                            _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[1].Value = vendaListaDTO.Quantidade;

                            _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("/bnh/fwO8WTlQLiA6Fcj2g=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[2].Value = vendaListaDTO.Codigo;

                            _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("rByHCAXCpczkhm5f1nERWw=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[3].Value = EntFactura.Codigo;

                            _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                            _create_BD.Parameters[4].Value = _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6c+bKT/lV3Um5uFeoduuAB1qoL7WCPUTz7wY6HA92xl") + ClienteFacturaDTO.IDUSUARIOFACTURA, bls0jd40("y115uwrU43cb5OR9wgYEHA=="));

                            _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("vnr/kc0juBgmdOXKLLAsNw=="), MySqlDbType.Int32);
                            _create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                            _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("y9IqG3Cxua9ajH/G6E/KAg=="), MySqlDbType.DateTime);
                            _create_BD.Parameters[6].Value = _DAL_suporte.data_BD();

                            _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg="), MySqlDbType.Decimal);
                            _create_BD.Parameters[7].Value = vendaListaDTO.Preco_unitario;

                            _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q="), MySqlDbType.Decimal);
                            _create_BD.Parameters[8].Value = vendaListaDTO.Valor_imposto;

                            _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("NGsxPboc5b0rwNyQ5wk+MQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[9].Value = vendaListaDTO.Montante;

                            _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[10].Value = vendaListaDTO.Desconto;

                            _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("lahptFMARuuwFcCMe/ecIQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[11].Value = 0;

                            _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("wPlP7Zqyhfipm9KxcWiWDA=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[12].Value = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsK47FncLC+spwL4Mfa8Z1DLzFwS7CGk24mZvbIInuFezl") + vendaListaDTO.Codigo, bls0jd40("NUokuF9zRFvB5Y9rTjvKsg=="));

                            // The document line is written first; the stock change and cart
                            // removal below depend on its success.
                            if (_create_BD.executarComandoParamentro(bls0jd40("lNA2b9nooG7L6+bp2IT2Dfjs7OT45Y22Sw3fhtwLuYclWtBj+1FxbXea3e5UthIbis0sJLj5dSE4ywJ95JwDyu3ma4XRsm4WPjF0zu3DtZkfYokpYDEIMD6wNnLWIQCd"),
                                _create_BD.Parameters))
                            {

                                // Runs only after the document line was written, so a failed line
                                // leaves stock untouched.
                                _create_BD.Parameters = new MySqlParameter[4];
                                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("r0yp/yKPsdO9NC+g2gJDpA=="), MySqlDbType.Decimal);
                                _create_BD.Parameters[0].Value = vendaListaDTO.Quantidade_nova;

                                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("er/R182EMWJrzEK6J5PjAMSIEmoeCee+hFIH52gJq+0="), MySqlDbType.LongText);
                                _create_BD.Parameters[1].Value = vendaListaDTO.Codigo;

                                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("ESmyTNxOujuTpxlgetTODw=="), MySqlDbType.LongText);
                                // The same fixed value that AddQuantidadeProdutoStock compares
                                // Tipo with to enforce stock.
                                _create_BD.Parameters[2].Value = bls0jd40("0PVEM5FdlxIbAHxYCYBwMg==");

                                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("UM0RnVd2z4jjY0WwNEhbrw=="), MySqlDbType.Int32);
                                _create_BD.Parameters[3].Value = EntFactura.ID_ARMAZEM;

                                if (_create_BD.executarComandoParamentro(bls0jd40("L6lAZFsOmUT4IfDIoaEfruQq18qiZBscutkpYq8clYCr1QdRgj9NTr/CiUFPl+wmnyTN0MAyG9LXKC2eCv2mzA=="),
                                    _create_BD.Parameters))
                                {
                                    // Bulk products also get their sold amount raised by this
                                    // sale's quantity: 5 sold before plus 3 gives 8.
                                    if (QtdRetalhoBoll(vendaListaDTO.Codigo))
                                    {

                                        _create_BD.Parameters = new MySqlParameter[2];

                                        _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("buOlypID4s1NsYGPjB/GKy/Zf0zb3rlpqv2zvT2sLDE="), MySqlDbType.Int64);
                                        _create_BD.Parameters[0].Value = QtdRetalhoVendida(vendaListaDTO.Codigo) + vendaListaDTO.Quantidade;

                                        _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("buOlypID4s1NsYGPjB/GK4DrdzeWf8CVQ/Gpb34yM5w="), MySqlDbType.LongText);
                                        _create_BD.Parameters[1].Value = vendaListaDTO.Codigo;

                                        if (_create_BD.executarComandoParamentro(bls0jd40("I8eHFoDbJoFzRzOw5BGDhzu4M5TtQc2bbH4idvm3324H0S7zTEUa3/VEwxC8nHv8Me9mQMz7RrsimRlGh0y5Qg=="),
                                            _create_BD.Parameters))
                                        { }
                                    }

                                    // Two commands for the line's IDCARRINHO, the second only if
                                    // the first succeeds; the same pair closes each line in the
                                    // other sale methods.
                                    if (_create_BD.executarComando(bls0jd40("R+o85fccVTxh0WYdcJdNhW6DPODCyMUwGKPXQrNwwJ7CxdM3RJ2qTttTa9WyY5ookes/wASoYDaecgEJ1Oexcg==")
                                        + Carro.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="))
                                        && _create_BD.executarComando(bls0jd40("wiadhPqG8fPRUupBk6aLXGtWC5LVWTSooTPOIcI/n7/bktFTc3LactLQHKAkz+8uk9U0/1aZEJgT30XCfzdGaA==")
                                        + Carro.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="))

                                        )
                                    {


                                    }


                                }


                            }

                        }
                        // Deposito runs only after the loop and only for this payment type; its
                        // result is not checked.
                        if (EntFactura.Tipo_Pagamento == bls0jd40("N/lqo+5U7XZFdIXR7sSCjA=="))
                        {
                            Deposito(EntFactura);
                        }

                        return true;

                    }

                }



            }
            catch
            {
                return false;

            }

            return false;

        }

        /// <summary>
        /// Writes a header through DAL_query.FtVenderOR_FP and copies each cart line into a
        /// document line with its tax rate and note, then removes the cart rows; stock is not
        /// changed. Data and Hora are taken here, a client id of 0 stops it with msgErro after an
        /// optional command, and an exception returns false.
        /// </summary>
        public bool VenderOR_FP(FaturaDTO EntFactura)
        {
            try
            {
                if (EntFactura.Pagamento != bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
                {
                    List<MySqlParameter> parametros = new List<MySqlParameter>();

                    // Data and Hora are set before the hash parameter is built so both use the
                    // same reading.
                    EntFactura.Data = _DAL_suporte.data_BD();

                    EntFactura.Hora = _DAL_suporte.hora_BD();

                    _create_BD.Parameters = new MySqlParameter[32];
                    _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("y115uwrU43cb5OR9wgYEHA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[0].Value = EntFactura.Codigo;

                    _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("ESmyTNxOujuTpxlgetTODw=="), MySqlDbType.LongText);
                    _create_BD.Parameters[1].Value = EntFactura.Tipo;

                    _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                    _create_BD.Parameters[2].Value = EntFactura.ClienteID;

                    _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="), MySqlDbType.LongText);
                    _create_BD.Parameters[3].Value = EntFactura.Lugar_entrega;

                    _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("y9IqG3Cxua9ajH/G6E/KAg=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[4].Value = EntFactura.Data;

                    _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("Dl6DdtQRqOvbMAedLENC4A=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[5].Value = EntFactura.Data_entrega;

                    _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg="), MySqlDbType.Decimal);
                    _create_BD.Parameters[6].Value = EntFactura.Valor;

                    _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("QOW3MogDuaxluAvIX5IEbA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[7].Value = EntFactura.Debito;

                    _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("btA8JgqPovrltIPrvkMcSaV3vbKpnUp3hit+7ZJkTU8="), MySqlDbType.Decimal);
                    _create_BD.Parameters[8].Value = EntFactura.Credito;

                    _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q="), MySqlDbType.Decimal);
                    _create_BD.Parameters[9].Value = EntFactura.Iva;

                    _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[10].Value = EntFactura.Desconto;

                    _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("CKurRaXDGFsvCBlkW9tdx/Exxpt/mYazakA7De9sToQ="), MySqlDbType.LongText);
                    _create_BD.Parameters[11].Value = EntFactura.Pagamento;

                    _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("p4zAaE2HytoBHuO8MC7HOpWPHsgrg0BVNxWL7Tp+jAQ="), MySqlDbType.LongText);
                    _create_BD.Parameters[12].Value = _RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bls0jd40("umH5JAv8XjXZbWIyeq+9lA==") + EntFactura.Hora, EntFactura.Data);

                    _create_BD.Parameters[13] = new MySqlParameter(bls0jd40("l9v3vdLTFsYcuwyqeZpjEmjkfF+2Pgr8C77FoNtutNj9f0fSX/XeFTCB9yvLinAtYR+QYCUXIKrEP01LMIFK6g=="), MySqlDbType.LongText);
                    _create_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    _create_BD.Parameters[14] = new MySqlParameter(bls0jd40("zm+pIC9XAIriljYFQ56GRw=="), MySqlDbType.LongText);
                    _create_BD.Parameters[14].Value = EntFactura.Codigo;

                    _create_BD.Parameters[15] = new MySqlParameter(bls0jd40("v8IDkPJTfUB/MT7CSrHGqQ=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                    _create_BD.Parameters[16] = new MySqlParameter(bls0jd40("fvSZInohq5e29dOrbXFjGw=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[16].Value = EntFactura.Pago;

                    _create_BD.Parameters[17] = new MySqlParameter(bls0jd40("G6KE554TeXrpJIkGFTvIVA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[17].Value = EntFactura.Troco;

                    _create_BD.Parameters[18] = new MySqlParameter(bls0jd40("FZ2/6A4X4WTcwVAWWePlDvxfz7lhVPDYvY7cnz4ByrQ="), MySqlDbType.VarChar);
                    _create_BD.Parameters[18].Value = bls0jd40("Q16UEWraS5o5fhrvfcg1/A==");

                    _create_BD.Parameters[19] = new MySqlParameter(bls0jd40("Fak0cq6vjp9wt+vvilLJBw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[19].Value = EntFactura.Endereco;

                    _create_BD.Parameters[20] = new MySqlParameter(bls0jd40("9kSWrgMM2sin5Sa+a6Roig=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[20].Value = EntFactura.Municipio;

                    _create_BD.Parameters[21] = new MySqlParameter(bls0jd40("NMlsgUOoVwKlTVMrZ9mnqg=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[21].Value = EntFactura.Pais;

                    _create_BD.Parameters[22] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[22].Value = EntFactura.Cliente;

                    _create_BD.Parameters[23] = new MySqlParameter(bls0jd40("vnr/kc0juBgmdOXKLLAsNw=="), MySqlDbType.Int32);
                    _create_BD.Parameters[23].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    _create_BD.Parameters[24] = new MySqlParameter(bls0jd40("ZWJRIz7ifDjuY4gUk9VKSw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[24].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                    _create_BD.Parameters[25] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[25].Value = ClienteFacturaDTO.NOMEUSUARIOFACTURA;

                    _create_BD.Parameters[26] = new MySqlParameter(bls0jd40("f416hovXRyggk65jVotocQA+p05U9+/iaLMOYIrSou0="), MySqlDbType.VarChar);
                    _create_BD.Parameters[26].Value = EntFactura.Observacao;

                    _create_BD.Parameters[27] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                    _create_BD.Parameters[27].Value = _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6c+bKT/lV3Um5uFeoduuAB1qoL7WCPUTz7wY6HA92xl") + ClienteFacturaDTO.IDUSUARIOFACTURA, bls0jd40("y115uwrU43cb5OR9wgYEHA=="));

                    _create_BD.Parameters[28] = new MySqlParameter(bls0jd40("mYJ07GB7h5ahbYDRTrVrfA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[28].Value = EntFactura.Retencao;

                    _create_BD.Parameters[29] = new MySqlParameter(bls0jd40("1OF3vTOJLxcQDmyQQLBbhw=="), MySqlDbType.Int32);
                    _create_BD.Parameters[29].Value = DTO_configura.IDMUDULO;

                    _create_BD.Parameters[30] = new MySqlParameter(bls0jd40("gtBI5PB2q1+woAeTqgHehQ=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    _create_BD.Parameters[31] = new MySqlParameter(bls0jd40("5onjNejuRiMAEulGc3NotA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[31].Value = EntFactura.N_orden;

                    // TIPOVENDA keeps this fixed value and is written on every document line.
                    String TIPOVENDA = bls0jd40("9qyuVacpNcRrr4JXB2947Q==");


                    // A client id of 0 stops the sale before the header is written.
                    if (String.IsNullOrEmpty(EntFactura.ClienteID.ToString()) || EntFactura.ClienteID == 0)
                    {
                        if (EntFactura.Tipo == bls0jd40("dF+holu79WrH+FYpVSv1iU7N9IsTCpK7"))
                        {
                            // For the checked type, when ID_Factura still yields this document's
                            // code, one command runs with the code before the error is returned.
                            if (ID_Factura(EntFactura) == EntFactura.Codigo)
                            {

                                if (_create_BD.executarComando(bls0jd40("XvReN2qaV5QClNXIg/R9TqCQ3OmDg2XhbNUBvLrdWfa8nvrNwlKlhL8UVedU8Qm/9o02wHLP7Bek5QhNXx0snw==")
                                    + EntFactura.Codigo + bls0jd40("mA30HZ9LkNspK0BFF7OTdg==")))
                                {

                                }
                            }
                        }
                        // msgErro's result becomes the return value, so the caller sees whatever
                        // it returns.
                        return _create_BD.msgErro(bls0jd40("meL2blq+unVYm4jlExxt17fo48viGZTMD8OM+3y3bG4="));
                    }



                    if (EntFactura.Debito != ConsultaPosProdutoTotal(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {

                    }

                    String QuerySQLMYSQL = DAL_query.FtVenderOR_FP();
                    // The per-line loop runs only after the header command succeeds.
                    if (_create_BD.executarComandoParamentro(QuerySQLMYSQL, _create_BD.Parameters))
                    {
                        // The cart is read once before the loop with the billing user as CodPos
                        // and the document type.
                        foreach (POSDTO Carro in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                        {

                            vendaListaDTO.Codigo = Carro.CODIGO;
                            vendaListaDTO.Nome = Carro.PRODUTO;
                            vendaListaDTO.Preco_unitario = Carro.PRECO.ToString();
                            vendaListaDTO.Quantidade = Convert.ToDecimal(Carro.QUANTIDADE);

                            vendaListaDTO.Valor_imposto = Carro.IVA;
                            vendaListaDTO.Montante = Carro.TOTAL;
                            vendaListaDTO.Desconto = Carro.DESCONTO;

                            vendaListaDTO.Quantidade_nova = vendaListaDTO.Quantidade_atualizada - vendaListaDTO.Quantidade;

                            _create_BD.Parameters = new MySqlParameter[15];
                            _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[0].Value = vendaListaDTO.Nome;

                            _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[1].Value = vendaListaDTO.Quantidade;

                            _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("/bnh/fwO8WTlQLiA6Fcj2g=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[2].Value = vendaListaDTO.Codigo;

                            _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("rByHCAXCpczkhm5f1nERWw=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[3].Value = EntFactura.Codigo;

                            _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[4].Value = TIPOVENDA;

                            _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("vnr/kc0juBgmdOXKLLAsNw=="), MySqlDbType.Int32);
                            _create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                            _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("y9IqG3Cxua9ajH/G6E/KAg=="), MySqlDbType.DateTime);
                            _create_BD.Parameters[6].Value = _DAL_suporte.data_BD();

                            _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg="), MySqlDbType.Decimal);
                            _create_BD.Parameters[7].Value = vendaListaDTO.Preco_unitario;

                            _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q="), MySqlDbType.Decimal);
                            _create_BD.Parameters[8].Value = vendaListaDTO.Valor_imposto;

                            _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("NGsxPboc5b0rwNyQ5wk+MQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[9].Value = vendaListaDTO.Montante;

                            _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[10].Value = vendaListaDTO.Desconto;

                            _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("lahptFMARuuwFcCMe/ecIQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[11].Value = 0;

                            _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("wPlP7Zqyhfipm9KxcWiWDA=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[12].Value = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsK47FncLC+spwL4Mfa8Z1DLzFwS7CGk24mZvbIInuFezl") + vendaListaDTO.Codigo, bls0jd40("NUokuF9zRFvB5Y9rTjvKsg=="));

                            _create_BD.Parameters[13] = new MySqlParameter(bls0jd40("1WmGEmUSa3gnstW5YjlY9E7zD14SCrGL3udN/us/Yos="), MySqlDbType.Decimal);
                            // The product's tax rate, read as text and passed to a Decimal
                            // parameter.
                            _create_BD.Parameters[13].Value = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKtvZaHddNC2AzrjAD+I8UD9iJr0GCZjTstUWswIJsFmeaWNHauPWSBcwA8eLg0Rl3w==") + vendaListaDTO.Codigo, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

                            _create_BD.Parameters[14] = new MySqlParameter(bls0jd40("f416hovXRyggk65jVotocQA+p05U9+/iaLMOYIrSou0="), MySqlDbType.VarChar);
                            _create_BD.Parameters[14].Value = Carro.Obs;


                            // On success the cart rows of the line are removed; on failure they
                            // stay and the loop goes on.
                            if (_create_BD.executarComandoParamentro(bls0jd40("Wbn2EFsl61BHXBZzfsZMfsWteP7ZDYzY1k2YqKacUFcgvkTLuU+zfIB1UdjN1oAolRgGRYksImP6CY6BiIvrkadzfuOrOxscfYDxnUi38t/D5mvQCzL1NqTQS1f1rFXnYdnBvUs8mveQEA=="),
                                _create_BD.Parameters))
                            {

                                if (_create_BD.executarComando(bls0jd40("R+o85fccVTxh0WYdcJdNhW6DPODCyMUwGKPXQrNwwJ7CxdM3RJ2qTttTa9WyY5ookes/wASoYDaecgEJ1Oexcg==")
                                    + Carro.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="))
                                    && _create_BD.executarComando(bls0jd40("wiadhPqG8fPRUupBk6aLXGtWC5LVWTSooTPOIcI/n7/bktFTc3LactLQHKAkz+8uk9U0/1aZEJgT30XCfzdGaA==")
                                    + Carro.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="))

                                    )
                                {


                                }
                            }


                        }

                        // True once the header is written, regardless of the per-line results.
                        return true;
                    }

                }

            }
            catch
            {
                return false;

            }

            return false;

        }

        /// <summary>
        /// Same type and Descricao rules as the manual variant, but Data and Hora are taken here
        /// and the header goes through FtVenderOR_FP with thirty-two parameters. Each cart line
        /// becomes a document line that also records the waiter, stock in EntFactura.ID_ARMAZEM is
        /// reduced, and the cart rows are removed; Deposito follows for the matching payment type.
        /// </summary>
        public bool VenderFT_FR_GR_GT(FaturaDTO EntFactura)
        {
            try
            {
                if (EntFactura.Pagamento != bls0jd40("9qyuVacpNcRrr4JXB2947Q=="))
                {
                    List<MySqlParameter> parametros = new List<MySqlParameter>();

                    EntFactura.Data = _DAL_suporte.data_BD();

                    EntFactura.Hora = _DAL_suporte.hora_BD();

                    // FT, FR and the third type copy Debito into Credito; NC and others keep
                    // Credito and get their own Descricao.
                    if (EntFactura.Tipo == "FT" || EntFactura.Tipo == bls0jd40("dF+holu79WrH+FYpVSv1iU7N9IsTCpK7") || EntFactura.Tipo == "FR")
                    {
                        EntFactura.Credito = EntFactura.Debito;
                        EntFactura.Descricao = bls0jd40("/Akh4Lm/kAXV7CJLnf88Rw==");
                    }
                    else if (EntFactura.Tipo == "NC")
                        EntFactura.Descricao = bls0jd40("x6lNa3R+ew/Cx49LU9vlUg==");
                    else
                        EntFactura.Descricao = "0";

                    _create_BD.Parameters = new MySqlParameter[32];
                    _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("y115uwrU43cb5OR9wgYEHA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[0].Value = EntFactura.Codigo;

                    _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("ESmyTNxOujuTpxlgetTODw=="), MySqlDbType.LongText);
                    _create_BD.Parameters[1].Value = EntFactura.Tipo;

                    _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                    _create_BD.Parameters[2].Value = EntFactura.ClienteID;

                    _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("cij1xRDAQLw0EOSrFzgjOA=="), MySqlDbType.LongText);
                    _create_BD.Parameters[3].Value = EntFactura.Lugar_entrega;

                    _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("y9IqG3Cxua9ajH/G6E/KAg=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[4].Value = EntFactura.Data;

                    _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("Dl6DdtQRqOvbMAedLENC4A=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[5].Value = EntFactura.Data_entrega;

                    _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg="), MySqlDbType.Decimal);
                    _create_BD.Parameters[6].Value = EntFactura.Valor;

                    _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("QOW3MogDuaxluAvIX5IEbA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[7].Value = EntFactura.Debito;

                    _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("btA8JgqPovrltIPrvkMcSaV3vbKpnUp3hit+7ZJkTU8="), MySqlDbType.Decimal);
                    _create_BD.Parameters[8].Value = EntFactura.Credito;

                    _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q="), MySqlDbType.Decimal);
                    _create_BD.Parameters[9].Value = EntFactura.Iva;

                    _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[10].Value = EntFactura.Desconto;

                    _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("CKurRaXDGFsvCBlkW9tdx/Exxpt/mYazakA7De9sToQ="), MySqlDbType.LongText);
                    _create_BD.Parameters[11].Value = EntFactura.Pagamento;

                    _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("p4zAaE2HytoBHuO8MC7HOpWPHsgrg0BVNxWL7Tp+jAQ="), MySqlDbType.LongText);
                    // The hash covers code, debit, type, the date-plus-time text and the date
                    // taken just above.
                    _create_BD.Parameters[12].Value = _RSA.Hash(EntFactura.Codigo, EntFactura.Debito, EntFactura.Tipo, EntFactura.Data + bls0jd40("umH5JAv8XjXZbWIyeq+9lA==") + EntFactura.Hora, EntFactura.Data);

                    _create_BD.Parameters[13] = new MySqlParameter(bls0jd40("l9v3vdLTFsYcuwyqeZpjEmjkfF+2Pgr8C77FoNtutNj9f0fSX/XeFTCB9yvLinAtYR+QYCUXIKrEP01LMIFK6g=="), MySqlDbType.LongText);
                    _create_BD.Parameters[13].Value = DAL_RSA.Sinplificarchave;

                    _create_BD.Parameters[14] = new MySqlParameter(bls0jd40("zm+pIC9XAIriljYFQ56GRw=="), MySqlDbType.LongText);
                    _create_BD.Parameters[14].Value = EntFactura.Codigo;

                    _create_BD.Parameters[15] = new MySqlParameter(bls0jd40("v8IDkPJTfUB/MT7CSrHGqQ=="), MySqlDbType.DateTime);
                    _create_BD.Parameters[15].Value = Convert.ToDateTime(EntFactura.Hora);

                    _create_BD.Parameters[16] = new MySqlParameter(bls0jd40("fvSZInohq5e29dOrbXFjGw=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[16].Value = EntFactura.Pago;

                    _create_BD.Parameters[17] = new MySqlParameter(bls0jd40("G6KE554TeXrpJIkGFTvIVA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[17].Value = EntFactura.Troco;

                    _create_BD.Parameters[18] = new MySqlParameter(bls0jd40("FZ2/6A4X4WTcwVAWWePlDvxfz7lhVPDYvY7cnz4ByrQ="), MySqlDbType.VarChar);
                    _create_BD.Parameters[18].Value = bls0jd40("Q16UEWraS5o5fhrvfcg1/A==");

                    _create_BD.Parameters[19] = new MySqlParameter(bls0jd40("Fak0cq6vjp9wt+vvilLJBw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[19].Value = EntFactura.Endereco;

                    _create_BD.Parameters[20] = new MySqlParameter(bls0jd40("9kSWrgMM2sin5Sa+a6Roig=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[20].Value = EntFactura.Municipio;

                    _create_BD.Parameters[21] = new MySqlParameter(bls0jd40("NMlsgUOoVwKlTVMrZ9mnqg=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[21].Value = EntFactura.Pais;

                    _create_BD.Parameters[22] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[22].Value = EntFactura.Cliente;

                    _create_BD.Parameters[23] = new MySqlParameter(bls0jd40("vnr/kc0juBgmdOXKLLAsNw=="), MySqlDbType.Int32);
                    _create_BD.Parameters[23].Value = EntFactura.Id_Utilizador;

                    _create_BD.Parameters[24] = new MySqlParameter(bls0jd40("ZWJRIz7ifDjuY4gUk9VKSw=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[24].Value = bls0jd40("1UalzlFsFYXpm7LXqTdbhw==");

                    _create_BD.Parameters[25] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[25].Value = EntFactura.Descricao;

                    _create_BD.Parameters[26] = new MySqlParameter(bls0jd40("f416hovXRyggk65jVotocQA+p05U9+/iaLMOYIrSou0="), MySqlDbType.VarChar);
                    _create_BD.Parameters[26].Value = EntFactura.Observacao;

                    _create_BD.Parameters[27] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                    _create_BD.Parameters[27].Value = _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6c+bKT/lV3Um5uFeoduuAB1qoL7WCPUTz7wY6HA92xl") + ClienteFacturaDTO.IDUSUARIOFACTURA, bls0jd40("y115uwrU43cb5OR9wgYEHA=="));

                    _create_BD.Parameters[28] = new MySqlParameter(bls0jd40("mYJ07GB7h5ahbYDRTrVrfA=="), MySqlDbType.Decimal);
                    _create_BD.Parameters[28].Value = EntFactura.Retencao;

                    _create_BD.Parameters[29] = new MySqlParameter(bls0jd40("1OF3vTOJLxcQDmyQQLBbhw=="), MySqlDbType.Int32);
                    _create_BD.Parameters[29].Value = DTO_configura.IDMUDULO;

                    _create_BD.Parameters[30] = new MySqlParameter(bls0jd40("gtBI5PB2q1+woAeTqgHehQ=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[30].Value = ClienteFacturaDTO.CONTRIBUINTE;

                    _create_BD.Parameters[31] = new MySqlParameter(bls0jd40("5onjNejuRiMAEulGc3NotA=="), MySqlDbType.VarChar);
                    _create_BD.Parameters[31].Value = EntFactura.N_orden;

                    // A client id of 0 stops the sale before the header is written, with the same
                    // optional command as VenderOR_FP.
                    if (String.IsNullOrEmpty(EntFactura.ClienteID.ToString()) || EntFactura.ClienteID == 0)
                    {
                        if (EntFactura.Tipo == bls0jd40("dF+holu79WrH+FYpVSv1iU7N9IsTCpK7"))
                        {
                            if (ID_Factura(EntFactura) == EntFactura.Codigo)
                            {

                                if (_create_BD.executarComando(bls0jd40("XvReN2qaV5QClNXIg/R9TqCQ3OmDg2XhbNUBvLrdWfa8nvrNwlKlhL8UVedU8Qm/9o02wHLP7Bek5QhNXx0snw==")
                                    + EntFactura.Codigo + bls0jd40("mA30HZ9LkNspK0BFF7OTdg==")))
                                {

                                }
                            }
                        }
                        return _create_BD.msgErro(bls0jd40("meL2blq+unVYm4jlExxt17fo48viGZTMD8OM+3y3bG4="));
                    }

                    if (EntFactura.Debito != ConsultaPosProdutoTotal(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                    {

                    }

                    // The header shares its command text with VenderOR_FP and the same thirty-two
                    // parameter layout.
                    String QuerySQLMYSQL = DAL_query.FtVenderOR_FP();
                    if (_create_BD.executarComandoParamentro(QuerySQLMYSQL, _create_BD.Parameters))
                    {

                        // The cart is read once before the loop, as in the other sale methods.
                        foreach (POSDTO Carro in ConsultaPosProduto(ClienteFacturaDTO.IDUSUARIOFACTURA, EntFactura.Tipo))
                        {

                            vendaListaDTO.Codigo = Carro.CODIGO;
                            vendaListaDTO.Nome = Carro.PRODUTO;
                            vendaListaDTO.Preco_unitario = Carro.PRECO.ToString();
                            vendaListaDTO.Quantidade = Convert.ToDecimal(Carro.QUANTIDADE);

                            vendaListaDTO.Valor_imposto = Carro.IVA;
                            vendaListaDTO.Montante = Carro.TOTAL;
                            vendaListaDTO.Desconto = Carro.DESCONTO;


                            // The stock read uses a text whose middle piece differs from the
                            // manual sale's.
                            vendaListaDTO.Quantidade_atualizada = _create_BD.Leituradecimal(bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=")
                                + Carro.CODIGO + bls0jd40("er5ODJuGhFG0tHTgJWzNtSQ+EEgPa3ZwKKBMEYkvrV8V7PCFucBD/tv7zrTW2F+G") + EntFactura.ID_ARMAZEM.ToString() + bls0jd40("myPrwPCJGumzjWngfnMELw=="),
                                bls0jd40("ESRGHa0kMzl65mggBF+Pjf17HLDLtgTU"));

                            // Example: stock 12 and quantity 3 give 9, the value the stock command
                            // writes.
                            vendaListaDTO.Quantidade_nova = vendaListaDTO.Quantidade_atualizada - vendaListaDTO.Quantidade;

                            _create_BD.Parameters = new MySqlParameter[16];
                            _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("iJftykQpXXcnM+KT1+IlPw=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[0].Value = vendaListaDTO.Nome;

                            _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("60iVreND8a3RqY2RyM/CiQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[1].Value = vendaListaDTO.Quantidade;

                            _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("/bnh/fwO8WTlQLiA6Fcj2g=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[2].Value = vendaListaDTO.Codigo;

                            _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("rByHCAXCpczkhm5f1nERWw=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[3].Value = EntFactura.Codigo;

                            _create_BD.Parameters[4] = new MySqlParameter(bls0jd40("vnqbt97TSw2Ih9qbMKZm8w=="), MySqlDbType.Int32);
                            _create_BD.Parameters[4].Value = _create_BD.LeituraInt(bls0jd40("Y14Em1LSRgua6sbJ3xsuE6c+bKT/lV3Um5uFeoduuAB1qoL7WCPUTz7wY6HA92xl") + ClienteFacturaDTO.IDUSUARIOFACTURA, bls0jd40("y115uwrU43cb5OR9wgYEHA=="));

                            _create_BD.Parameters[5] = new MySqlParameter(bls0jd40("vnr/kc0juBgmdOXKLLAsNw=="), MySqlDbType.Int32);
                            _create_BD.Parameters[5].Value = ClienteFacturaDTO.IDUSUARIOFACTURA;

                            _create_BD.Parameters[6] = new MySqlParameter(bls0jd40("y9IqG3Cxua9ajH/G6E/KAg=="), MySqlDbType.DateTime);
                            _create_BD.Parameters[6].Value = _DAL_suporte.data_BD();

                            _create_BD.Parameters[7] = new MySqlParameter(bls0jd40("KGEdEgLxI3cU+HpEZgBMarKekfvfZOSsSbvWOU7AZjg="), MySqlDbType.Decimal);
                            _create_BD.Parameters[7].Value = vendaListaDTO.Preco_unitario;

                            _create_BD.Parameters[8] = new MySqlParameter(bls0jd40("bvZUl++IShfB9Ops7CpnPQOjKw6guNO0nj+7WTmya8Q="), MySqlDbType.Decimal);
                            _create_BD.Parameters[8].Value = vendaListaDTO.Valor_imposto;

                            _create_BD.Parameters[9] = new MySqlParameter(bls0jd40("NGsxPboc5b0rwNyQ5wk+MQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[9].Value = vendaListaDTO.Montante;

                            _create_BD.Parameters[10] = new MySqlParameter(bls0jd40("MN8sWwD5jAQctRwatXLSAg=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[10].Value = vendaListaDTO.Desconto;

                            _create_BD.Parameters[11] = new MySqlParameter(bls0jd40("lahptFMARuuwFcCMe/ecIQ=="), MySqlDbType.Decimal);
                            _create_BD.Parameters[11].Value = 0;

                            _create_BD.Parameters[12] = new MySqlParameter(bls0jd40("wPlP7Zqyhfipm9KxcWiWDA=="), MySqlDbType.VarChar);
                            _create_BD.Parameters[12].Value = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsK47FncLC+spwL4Mfa8Z1DLzFwS7CGk24mZvbIInuFezl") + vendaListaDTO.Codigo, bls0jd40("NUokuF9zRFvB5Y9rTjvKsg=="));

                            _create_BD.Parameters[13] = new MySqlParameter(bls0jd40("lTSDamHm8hv2S4f1JOVF3cLLVcbzfVoUDW7uBIAGGdAw/qycxw5c1PfCUv8m6/Ti"), MySqlDbType.Decimal);
                            _create_BD.Parameters[13].Value = _create_BD.Leitura(bls0jd40("59v1+ZHOle3pVJ2ydvzsKtvZaHddNC2AzrjAD+I8UD9iJr0GCZjTstUWswIJsFmeaWNHauPWSBcwA8eLg0Rl3w==") + vendaListaDTO.Codigo, bls0jd40("QOW3MogDuaxluAvIX5IEbA=="));

                            _create_BD.Parameters[14] = new MySqlParameter(bls0jd40("f416hovXRyggk65jVotocQA+p05U9+/iaLMOYIrSou0="), MySqlDbType.VarChar);
                            _create_BD.Parameters[14].Value = Carro.Obs;



                            _create_BD.Parameters[15] = new MySqlParameter(bls0jd40("kuU4xWFzT2Ty3yd5juzWTuk1xTWRQ6OaH33XpN15Vxg="), MySqlDbType.VarChar);
                            // Garson is the name ReturnaGarcon produced for the line in
                            // ConsultaPosProduto.
                            _create_BD.Parameters[15].Value = Carro.Garson;


                            // The stock change and cart removal run only after this line is
                            // written.
                            if (_create_BD.executarComandoParamentro(bls0jd40("Bf7y4cLzAh1/WLbvIBbjIOfUGUCnObwHsX93UGGyNdj3e7KF0+WyOKfGFVSiFnoFaj374T8wesD85IQrziymEkEwz9vMQ3KcPqs4oWkSGnFsKfpbdsy5l8chbU8jdhNa"),
                                _create_BD.Parameters))
                            {

                                _create_BD.Parameters = new MySqlParameter[4];
                                _create_BD.Parameters[0] = new MySqlParameter(bls0jd40("r0yp/yKPsdO9NC+g2gJDpA=="), MySqlDbType.Decimal);
                                _create_BD.Parameters[0].Value = vendaListaDTO.Quantidade_nova;

                                _create_BD.Parameters[1] = new MySqlParameter(bls0jd40("er/R182EMWJrzEK6J5PjAMSIEmoeCee+hFIH52gJq+0="), MySqlDbType.LongText);
                                _create_BD.Parameters[1].Value = vendaListaDTO.Codigo;

                                _create_BD.Parameters[2] = new MySqlParameter(bls0jd40("ESmyTNxOujuTpxlgetTODw=="), MySqlDbType.LongText);
                                _create_BD.Parameters[2].Value = bls0jd40("0PVEM5FdlxIbAHxYCYBwMg==");

                                _create_BD.Parameters[3] = new MySqlParameter(bls0jd40("UM0RnVd2z4jjY0WwNEhbrw=="), MySqlDbType.Int32);
                                _create_BD.Parameters[3].Value = EntFactura.ID_ARMAZEM;

                                // Cart rows are removed only after both the line and the stock
                                // change succeed.
                                if (_create_BD.executarComandoParamentro(bls0jd40("L6lAZFsOmUT4IfDIoaEfruQq18qiZBscutkpYq8clYCr1QdRgj9NTr/CiUFPl+wmnyTN0MAyG9LXKC2eCv2mzA=="),
                                    _create_BD.Parameters))
                                {
                                    if (_create_BD.executarComando(bls0jd40("R+o85fccVTxh0WYdcJdNhW6DPODCyMUwGKPXQrNwwJ7CxdM3RJ2qTttTa9WyY5ookes/wASoYDaecgEJ1Oexcg==") + Carro.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="))
                                        && _create_BD.executarComando(bls0jd40("wiadhPqG8fPRUupBk6aLXGtWC5LVWTSooTPOIcI/n7/bktFTc3LactLQHKAkz+8uk9U0/1aZEJgT30XCfzdGaA==") + Carro.IDCARRINHO + bls0jd40("myPrwPCJGumzjWngfnMELw=="))

                                        )
                                    {


                                    }
                                }


                            }

                        }
                        // Deposito runs after the loop for this payment type only; its result is
                        // ignored.
                        if (EntFactura.Tipo_Pagamento == bls0jd40("N/lqo+5U7XZFdIXR7sSCjA=="))
                        {
                            Deposito(EntFactura);
                        }

                        return true;
                    }

                }

            }
            catch
            {
                return false;

            }

            return false;

        }


        #endregion

        /// <summary>
        /// True when LeituraBool reads true for the code; AddQuantidadeProdutoStock then forces
        /// each add onto a separate line.
        /// </summary>
        public bool conficionavel(string CODIGO)
        {
            return _create_BD.LeituraBool(bls0jd40("XstxtxNZWdfa4lYZfzcFi78G2fGTCJ1g/JtXrzLFw90=") + CODIGO
                + bls0jd40("8sdn+SRBBx5AcS0Lt2HCmBes75jyGGBJuKdBarkWrpo="));
        }

        /// <summary>
        /// Removes cart rows: for a set table by ID_MESA, otherwise by the billing user, then runs
        /// a second command built from ID_MESA in either case. Returns true only when both succeed;
        /// the second runs only after the first.
        /// </summary>
        public bool Cancelar(string doc)
        {

            String Eliminar = bls0jd40("9qyuVacpNcRrr4JXB2947Q==");
            // A table id that is neither the fixed value nor null or empty selects the table
            // branch.
            if (mesa_DTO.ID_MESA != bls0jd40("9qyuVacpNcRrr4JXB2947Q==") && !string.IsNullOrEmpty(mesa_DTO.ID_MESA))
            {
                Eliminar = bls0jd40("R+o85fccVTxh0WYdcJdNhW6DPODCyMUwGKPXQrNwwJ7CxdM3RJ2qTttTa9WyY5okIB4ZXpehfUgEwJpJZepUCHJNz+mvRG35KIdU1JDZ+vU=") + mesa_DTO.ID_MESA + bls0jd40("myPrwPCJGumzjWngfnMELw==");
            }
            else
            {
                Eliminar = bls0jd40("R+o85fccVTxh0WYdcJdNhW6DPODCyMUwGKPXQrNwwJ7CxdM3RJ2qTttTa9WyY5okIB4ZXpehfUgEwJ0VYo2HUS7sSAJNJM47Oh0I") + ClienteFacturaDTO.IDUSUARIOFACTURA + bls0jd40("7FldBnNDcd64qQzp4oQGjw==");
            }

            if (_create_BD.executarComando(Eliminar)

                  && _create_BD.executarComando(bls0jd40("R+o85fccVTxh0WYdcJdNhW6DPODCyMUwGKPXQrNwwJ7CxdM3RJ2qTttTa9WyY5okIB4ZXpehfUgEwJpJZepUCHJNz+mvRG35KIdU1JDZ+vU=")
                  + mesa_DTO.ID_MESA + bls0jd40("myPrwPCJGumzjWngfnMELw==")))

            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Reads a table; when it has rows, runs one command and then, for each row, a command
        /// built from that row's value in the named column. Every path returns false, and
        /// exceptions are ignored.
        /// </summary>
        public bool eliminarCarrinhoSemTIPO()
        {
            try
            {
                DataTable dt = _create_BD.retDadosTabela(bls0jd40("BrHwMINoLKRPQJnS5uKhQ/7F66HQc7+5/L9ka6b3WFYiueYTnJOCGPtohqt1JJ5Mm7/gr18zZW2pSoAxqb3sp1T2Ulu/goCbC67Xzk9owiDkOLZH3G9hbCwd7H5exp5U34QFA4YLNNQ="));

                // With no rows nothing is run.
                if (dt.Rows.Count > 0)
                {
                    if (_create_BD.executarComando(bls0jd40("BrHwMINoLKRPQJnS5uKhQ9b39EhuSeG7Z3kZ00PUKJR1FyrR9n4gWa6Z971horIgb9NLjVVv8AenqpIpnqC8sQ==")))
                    {
                        // The loop runs over the rows read before the first command, so changes
                        // made by that command do not alter the set visited.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            if (_create_BD.executarComando(bls0jd40("R+o85fccVTxh0WYdcJdNhW6DPODCyMUwGKPXQrNwwJ7CxdM3RJ2qTttTa9WyY5okIB4ZXpehfUgEwJpJZepUCHJNz+mvRG35KIdU1JDZ+vU=")
                                + dt.Rows[i][bls0jd40("er5ODJuGhFG0tHTgJWzNtQ==")].ToString() + bls0jd40("CD4MBMkR8Stk3wr1evCmaE6Zv3jLJfxN7kZZ8SZv8QM=")))
                            {

                            }

                        }
                    }
                }



            }
            catch (Exception)
            {

            }
            return false;


        }


    }
}
