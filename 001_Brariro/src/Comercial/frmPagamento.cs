/*
 * Takes payment for a sale or service document. Each constructor works out the subtotal, the total
 * due and an opening "still owed" figure from cart or consultation queries chosen by its
 * arguments. Load binds the grid of payment methods, picked by module and settings. Each row's
 * button opens a value dialog and writes the row's Valor; the rows are summed into txtEntrega,
 * whose TextChanged handler works out change or shortfall and the vender flag that gates saving.
 * Saving runs Pagamento twice, first as a credit and then as a debit, toggling descontocorrente
 * between passes. If Confirmar ends true, troco and Pago go to whichever school or emoluments form
 * is open; card top-ups (CARTAOCONSUMO) go through CarregarCartaoConsumo instead.
 */
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Sollazo;
using Brariro.Configuracoes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Brariro.Comercial
{
    /// <summary>
    /// A borderless, maximised DevExpress form. One instance at a time is reachable through the
    /// static Instancia once it has loaded, and its public fields (Confirmar, troco, Pago,
    /// CodigoFactura) are how the opener and other forms exchange results with it.
    /// </summary>
    public class frmPagamento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the current year, month and date strings used for the current-account
        /// withdrawal date and for building due dates.
        /// </summary>
        BLL_Suporte DataBD = new BLL_Suporte();
        /// <summary>
        /// Shared invoice model that Pagamento fills for the current-account withdrawal note.
        /// CarregarCartaoConsumo declares its own local of the same name and does not touch this
        /// one.
        /// </summary>
        MODEL.Comercial.FaturaDTO EntFactura = new MODEL.Comercial.FaturaDTO();
        /// <summary>
        /// Set together in txtEntrega_TextChanged: Pago is the summed amount handed over, and troco
        /// is the figure shown in txtTroco, which is change when overpaid and the shortfall
        /// otherwise. Pagamento subtracts troco from cash rows, and btn_salva forwards both to the
        /// open school or emoluments form.
        /// </summary>
        public decimal troco, Pago;
        BLL.Tesouraria.bll_ContaCorrente bllcontacorrente = new BLL.Tesouraria.bll_ContaCorrente();
        BLL.Condominio.BLL_POS bLL_POS = new BLL.Condominio.BLL_POS();
        BLL.Hoteleiro.POSHOTELEIRO_BLL POSHOTELEIRO = new BLL.Hoteleiro.POSHOTELEIRO_BLL();
        /// <summary>
        /// TipoPagamento holds the description of the last grid row whose button was clicked;
        /// btn_salva checks it for the token step. CodigoFactura is never assigned inside this form
        /// and is read to build descriptions and document links.
        /// </summary>
        public string TipoPagamento, CodigoFactura;
        MODEL.Comercial.POSDTO EntPOS = new MODEL.Comercial.POSDTO();
        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();
        BLL.Comercial.bll_POSServico CRUDSERVICO = new BLL.Comercial.bll_POSServico();
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        config_BLL config_BLL = new config_BLL();
        /// <summary>
        /// Becomes true as soon as any ledger write in Pagamento succeeds, and it is not reset
        /// between rows or passes. btn_salva reads it to decide whether to forward the payment and
        /// close; the cancel button sets it false before closing.
        /// </summary>
        public bool Confirmar = false;
        BLL.Tesouraria.BLL_FormaPagamento bllFormaPagamento = new BLL.Tesouraria.BLL_FormaPagamento();
        MODEL.Comercial.DTO_Entidade dto_Entidade = new MODEL.Comercial.DTO_Entidade();
        BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();
        BLL.Tesouraria.bllTesouraria bllTesouraria = new BLL.Tesouraria.bllTesouraria();
        /// <summary>
        /// The operation passed to every constructor. "CARTAOCONSUMO" disables the amount boxes and
        /// sends saving to the card top-up path instead of Pagamento.
        /// </summary>
        string _operacao = "";
        BLL.Restaurante.POSRESTUARANTE pOSRESTUARANTE = new BLL.Restaurante.POSRESTUARANTE();
        BLL.Hospitalar.POSHOSPITALARBLL pOSHOSPITALARBLL = new BLL.Hospitalar.POSHOSPITALARBLL();
        BLL.Hospitalar.POSHOSPITALAR_BLL pOSHOSPITALAR = new BLL.Hospitalar.POSHOSPITALAR_BLL();
        BLL_Criptografia criptografia = new BLL_Criptografia();
        /// <summary>
        /// Assigned to the form in Load, so it stays null until the form has loaded at least once.
        /// </summary>
        private static frmPagamento _instancia;
        /// <summary>
        /// Set only by the two-string constructor. "HOTEL" and "HOSPITALAR" let a partial payment
        /// be saved and add a room or bed payment step to btn_salva.
        /// </summary>
        string Modulo = "";
        public string tipo = "";
        /// <summary>
        /// Parsed with Convert.ToInt32 in CarregarCartaoConsumo. A non-numeric value throws there,
        /// and the surrounding catch ends the top-up with no message.
        /// </summary>
        public string ID_CARTAO;
        /// <summary>
        /// ConsultaId and descontoHospDoc are static and must be set before the form is built with
        /// "HOSPITALARR". PacienteSeguradora does not change the consultation totals.
        /// </summary>
        public static int ConsultaId;
        public static decimal PacienteSeguradora;
        /// <summary>
        /// Passed to descontoHosp when the HOSPITALARR branch reads its first consultation row, so
        /// it must be set before that constructor runs.
        /// </summary>
        public static string descontoHospDoc;
        /// <summary>
        /// Gate for btn_salva. It is recomputed on every change of txtEntrega, and Load writes
        /// "0.00" into txtEntrega, so it already holds a value when the form first shows.
        /// </summary>
        bool vender = false;
        /// <summary>
        /// Gives other forms the last loaded payment form without passing a reference around.
        /// </summary>
        public static frmPagamento Instancia
        {
            get
            {
                return _instancia;
            }
        }
       
        /// <summary>
        /// Modulo selects which query feeds the totals. Any exception inside the try is swallowed,
        /// which can leave txtTotal and txtTroco blank or partly filled; Load later parses txtTotal
        /// inside its own try.
        /// </summary>
        public frmPagamento(string Operacao, string Restuarante)
        {
            // Stored before InitializeComponent so the value is in place before any control event
            // can run.
            Modulo = Restuarante;
            // Must run before any textbox is touched, since the controls are created here.
            InitializeComponent();
            _operacao = Operacao;

            // The module branch below runs afterwards and writes its own figures into txtTotal and
            // txtTroco over these zeros.
            if (_operacao == "CARTAOCONSUMO")
            {
                txtsubtotal.Enabled = false;
                txtTotal.Enabled = false;
                txtTroco.Text = "0";
                txtTotal.Text = "0";
            }
            try
            {
                if (Restuarante == "REST")
                {
                    // The chained assignment clears the accumulators so each branch sums from
                    // zero.
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // Sums the restaurant lines for the billing user and table. Row TOTAL is taken
                    // as the pre-tax amount and IVA is added on top, for example TOTAL 1,000 and
                    // IVA 140 with a discount of 40 gives a total of 1,100.00.
                    foreach (MODEL.Comercial.POSDTO DT in pOSRESTUARANTE.ConsultaPosProdutoRestaurante(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, MODEL.Restaurante.mesa_DTO.ID_MESA, "FR"))
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + DT.TOTAL;
                        EntPOS.IVA = EntPOS.IVA + DT.IVA;
                    }
                    // The discount comes from a separate restaurant query, not from the lines.
                    EntPOS.DESCONTO = CRUD.ConsultaDescontoRES("FR");
                    txtsubtotal.Text = EntPOS.TOTAL.ToString("N2");
                    if (EntPOS.DESCONTO < EntPOS.TOTAL)
                        txtTotal.Text = ((EntPOS.TOTAL + EntPOS.IVA) - EntPOS.DESCONTO).ToString("N2");
                    else
                        txtTotal.Text = ((EntPOS.TOTAL + EntPOS.IVA) - EntPOS.DESCONTO).ToString("N2");

                    // Before anything is paid, the amount still owed equals the total. The row
                    // dialogs read this box as their suggested value.
                    txtTroco.Text = ((EntPOS.TOTAL + EntPOS.IVA) - EntPOS.DESCONTO).ToString("N2");
                }
                else if (Restuarante == "HOTEL")
                {
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // In hotel rows TOTAL already includes IVA, so the subtotal is TOTAL minus
                    // IVA. DESCONTO stays at zero in this branch.
                    foreach (System.Data.DataRow dt in POSHOTELEIRO.ListaValorTotal("FR").Rows)
                    {
                        EntPOS.IVA = EntPOS.IVA + Convert.ToDecimal(dt["IVA"].ToString());
                        EntPOS.TOTAL = EntPOS.TOTAL + Convert.ToDecimal(dt["TOTAL"].ToString());
                    }
                    txtsubtotal.Text = (EntPOS.TOTAL - EntPOS.IVA).ToString("N2");
                    // Takes off whatever PAGAMENTOQUARTO returns, and the next line queries it
                    // again. For example, rows of 11,400 total with 1,400 IVA and a return of
                    // 2,000 show a subtotal of 10,000.00 and a total of 9,400.00.
                    txtTotal.Text = (EntPOS.TOTAL - EntPOS.DESCONTO - POSHOTELEIRO.PAGAMENTOQUARTO()).ToString("N2");
                    txtTroco.Text = (EntPOS.TOTAL - EntPOS.DESCONTO - POSHOTELEIRO.PAGAMENTOQUARTO()).ToString("N2");
                }
                else if (Restuarante == "CONDIMINIO")
                {
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // Condominium cart rows carry their own PRECO, IVA and DESCONTO, and all three
                    // are summed. An empty table leaves every box at 0.00.
                    System.Data.DataTable dt = bLL_POS.ListaCarrinhopos("FR");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + Convert.ToDecimal(dt.Rows[i]["PRECO"].ToString());
                        EntPOS.IVA = EntPOS.IVA + Convert.ToDecimal(dt.Rows[i]["IVA"].ToString());
                        EntPOS.DESCONTO = EntPOS.DESCONTO + Convert.ToDecimal(dt.Rows[i]["DESCONTO"].ToString());
                    }
                    txtsubtotal.Text = EntPOS.TOTAL.ToString("N2");
                    txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");

                    txtTroco.Text = (EntPOS.TOTAL + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");
                }
                else if (Restuarante == "HOSPITALAR")
                {
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // Unlike the hotel branch, the discount here is summed from each row's
                    // DESCONTO column.
                    foreach (System.Data.DataRow dt in pOSHOSPITALARBLL.ListaValorTotal("FR").Rows)
                    {
                        EntPOS.IVA = EntPOS.IVA + Convert.ToDecimal(dt["IVA"].ToString());
                        EntPOS.TOTAL = EntPOS.TOTAL + Convert.ToDecimal(dt["TOTAL"].ToString());
                        EntPOS.DESCONTO = EntPOS.DESCONTO + Convert.ToDecimal(dt["DESCONTO"].ToString());
                    }
                    txtsubtotal.Text = (EntPOS.TOTAL - EntPOS.IVA).ToString("N2");
                    // The discount and the amount already paid are both taken off the total.
                    // Example: 50,000 total, 5,000 discount and 10,000 already paid show 35,000.
                    txtTotal.Text = ((EntPOS.TOTAL) - (EntPOS.DESCONTO + pOSHOSPITALARBLL.PAGAMENTOQUARTO())).ToString("N2");
                    txtTroco.Text = ((EntPOS.TOTAL) - (EntPOS.DESCONTO + pOSHOSPITALARBLL.PAGAMENTOQUARTO())).ToString("N2");
                }
                else if (Restuarante == "HOSPITALARR")
                {
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // Reads the static ConsultaId, so the caller must set it before building the
                    // form with this module.
                    System.Data.DataTable dtHosp = pOSHOSPITALAR.BuscarValorConsulta(ConsultaId);
                    for (int i = 0; i < dtHosp.Rows.Count; i++)
                    {
                        // With or without an insurer, every row adds to TOTAL. The document
                        // discount is taken off the first consultation row only, and each row's
                        // tax is worked out on that row's own value.
                        decimal valorLinha = Convert.ToDecimal(dtHosp.Rows[i]["VALOR"].ToString());
                        if (i == 0)
                            valorLinha = valorLinha - pOSHOSPITALAR.descontoHosp(descontoHospDoc);
                        EntPOS.TOTAL = EntPOS.TOTAL + valorLinha;
                        // Tax is the row's value times its TAXA over 100. For example, rows of
                        // 10,000 at TAXA 14 and 5,000 at TAXA 0, with a document discount of
                        // 1,000, give 9,000 + 5,000 = 14,000 subtotal, IVA 1,260 and a total of
                        // 15,260.00.
                        EntPOS.IVA = EntPOS.IVA + (valorLinha * Convert.ToDecimal(dtHosp.Rows[i]["TAXA"].ToString()) / 100);
                    }
                    txtsubtotal.Text = (EntPOS.TOTAL).ToString("N2");
                    txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA).ToString("N2");
                    txtTroco.Text = (EntPOS.TOTAL + EntPOS.IVA).ToString("N2");
                }
                else if (Restuarante == "EXAME")
                {
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // Sums every exam row. Row TOTAL includes IVA and the per-row discounts are
                    // subtracted, for example TOTAL 8,000 with DESCONTO 500 gives 7,500.00.
                    foreach (System.Data.DataRow dt in pOSHOSPITALARBLL.ListaValorTotalExemaTodos().Rows)
                    {
                        EntPOS.IVA = EntPOS.IVA + Convert.ToDecimal(dt["IVA"].ToString());
                        EntPOS.TOTAL = EntPOS.TOTAL + Convert.ToDecimal(dt["TOTAL"].ToString());
                        EntPOS.DESCONTO = EntPOS.DESCONTO + Convert.ToDecimal(dt["DESCONTO"].ToString());
                    }
                    txtsubtotal.Text = (EntPOS.TOTAL - EntPOS.IVA).ToString("N2");
                    if (EntPOS.DESCONTO < EntPOS.TOTAL)
                        txtTotal.Text = (EntPOS.TOTAL - EntPOS.DESCONTO).ToString("N2");
                    else
                        txtTotal.Text = (EntPOS.TOTAL - EntPOS.DESCONTO).ToString("N2");

                    txtTroco.Text = (EntPOS.TOTAL - EntPOS.DESCONTO).ToString("N2");
                }
                else if (Restuarante == "EXAMEINTERNO")
                {
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // Internal exams sum only IVA and TOTAL per row; the discount is the single
                    // value from ConsultaDesconto, as in the branches that follow.
                    foreach (System.Data.DataRow dt in pOSHOSPITALARBLL.ListaValorTotalExemaTodosInterno().Rows)
                    {
                        EntPOS.IVA = EntPOS.IVA + Convert.ToDecimal(dt["IVA"].ToString());
                        EntPOS.TOTAL = EntPOS.TOTAL + Convert.ToDecimal(dt["TOTAL"].ToString());
                    }
                    EntPOS.DESCONTO = CRUD.ConsultaDesconto("FR");
                    txtsubtotal.Text = (EntPOS.TOTAL - EntPOS.IVA).ToString("N2");
                    if (EntPOS.DESCONTO < EntPOS.TOTAL)
                        txtTotal.Text = (EntPOS.TOTAL - EntPOS.DESCONTO).ToString("N2");
                    else
                        txtTotal.Text = (EntPOS.TOTAL - EntPOS.DESCONTO).ToString("N2");
                    txtTroco.Text = (EntPOS.TOTAL - EntPOS.DESCONTO).ToString("N2");
                }
                else if (Restuarante == "FG")
                {
                    EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                    // The global invoice gathers lines by client id rather than by the billing
                    // user, and adds IVA to the pre-tax total.
                    foreach (MODEL.Comercial.POSDTO DT in CRUD.ConsultaPosProdutoStockFacturaGlobal(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID))
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + DT.TOTAL;
                        EntPOS.IVA = EntPOS.IVA + DT.IVA;
                    }
                    EntPOS.DESCONTO = CRUD.ConsultaDesconto("FR");
                    txtsubtotal.Text = EntPOS.TOTAL.ToString("N2");
                    if (EntPOS.DESCONTO < EntPOS.TOTAL)
                        txtTotal.Text = ((EntPOS.TOTAL) + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");
                    else
                        txtTotal.Text = ((EntPOS.TOTAL) + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");

                    txtTroco.Text = ((EntPOS.TOTAL) + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");
                }
                else
                {
                    // The default path also carries IEC and withholding, so those fields are
                    // cleared here as well.
                    EntPOS.TOTAL = EntPOS.RETENCAO = EntPOS.RETENCAOVALOR = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.IEC = EntPOS.QUANTIDADE = 0;
                    foreach (MODEL.Comercial.POSDTO DT in CRUD.ConsultaPosProdutoStock(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, "FR"))
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + DT.TOTAL;
                        EntPOS.IVA = EntPOS.IVA + DT.IVA;
                        EntPOS.IEC = EntPOS.IEC + DT.IEC;
                        // Only SERVICO lines count toward the base for withholding.
                        if (DT.TIPO == "SERVICO")
                        {
                            EntPOS.RETENCAO = EntPOS.RETENCAO + DT.TOTAL;
                        }
                    }
                    // Withholding applies only once the service base reaches the threshold
                    // returned by Valor for this key, and is then the base times the Decimal value
                    // of the same key over 100. For example, a base of 50,000 with a threshold of
                    // 20,000 and a rate of 6.5 gives 3,250.
                    if (EntPOS.RETENCAO >= config_BLL.Valor("TESOURARIARETENCAOFONTE"))
                        EntPOS.RETENCAOVALOR = EntPOS.RETENCAO * config_BLL.Decimal("TESOURARIARETENCAOFONTE") / 100;
                    else
                        EntPOS.RETENCAOVALOR = 0;
                    EntPOS.DESCONTO = CRUD.ConsultaDesconto("FR");
                    txtsubtotal.Text = EntPOS.TOTAL.ToString("N2");
                    // Adds IEC, then subtracts the discount together with whatever OrgaoEstado
                    // returns for the summed IVA.
                    if (EntPOS.DESCONTO < EntPOS.TOTAL)
                        txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA + EntPOS.IEC - (EntPOS.DESCONTO + CRUD.OrgaoEstado(EntPOS.IVA))).ToString("N2");
                    else
                        txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA + EntPOS.IEC - (EntPOS.DESCONTO + CRUD.OrgaoEstado(EntPOS.IVA))).ToString("N2");

                    // Copies the already formatted text, so both boxes show the same string.
                    txtTroco.Text = txtTotal.Text;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Used when the caller already knows the amount. The value is written without N2
        /// formatting, EntPOS is not used, and Modulo stays empty, so a partial entry cannot be
        /// saved.
        /// </summary>
        public frmPagamento(string Operacao, decimal Valor)
        {
            InitializeComponent();
            txtTotal.Text = Valor.ToString();
            _operacao = Operacao;
            txtsubtotal.Text = 0.ToString();
        }
        /// <summary>
        /// Sales or service checkout with no module string. It shares the withholding rule of the
        /// default branch above, but also depends on the client type.
        /// </summary>
        public frmPagamento(string Operacao)
        {
            InitializeComponent();
            _operacao = Operacao;
            if (_operacao == "CARTAOCONSUMO")
            {
                txtsubtotal.Enabled = false;
                txtTotal.Enabled = false;
            }
            try
            {
                EntPOS.TOTAL = EntPOS.IVA = EntPOS.DESCONTO = EntPOS.QUANTIDADE = 0;
                // Module 6 reads its lines from the service BLL; every other module reads them
                // from the product BLL. Both loops accumulate the same way.
                if (frmPrincipal.ID_MODULO == 6)
                {
                    foreach (MODEL.Comercial.POSDTO DT in CRUDSERVICO.ConsultaPosProdutoStock(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, "FR"))
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + DT.TOTAL;
                        EntPOS.IVA = EntPOS.IVA + DT.IVA;
                        if (DT.TIPO == "SERVICO")
                        {
                            EntPOS.RETENCAO = EntPOS.RETENCAO + DT.TOTAL;
                        }
                    }
                }
                else
                {
                    foreach (MODEL.Comercial.POSDTO DT in CRUD.ConsultaPosProdutoStock(MODEL.Comercial.ClienteFacturaDTO.IDUSUARIOFACTURA, "FR"))
                    {
                        EntPOS.TOTAL = EntPOS.TOTAL + DT.TOTAL;
                        EntPOS.IVA = EntPOS.IVA + DT.IVA;
                        if (DT.TIPO == "SERVICO")
                        {
                            EntPOS.RETENCAO = EntPOS.RETENCAO + DT.TOTAL;
                        }
                    }
                }

                // Same threshold rule as the default branch: for example, a service base of 50,000
                // against a threshold of 20,000 at a rate of 6.5 gives a RETENCAOVALOR of 3,250.
                if (EntPOS.RETENCAO >= config_BLL.Valor("TESOURARIARETENCAOFONTE"))
                    EntPOS.RETENCAOVALOR = EntPOS.RETENCAO * config_BLL.Decimal("TESOURARIARETENCAOFONTE") / 100;
                else
                    EntPOS.RETENCAOVALOR = 0;
                EntPOS.DESCONTO = CRUD.ConsultaDesconto("FR");
                txtsubtotal.Text = EntPOS.TOTAL.ToString("N2");
                if (EntPOS.DESCONTO < EntPOS.TOTAL)
                {
                    // Clients of type SINGULAR (compared without case) never have withholding
                    // taken off. For other clients it is subtracted unless
                    // TESOURARIARETENCAOINFORMATIVO is on. For example, TOTAL 100,000, IVA 14,000,
                    // no discount and 6,500 withholding gives 107,500.00. A null TipoCliente
                    // throws here, and the catch leaves txtTotal and txtTroco unset.
                    if (MODEL.Comercial.ClienteFacturaDTO.TipoCliente.Trim().ToLower() == "SINGULAR".Trim().ToLower())
                    {
                        txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");
                    }
                    else
                    {
                        if (!config_BLL.Bool("TESOURARIARETENCAOINFORMATIVO"))
                            txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - (EntPOS.DESCONTO + EntPOS.RETENCAOVALOR)).ToString("N2");
                        else
                            txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");
                    }

                }
                else
                {

                    // The formulas match the branch above; the client type and setting decide the
                    // result in the same way.
                    if (MODEL.Comercial.ClienteFacturaDTO.TipoCliente.Trim().ToLower() == "SINGULAR".Trim().ToLower())
                    {
                        txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");
                    }
                    else
                    {
                        if (!config_BLL.Bool("TESOURARIARETENCAOINFORMATIVO"))
                            txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - (EntPOS.DESCONTO + EntPOS.RETENCAOVALOR)).ToString("N2");
                        else
                            txtTotal.Text = (EntPOS.TOTAL + EntPOS.IVA - EntPOS.DESCONTO).ToString("N2");
                    }

                }

                // Opens with the full total as the amount still owed.
                txtTroco.Text = txtTotal.Text;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handler for the grid's payment button. It writes the chosen amount into the focused
        /// row's Valor, then rewrites txtEntrega with the sum of all rows, which fires
        /// txtEntrega_TextChanged. A null description or a failing dialog is caught and leaves the
        /// row unchanged.
        /// </summary>
        private void repositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            try
            {

                TipoPagamento = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
                if (TipoPagamento == "JABAKULÉ")
                {

                    // The dialog is seeded with txtTroco, which holds the amount still owed (or
                    // the change, once overpaid).
                    frmValorNumerico frmValorNumerico = new frmValorNumerico("", "", true, Convert.ToDecimal(txtTroco.Text));
                    // The Jabakulé method needs SollazoVerificao to pass before its amount can be
                    // entered.
                    if (bllFormaPagamento.SollazoVerificao(TipoPagamento))
                    {
                        TipoPagamento = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
                        frmValorNumerico.borderou = gridView1.GetFocusedRowCellValue("bordereaux").ToString();
                        frmValorNumerico.ShowDialog();
                        gridView1.SetFocusedRowCellValue("Valor", frmValorNumerico.debito.ToString("N2"));
                        txtEntrega.Text = ValorEntrege().ToString("N2");
                    }
                    else { DevExpress.XtraEditors.XtraMessageBox.Show("Para Activar a Forma de Pagamento Sollazo é necessário que a sua Conta"); }
                }
                else if (TipoPagamento == "CONTA CORRENTE")
                {
                    // The current-account dialog receives the amount still owed and idMatricula.
                    // Its debit is kept only when it reports confirma.
                    Brariro.Tesouraria.frmpagamentocontacorrente frm = new Tesouraria.frmpagamentocontacorrente(Convert.ToDecimal(txtTroco.Text));
                    frm.ID_MATRICULA = idMatricula;
                    frm.ShowDialog();
                    if (frm.confirma)
                    {
                        gridView1.SetFocusedRowCellValue("Valor", frm.debito.ToString("N2"));
                        txtEntrega.Text = ValorEntrege().ToString("N2");
                    }
                }
                else
                {
                    frmValorNumerico frmValorNumerico = new frmValorNumerico("", "", true, Convert.ToDecimal(txtTroco.Text));
                    TipoPagamento = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
                    frmValorNumerico.borderou = gridView1.GetFocusedRowCellValue("bordereaux").ToString();
                    frmValorNumerico.ShowDialog();
                    // Cash may exceed the total so that change can be given. Other methods are
                    // capped at the full txtTotal, not at what remains: with a total of 10,000,
                    // cash of 12,000 is accepted with 2,000 change, while a card entry of 12,000
                    // is refused.
                    if (TipoPagamento == "NUMERÁRIO")
                    {
                        gridView1.SetFocusedRowCellValue("Valor", frmValorNumerico.debito.ToString("N2"));
                        // Stores the reference typed in the dialog in the hidden bordero column,
                        // where Pagamento reads it back.
                        gridView1.SetFocusedRowCellValue("bordero", frmValorNumerico.borderou);
                        txtEntrega.Text = ValorEntrege().ToString("N2");
                    }
                    else if (TipoPagamento != "NUMERÁRIO" && frmValorNumerico.debito <= Convert.ToDecimal(txtTotal.Text))
                    {
                        gridView1.SetFocusedRowCellValue("Valor", frmValorNumerico.debito.ToString("N2"));
                        gridView1.SetFocusedRowCellValue("bordero", frmValorNumerico.borderou);
                        txtEntrega.Text = ValorEntrege().ToString("N2");
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("Valor não pode ser maior que o valor a Pagar.");
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Sums Valor over every grid row. A null cell converts to 0, and the strings written with
        /// N2 are parsed back using the current culture.
        /// </summary>
        private decimal ValorEntrege()
        {
            decimal retorno = 0;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                retorno = retorno + Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
            }
            return retorno;
        }

        /// <summary>
        /// An empty text is ignored, so troco and Pago keep their previous values. Both boxes are
        /// parsed as double with the current culture.
        /// </summary>
        private void txtEntrega_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtEntrega.Text != "")
                {
                    Double Total = Double.Parse(txtTotal.Text);
                    Double Nume;

                    Nume = Double.Parse(txtEntrega.Text);
                    txtTroco.ForeColor = System.Drawing.Color.Red;
                    // Hotel and hospital payments may be saved while still short; every other
                    // module needs the amount handed over to reach the total.
                    if (Modulo != "HOTEL" && Modulo != "HOSPITALAR")
                        vender = false;
                    else
                        vender = true;
                    txtTroco.Text = (0).ToString("N2");
                    llbltroco.Text = "Falta:";

                    // For example, with a total of 1,000, handing over 1,200 shows 200.00 labelled
                    // "Troco:", while 800 shows 200.00 under "Falta:". An exact payment keeps the
                    // "Falta:" label, and PagarQuarto and Pagarcama pass change only when the
                    // label reads "Troco:".
                    if (Nume > Total)
                    {
                        txtTroco.Text = (Nume - Total).ToString("N2");
                        txtTroco.ForeColor = System.Drawing.Color.Green;
                        llbltroco.Text = "Troco:";
                        vender = true;
                    }
                    else if (Nume == Total)
                    {
                        txtTroco.Text = (Nume - Total).ToString("N2");
                        txtTroco.ForeColor = System.Drawing.Color.Green;
                        vender = true;
                    }
                    else if (Nume < Total)
                    {
                        txtTroco.Text = (Total - Nume).ToString("N2");
                        txtTroco.ForeColor = System.Drawing.Color.Green;
                    }
                    // Parses the formatted text back, so troco matches exactly what is displayed.
                    troco = Convert.ToDecimal(txtTroco.Text);
                    Pago = Convert.ToDecimal(txtEntrega.Text);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes by disposing the form, with Confirmar false so the opener sees no payment.
        /// </summary>
        private void btbCancelar_Click(object sender, EventArgs e)
        {
            Confirmar = false;
            this.Dispose();
        }

        /// <summary>
        /// Runs once vender allows it. Hotel and hospital room or bed payments are posted first,
        /// then Pagamento runs a credit pass and a debit pass over the same grid rows. Each pass
        /// sets the shared dto_Entidade description, type and SALDOCONTA, and descontocorrente,
        /// before it starts.
        /// </summary>
        private async void btn_salva_Click(object sender, EventArgs e)
        {
            if (!vender)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Valor Insuficiente");
            }
            else
            {
                // The card top-up never sets Confirmar, so the forwarding and closing below are
                // skipped; CarregarCartaoConsumo closes the form itself through Limpar when a
                // top-up succeeds.
                if (_operacao == "CARTAOCONSUMO")
                {
                    CarregarCartaoConsumo();
                }
                else
                {
                    if (TipoPagamento == "JABAKULÉ")
                    {
                        // Jabakulé payments need frmPrincipal.Token, which Pagamento later sends
                        // to the Sollazo service, so a token dialog is opened first when none is
                        // held.
                        if (frmPrincipal.Token == null)
                        {
                            Brariro.SMS.frm_AddToken frmAdd_Token = new Brariro.SMS.frm_AddToken("PAGAMENTO");
                            frmAdd_Token.Pagamento_Dordalio = true;
                            frmAdd_Token.ShowDialog();
                        }
                    }
                    // The bool results of PagarQuarto and Pagarcama are not checked before the
                    // ledger passes run.
                    if (Modulo == "HOTEL")
                    {
                        PagarQuarto();
                    }
                    if (Modulo == "HOSPITALAR")
                    {
                        Pagarcama();
                    }
                    // First pass: a credit posted to the balance account, with descontocorrente
                    // false, so current-account rows are debited from the client's balance.
                    dto_Entidade.DESCRICAO = "PAGAMENTO DA FACTURA RECIBO " + CodigoFactura;
                    dto_Entidade.TIPO = "CREDITO";
                    dto_Entidade.SALDOCONTA = "S";
                    descontocorrente = false;
                    await Pagamento();
                    // Second pass: a debit with no balance posting, with descontocorrente true, so
                    // current-account rows produce an LCC withdrawal note instead.
                    dto_Entidade.DESCRICAO = "FACTURA RECIBO " + CodigoFactura;
                    dto_Entidade.TIPO = "DEBITO";
                    dto_Entidade.SALDOCONTA = "N";
                    descontocorrente = true;
                    // Each pass is awaited, so both have finished before Confirmar is read below.
                    await Pagamento();
                }
                if (Confirmar == true)
                {
                    Brariro.Comercial.frmPagamentoEmolumentos frmE =
                    Brariro.Comercial.frmPagamentoEmolumentos.Instancia;
                    Brariro.Escolar.frmPOSManualEscolar frml =
                        Brariro.Escolar.frmPOSManualEscolar.Instancia;
                    // The school POS form takes precedence; the emoluments form is used only when
                    // no school form instance exists.
                    if (frml != null)
                    {
                        frml.GravarPagamentos(troco, Pago);
                    }
                    else if (frmE != null)
                    {
                        frmE.GravarPagamentos(troco, Pago);
                    }
                }
                if (Confirmar == true)
                    this.Dispose();
            }
        }
        /// <summary>
        /// Selects the behaviour of current-account rows (method id 4) in Pagamento: false updates
        /// the client's balance directly, true issues a withdrawal note and a deposit record.
        /// </summary>
        bool descontocorrente = false;
        /// <summary>
        /// Posts each row with a positive Valor as a CREDITO room payment. Every such row carries
        /// the change from txtTroco when the label reads "Troco:", and 0 otherwise.
        /// </summary>
        private bool PagarQuarto()
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                decimal Troco = Convert.ToDecimal(txtTroco.Text);
                dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_FORMA_PAGAMENTO"));
                decimal valor = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                if (llbltroco.Text != "Troco:")
                    Troco = 0;
                if (valor > 0)
                    if (POSHOTELEIRO.AddPagamentoquarto(dto_Entidade.ID_FORMAPAGAMENTO.ToString(), "CREDITO", valor, "", Troco))
                    {

                    }
            }
            return true;
        }
        /// <summary>
        /// Same as PagarQuarto for hospital beds, except that rows are posted even when their Valor
        /// is zero.
        /// </summary>
        private bool Pagarcama()
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                decimal Troco = Convert.ToDecimal(txtTroco.Text);
                dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_FORMA_PAGAMENTO"));
                decimal valor = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                if (llbltroco.Text != "Troco:")
                    Troco = 0;

                if (pOSHOSPITALARBLL.AddPagamentocama(dto_Entidade.ID_FORMAPAGAMENTO.ToString(), "CREDITO", valor, "", Troco))
                {

                }
            }
            return true;
        }
        private void frmPagamento_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        /// <summary>
        /// Enter clicks save. It reaches the form first because Load turns on KeyPreview.
        /// </summary>
        private void frmPagamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btn_salva.PerformClick();
            }
        }

        /// <summary>
        /// Registers the instance, seeds txtEntrega with "0.00" (which fires TextChanged and sets
        /// vender and troco), binds the payment methods and warns when the client has a
        /// current-account balance.
        /// </summary>
        private void frmPagamento_Load(object sender, EventArgs e)
        {

            _instancia = this;
            txtEntrega.Text = 0.ToString("N2");
            this.KeyPreview = true;

            // Module 10 filters the method list with a WHERE fragment, module 4 can hide cash, and
            // other modules show Jabakulé only when its setting is on.
            if (MODEL.Configuracao.DTO_configura.IDMUDULO == 10)
            {
                string Where = "";
                if (config_BLL.Bool("PAGAMENTOCONDOMINIO"))
                    Where = "AND tb_forma_pagamento.ID_FORMA_PAGAMENTO != 1";
                if (config_BLL.Bool("PAGAMENTOCONDOMINIO"))
                    Where += "AND Movimentar != 'CONTA CORRENTE'";

                dgv_dados.DataSource = CRUD.formaPagamentoCondominio(Where);
            }
            else if (MODEL.Configuracao.DTO_configura.IDMUDULO == 4)
            {
                if (config_BLL.Bool("NAORECEBERNUMERARIO"))
                {
                    // With NAORECEBERNUMERARIO on, both the 100% cash button and its label are
                    // disabled along with the cash method.
                    label5.Enabled = btn100numerario.Enabled = false;
                    dgv_dados.DataSource = CRUD.formaPagamentoSemSollazoSemNumerario();
                }
                else
                    dgv_dados.DataSource = CRUD.formaPagamentoSemSollazo();
            }
            else
            {
                if (config_BLL.Bool("Forma de Pagamento Jabakulé"))
                    dgv_dados.DataSource = CRUD.formaPagamento();
                else
                    dgv_dados.DataSource = CRUD.formaPagamentoSemSollazo();
            }

            this.Icon = BLL.Modulo.BLL_icon.Icon();
            try
            {
                // When nothing is due, the grid is disabled so no amount can be entered.
                if (0 == Convert.ToDecimal(txtTotal.Text))
                {
                    dgv_dados.Enabled = false;
                }
                // Reads the first row of the client's data. No row, or a bad value, is caught and
                // skips the warning.
                System.Data.DataTable dt = bllcontacorrente.DadosCliente(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID);
                if (Convert.ToDecimal(dt.Rows[0]["CONTACORRENTE"]) > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("O Cliente tem Saldo na Conta Corrente");
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Passed to the current-account dialog for its ID_MATRICULA; it stays 0 unless the opener
        /// sets it.
        /// </summary>
        public int idMatricula = 0;
        public decimal saldoProxypay = 0;
        public bool existeProxypay = false;
        private async void proxypay()
        {
            try
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    string Token = gridView1.GetRowCellValue(i, "PROXYPAY").ToString();
                    if (!string.IsNullOrEmpty(Token))
                    {
                        string data = DataBD.Ano() + "-" + DataBD.MES() + "-10";
                        saldoProxypay = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                        if (frmPrincipal.ID_MODULO == 4)
                        {
                            if (Convert.ToDateTime(DataBD.Data()) > Convert.ToDateTime(data))
                            {
                                data = Convert.ToDateTime(data).AddMonths(1).ToString("yyyy-MM-dd");
                            }
                        }
                        else
                        {
                            data = Convert.ToDateTime(data).AddYears(1).ToString("yyyy-MM-dd");
                        }
                        if (!string.IsNullOrEmpty(config_BLL.String("KEYPROXYPAY")))
                        {
                            string numero = await ProgramKey.CriarReferenciaAsync();
                            string valor = saldoProxypay.ToString().Replace(",", ".");
                            string documento = CodigoFactura;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Walks every grid row and writes ledger entries using the shared dto_Entidade, whose
        /// type, description and SALDOCONTA are set by btn_salva. It returns Confirmar, so a
        /// success on any earlier row or pass still counts. Any exception shows a retry message and
        /// returns false.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Pagamento()
        {
            try
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Current-account rows (method id 4) with a non-zero value: the first pass
                    // debits the client's balance and assigns Confirmar directly from that result,
                    // so a failure can set it back to false.
                    if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "ID_FORMA_PAGAMENTO")) == 4)
                    {
                        if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor")) != 0)
                        {
                            if (descontocorrente == false)
                            {
                                dto_Entidade.debito = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                                dto_Entidade.ID_ENTIDADE = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;
                                Confirmar = bll_entidade.UpdateContaContente(dto_Entidade);
                            }
                            else
                            {
                                EntFactura.Tipo = "LCC";
                                // A new LCC code is requested and recorded in Status against
                                // CodigoFactura before the note is saved. The deposit and the
                                // printout follow only when Nota_Pagamento succeeds.
                                EntFactura.Codigo = CRUD.ID_Factura(EntFactura);
                                EntFactura.Lugar_entrega = "Não Especificado";
                                EntFactura.Data_entrega = DataBD.Data();
                                EntFactura.Pagamento = "Null";
                                EntFactura.ClienteID = MODEL.Comercial.ClienteFacturaDTO.CLIENTEID;
                                EntFactura.Desconto = 0;
                                EntFactura.Observacao = "LEVANTAMENTO DO PAGMENTO DA FACTURA RECIBO -" + CodigoFactura;
                                EntFactura.Valor = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                                EntFactura.Iva = 0;
                                EntFactura.Retencao = 0;
                                EntFactura.Debito = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                                EntFactura.Credito = 0;
                                EntFactura.Cliente = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;
                                EntFactura.Municipio = "Não Especificado ";
                                EntFactura.Pais = "ANGOLA";
                                EntFactura.Endereco = " Não Especificado";
                                EntFactura.Status = CodigoFactura;
                                if (CRUD.Nota_Pagamento(EntFactura))
                                {
                                    dto_Entidade.CODIGO = EntFactura.Codigo;
                                    dto_Entidade.TIPO_DEPOSITO = gridView1.GetRowCellValue(i, "DESCRICAO").ToString();
                                    dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_FORMA_PAGAMENTO"));
                                    dto_Entidade.TIPO = "DEBITO";
                                    dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                                    dto_Entidade.DESCRICAO = "LEVANTAMENTO:" + EntFactura.Codigo + " DA CONTA CORRENTE REFERENTE A(O) " + CodigoFactura;
                                    dto_Entidade.FORMA_PAGAMENTO = "CONTA CORRENTE";
                                    dto_Entidade.REFERENCIA = "LCC";
                                    dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                                    if (bll_entidade.Deposito(dto_Entidade))
                                    {
                                        frmImprimir frm = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                                        frm.ShowDialog();
                                    }
                                }
                            }
                            // After a current-account row, dto_Entidade is left as a debit with
                            // SALDOCONTA "N", so later rows in the same pass are posted that way
                            // too.
                            dto_Entidade.DESCRICAO = "FACTURA RECIBO " + CodigoFactura;
                            dto_Entidade.TIPO = "DEBITO";
                            dto_Entidade.SALDOCONTA = "N";
                        }
                    }
                    decimal valor;
                    // When the total is zero, every row is posted, including zero-valued ones, and
                    // no bordero is read.
                    if (Convert.ToDecimal(txtTotal.Text) == 0)
                    {
                        dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_FORMA_PAGAMENTO"));
                        valor = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                        dto_Entidade.TIPO_DEPOSITO = gridView1.GetRowCellValue(i, "DESCRICAO").ToString();
                        dto_Entidade.CODIGO = CodigoFactura;
                        // For cash (method id 1), debito keeps the full amount handed over, while
                        // the amount posted drops by troco and never goes below 0. For example,
                        // 12,000 handed over with 2,000 change posts 10,000.
                        if (dto_Entidade.ID_FORMAPAGAMENTO == 1)
                        {
                            dto_Entidade.FORMA_PAGAMENTO = dto_Entidade.TIPO_DEPOSITO;
                            valor = dto_Entidade.debito = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                            if (troco != 0)
                            {
                                valor -= troco;
                                if (valor < 0)
                                    valor = 0;
                            }

                        }
                        else
                            dto_Entidade.FORMA_PAGAMENTO = "BANCÁRIO";
                        dto_Entidade.REFERENCIA = "RG";
                        dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                        dto_Entidade.DebitarContaCorrente = valor;
                        if (bll_entidade.Deposito(dto_Entidade))
                        {
                            if (dto_Entidade.ID_FORMAPAGAMENTO == 1)
                            {//NUMERARIO
                                Confirmar = true;
                            }
                            else if (dto_Entidade.ID_FORMAPAGAMENTO != 4 && dto_Entidade.ID_FORMAPAGAMENTO != 3)
                            {
                                if (dto_Entidade.SALDOCONTA.Trim().ToLower() == "S".Trim().ToLower())
                                {
                                    MODEL.Tesouraria.DTO_MovimentacaoHistorico dtoMovimento = new MODEL.Tesouraria.DTO_MovimentacaoHistorico();
                                    dtoMovimento.ID_DOCUMENTO = CodigoFactura;
                                    dtoMovimento.TIPO = "CREDITO";
                                    dtoMovimento.DESTINO = dto_Entidade.TIPO_DEPOSITO;
                                    dtoMovimento.ID_UTILIZADOR = dto_Entidade.ID_UTILIZADOR;
                                    dtoMovimento.VALOR = dto_Entidade.DebitarContaCorrente;
                                    dtoMovimento.UTILIZADOR = frmPrincipal.NOME_UTILIZADOR;
                                    dtoMovimento.DESCRICAO = dto_Entidade.DESCRICAO;
                                    dtoMovimento.MOVIMENTAR = "BANCO";
                                    dtoMovimento.ORIGEM = "CLIENTE";
                                    dtoMovimento.ID_CONTA = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_CONTABANCARIA"));
                                    dto_Entidade.ID_CONTA = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_CONTABANCARIA"));
                                    if (bllTesouraria.AddSaldoConta(dto_Entidade))
                                    {
                                        Confirmar = true;
                                    }
                                    else
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
                                }
                            }
                        }
                    }
                    else
                    {
                        // When there is a total to pay, only rows with a non-zero Valor are
                        // posted.
                        if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor")) != 0)
                        {
                            dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_FORMA_PAGAMENTO"));
                            valor = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                            dto_Entidade.BORDERO = gridView1.GetRowCellValue(i, "bordero").ToString();
                            // A bordero of "0" is stored as "######".
                            if (dto_Entidade.BORDERO == "0")
                                dto_Entidade.BORDERO = "######";
                            dto_Entidade.TIPO_DEPOSITO = gridView1.GetRowCellValue(i, "DESCRICAO").ToString();
                            dto_Entidade.CODIGO = CodigoFactura;
                            if (dto_Entidade.ID_FORMAPAGAMENTO == 1)
                            {
                                dto_Entidade.FORMA_PAGAMENTO = dto_Entidade.TIPO_DEPOSITO;
                                valor = dto_Entidade.debito = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                                if (troco != 0)
                                {
                                    valor -= troco;
                                    if (valor < 0)
                                        valor = 0;
                                }
                            }
                            else
                                dto_Entidade.FORMA_PAGAMENTO = "BANCÁRIO";
                            dto_Entidade.REFERENCIA = "RG";
                            dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            dto_Entidade.DebitarContaCorrente = valor;
                            if (bll_entidade.Deposito(dto_Entidade))
                            {
                                if (dto_Entidade.ID_FORMAPAGAMENTO == 1)
                                {//NUMERARIO
                                    Confirmar = true;
                                }
                                else if (dto_Entidade.ID_FORMAPAGAMENTO == 4)
                                {
                                    Confirmar = true;
                                }
                                else if (dto_Entidade.ID_FORMAPAGAMENTO == 3 && !descontocorrente)
                                {
                                    BLL.Sollazo.bllPagamentosSollazo bllSollazo = new BLL.Sollazo.bllPagamentosSollazo();
                                    //VERIFICA PAGAMENTO DA TOKEM DO JABAKULÉ
                                    MODEL.Sollazo.DTO_Retorno retorno = new MODEL.Sollazo.DTO_Retorno();
                                    MODEL.Sollazo.DTO_Pagamento Paga_Dordalio = new MODEL.Sollazo.DTO_Pagamento();
                                    retorno = await bllSollazo.VerificarToken(frmPrincipal.Token);
                                    if (retorno.status == "certo")
                                    {
                                        // Converts the amount using the rate returned with the
                                        // token check. For example, 10,000 at a rate of 250 sends
                                        // 40.
                                        decimal ValorDordalio = dto_Entidade.DebitarContaCorrente / Convert.ToDecimal(retorno.cambio_dordalio);
                                        Paga_Dordalio.number_pagar = "900000000";
                                        Paga_Dordalio.qtd_a_pagar = ValorDordalio.ToString();
                                        Paga_Dordalio.Token = frmPrincipal.Token;
                                        //EFECTUAR O PAGAMENTO DA TOKEN DO JABAKULÉ ANTES DE FINALIZAR O PAGAMENTO
                                        splashScreenManager1.ShowWaitForm();
                                        splashScreenManager1.SetWaitFormCaption("Verificando a Conta SOLLAZO...");
                                        retorno = await bllSollazo.PagamentoSollazo(Paga_Dordalio);
                                        splashScreenManager1.SetWaitFormCaption("Conta Verificada com Sucesso!");
                                        splashScreenManager1.CloseWaitForm();
                                        // On "sucesso" the user types the confirmation code into
                                        // frmMotivo. Closing that dialog without a code leaves
                                        // Confirmar as it was.
                                        if (retorno.status == "sucesso")
                                        {
                                            //Pergunta OTP
                                            frmMotivo frmMotivo = new frmMotivo("DORDALIO");
                                            frmMotivo.ShowDialog();

                                            if (frmMotivo.Motivo != null)
                                            {
                                                //CONFIRMAR PAGAMENTO DO JABAKULÉ
                                                MODEL.Sollazo.DTO_PagamentoConfirmacao dto_Confirmacao = new MODEL.Sollazo.DTO_PagamentoConfirmacao();
                                                dto_Confirmacao.codigo_confirmar = frmMotivo.Motivo;
                                                dto_Confirmacao.token_de_confirmacao = retorno.token_de_confirmacao;
                                                dto_Confirmacao.Token = frmPrincipal.Token;
                                                splashScreenManager1.ShowWaitForm();
                                                splashScreenManager1.SetWaitFormCaption("Processando Pagamento...");
                                                retorno = await bllSollazo.Confirmar_Pagamento_Sollazo(dto_Confirmacao);
                                                // Only the status "Pagamento Aceite" confirms the
                                                // payment. The wait form opened above is closed in
                                                // both outcomes.
                                                if (retorno.status == "Pagamento Aceite")
                                                {
                                                    splashScreenManager1.SetWaitFormCaption("Pagamento Aceite!");
                                                    splashScreenManager1.CloseWaitForm();
                                                    Confirmar = true;
                                                    // The caller closes the form once both passes
                                                    // have finished.

                                                }
                                                else
                                                {
                                                    splashScreenManager1.SetWaitFormCaption("Anomalia!");
                                                    splashScreenManager1.CloseWaitForm();
                                                    DevExpress.XtraEditors.XtraMessageBox.Show("Anomalia no forma de pagamento Jabakulé");
                                                }

                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other method id gets the same bank-balance credit as in
                                    // the zero-total branch, again only when SALDOCONTA is "S".
                                    if (dto_Entidade.SALDOCONTA.Trim().ToLower() == "S".Trim().ToLower())
                                    {
                                        MODEL.Tesouraria.DTO_MovimentacaoHistorico dtoMovimento = new MODEL.Tesouraria.DTO_MovimentacaoHistorico();
                                        dtoMovimento.ID_DOCUMENTO = CodigoFactura;
                                        dtoMovimento.TIPO = "CREDITO";
                                        dtoMovimento.DESTINO = dto_Entidade.TIPO_DEPOSITO;
                                        dtoMovimento.ID_UTILIZADOR = dto_Entidade.ID_UTILIZADOR;
                                        dtoMovimento.VALOR = dto_Entidade.DebitarContaCorrente;
                                        dtoMovimento.UTILIZADOR = frmPrincipal.NOME_UTILIZADOR;
                                        dtoMovimento.DESCRICAO = dto_Entidade.DESCRICAO;
                                        dtoMovimento.MOVIMENTAR = "BANCO";
                                        dtoMovimento.ORIGEM = "CLIENTE";
                                        dtoMovimento.ID_CONTA = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_CONTABANCARIA"));
                                        dto_Entidade.ID_CONTA = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_CONTABANCARIA"));
                                        if (bllTesouraria.AddSaldoConta(dto_Entidade))
                                        {
                                            Confirmar = true;
                                        }
                                        else
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
                                    }
                                }
                            }
                            else
                                DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
                        }
                    }
                }

                return Confirmar;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
            }
            return false;
        }

        /// <summary>
        /// Tops up the card in ID_CARTAO with each positive row, once the amount handed over
        /// reaches COMVALORMINIMO. Each row gets its own C-CART code, a deposit document and a
        /// CREDITO deposit before the card is loaded. It returns false on every path, so success
        /// shows only through Limpar closing the form.
        /// </summary>
        private bool CarregarCartaoConsumo()
        {
            try
            {
                // For example, with a minimum of 1,000, handing over 500 only shows the minimum
                // and loads nothing.
                if (Convert.ToDecimal(txtEntrega.Text) >= config_BLL.Decimal("COMVALORMINIMO"))
                {
                    MODEL.Comercial.FaturaDTO EntFactura = new MODEL.Comercial.FaturaDTO();
                    bool carregado = false;
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        if (Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor")) > 0)
                        {
                            dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_FORMA_PAGAMENTO"));
                            dto_Entidade.TIPO_DEPOSITO = gridView1.GetRowCellValue(i, "DESCRICAO").ToString();
                            EntFactura.Tipo = "C-CART";
                            dto_Entidade.CODIGO = CRUD.ID_Factura(EntFactura);
                            dto_Entidade.TIPO = EntFactura.Tipo;
                            if (dto_Entidade.ID_FORMAPAGAMENTO == 1)
                                dto_Entidade.FORMA_PAGAMENTO = dto_Entidade.TIPO_DEPOSITO;
                            else
                                dto_Entidade.FORMA_PAGAMENTO = "BANCÁRIO";
                            dto_Entidade.REFERENCIA = "C-CART";
                            dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                            dto_Entidade.DESCRICAO = "Carregamento Cartão Consumo " + dto_Entidade.CODIGO;
                            dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(gridView1.GetRowCellValue(i, "Valor"));
                            // Overwrites the shared static ClienteFacturaDTO.CLIENTEID for every
                            // form that reads it, and fixes the entity id written to the deposit.
                            MODEL.Comercial.ClienteFacturaDTO.CLIENTEID = 1;
                            dto_Entidade.ID_ENTIDADE = 2;
                            if (bll_entidade.GerarDepositoDocumento(dto_Entidade))
                            {
                                dto_Entidade.TIPO = "CREDITO";
                                if (bll_entidade.Deposito(dto_Entidade))
                                {
                                    if (dto_Entidade.ID_FORMAPAGAMENTO == 1)
                                    {//NUMERARIO
                                        dto_Entidade.ID_CARTAO = Convert.ToInt32(ID_CARTAO);
                                        if (bllTesouraria.CarregarCartao(dto_Entidade))
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Carregamento efectuado com sucesso");
                                            carregado = true;
                                        }
                                        else
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
                                    }
                                    else
                                    {
                                        // Non-cash top-ups also credit the bank account from the
                                        // row's ID_CONTABANCARIA, and only count as loaded when
                                        // that also succeeds.
                                        dto_Entidade.ID_CARTAO = Convert.ToInt32(ID_CARTAO);
                                        if (bllTesouraria.CarregarCartao(dto_Entidade))
                                        {
                                            dto_Entidade.ID_CONTA = Convert.ToInt32(gridView1.GetRowCellValue(i, "ID_CONTABANCARIA"));
                                            if (bllTesouraria.AddSaldoConta(dto_Entidade))
                                            {
                                                DevExpress.XtraEditors.XtraMessageBox.Show("Carregamento efectuado com sucesso");
                                                carregado = true;
                                            }
                                        }
                                        else
                                            DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
                                    }
                                }
                                else
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
                            }
                        }
                    }
                    if (carregado)
                        Limpar();
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Valor Minimo do Carregamento é:" + config_BLL.Decimal("COMVALORMINIMO").ToString("N2"));
            }
            catch (Exception)
            { }
            return false;
        }

        /// <summary>
        /// Puts the whole amount still owed into the focused row, whichever method that row is,
        /// replacing its value instead of adding to it, then saves. For example, with a total of
        /// 5,000 and nothing entered, the row gets 5,000.00 and saving proceeds.
        /// </summary>
        private void btn100numerario_Click(object sender, EventArgs e)
        {
            try
            {
                gridView1.SetFocusedRowCellValue("Valor", txtTroco.Text);
                txtEntrega.Text = ValorEntrege().ToString("N2");
                btn_salva.PerformClick();
            }
            catch (Exception)
            {

            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                frmPagamentoReferenciaComercial frmPagamentoReferenciaComercial = new frmPagamentoReferenciaComercial();
                frmPagamentoReferenciaComercial.CodDocumento = CodigoFactura;
                frmPagamentoReferenciaComercial.Total = Convert.ToDecimal(txtTroco.Text);
                frmPagamentoReferenciaComercial.ShowDialog();
                if (frmPagamentoReferenciaComercial.Pago == true)
                {
                    gridView1.SetFocusedRowCellValue("Valor", txtTroco.Text);
                    txtEntrega.Text = ValorEntrege().ToString("N2");
                    btn_salva.PerformClick();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called after a successful card top-up. It closes the card menu if one is open, then
        /// disposes this form.
        /// </summary>
        private void Limpar()
        {
            Brariro.Almoxarifado.frmMenuCartao frm_ =
               Brariro.Almoxarifado.frmMenuCartao.Instancia;
            if (frm_ != null)
                frm_.Fechar();
            this.Dispose();
        }

        /// <summary>
        /// Designer container. It stays null here, so Dispose only disposes it when something has
        /// assigned it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard form disposal; the base class releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both button repositories send Click to repositoryItemButtonEdit1_Click, but only
        /// repositoryItemButtonEdit2 is attached to the grid's "add" column, and label5 shares the
        /// 100% cash handler. The Valor column is not editable, so amounts only arrive through the
        /// handlers. ID_FORMA_PAGAMENTO, ID_CONTABANCARIA, bordereaux, bordero and PROXYPAY are
        /// hidden columns that the code still reads by field name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPagamento));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btn100numerario = new System.Windows.Forms.Button();
            this.llbltroco = new System.Windows.Forms.Label();
            this.btbCancelar = new System.Windows.Forms.Button();
            this.btn_salva = new System.Windows.Forms.Button();
            this.dgv_dados = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Forma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Valor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_CONTABANCARIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.add = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bordereaux = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bordero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PROXYPAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txtsubtotal = new System.Windows.Forms.TextBox();
            this.txtTroco = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEntrega = new System.Windows.Forms.TextBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(227, 241, 254);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(321, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(568, 558);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.layoutControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(568, 558);
            this.panel2.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel3);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(568, 558);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.btn100numerario);
            this.panel3.Controls.Add(this.llbltroco);
            this.panel3.Controls.Add(this.btbCancelar);
            this.panel3.Controls.Add(this.btn_salva);
            this.panel3.Controls.Add(this.dgv_dados);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtsubtotal);
            this.panel3.Controls.Add(this.txtTroco);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtEntrega);
            this.panel3.Controls.Add(this.txtTotal);
            this.panel3.Location = new System.Drawing.Point(12, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(544, 534);
            this.panel3.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(438, 429);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 34);
            this.label5.TabIndex = 20;
            this.label5.Text = "100% Numerário";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Click += new System.EventHandler(this.btn100numerario_Click);
            // 
            // btn100numerario
            // 
            this.btn100numerario.BackColor = System.Drawing.Color.Transparent;
            this.btn100numerario.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn100numerario.BackgroundImage")));
            this.btn100numerario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn100numerario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn100numerario.FlatAppearance.BorderSize = 0;
            this.btn100numerario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn100numerario.Location = new System.Drawing.Point(426, 421);
            this.btn100numerario.Name = "btn100numerario";
            this.btn100numerario.Size = new System.Drawing.Size(94, 50);
            this.btn100numerario.TabIndex = 19;
            this.btn100numerario.UseVisualStyleBackColor = false;
            this.btn100numerario.Click += new System.EventHandler(this.btn100numerario_Click);
            // 
            // llbltroco
            // 
            this.llbltroco.BackColor = System.Drawing.Color.Transparent;
            this.llbltroco.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.llbltroco.ForeColor = System.Drawing.Color.White;
            this.llbltroco.Location = new System.Drawing.Point(-48, 492);
            this.llbltroco.Name = "llbltroco";
            this.llbltroco.Size = new System.Drawing.Size(185, 22);
            this.llbltroco.TabIndex = 14;
            this.llbltroco.Text = "Falta:";
            this.llbltroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btbCancelar
            // 
            this.btbCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btbCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btbCancelar.BackgroundImage")));
            this.btbCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btbCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btbCancelar.FlatAppearance.BorderSize = 0;
            this.btbCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btbCancelar.Location = new System.Drawing.Point(427, 473);
            this.btbCancelar.Name = "btbCancelar";
            this.btbCancelar.Size = new System.Drawing.Size(94, 50);
            this.btbCancelar.TabIndex = 18;
            this.btbCancelar.UseVisualStyleBackColor = false;
            this.btbCancelar.Click += new System.EventHandler(this.btbCancelar_Click);
            // 
            // btn_salva
            // 
            this.btn_salva.BackColor = System.Drawing.Color.Transparent;
            this.btn_salva.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_salva.BackgroundImage")));
            this.btn_salva.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_salva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_salva.FlatAppearance.BorderSize = 0;
            this.btn_salva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salva.Location = new System.Drawing.Point(427, 369);
            this.btn_salva.Name = "btn_salva";
            this.btn_salva.Size = new System.Drawing.Size(94, 50);
            this.btn_salva.TabIndex = 17;
            this.btn_salva.UseVisualStyleBackColor = false;
            this.btn_salva.Click += new System.EventHandler(this.btn_salva_Click);
            // 
            // dgv_dados
            // 
            this.dgv_dados.Location = new System.Drawing.Point(9, 24);
            this.dgv_dados.MainView = this.gridView1;
            this.dgv_dados.Name = "dgv_dados";
            this.dgv_dados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2});
            this.dgv_dados.Size = new System.Drawing.Size(522, 295);
            this.dgv_dados.TabIndex = 4;
            this.dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Forma,
            this.Valor,
            this.gridColumn1,
            this.ID_CONTABANCARIA,
            this.add,
            this.bordereaux,
            this.bordero,
            this.PROXYPAY});
            this.gridView1.GridControl = this.dgv_dados;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 686;
            this.gridView1.OptionsFind.AllowFindPanel = false;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridView1.OptionsFind.FindNullPrompt = "Pesquisar Produtos";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            // 
            // Forma
            // 
            this.Forma.Caption = "Forma";
            this.Forma.FieldName = "DESCRICAO";
            this.Forma.Name = "Forma";
            this.Forma.OptionsColumn.AllowEdit = false;
            this.Forma.Visible = true;
            this.Forma.VisibleIndex = 0;
            this.Forma.Width = 312;
            // 
            // Valor
            // 
            this.Valor.Caption = "Valor";
            this.Valor.FieldName = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.OptionsColumn.AllowEdit = false;
            this.Valor.Visible = true;
            this.Valor.VisibleIndex = 1;
            this.Valor.Width = 113;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ID_FORMA_PAGAMENTO";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // ID_CONTABANCARIA
            // 
            this.ID_CONTABANCARIA.Caption = "gridColumn2";
            this.ID_CONTABANCARIA.FieldName = "ID_CONTABANCARIA";
            this.ID_CONTABANCARIA.Name = "ID_CONTABANCARIA";
            // 
            // add
            // 
            this.add.Caption = "Pagamento";
            this.add.ColumnEdit = this.repositoryItemButtonEdit2;
            this.add.FieldName = "ID_FORMA_PAGAMENTO";
            this.add.MinWidth = 21;
            this.add.Name = "add";
            this.add.Visible = true;
            this.add.VisibleIndex = 2;
            this.add.Width = 81;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit2.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // bordereaux
            // 
            this.bordereaux.Caption = "bordereaux";
            this.bordereaux.FieldName = "bordereaux";
            this.bordereaux.MinWidth = 21;
            this.bordereaux.Name = "bordereaux";
            this.bordereaux.Width = 81;
            // 
            // bordero
            // 
            this.bordero.Caption = "bordero";
            this.bordero.FieldName = "bordero";
            this.bordero.MinWidth = 21;
            this.bordero.Name = "bordero";
            this.bordero.Width = 81;
            // 
            // PROXYPAY
            // 
            this.PROXYPAY.Caption = "gridColumn2";
            this.PROXYPAY.FieldName = "PROXYPAY";
            this.PROXYPAY.Name = "PROXYPAY";
            this.PROXYPAY.Width = 64;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(52, 456);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 22);
            this.label3.TabIndex = 13;
            this.label3.Text = "Entrega:";
            // 
            // txtsubtotal
            // 
            this.txtsubtotal.Enabled = false;
            this.txtsubtotal.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.txtsubtotal.Location = new System.Drawing.Point(143, 384);
            this.txtsubtotal.Multiline = true;
            this.txtsubtotal.Name = "txtsubtotal";
            this.txtsubtotal.Size = new System.Drawing.Size(254, 28);
            this.txtsubtotal.TabIndex = 1;
            this.txtsubtotal.Tag = "";
            // 
            // txtTroco
            // 
            this.txtTroco.Enabled = false;
            this.txtTroco.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.txtTroco.Location = new System.Drawing.Point(143, 486);
            this.txtTroco.Multiline = true;
            this.txtTroco.Name = "txtTroco";
            this.txtTroco.Size = new System.Drawing.Size(254, 28);
            this.txtTroco.TabIndex = 4;
            this.txtTroco.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(4, 422);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 22);
            this.label2.TabIndex = 12;
            this.label2.Text = "Total a pagar:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(49, 390);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Subtotal:";
            // 
            // txtEntrega
            // 
            this.txtEntrega.Enabled = false;
            this.txtEntrega.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.txtEntrega.Location = new System.Drawing.Point(143, 452);
            this.txtEntrega.Multiline = true;
            this.txtEntrega.Name = "txtEntrega";
            this.txtEntrega.Size = new System.Drawing.Size(254, 28);
            this.txtEntrega.TabIndex = 3;
            this.txtEntrega.Tag = "";
            this.txtEntrega.TextChanged += new System.EventHandler(this.txtEntrega_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.Enabled = false;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 13.25F);
            this.txtTotal.Location = new System.Drawing.Point(143, 418);
            this.txtTotal.Multiline = true;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(254, 28);
            this.txtTotal.TabIndex = 2;
            this.txtTotal.Tag = "";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(568, 558);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panel3;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(548, 538);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.CadetBlue;
            this.label4.Location = new System.Drawing.Point(10, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1162, 34);
            this.label4.TabIndex = 33;
            this.label4.Text = "RECEBER PAGAMENTO";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1183, 700);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPagamento";
            this.Text = "Pagamento";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPagamento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPagamento_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPagamento_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_dados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Bound in Load to the payment-method table. Its rows supply the fields that Pagamento,
        /// PagarQuarto and CarregarCartaoConsumo read.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgv_dados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Forma;
        private DevExpress.XtraGrid.Columns.GridColumn Valor;
        /// <summary>
        /// Shows the shortfall or the change, and llbltroco says which. Dialogs and the 100% cash
        /// button read it as the amount still owed.
        /// </summary>
        private System.Windows.Forms.TextBox txtTroco;
        /// <summary>
        /// Read-only text that holds the sum of the grid's Valor cells; writing it drives the
        /// change calculation.
        /// </summary>
        private System.Windows.Forms.TextBox txtEntrega;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.TextBox txtsubtotal;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its text, "Troco:" or "Falta:", is read by PagarQuarto and Pagarcama to decide whether
        /// change is passed on.
        /// </summary>
        private System.Windows.Forms.Label llbltroco;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ID_CONTABANCARIA;
        /// <summary>
        /// Shows the wait form during the Sollazo calls in Pagamento.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.Button btbCancelar;
        private System.Windows.Forms.Button btn_salva;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Visible button column bound to ID_FORMA_PAGAMENTO; clicking it opens the amount dialog
        /// for that row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn add;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private System.Windows.Forms.Button btn100numerario;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read from the focused row to prefill the value dialog's reference.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn bordereaux;
        /// <summary>
        /// Receives the reference entered in the dialog; Pagamento stores it as BORDERO.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn bordero;
        private DevExpress.XtraGrid.Columns.GridColumn PROXYPAY;
    }
}
