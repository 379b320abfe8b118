/*
 * Records a receipt ("RG") against a client's open invoices or notes, splitting the amount over
 * several payment methods. The caller fills the static fields (client name, amount due,
 * current-account balance, invoice codes) before showing the form. On load the form lists the
 * payment methods, gathers every invoice code when the payment type is "TOTAL", and fills the
 * read-only fields. Clicking a method row asks for its amount, and Total refreshes the delivered
 * and current-account sums. Gravar checks those sums against the payment type, then generates the
 * receipt, posts one deposit per method, links the receipt to the invoices, updates the balance,
 * sends an SMS, submits the electronic invoice, prints, posts accounting and disposes the form.
 */
using BLL.Comercial;
using BLL.Configuracoes;
using BLL.Modulo;
using BLL.Produto;
using BLL.Tesouraria;
using BLL.SMS;
using System;
using System.Data;
using System.Windows.Forms;
using BLL.Contabilidade;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using MODEL.Comercial;
using Brariro.Configuracoes;
using Keyboard;
using MODEL.Tesouraria;
using System.Reflection.Emit;
using System.Web.Hosting;
using System.Media;
using System.Windows.Interop;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using MODEL.Tesouraria.Model;
using BLL.Tesouraria.Tipos;
using MODEL.Configuracao;
using MODEL.Contabilidade;
using System.Net.Http;
using MODEL.SMS;
using System.Security.Cryptography;
using Newtonsoft.Json;
using FE;

namespace Brariro.Comercial
{
    public partial class frmRecibo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These are static, so they outlive any one form; NumeroDocumento is built up by
        /// listDocumentos and set back to "" after a successful save and on close, so the next
        /// receipt does not inherit old codes.
        /// </summary>
        public static string Cliente, NumeroDocumento, NumeroDocumentoackup;
        public static decimal ValorReceber, ContaCorrente;
        private string Codigo_Recibo;
        /// <summary>
        /// Holds the payment date passed to the constructor, or today's date as "yyyy-MM-dd" when
        /// that argument is null or empty; it goes into Data_entrega and registarReciboFactura.
        /// </summary>
        private string DataPagamento = "";
        //Tipo de recibo = Parcelar,Unitario,Total
        public string Pagamento;
        BLL_FormaPagamento bll_forma_poagamento = new BLL_FormaPagamento();
        /// <summary>
        /// Reused for the whole save: Gravar sets Tipo to "RG" before calling ID_Factura, and fills
        /// ClienteID and Cliente before RegistarTipoPagamento, which copies them into the
        /// current-account note.
        /// </summary>
        FaturaDTO dto_documento = new FaturaDTO();
        POSBLL bll_recibo = new POSBLL();
        /// <summary>
        /// Shared by RegistarTipoPagamento and Gravar; every payment row overwrites its fields, and
        /// Gravar then reuses it for the balance update.
        /// </summary>
        DTO_Entidade dto_Entidade = new DTO_Entidade();
        BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();
        private BLL.Comercial.FacturaBLL facturaBLL = new FacturaBLL();
        FacturaDTO FacturaDTO = new FacturaDTO();
        /// <summary>
        /// Set only in the Load handler, so Instancia returns null until the form has loaded.
        /// </summary>
        private static frmRecibo _instancia;
        FaturaDTO EntFactura = new FaturaDTO();
        bllTesouraria bllTesouraria = new bllTesouraria();
        BLL__Sms bllsms = new BLL__Sms();
        DTO_SMS dtoSMS = new DTO_SMS();
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        BLL_lancamentoManual lancamentoManual = new BLL_lancamentoManual();
        private DAL.Configuracao.DAL_suporte dal = new DAL.Configuracao.DAL_suporte();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();

