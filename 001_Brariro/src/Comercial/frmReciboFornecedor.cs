/*
 * Records a purchase-side receipt ("RG", area "Compra") for one or more invoices of the selected
 * entity. Before the form opens, the caller fills the static fields (name, amount due, document
 * codes, current-account balance, entity id), and the Load handler copies them into the read-only
 * fields. It also fills the payment-method list with zero amounts. Clicking a list row asks for
 * that method's amount, and Total keeps txtEntregue at the sum of all rows. Gravar then takes a
 * new receipt code and runs the payment dialog. By the Pagamento mode ("PARCELAR", "UNITARIO" or
 * "TOTAL") it checks txtEntregue against the amount due, generates and links the receipt, prints
 * it, sets Confirmar and disposes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraSpreadsheet.Forms.DialogForms;
using MODEL.Comercial;
using System;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmReciboFornecedor : DevExpress.XtraEditors.XtraForm
    {
        #region CLASSES

        BLL.Contabilidade.BLL_lancamentoManual lancamentoManual = new BLL.Contabilidade.BLL_lancamentoManual();
        BLL.Tesouraria.BLL_ContasAPagar bllconta = new BLL.Tesouraria.BLL_ContasAPagar();
        BLL.Tesouraria.BLL_FormaPagamento bll_forma_poagamento = new BLL.Tesouraria.BLL_FormaPagamento();
        /// <summary>
        /// Reused by Gravar: Tipo and AREA are set before RG_IDFactura, and the same object is then
        /// filled and passed to GerarRG_Compra, frmImprimir and AlterarOCreditoNaFActuar.
        /// </summary>
        MODEL.Comercial.FaturaDTO dto_documento = new MODEL.Comercial.FaturaDTO();
        BLL.Comercial.POSBLL bll_recibo = new BLL.Comercial.POSBLL();
        MODEL.Comercial.DTO_Entidade dto_Entidade = new MODEL.Comercial.DTO_Entidade();
        BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();
        BLL.Comercial.FacturaBLL facturaBLL = new BLL.Comercial.FacturaBLL();
        /// <summary>
        /// Shared by listDocumentos, AddReciboFactura and AlterarValorFT. Each of them overwrites
        /// id_cliente, Codigo or Credito in place, so a field a method does not set still holds the
        /// value from the previous call.
        /// </summary>
        MODEL.Comercial.FacturaDTO FacturaDTO = new MODEL.Comercial.FacturaDTO();
        BLL.Tesouraria.bllTesouraria bllTesouraria = new BLL.Tesouraria.bllTesouraria();
        BLL.SMS.BLL__Sms bllsms = new BLL.SMS.BLL__Sms();
        MODEL.SMS.DTO_SMS dtoSMS = new MODEL.SMS.DTO_SMS();
        DAL.Configuracao.DAL_suporte dal = new DAL.Configuracao.DAL_suporte();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();

        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();

        #endregion



        string _Tipo;


        /// <summary>
        /// These statics belong to the type, not to one form, so they must be assigned before the
        /// form is shown. pegarDados reads them during Load.
        /// </summary>
        public static string Cliente;
        public static decimal ValorReceber;
        /// <summary>
        /// Document codes shown in the description and passed on as the receipt's Status. In
        /// "TOTAL" mode listDocumentos appends to it, and it is reset to "" after a successful save
        /// or on close.
        /// </summary>
        public static string NumeroDocumento;
        /// <summary>
        /// Holds the code of the last document listed by listDocumentos. Gravar uses it to look up
        /// the entity for the payment dialog and falls back to NumeroDocumento when it is empty.
        /// </summary>
        public static string NumeroDocumentoackup;
        public static decimal ContaCorrente;
        public static int ID_CLIENTE;
        public string Pagamento;
        string Codigo_Recibo;
        /// <summary>
        /// Set to true only after a receipt has been generated and printed, so code that opened
        /// this form can check whether a payment was recorded.
        /// </summary>
        public static bool Confirmar;
        /// <summary>
        /// Assigned in the Load handler, so Instancia returns null until the first instance has
        /// loaded.
        /// </summary>
        static frmReciboFornecedor _instancia;


        /// <summary>
        /// tipoPagamento becomes Pagamento. Pagamento picks the branch in Gravar and Load, and it
        /// is also the observation passed to AddReciboFactura.
        /// </summary>
        public frmReciboFornecedor(string tipoPagamento, string Tipo)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it receives already exist.
            CL_TraduzirForm.RenameComponents(this);

            this._Tipo = Tipo;
            this.Pagamento = tipoPagamento;
            // Both totals start as a formatted zero, so Convert.ToDecimal in Gravar and
            // listFormaPagamento_Click can parse them before any amount is entered.
            txtEntregue.Text = 0.ToString("N2");
            txtRetencao.Text = 0.ToString("N2");
        }
        // propriedade para retorna o estado da instancia

        public static frmReciboFornecedor Instancia
        {
            get
            {
        

                return _instancia;
            }
        }

        void pegarDados()
        {
            txtCliente.Text = Cliente;
            // N2 formats with the current culture, and Gravar parses these texts back with
            // Convert.ToDecimal under the same culture.
            txtValorReceber.Text = ValorReceber.ToString("N2");
            txtValorContaCorrente.Text = ContaCorrente.ToString("N2");
            // Load calls this after listDocumentos, so in "TOTAL" mode the description already
            // contains every appended document code.
            txtDescricao.Text = "COMPROVACTIVO DE PAGAMENTOS " + this.Pagamento + "  DA(S) SEGUINTE(S) FACTURA OU NOTA DE DÉBITO: " + NumeroDocumento;
        }



        /// <summary>
        /// Rebuilds the payment-method list from scratch, so calling it again discards amounts
        /// already typed.
        /// </summary>
        public void listFormaPagamentoGeral()
        {
            listFormaPagamento.Items.Clear();
            DataTable dt;
            // A configuration flag chooses which of the two payment-method queries feeds the list.
            if (config_BLL.Bool("Forma de Pagamento Jabakulé")) dt = bll_recibo.formaPagamento();
            else dt = bll_recibo.formaPagamentoSemSollazo();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Sub-items by index: 0 is the description, 1 the amount (starting at 0.00), 2 the
                // payment-method id and 3 the bank-account id. Indexes 2 and 3 sit in the
                // zero-width columns, hidden from the user but read by RegistarTipoPagamento.
                string[] row = {
                    dt.Rows[i]["Descricao"].ToString(),
                    0.ToString("N2"),
                    dt.Rows[i]["ID_FORMA_PAGAMENTO"].ToString(),
                    dt.Rows[i]["ID_CONTABANCARIA"].ToString(),
                };
                ListViewItem Itens = new ListViewItem(row);
                listFormaPagamento.Items.Add(Itens);

            }
        }
        /// <summary>
        /// Posts one credit per payment row through bll_entidade.Deposito, tagged with the current
        /// receipt code. For every method other than cash it also adds the amount to the row's bank
        /// account. Any exception stops the loop and is shown, and rows already posted stay posted.
        /// </summary>
        void RegistarTipoPagamento()
        {
            try
            {
                foreach (ListViewItem i in listFormaPagamento.Items)
                {
                    // Rows left at 0.00 are skipped, so only methods the user filled in produce a
                    // deposit.
                    if (Convert.ToDecimal(i.SubItems[1].Text) > 0)
                    {

                        dto_Entidade.CODIGO = Codigo_Recibo;
                        dto_Entidade.TIPO_DEPOSITO = i.SubItems[0].Text;
                        dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(i.SubItems[2].Text);
                        dto_Entidade.TIPO = "CREDITO";
                        dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(i.SubItems[1].Text);
                        dto_Entidade.DESCRICAO = "PAGAMENTO DE FACTURA " + NumeroDocumento;
                        // Only an exact "NUMERÁRIO" description counts as cash; any other
                        // description is posted as bank.
                        if (i.SubItems[0].Text == "NUMERÁRIO") dto_Entidade.FORMA_PAGAMENTO = "NUMERÁRIO";
                        else dto_Entidade.FORMA_PAGAMENTO = "BANCÁRIO";
                        dto_Entidade.REFERENCIA = "RGF";
                        dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                        if (bll_entidade.Deposito(dto_Entidade))
                        {
                            if (i.SubItems[0].Text == "NUMERÁRIO")
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Pagamento Efectuado Com Sucesso");
                            }
                            else
                            {
                                MODEL.Tesouraria.DTO_MovimentacaoHistorico dtoHistorico = new MODEL.Tesouraria.DTO_MovimentacaoHistorico();
                                dtoHistorico.ID_DOCUMENTO = dto_Entidade.CODIGO;
                                dtoHistorico.TIPO = "CREDITO";
                                dtoHistorico.DESTINO = dto_Entidade.TIPO_DEPOSITO;
                                dtoHistorico.ID_UTILIZADOR = dto_Entidade.ID_UTILIZADOR;
                                dtoHistorico.VALOR = dto_Entidade.DebitarContaCorrente;
                                dtoHistorico.UTILIZADOR = frmPrincipal.NOME_UTILIZADOR;
                                dtoHistorico.DESCRICAO = dto_Entidade.DESCRICAO;
                                dtoHistorico.MOVIMENTAR = "BANCO";
                                dtoHistorico.ORIGEM = "CLIENTE";
                                dtoHistorico.ID_CONTA = Convert.ToInt32(i.SubItems[3].Text);
                                // The account id is also put on dto_Entidade because AddSaldoConta
                                // receives dto_Entidade.
                                dto_Entidade.ID_CONTA= Convert.ToInt32(i.SubItems[3].Text);

                                if (bllTesouraria.AddSaldoConta(dto_Entidade)) 
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Pagamento Efectuado Com Sucesso");
                                }
                                else DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");

                            }
                        }
                        else DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");

                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sums sub-item 1 of every row into txtEntregue. For example, rows at 100.00, 50.00 and
        /// 0.00 give 150.00, replacing any value that txtValorDebitar_EditValueChanged wrote there.
        /// </summary>
        public void Total()
        {
            decimal Valor = 0;
            foreach (ListViewItem i in listFormaPagamento.Items)
            {
                Valor = Valor + Convert.ToDecimal(i.SubItems[1].Text);


            }
            txtEntregue.Text = Valor.ToString("N2");
        }
        /// <summary>
        /// Adds every document of ID_CLIENTE to NumeroDocumento with a ";" before each code.
        /// Starting from "FT1" with rows FT2 and FT3 this gives "FT1;FT2;FT3", and starting from ""
        /// the result begins with ";".
        /// </summary>
        public void listDocumentos()
        {
            try
            {
                FacturaDTO.id_cliente = ID_CLIENTE;
                DataTable dt = facturaBLL.ListarDocumentosPorClienteTodasFT(FacturaDTO);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    
                        NumeroDocumento = NumeroDocumento + ";" + dt.Rows[i]["CODIGO"].ToString();
                        // Overwritten on each row, so after the loop it holds only the last row's
                        // code.
                        NumeroDocumentoackup = dt.Rows[i]["CODIGO"].ToString();
                    
                }
            }
            catch { }
        }

        /// <summary>
        /// Links the receipt to the documents it pays. The entity id comes from
        /// frmPagamentoFaturasFornecedores.Id_entidade, not from ID_CLIENTE. Exceptions are
        /// rethrown, so in Gravar they reach the message box in btnGravar_Click.
        /// </summary>
        public void AddReciboFactura(string recibo, decimal valor, string observacao, string data, string DocumentoASerPago)
        {
            try
            {
                FacturaDTO.id_cliente = Tesouraria.frmPagamentoFaturasFornecedores.Id_entidade;
                FacturaDTO.Credito = valor;
                // In "TOTAL" mode each listed document gets its own link, credited with its
                // DIFERENCA column, and the valor argument is replaced row by row. Any other
                // observation makes a single link to DocumentoASerPago for valor.
                if (observacao == "TOTAL")
                {
                    DataTable dt = facturaBLL.ListarDocumentosPorClienteTodasFT(FacturaDTO);

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        FacturaDTO.Codigo = dt.Rows[i]["CODIGO"].ToString();
                        FacturaDTO.Credito = Convert.ToDecimal(dt.Rows[i]["DIFERENCA"]);
                        facturaBLL.registarReciboFactura(recibo, FacturaDTO, observacao, data,"");
                    }
                }
                else
                {
                    FacturaDTO.Codigo = DocumentoASerPago;
                    facturaBLL.registarReciboFactura(recibo, FacturaDTO, observacao, data,"");
                }
            }
            catch { throw; }
           
        }

        /// <summary>
        /// Calls AlterarCredito for every document listed for ID_CLIENTE. Credito is not reset
        /// here, so it carries the value last assigned by AddReciboFactura, which Gravar calls just
        /// before.
        /// </summary>
        public void AlterarValorFT()
        {
            try
            {
                FacturaDTO.id_cliente = ID_CLIENTE;
                DataTable dt = facturaBLL.ListarDocumentosPorClienteTodasFT(FacturaDTO);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    FacturaDTO.Codigo = dt.Rows[i]["CODIGO"].ToString();
                    facturaBLL.AlterarCredito(FacturaDTO);           
                }
            }
            catch { throw; }
        }





        /// <summary>
        /// Every branch ends with the same three steps. Only the current-account question differs,
        /// and a Yes unlocks and focuses the debit field.
        /// </summary>
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {
            // Publishes this form through Instancia from now on.
            _instancia = this;
            this.Icon= BLL.Modulo.BLL_icon.Icon();
            if (ContaCorrente > 0)
            {
                if (XtraMessageBox.Show(string.Format("O cliente:{0} Tem Saldo de:{1} na sua Conta Corrente deseja Debitar?", Cliente, ContaCorrente), "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtValorDebitar.Enabled = true;
                    txtValorDebitar.Focus();
                    listFormaPagamentoGeral();
                    // listDocumentos must run before pegarDados so the description and
                    // NumeroDocumentoackup include the listed codes.
                    if (this.Pagamento == "TOTAL") listDocumentos();
                    pegarDados();
                }
                else
                {
                    listFormaPagamentoGeral();
                    if (this.Pagamento == "TOTAL") listDocumentos();
                    pegarDados();
                }
            }
            else
            {
                listFormaPagamentoGeral();
                if (this.Pagamento == "TOTAL") listDocumentos();
                pegarDados();
            }
        }

        /// <summary>
        /// Any exception from Gravar is shown to the user, and the form stays open.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                Gravar();


            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Checks run in order: the debit against the current-account balance, then the amount due,
        /// then the payment dialog, then overpayment, then the mode-specific rules. Every
        /// successful branch generates the receipt, links it to the documents, prints it, registers
        /// it through the payment dialog, resets NumeroDocumento, sets Confirmar and disposes the
        /// form.
        /// </summary>
        void Gravar()
        {
            dto_documento.Tipo = "RG";
            dto_documento.AREA = "Compra";
            // A new receipt code is requested on every click, before any validation, and
            // Codigo_Recibo keeps the latest one.
            Codigo_Recibo = bll_recibo.RG_IDFactura(dto_documento);
            // Used when listDocumentos has not run or found nothing, so the invoice lookup below
            // gets the caller's document code.
            if(NumeroDocumentoackup==""||NumeroDocumentoackup==null)NumeroDocumentoackup = NumeroDocumento;
            // Both texts are parsed with Convert.ToDecimal, so non-numeric text throws and is
            // reported by btnGravar_Click.
            if (Convert.ToDecimal(txtValorDebitar.Text) <= Convert.ToDecimal(txtValorContaCorrente.Text))
            {
                if (ValorReceber > 0)
                {
                   
                        // Opens the payment dialog for the entity of the looked-up invoice. It
                        // passes the total from txtEntregue and locks the amount field, so the
                        // dialog cannot change the total.
                        MODEL.Comercial.FaturaDTO dto = bllconta.DadosFacturaFornecedor(NumeroDocumentoackup);
                        Tesouraria.frmPagamentoFactura frm = new Tesouraria.frmPagamentoFactura("Saida");
                        frm.Id_Entidade = Convert.ToInt32(dto.ClienteID);
                        frm.TOTAL = Convert.ToDecimal(txtEntregue.Text);
                        frm.NOME_ENTIDADE = dto.Cliente;
                        frm.REF = Codigo_Recibo;
                        frm.txtValor.Enabled = false;
                        frm.ShowDialog();
                    // Nothing further happens unless the dialog was confirmed, though the receipt
                    // code above has already been drawn.
                    if (frm.confirma)
                    {
                        // Applies to every mode: for example, 600.00 entered against 500.00 due is
                        // rejected with no receipt written.
                        if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) > Convert.ToDecimal(txtValorReceber.Text))
                            DevExpress.XtraEditors.XtraMessageBox.Show("O valor a Pagar não pode ser mais do que o Devido!");
                        else if (this.Pagamento == "PARCELAR")
                        {
                            // In "PARCELAR" mode, paying the full amount needs the user's consent.
                            // When the user declines, nothing is saved.
                            if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) == Convert.ToDecimal(txtValorReceber.Text))
                            {

                                if (XtraMessageBox.Show("Para O pagamento Parceal Da Factura O Valor entregue não pode ser Igual ao valor à Pagar, Deseja emitir Uma Liquidação Unitária?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    dto_documento.Codigo = Codigo_Recibo;
                                    dto_documento.Lugar_entrega = "Veja Da FT";
                                    dto_documento.Data_entrega = DateTime.Now.ToString("yyyy-MM-dd");
                                    dto_documento.Pagamento = "Null";
                                    // The receipt's entity id comes from the supplier-payment
                                    // form's static field, not from ID_CLIENTE.
                                    dto_documento.ClienteID = Tesouraria.frmPagamentoFaturasFornecedores.Id_entidade;
                                    dto_documento.Desconto = 0;
                                    // Status carries the document codes, and frmImprimir receives
                                    // it as its first argument.
                                    dto_documento.Status = NumeroDocumento;
                                    dto_documento.Observacao = "";
                                    dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                    dto_documento.Iva = 0m;
                                    dto_documento.Debito = 0;
                                    dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                    dto_documento.Cliente = Cliente;
                                    dto_documento.Municipio = "";
                                    dto_documento.Pais = "";
                                    dto_documento.Endereco = "";
                                    dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                                    if (bll_recibo.GerarRG_Compra(dto_documento))
                                    {
                                        // Receives NumeroDocumento as the document to pay, and
                                        // "PARCELAR" as observation, so only a single link is
                                        // made.
                                        AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, this.Pagamento, suporte.Data(), NumeroDocumento);
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Pagamento Registado Com Sucesso");

                                        frmImprimir f = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                                        f.tipoRecibo = "PARCELAR";
                                        f.numeroRC = dto_documento.Codigo;





                                        f.ShowDialog();
                                        // In this branch the receipt is printed before
                                        // AlterarOCreditoNaFActuar runs, whereas the branch below
                                        // updates the credit first.
                                        bll_recibo.AlterarOCreditoNaFActuar(dto_documento);
                                     dto_Entidade.ID_ENTIDADE = ID_CLIENTE;
                                        dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                        NumeroDocumento = "";
                                        Confirmar = true;
                                            // Registers the payment in the dialog with the new
                                            // receipt code. Dispose then closes this form.
                                            frm.RegistaPagamentorecibo(dto_documento.Codigo);
                                        this.Dispose();
                                    }
                                }
                            }
                            else
                            {

                                // Tipo is reassigned here because RG_IDFactura received
                                // dto_documento and could have changed it.
                                dto_documento.Tipo = "RG";

                                dto_documento.Codigo = Codigo_Recibo;
                                dto_documento.Lugar_entrega = "Veja Da FT";
                                dto_documento.Data_entrega = DateTime.Now.ToString("yyyy-MM-dd");
                                dto_documento.Pagamento = "Null";
                                dto_documento.ClienteID = Tesouraria.frmPagamentoFaturasFornecedores.Id_entidade;
                                dto_documento.Desconto = 0;
                                dto_documento.Status = NumeroDocumento;
                                dto_documento.Observacao = "";
                                dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                dto_documento.Iva = 0m;
                                dto_documento.Debito = 0;
                                dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                dto_documento.Cliente = Cliente;
                                dto_documento.Municipio = "";
                                dto_documento.Pais = "";
                                dto_documento.Endereco = "";
                                dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                                if (bll_recibo.GerarRG_Compra(dto_documento))
                                {
                                    AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, this.Pagamento, suporte.Data(), NumeroDocumento);
                                    bll_recibo.AlterarOCreditoNaFActuar(dto_documento);

                                    dto_Entidade.ID_ENTIDADE = ID_CLIENTE;
                                    dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                  
                                    frmImprimir f = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                                    f.tipoRecibo = "PARCELAR";
                                    f.numeroRC = dto_documento.Codigo;
                                    f.ShowDialog();
                                        frm.RegistaPagamentorecibo(dto_documento.Codigo);
                                    NumeroDocumento = "";
                                    Confirmar = true;
                                    this.Dispose();
                                }
                            }
                        }
                        else if (this.Pagamento == "UNITARIO")
                        {
                            // "UNITARIO" requires the amount entered to equal the amount due
                            // exactly: 499.99 against 500.00 is refused.
                            if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) == Convert.ToDecimal(txtValorReceber.Text))
                            {
                                dto_documento.Tipo = "RG";
                                dto_documento.Codigo = Codigo_Recibo;
                                dto_documento.Lugar_entrega = "Veja Da FT";
                                dto_documento.Data_entrega = DateTime.Now.ToString("yyyy-MM-dd");
                                dto_documento.Pagamento = "Null";
                                dto_documento.ClienteID = Tesouraria.frmPagamentoFaturasFornecedores.Id_entidade;
                                dto_documento.Desconto = 0;
                                dto_documento.Status = NumeroDocumento;
                                dto_documento.Observacao = "";
                                dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                dto_documento.Iva = 0m;
                                dto_documento.Debito = 0;
                                dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                dto_documento.Cliente = Cliente;
                                dto_documento.Municipio = "";
                                dto_documento.Pais = "";
                                dto_documento.Endereco = "";
                                dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                                if (bll_recibo.GerarRG_Compra(dto_documento))
                                {
                                    AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, this.Pagamento, suporte.Data(), NumeroDocumento);
                                    bll_recibo.AlterarOCreditoNaFActuar(dto_documento);

                                    dto_Entidade.ID_ENTIDADE = ID_CLIENTE;
                                    dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Pagamento Registado Com Sucesso");
                                    frmImprimir f = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                                    f.tipoRecibo = "UNITARIO";
                                    f.numeroRC = dto_documento.Codigo;
                                    f.ShowDialog();
                                    NumeroDocumento = "";
                                        frm.RegistaPagamentorecibo(dto_documento.Codigo);
                                    Confirmar = true;
                                    this.Dispose();
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("O Valor Pago deve ser Igual ao Total à Pagar!");
                            }

                        }
                        else if (this.Pagamento == "TOTAL")
                        {
                            // "TOTAL" also requires exact equality. On success it adjusts the
                            // current account and every document of the entity.
                            if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) == Convert.ToDecimal(txtValorReceber.Text))
                            {
                                dto_documento.Tipo = "RG";
                                dto_documento.Codigo = Codigo_Recibo;
                                dto_documento.Lugar_entrega = "Veja Da FT";
                                dto_documento.Data_entrega = DateTime.Now.ToString("yyyy-MM-dd");
                                dto_documento.Pagamento = "Null";
                                dto_documento.ClienteID = Tesouraria.frmPagamentoFaturasFornecedores.Id_entidade;
                                dto_documento.Desconto = 0;
                                dto_documento.Status = NumeroDocumento;
                                dto_documento.Observacao = "";
                                dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                dto_documento.Iva = 0m;
                                dto_documento.Debito = 0;
                                dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                dto_documento.Cliente = Cliente;
                                dto_documento.Municipio = "";
                                dto_documento.Pais = "";
                                dto_documento.Endereco = "";
                                dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                                if (bll_recibo.GerarRG_Compra(dto_documento))
                                {
                                    // Runs before AlterarValorFT, so FacturaDTO.Credito then holds
                                    // the last value set in AddReciboFactura's "TOTAL" loop.
                                    AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, this.Pagamento, suporte.Data(), NumeroDocumento);
                                    dto_Entidade.ID_ENTIDADE = ID_CLIENTE;
                                    dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                    // Applies the amount entered to the current account of
                                    // ID_CLIENTE.
                                    bll_entidade.AlterarValorContaCorrente(dto_Entidade);
                                    AlterarValorFT();
                                    DevExpress.XtraEditors.XtraMessageBox.Show("Pagamento Registado Com Sucesso");
                                    frmImprimir f = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                                    f.tipoRecibo = "TOTAL";
                                    f.numeroRC = dto_documento.Codigo;

                                    f.ShowDialog();
                                    NumeroDocumento = "";
                                        frm.RegistaPagamentorecibo(dto_documento.Codigo);
                                    Confirmar = true;
                                    this.Dispose();
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("O Valor Pago deve ser Igual ao Total à Pagar!");
                            }
                        }
                    }

                  

                }
                else
                {
                    // Reached when the static ValorReceber is zero or negative.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não Pode finalizar a Operação Porque não tem Documentos por Pagar!");


                }
            }
            else
            {
                // Reached when the debit typed exceeds the balance shown in txtValorContaCorrente.
                DevExpress.XtraEditors.XtraMessageBox.Show("O Valor a Debitar na Conta Corrente não pode ser superior ao Valor Existente!");


            }
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // NumeroDocumento is static, so resetting it after Dispose still clears it for the
            // next opening.
            this.Dispose();
            NumeroDocumento = "";
        }

        private void listViewEntradas_Click_1(object sender, EventArgs e)
        {

        }

        private void txtNomeOuBarra_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cheProdutosExpitados_CheckedChanged(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Looks up the "CONTA CORRENTE" SMS template and does nothing if none exists. Otherwise it
        /// builds a debit message for the admin phone. When the server check fails it records
        /// "Nao_enviado". When the server is up it sends only if the user data loads and shows more
        /// than zero SMS left, then records "Enviado" or "Nao_enviado". As an async void method,
        /// its caller cannot await it or catch its exceptions.
        /// </summary>
        async void AlertSMS(decimal valor)
        {
            DataTable dtretorno = new DataTable();
            dtretorno = bllsms.SelecionarTipoSMS("CONTA CORRENTE");
            if (dtretorno.Rows.Count > 0)
            {

                // This local variable hides the dtoSMS field, so the field is left unchanged.
                MODEL.SMS.DTO_SMS dtoSMS = new MODEL.SMS.DTO_SMS();
                // valor.ToString() uses default decimal formatting, not the N2 format used
                // elsewhere on the form.
                dtoSMS.discricao = dtretorno.Rows[0]["DESCRICAO"].ToString() + ":  Débito: " + valor.ToString() + " Data: " + dal.data_E_hora_BD();
                dtoSMS.numero = bllsms.TelefoneAdmin(1);
                dtoSMS.tipo_de_envio = "Individual";
                dtoSMS.sender = dtretorno.Rows[0]["SENDER"].ToString();
                dtoSMS.token = frmPrincipal.Token;





                if (bllsms.verficarServidor())
                {

                    MODEL.SMS.User dtoUser = new MODEL.SMS.User();
                    dtoUser = await bllsms.DadosNego(dtoSMS.token);
                    if (dtoUser != null)
                    {
                        // When the user data is null or shows no SMS left, nothing is sent and no
                        // history is recorded.
                        if (Convert.ToInt32(dtoUser.qtd_sms_cliente) > 0)
                        {
                            if (await bllsms.EnviarSMS(dtoSMS) == "OK")
                            {
                                dtoSMS.situacao = "Enviado";
                                bllsms.RegistarHistoricoSMS(dtoSMS);

                            }
                            else
                            {
                                dtoSMS.situacao = "Nao_enviado";
                                bllsms.RegistarHistoricoSMS(dtoSMS);
                            }
                        }
                    }


                }
                else
                {
                    dtoSMS.situacao = "Nao_enviado";
                    bllsms.RegistarHistoricoSMS(dtoSMS);
                }
            }
        }

        /// <summary>
        /// Asks for the selected method's amount and replaces that row's value, then recomputes
        /// txtEntregue.
        /// </summary>
        private void listFormaPagamento_Click(object sender, EventArgs e)
        {
            if (listFormaPagamento.SelectedItems.Count != 0)
            {

                // Passes the remaining balance as amount due minus amount entered. For example,
                // with 300.00 due and 100.00 entered it passes 200.00, even when the 100.00
                // belongs to the row being replaced.
                frmValorNumerico frm = new frmValorNumerico("", "", true, Convert.ToDecimal(txtValorReceber.Text) - Convert.ToDecimal(txtEntregue.Text), true, "", "0");
                frm.Recibo = true;
                frm.ShowDialog();

                ListViewItem linha = listFormaPagamento.SelectedItems[0];



                // Written after the dialog closes, whatever way it closed, and formatted with N2
                // so Total can parse it back.
                linha.SubItems[1].Text = frm.debito.ToString("N2");

                Total();
            }

        }

        private void txtValorDebitar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters and whitespace are blocked. Digits, separators and symbols still pass,
            // and the text is parsed later by Convert.ToDecimal in Gravar.
            if (Char.IsLetter(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar)) e.Handled = true;
        }

        private void txtValorDebitar_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the debit text into txtEntregue on every edit. A later click on a payment
            // row runs Total and overwrites it with the list sum.
            txtEntregue.Text = txtValorDebitar.Text;
        }
    }
}