        /// <summary>
        /// tipoPagamento becomes Pagamento and chooses the branch in Gravar; dataPagamento may be
        /// empty, in which case today's date is used.
        /// </summary>
        public frmRecibo(string tipoPagamento,string dataPagamento)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            this.Pagamento = tipoPagamento;
            // Starting both totals at a formatted zero lets Gravar and listFormaPagamento_Click
            // run Convert.ToDecimal on them before any amount is entered, because an empty text
            // would not parse.
            txtEntregue.Text = 0.ToString("N2");
            txtRetencao.Text = 0.ToString("N2");
            try
            {
                DataPagamento = dataPagamento;
                if (string.IsNullOrEmpty(DataPagamento))
                {
                    DataPagamento =  DateTime.Now.ToString("yyyy-MM-dd");
                }
            }
            catch (Exception)
            {
               
            }

        }

        public static frmRecibo Instancia
        {
            get { return _instancia; }
        }
        //Carregar dados do Cliente
        private void pegarDados()
        {
            txtCliente.Text = Cliente;
            txtValorReceber.Text = ValorReceber.ToString("N2");
            txtValorContaCorrente.Text = ContaCorrente.ToString("N2");
            // With "TOTAL" the codes come from listDocumentos, each prefixed by ";"; for example,
            // a starting value of "" and invoices FT1 and FT2 give ";FT1;FT2".
            txtDescricao.Text = "COMPROVACTIVO DE PAGAMENTOS " + Pagamento + "  DA(S) SEGUINTE(S) FACTURA OU NOTA DE DÉBITO: " + NumeroDocumento;
        }
        /// <summary>
        /// Rebuilds the payment-method list from scratch, so calling it again drops any amounts
        /// already entered.
        /// </summary>
        public void listFormaPagamentoGeral()
        {
            listFormaPagamento.Items.Clear();
            DataTable dtl_forma;
            // The configuration flag chooses which BLL query supplies the methods; both results
            // must have the Descricao, ID_FORMA_PAGAMENTO and ID_CONTABANCARIA columns.
            if (config_BLL.Bool("Forma de Pagamento Jabakulé"))
            {
                dtl_forma = bll_recibo.formaPagamento();
            }
            else
            {
                dtl_forma = bll_recibo.formaPagamentoSemSollazo();
            }
            for (int i = 0; i < dtl_forma.Rows.Count; i++)
            {
                // Each row has four sub-items: description, amount (starting at zero), method id
                // and bank-account id. The last two sit in zero-width columns and are read back by
                // index 2 and 3 in RegistarTipoPagamento.
                string[] row = { dtl_forma.Rows[i]["Descricao"].ToString(), 0.ToString("N2"), dtl_forma.Rows[i]["ID_FORMA_PAGAMENTO"].ToString(), dtl_forma.Rows[i]["ID_CONTABANCARIA"].ToString() };
                var listViewItem = new ListViewItem(row);
                listFormaPagamento.Items.Add(listViewItem);

            }
        }
        //Metodo que regista o tipo de pagamento
        private void RegistarTipoPagamento()
        {
            // Must run after Codigo_Recibo is set, because every credit deposit is filed under
            // that receipt code. Rows with a zero amount are skipped.
            try
            {
                foreach (ListViewItem item in listFormaPagamento.Items)
                {
                    // The amount was written with "N2" in the current culture, and
                    // Convert.ToDecimal parses it with that same culture.
                    if (Convert.ToDecimal(item.SubItems[1].Text) > 0)
                    {
                        dto_Entidade.CODIGO = Codigo_Recibo;
                        dto_Entidade.TIPO_DEPOSITO = item.SubItems[0].Text;
                        dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(item.SubItems[2].Text);
                        dto_Entidade.TIPO = "CREDITO";
                        dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(item.SubItems[1].Text);
                        dto_Entidade.DESCRICAO = "PAGAMENTO DE FACTURA " + NumeroDocumento;
                        // Only the exact text "NUMERÁRIO" counts as cash; every other method,
                        // "CONTA CORRENTE" included, is stored as "BANCÁRIO" on this credit
                        // record.
                        if (item.SubItems[0].Text == "NUMERÁRIO")
                        {
                            dto_Entidade.FORMA_PAGAMENTO = "NUMERÁRIO";
                        }
                        else
                        {
                            dto_Entidade.FORMA_PAGAMENTO = "BANCÁRIO";
                        }
                        dto_Entidade.REFERENCIA = "RG";
                        dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                        // The method-specific steps below run only when the credit deposit
                        // succeeds; a failure shows a message and the loop moves on to the next
                        // row.
                        if (bll_entidade.Deposito(dto_Entidade))
                        {
                            if (item.SubItems[0].Text == "NUMERÁRIO")
                            {
                                XtraMessageBox.Show("Pagamento Efectuado Com Sucesso");
                            }
                            else if (item.SubItems[0].Text == "CONTA CORRENTE")
                            {
                                // Paying from the current account also creates an "LCC" document.
                                // Its code is taken from ID_Factura with Tipo already set to
                                // "LCC", and its Status holds the receipt code so the two stay
                                // linked.
                                EntFactura.Tipo = "LCC";
                                EntFactura.Codigo = bll_recibo.ID_Factura(EntFactura);
                                EntFactura.Lugar_entrega = "Não Especificado";
                                EntFactura.Data_entrega = suporte.Data();
                                EntFactura.Pagamento = "Null";
                                EntFactura.ClienteID = dto_documento.ClienteID;
                                EntFactura.Desconto = 0;
                                EntFactura.Observacao = "Levantamento Conta Corrente";
                                EntFactura.Valor = dto_Entidade.DebitarContaCorrente;
                                EntFactura.Iva = 0;
                                EntFactura.Retencao = 0;
                                EntFactura.Debito = dto_Entidade.DebitarContaCorrente;
                                EntFactura.Credito = 0;
                                EntFactura.Cliente = dto_documento.Cliente;
                                EntFactura.Municipio = "Não Especificado ";
                                EntFactura.Pais = "ANGOLA";
                                EntFactura.Endereco = " Não Especificado";
                                EntFactura.Status = Codigo_Recibo;
                                if (bll_recibo.Nota_Pagamento(EntFactura))
                                {

                                    // The same DTO is reused for a matching "DEBITO" movement
                                    // under the LCC code. Its description names both the LCC code
                                    // and the receipt, and the LCC document is printed only when
                                    // this debit succeeds.
                                    dto_Entidade.CODIGO = EntFactura.Codigo;
                                    dto_Entidade.TIPO_DEPOSITO = item.SubItems[0].Text;
                                    dto_Entidade.ID_FORMAPAGAMENTO = Convert.ToInt32(item.SubItems[2].Text);
                                    dto_Entidade.TIPO = "DEBITO";
                                    dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(item.SubItems[1].Text);
                                    dto_Entidade.DESCRICAO = "LEVANTAMENTO:" + EntFactura.Codigo + " DA CONTA CORRENTE REFERENTE A(O) " + Codigo_Recibo;
                                    dto_Entidade.FORMA_PAGAMENTO = "CONTA CORRENTE";
                                    dto_Entidade.REFERENCIA = "LCC";
                                    dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                                    if (bll_entidade.Deposito(dto_Entidade))
                                    {
                                        frmImprimir imprimir = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                                        imprimir.ShowDialog();
                                    }
                                }

                            }
                            else
                            {
                                MODEL.Tesouraria.DTO_MovimentacaoHistorico Addtesouraria = new MODEL.Tesouraria.DTO_MovimentacaoHistorico();
                                Addtesouraria.ID_DOCUMENTO = dto_Entidade.CODIGO;
                                Addtesouraria.TIPO = "CREDITO";
                                Addtesouraria.DESTINO = dto_Entidade.TIPO_DEPOSITO;
                                Addtesouraria.ID_UTILIZADOR = dto_Entidade.ID_UTILIZADOR;
                                Addtesouraria.VALOR = dto_Entidade.DebitarContaCorrente;
                                Addtesouraria.UTILIZADOR = frmPrincipal.NOME_UTILIZADOR;
                                Addtesouraria.DESCRICAO = dto_Entidade.DESCRICAO;
                                Addtesouraria.MOVIMENTAR = "BANCO";
                                Addtesouraria.ORIGEM = "CLIENTE";
                                Addtesouraria.ID_CONTA = Convert.ToInt32(item.SubItems[3].Text);
                                // Any method other than cash or current account is a bank payment;
                                // the bank-account id comes from the hidden fourth column and is
                                // passed with the deposit to AddSaldoConta.
                                dto_Entidade.ID_CONTA = Convert.ToInt32(item.SubItems[3].Text);
                                if (bllTesouraria.AddSaldoConta(dto_Entidade))
                                {

                                    XtraMessageBox.Show("Pagamento Efectuado Com Sucesso");

                                }
                                else
                                    XtraMessageBox.Show("Operação não concluída. Tente novamente");
                            }

                        }
                        else
                            XtraMessageBox.Show("Operação não concluída. Tente novamente");
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception stops the loop at that row, and rows handled before it have
                // already been sent to the BLL.
                XtraMessageBox.Show(ex.Message);
            }

        }
        //Metodo para somar os valoes de cada forma de pagamento
        public void Total()
        {
            // Every row adds to total, and only "CONTA CORRENTE" rows add to corrente. For
            // example, NUMERÁRIO 5.000,00 and CONTA CORRENTE 2.000,00 give txtEntregue 7.000,00
            // and txtCorrente 2.000,00, and Gravar compares the second against the available
            // balance.
            decimal total = 0, corrente = 0;
            foreach (ListViewItem item in listFormaPagamento.Items)
            {

                total += Convert.ToDecimal(item.SubItems[1].Text);
                if (item.SubItems[0].Text == "CONTA CORRENTE")
                {
                    corrente += Convert.ToDecimal(item.SubItems[1].Text);
                }


            }
            txtCorrente.Text = corrente.ToString("N2");
            txtEntregue.Text = total.ToString("N2");

        }
        //Listar facturas do Cliente
        public void listDocumentos()
        {
            try
            {
                // The client id comes from the static frmPagamentoFaturas.Id_entidade, not from
                // this form's fields.
                FacturaDTO.id_cliente = frmPagamentoFaturas.Id_entidade;
                DataTable dtl_documentos = facturaBLL.ListarDocumentosPorClienteTodasFT(FacturaDTO);
                for (int i = 0; i < dtl_documentos.Rows.Count; i++)
                {

                    // Appends every invoice code with a leading ";" to whatever NumeroDocumento
                    // already holds, while NumeroDocumentoackup keeps only the last code.
                    NumeroDocumento = NumeroDocumento + ";" + dtl_documentos.Rows[i]["CODIGO"].ToString();
                    NumeroDocumentoackup = dtl_documentos.Rows[i]["CODIGO"].ToString();

                }

            }
            catch
            {

            }
        }

        //Add na Tabela que controla os valores que ja foram pagos na respectiva FT
        public void AddReciboFactura(string recibo, decimal valor, string observacao, string data, string DocumentoASerPago)
        {
            try
            {

                // FacturaDTO is a shared field, so its Codigo and Credito are overwritten on every
                // call and every row.
                FacturaDTO.id_cliente = frmPagamentoFaturas.Id_entidade;
                FacturaDTO.Credito = valor;
                // For "TOTAL" the valor argument is replaced by each invoice's own DIFERENCA,
                // giving one registration per invoice. Any other type makes a single registration
                // for DocumentoASerPago with valor, and Gravar passes the NumeroDocumento text
                // there.
                if (observacao == "TOTAL")
                {
                    DataTable dtl_documentos = facturaBLL.ListarDocumentosPorClienteTodasFT(FacturaDTO);
                    for (int i = 0; i < dtl_documentos.Rows.Count; i++)
                    {
                        FacturaDTO.Codigo = dtl_documentos.Rows[i]["CODIGO"].ToString();
                        FacturaDTO.Credito = Convert.ToDecimal(dtl_documentos.Rows[i]["DIFERENCA"]);

                        facturaBLL.registarReciboFactura(recibo, FacturaDTO, observacao, data, DataPagamento);
                    }
                }
                else
                {
                    FacturaDTO.Codigo = DocumentoASerPago;
                    facturaBLL.registarReciboFactura(recibo, FacturaDTO, observacao, data, DataPagamento);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Only the "TOTAL" branch of Gravar calls this, after AddReciboFactura has read DIFERENCA
        /// for each invoice. It calls AlterarCredito once for every invoice code of the client.
        /// </summary>
        public void AlterarValorFT()
        {
            try
            {
                FacturaDTO.id_cliente = frmPagamentoFaturas.Id_entidade;
                DataTable dtl_documentos = facturaBLL.ListarDocumentosPorClienteTodasFT(FacturaDTO);
                for (int i = 0; i < dtl_documentos.Rows.Count; i++)
                {
                    FacturaDTO.Codigo = dtl_documentos.Rows[i]["CODIGO"].ToString();
                    facturaBLL.AlterarCredito(FacturaDTO);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        //Evento aquando do carregar do formulário
        private void frm_CadFornecedor_Load(object sender, EventArgs e)
        {

            // The tray icon takes the form's icon so FE can show balloon tips from it.
            this.Icon = BLL_icon.Icon();
            notifyIcon1.Visible = true;
            notifyIcon1.Icon = this.Icon;
            _instancia = this;
            // All three branches list the methods, load invoice codes for "TOTAL" and fill the
            // fields in the same order; answering Yes only adds enabling and focusing
            // txtValorDebitar. listDocumentos must run before pegarDados so the description
            // includes the codes.
            if (ContaCorrente > 0)
            {
                if (XtraMessageBox.Show(string.Format("O cliente:{0} Tem Saldo de:{1} na sua Conta Corrente deseja Debitar?", Cliente, ContaCorrente), "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    txtValorDebitar.Enabled = true;
                    txtValorDebitar.Focus();
                    listFormaPagamentoGeral();
                    if (Pagamento == "TOTAL")
                        listDocumentos();

                    pegarDados();
                }
                else
                {
                    listFormaPagamentoGeral();
                    if (Pagamento == "TOTAL")
                        listDocumentos();
                    pegarDados();
                }
            }
            else
            {
                listFormaPagamentoGeral();
                if (Pagamento == "TOTAL")
                    listDocumentos();
                pegarDados();
            }


        }
        //Evento Gravar
        private void btnGravar_Click(object sender, EventArgs e)
        {
            Gravar();

        }

        /// <summary>
        /// Runs only when electronic invoicing exists and accepts dto_documento.Tipo ("RG"), and
        /// must follow GerarRG so the receipt code exists.
        /// </summary>
        private void FE()
        {
            try
            {
                if (TesteFe.ExisteFE && TesteFe.DocumentoValido(dto_documento.Tipo))
                {
                    // When Contigencia is "N" the receipt is submitted through the modal
                    // frmAguardeAPI. An OK result shows the returned id, and an Abort result with
                    // its Timeout flag set shows the timeout warning.
                    if (TesteFe.Contigencia == "N")
                    {
                        var frm = new frmAguardeAPI();
                        frm.Codigo = dto_documento.Codigo;
                        var result = frm.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            notifyIcon1.ShowBalloonTip(4000, "Submissão concluída", "ID recebido: " + frm.RespostaID, ToolTipIcon.Info);
                        }
                        else if (result == DialogResult.Abort && frm.Timeout)
                        {
                            XtraMessageBox.Show("⚠ Sem resposta da API durante 1 minuto.\nPossível problema no servidor ou internet fraca.", "Tempo esgotado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Operação cancelada ou erro inesperado.");
                        }
                    }
                    else
                    {
                        // In contingency mode the static ClienteFacturaDTO observation is set and
                        // only a balloon tip is shown. Any exception in this method is ignored.
                        ClienteFacturaDTO.OBSERVACAO = "Emitido em Contingência";
                        notifyIcon1.ShowBalloonTip(3000, "Modo Contingência", "Documento emitido em contingência.", ToolTipIcon.Info);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// The steps run in this order: check the current-account limit, get the receipt code, let
        /// ConfiguraFE cancel, reject a zero delivery, then branch on the amount due and Pagamento.
        /// Every save branch calls GerarRG first and runs the follow-up steps only if it succeeds.
        /// </summary>
        private async void Gravar()
        {
            try
            {
                if (string.IsNullOrEmpty(txtValorDebitar.Text.Trim()))
                {
                    txtValorDebitar.Text = "0";
                }


                // Blocks a current-account debit larger than the balance; for example, txtCorrente
                // 3.000,00 against txtValorContaCorrente 2.500,00 stops the save. A parse error
                // here is ignored and the save goes on.
                if (Convert.ToDecimal(txtCorrente.Text) > Convert.ToDecimal(txtValorContaCorrente.Text) && Convert.ToDecimal(txtCorrente.Text) != 0)//Somente para Contas Correntes
                {
                    XtraMessageBox.Show("O Valor a Debitar na Conta Corrente não pode ser superior ao Valor Existente!");
                    return;
                }
            }
            catch (Exception)
            {
            }
            dto_documento.Tipo= "RG";
            // The receipt code is fetched before ConfiguraFE and the amount checks, so it is
            // requested even when a later check aborts.
            Codigo_Recibo = bll_recibo.ID_Factura(dto_documento);
            if (!TesteFe.ConfiguraFE(dto_documento.Tipo))
                return; // Usuário cancelou
            if (Convert.ToDecimal(txtEntregue.Text) == 0)
            {
                XtraMessageBox.Show("Informe o Valor a Pagar!");
                return;
            }
            // When ValorReceber is zero or negative nothing is saved, whatever the payment type.
            if (ValorReceber > 0)
            {
                // No payment type may receive more than is due; for example, due 10.000,00 with
                // 12.000,00 entered only shows a message.
                if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) > Convert.ToDecimal(txtValorReceber.Text))
                    XtraMessageBox.Show("O valor a Pagar não pode ser mais do que o Devido!");
                else if (Pagamento == "PARCELAR")
                {
                    if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) == Convert.ToDecimal(txtValorReceber.Text))
                    {
                        // A partial payment equal to the full amount needs confirmation. Yes saves
                        // it as a normal receipt still marked "PARCELAR", and No leaves the form
                        // open with nothing saved.
                        if (XtraMessageBox.Show("Para O pagamento Parceal Da Factura O Valor entregue não pode ser Igual ao valor à Pagar, Deseja emitir Uma Liquidação Unitária?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dto_documento.Observacao = "";
                            // The optional reason dialog fills Observacao only when confirmed;
                            // otherwise it stays "".
                            frmMotivo frm = new frmMotivo("");
                            frm.vf = false;

                            frm.ShowDialog();
                            if (frm.confirma)
                            {
                                dto_documento.Observacao = frm.Motivo;
                            }
                            dto_documento.Codigo = Codigo_Recibo;
                            dto_documento.Lugar_entrega = "Veja Da FT";
                            dto_documento.Data_entrega = DataPagamento;
                            dto_documento.Pagamento = "Null";
                            dto_documento.ClienteID = frmPagamentoFaturas.Id_entidade;
                            dto_documento.Desconto = 0;
                            // Status carries the invoice code text, which frmImprimir receives
                            // along with the type, while numeroRC carries the receipt code.
                            dto_documento.Status = NumeroDocumento;
                            dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                            dto_documento.Iva = 0m;
                            dto_documento.Debito = 0;
                            dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                            dto_documento.Cliente = Cliente;
                            dto_documento.Municipio = "";
                            dto_documento.Pais = "";
                            dto_documento.Endereco = "";
                            dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;

                            if (bll_recibo.GerarRG(dto_documento))
                            {
                                // RegistarTipoPagamento needs both the receipt code and ClienteID,
                                // which are set on dto_documento just above.
                                RegistarTipoPagamento();
                                this.AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, Pagamento, suporte.Data(), NumeroDocumento);
                                XtraMessageBox.Show("Pagamento Registado Com Sucesso");
                                
                                this.FE();
                                frmImprimir frm1 = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                                frm1.tipoRecibo = "PARCELAR";
                                frm1.numeroRC = dto_documento.Codigo;
                                frm1.ShowDialog();

                                // In this branch the invoice credit is adjusted after printing,
                                // while the other partial branch does it before printing.
                                bll_recibo.AlterarOCreditoNaFActuar(dto_documento);
                                dto_Entidade.ID_ENTIDADE = frmPagamentoFaturas.Id_entidade;
                                // The balance update receives the whole delivered total from
                                // txtEntregue, which covers every payment method and not only the
                                // "CONTA CORRENTE" rows.
                                dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                                bll_entidade.AlterarValorContaCorrente(dto_Entidade);
                                // AlertSMS is async void and is not awaited, so the form may be
                                // disposed before the SMS finishes.
                                this.AlertSMS(dto_Entidade.DebitarContaCorrente);
                                NumeroDocumento = "";
                                // Automatic accounting is skipped when
                                // "NAO_CONTABILIZAR_AUTO_FATURA" is on.
                                if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA")) {
                                    lancamentoManual.CadtransaccaoGeralRecibo("RG");
                                }
                                // Disposing closes the form; NumeroDocumento was cleared first so
                                // the next receipt does not reuse these codes.
                                this.Dispose();
                            }
                        }
                    }
                    else
                    {
                        // Here the delivered amount is below the amount due (larger amounts were
                        // rejected above), which is the normal partial payment.
                        dto_documento.Observacao = "";
                        frmMotivo frm = new frmMotivo("");
                        frm.vf = false;

                        frm.ShowDialog();
                        if (frm.confirma)
                        {
                            dto_documento.Observacao = frm.Motivo;
                        }

                        dto_documento.Tipo = "RG";
                        dto_documento.Codigo = Codigo_Recibo;
                        dto_documento.Lugar_entrega = "Veja Da FT";
                        dto_documento.Data_entrega = DataPagamento;
                        dto_documento.Pagamento = "Null";
                        dto_documento.ClienteID = frmPagamentoFaturas.Id_entidade;
                        dto_documento.Desconto = 0;
                        dto_documento.Status = NumeroDocumento;
                        dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                        dto_documento.Iva = 0m;
                        dto_documento.Debito = 0;
                        dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                        dto_documento.Cliente = Cliente;
                        dto_documento.Municipio = "";
                        dto_documento.Pais = "";
                        dto_documento.Endereco = "";
                        dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
                        if (bll_recibo.GerarRG(dto_documento))
                        {
                            RegistarTipoPagamento();
                            this.AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, Pagamento, suporte.Data(), NumeroDocumento);
                            bll_recibo.AlterarOCreditoNaFActuar(dto_documento);
                            dto_Entidade.ID_ENTIDADE = frmPagamentoFaturas.Id_entidade;
                            dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                            bll_entidade.AlterarValorContaCorrente(dto_Entidade);
                            this.AlertSMS(dto_Entidade.DebitarContaCorrente);
                            this.FE();
                            frmImprimir frm2 = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                            frm2.tipoRecibo = "PARCELAR";
                            frm2.numeroRC = dto_documento.Codigo;
                            frm2.ShowDialog();
                            if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA")) {
                                lancamentoManual.CadtransaccaoGeralRecibo("RG");
                            }

                            NumeroDocumento = "";
                            this.Dispose();
                        }
                    }
                }
                else if (Pagamento == "UNITARIO")
                {
                    // A unit payment must match the amount due exactly; for example, due 10.000,00
                    // with 9.000,00 entered is refused.
                    if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) == Convert.ToDecimal(txtValorReceber.Text))
                    {
                        dto_documento.Observacao = "";
                        frmMotivo frm = new frmMotivo("");
                        frm.vf = false;

                        frm.ShowDialog();
                        if (frm.confirma)
                        {
                            dto_documento.Observacao = frm.Motivo;
                        }
                        dto_documento.Tipo = "RG";
                        dto_documento.Codigo = Codigo_Recibo;
                        dto_documento.Lugar_entrega = "Veja Da FT";
                        dto_documento.Data_entrega = DataPagamento;
                        dto_documento.Pagamento = "Null";
                        dto_documento.ClienteID = frmPagamentoFaturas.Id_entidade;
                        dto_documento.Desconto = 0;
                        dto_documento.Status = NumeroDocumento;
                        dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                        dto_documento.Iva = 0m;
                        dto_documento.Debito = 0;
                        dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                        dto_documento.Cliente = Cliente;
                        dto_documento.Municipio = "";
                        dto_documento.Pais = "";
                        dto_documento.Endereco = "";
                        dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
                        if (bll_recibo.GerarRG(dto_documento))
                        {
                            RegistarTipoPagamento();
                            // "UNITARIO" takes the single-document path of AddReciboFactura, with
                            // the NumeroDocumento text as the document code.
                            this.AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, Pagamento, suporte.Data(), NumeroDocumento);
                            bll_recibo.AlterarOCreditoNaFActuar(dto_documento);
                            dto_Entidade.ID_ENTIDADE = frmPagamentoFaturas.Id_entidade;
                            dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                            bll_entidade.AlterarValorContaCorrente(dto_Entidade);
                            XtraMessageBox.Show("Pagamento Registado Com Sucesso");
                            this.FE();
                            frmImprimir frm3 = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                            frm3.tipoRecibo = "UNITARIO";
                            frm3.numeroRC = dto_documento.Codigo;
                            frm3.ShowDialog();
                            if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA")) {
                                lancamentoManual.CadtransaccaoGeralRecibo("RG");
                            }
                            NumeroDocumento = "";
                            // The SMS is sent after NumeroDocumento is cleared; its text uses only
                            // the value passed in.
                            this.AlertSMS(dto_Entidade.DebitarContaCorrente);
                            this.Dispose();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("O Valor Pago deve ser Igual ao Total à Pagar!");

                    }
                }
                else if (Pagamento == "TOTAL")
                {
                    // "TOTAL" also needs an exact match, and its saved amount is spread over every
                    // open invoice by AddReciboFactura and AlterarValorFT.
                    if ((txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text)) == Convert.ToDecimal(txtValorReceber.Text))
                    {
                        dto_documento.Observacao = "";
                        frmMotivo frm = new frmMotivo("");
                        frm.vf = false;

                        frm.ShowDialog();
                        if (frm.confirma)
                        {
                            dto_documento.Observacao = frm.Motivo;
                        }
                        dto_documento.Tipo = "RG";
                        dto_documento.Codigo = Codigo_Recibo;
                        dto_documento.Lugar_entrega = "Veja Da FT";
                        dto_documento.Data_entrega = DataPagamento;
                        dto_documento.Pagamento = "Null";
                        dto_documento.ClienteID = frmPagamentoFaturas.Id_entidade;
                        dto_documento.Desconto = 0;
                        dto_documento.Status = NumeroDocumento;
                        dto_documento.Valor = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                        dto_documento.Iva = 0m;
                        dto_documento.Debito = 0;
                        dto_documento.Credito = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                        dto_documento.Cliente = Cliente;
                        dto_documento.Municipio = "";
                        dto_documento.Pais = "";
                        dto_documento.Endereco = "";
                        dto_documento.Id_Utilizador = frmPrincipal.ID_UTILIZADOR;
                        if (bll_recibo.GerarRG(dto_documento))
                        {
                            RegistarTipoPagamento();
                            this.AddReciboFactura(dto_documento.Codigo, dto_documento.Credito, Pagamento, suporte.Data(), NumeroDocumento);
                            dto_Entidade.ID_ENTIDADE = frmPagamentoFaturas.Id_entidade;
                            dto_Entidade.DebitarContaCorrente = txtEntregue.Text == "" ? 0 : Convert.ToDecimal(txtEntregue.Text);
                            bll_entidade.AlterarValorContaCorrente(dto_Entidade);
                            // This branch uses AlterarValorFT instead of AlterarOCreditoNaFActuar.
                            this.AlterarValorFT();
                            this.AlertSMS(dto_Entidade.DebitarContaCorrente);
                            XtraMessageBox.Show("Pagamento Registado Com Sucesso");
                            this.FE();
                            frmImprimir frm4 = new frmImprimir(dto_documento.Status, dto_documento.Tipo);
                            frm4.tipoRecibo = "TOTAL";
                            frm4.numeroRC = dto_documento.Codigo;
                            frm4.ShowDialog();
                            if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA")) {
                                lancamentoManual.CadtransaccaoGeralRecibo("RG");
                            }
                            NumeroDocumento = "";
                            this.Dispose();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("O Valor Pago deve ser Igual ao Total à Pagar!");

                    }
                }
            }
            else
            {
                // Reached when ValorReceber is zero or negative, whatever the payment type.
                XtraMessageBox.Show("Não Pode finalizar a Operação Porque não tem Documentos por Pagar!");
            }
        }
        //Evento Fechar o formulario
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // NumeroDocumento is static, so it is cleared here; otherwise the next receipt form
            // would start with these codes.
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
        /// Sends nothing if no "CONTA CORRENTE" SMS type is set up. The text joins the type's
        /// description, the debited value and the database date and time, and goes to the number
        /// returned by TelefoneAdmin(1).
        /// </summary>
        private async void AlertSMS(decimal valor)
        {
            //Envio de SMS
            DataTable dtretorno = bllsms.SelecionarTipoSMS("CONTA CORRENTE");
            if (dtretorno.Rows.Count > 0)
            {
                // This local DTO hides the field of the same name, so the field is never used
                // here.
                DTO_SMS dtoSMS = new DTO_SMS();
                dtoSMS.discricao = dtretorno.Rows[0]["DESCRICAO"].ToString() + ":  Débito: " + valor + " Data: " + dal.data_E_hora_BD();
                dtoSMS.numero = bllsms.TelefoneAdmin(1);
                dtoSMS.tipo_de_envio = "Individual";
                dtoSMS.sender = dtretorno.Rows[0]["SENDER"].ToString();
                dtoSMS.token = frmPrincipal.Token;
                // A reachable server, non-null account data and a remaining SMS quota above zero
                // are all needed to send. An unreachable server is logged as "Nao_enviado", while
                // null data or a zero quota logs nothing.
                if (bllsms.verficarServidor())
                {
                    User dtoUser = new User();
                    dtoUser = await bllsms.DadosNego(dtoSMS.token);
                    if (dtoUser != null)
                        if (Convert.ToInt32(dtoUser.qtd_sms_cliente) > 0)
                        {

                            // Only an "OK" reply counts as sent; any other reply is logged as
                            // "Nao_enviado".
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
                else
                {
                    dtoSMS.situacao = "Nao_enviado";
                    bllsms.RegistarHistoricoSMS(dtoSMS);
                }

            }
        }

        private void listFormaPagamento_Click(object sender, EventArgs e)
        {
            if (listFormaPagamento.SelectedItems.Count != 0)
            {
                // The dialog gets the amount still owed, due minus delivered; for example,
                // 10.000,00 due with 4.000,00 entered passes 6.000,00. The delivered figure
                // already includes this row's earlier amount.
                frmValorNumerico frm = new frmValorNumerico("", "", true, Convert.ToDecimal(txtValorReceber.Text) - Convert.ToDecimal(txtEntregue.Text), true, "", "0");
                frm.Recibo = true;
                frm.ShowDialog();

                ListViewItem listView = listFormaPagamento.SelectedItems[0];
                // The dialog's value replaces the row's previous amount rather than adding to it,
                // and Total then recomputes both sums from every row.
                listView.SubItems[1].Text = frm.debito.ToString("N2");
                Total();
            }
        }

        private void txtValorDebitar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters and whitespace are dropped, while digits, separators and control keys pass
            // through.
            if (char.IsLetter(e.KeyChar) || char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;
        }

        private void txtValorDebitar_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the typed text straight into the delivered total; the next Total call, after
            // a payment row is edited, rebuilds that total from the rows and overwrites it.
            txtEntregue.Text = txtValorDebitar.Text;
        }

        private void listFormaPagamento_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
