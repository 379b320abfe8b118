/*
 * Shows one sales or purchase document as a small card and sends viewing, reprinting and
 * cancellation requests to the right forms. The host sets Codigo, and optionally Compras, before
 * the control loads. The Load handler then queries the document, fills the private fields and the
 * labels, and tipodocumento turns the type code into a title and decides whether the Anular button
 * stays visible. The public print and Anular methods take any type and code from the caller. They
 * branch on the type code, on global module ids and on the operacao of a singleton invoice form,
 * open modal dialogs, and refresh that form's list afterwards.
 */
using BLL.Comercial;
using BLL.Contabilidade;
using BLL.Escolar;
using BLL.Configuracao;
using DevExpress.XtraEditors;
using FE_MZ;
using MODEL;
using MODEL.Comercial;
using MODEL.Configuracao;
using Brariro.Comercial.Relatorios;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class userFactura : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Reused document object that CriarDocumentoFichaInscricao fills before building the
        /// enrolment sheet; it keeps its values between calls.
        /// </summary>
        FaturaDTO EntFactura = new FaturaDTO();
        BLL_Matricula bLL_Matricula = new BLL_Matricula();

        /// <summary>
        /// Cached display values filled by userFactura_Load; tipodocumento and btnvisualizar_Click
        /// read tipo, valor and codigo from here, so those methods give stale or null-based results
        /// if Load has not run.
        /// </summary>
        string codigo, adim, data, tipo, valor, cliente;
        /// <summary>
        /// Passed to every frmanularMenu opened by the Anular methods; set by the host through the
        /// Compras property.
        /// </summary>
        bool compras;
        string comprasOperacao;
        FacturaBLL CRUD = new FacturaBLL();
        config_BLL config_BLL = new config_BLL();
        BLL_lancamentoManual lancamentoManual = new BLL_lancamentoManual();
        public userFactura()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the control loads, because the Load handler uses it as the lookup
        /// key; Load then overwrites it with the uppercased code from the database.
        /// </summary>
        public string Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }
        public string Adim
        {
            get { return adim; }
            set { adim = value; }
        }
        public string Data
        {
            get { return data; }
            set { data = value; }
        }
        public string Cliente
        {
            get { return cliente; }
            set { cliente = value; }
        }
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        public string Valor
        {
            get { return valor; }
            set { valor = value; }
        }
        public bool Compras { get => compras; set => compras = value; }
        public string ComprasOperacao { get => comprasOperacao; set => comprasOperacao = value; }

        /// <summary>
        /// Picks the sales or purchase query from the Compras flag of the frmFactura singleton, not
        /// from this control's own Compras field, and copies the document into the fields and
        /// labels. Any exception, including one from a null column, is shown in an error box and
        /// the labels keep their designer text.
        /// </summary>
        private void userFactura_Load(object sender, EventArgs e)
        {
            try
            {
                frmFactura frmFactura = frmFactura.Instancia;
                if (!frmFactura.Compras)
                {
                    // Each row overwrites every field, so with several rows the last one wins;
                    // with no rows the fields keep their earlier values.
                    foreach (FacturaDTO item in CRUD.BuscarFacturaID(Codigo))
                    {
                        codigo = item.Codigo.ToUpper();
                        adim = item.Login.ToUpper();
                        data = item.Data_;
                        cliente = item.Nome.ToUpper();
                        tipo = item.Tipo.ToUpper();
                        // Amounts are formatted with two decimals and the current culture's
                        // separators, e.g. a debit of 1234.5 becomes "1,234.50" under an English
                        // culture.
                        valor = item.Debito.ToString("N2");

                        if (valor == "" || Valor == null)
                            valor = "0";
                        // Credit notes and receipts carry their amount on the credit side, so the
                        // debit value is replaced by the formatted credit.
                        if (tipo == "NC" || tipo == "RG")
                            valor = item.Credito.ToString("N2");

                    }
                }
                else
                {
                    // Same mapping as the sales branch, but against the purchase document query.
                    foreach (FacturaDTO item in CRUD.BuscarFacturaIDCompra(Codigo))
                    {
                        codigo = item.Codigo.ToUpper();
                        adim = item.Login.ToUpper();
                        data = item.Data_;
                        cliente = item.Nome.ToUpper();
                        tipo = item.Tipo.ToUpper();
                        valor = item.Debito.ToString("N2");
                        if (valor == "" || Valor == null)
                            valor = "0";
                        if (tipo == "NC" || tipo == "RG")
                            valor = item.Credito.ToString("N2");

                    }
                }
                // The client label must be written before tipodocumento runs, because the ENT and
                // BAIX branches overwrite it with a fixed supplier text.
                lblcliente.Text = cliente;
                lbldata.Text = data;
                // tipodocumento also reads codigo and valor, so it runs after both are set.
                lblFactura.Text = tipodocumento(tipo);
                lblIDfactura.Text = codigo;
                lbllogin.Text = adim;
                lblPreco.Text = valor;
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Maps a type code to its printed title and, as a side effect, shows or hides btnAnular
        /// and may change the client label. Any exception, such as a null tipo or a valor that
        /// Convert.ToDecimal cannot parse, is swallowed and the result is an empty string, which is
        /// also the result for unknown codes.
        /// </summary>
        string tipodocumento(String tipo)
        {
            try
            {
                // Only this comparison trims the code; the others need the code without
                // surrounding spaces.
                if (tipo.ToUpper().Trim() == "FT".ToUpper())
                {

                    // Asks the business layer, using this control's Codigo and cached valor rather
                    // than any parameter, whether the document may still be annulled, and uses
                    // that answer as the button's visibility.
                    btnAnular.Visible = CRUD.anulado(Codigo, Convert.ToDecimal(valor));
                    return "FACTURA";

                }
                else if (tipo.ToUpper() == "FR".ToUpper())
                {
                    btnAnular.Visible = CRUD.anulado(Codigo, Convert.ToDecimal(valor));
                    return "FACTURA RECIBO";
                }
                else if (tipo.ToUpper() == "RG".ToUpper())
                {
                    return "RECIBO";
                }
                else if (tipo.ToUpper() == "PP".ToUpper())
                {

                    return "PROFORMA";
                }
                else if (tipo.ToUpper() == "OR".ToUpper())
                {
                    return "ORÇAMENTO";
                }
                else if (tipo.ToUpper() == "NC".ToUpper())
                {
                    // Credit notes never offer cancellation.
                    btnAnular.Visible = false;
                    return "NOTA DE CRÉDITO";
                }
                else if (tipo.ToUpper() == "GT".ToUpper())
                {
                    return "GUIA DE TRANSPORTE";
                }
                else if (tipo.ToUpper() == "GR".ToUpper())
                {
                    return "GUIA DE REMESSA";
                }
                else if (tipo.ToUpper() == "ND".ToUpper())
                {
                    return "NOTA DE DÉBITO";
                }
                else if (tipo.ToUpper() == "ENT".ToUpper())
                {
                    // Stock movements have no real customer, so the label shows a generic supplier
                    // instead of the loaded name.
                    lblcliente.Text = "FORNECEDOR INDIFERENCIADO";
                    return "ENTRADA EM STOCK";
                }
                else if (tipo.ToUpper() == "BAIX".ToUpper())
                {
                    lblcliente.Text = "FORNECEDOR INDIFERENCIADO";
                    return "BAIXA EM STOCK";
                }
                else if (tipo.ToUpper() == "ENC".ToUpper())
                {
                    return "ENCOMENDA FORNECEDOR";
                }
                else if (tipo.ToUpper() == "MAT".ToUpper())
                {
                    return "FICHA DE MATRICULA";
                }
                else if (tipo.ToUpper() == "NP".ToUpper())
                {
                    return "NOTA DE PAGAMENTO";
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Reprints the loaded document from the cached tipo. Enrolment sheets use their own
        /// report; all other types open frmImprimir with the code and type.
        /// </summary>
        private void btnvisualizar_Click(object sender, EventArgs e)
        {

            if (tipo == "ENT" || tipo == "BAIX")
            {
                // This reassigns the field itself, so later clicks send "BAIXA EM STOCK" through
                // the final else branch, which opens the same frmImprimir call.
                if (tipo == "BAIX")
                    tipo = "BAIXA EM STOCK";
                frmImprimir frmImprimir = new frmImprimir(Codigo, this.tipo);
                frmImprimir.ShowDialog();

            }
            else if (tipo == "MAT")
            {
                CriarDocumentoFichaInscricao(Codigo);

            }
            else
            {

                frmImprimir frmImprimir = new frmImprimir(Codigo, this.tipo);
                frmImprimir.ShowDialog();
            }

        }
        /* ------------------------------------------------------ MÉTODO VISUALIZACÃO DE DOCUMENTOS ------------------------------------------------------ */
        public void print(String tipo, String Codigo)
        {
            if (tipo == "ENT" || tipo == "BAIX")
            {
                if (tipo == "BAIX")
                    tipo = "BAIXA EM STOCK";
                frmImprimir frmImprimir = new frmImprimir(Codigo, tipo);
                frmImprimir.ShowDialog();

            }
            else if (tipo == "MAT")
            {
                CriarDocumentoFichaInscricao(Codigo);
            }
            else if (tipo == "DP")
            {
                frmImprimir frmImprimir = new frmImprimir(Codigo, "CREDITO");
                frmImprimir.ShowDialog();
            }
            else if (tipo == "DZ")
            {
                frmImprimir frmImprimir = new frmImprimir(Codigo, "DZ");
                frmImprimir.ShowDialog();
            }
            else if (tipo == "T-Val")
            {
                frmImprimirDados frm = new frmImprimirDados();
                frm.ImprimirTransferencia(Codigo);
                frm.ShowDialog();
            }
            else
            {
                frmImprimir frmImprimir = new frmImprimir(Codigo, tipo);
                // Module 4 makes the print form use its school origin; the module id comes from
                // the main form's static state.
                if (frmPrincipal.ID_MODULO == 4)
                {
                    frmImprimir.origem = "Escolar";
                    frmImprimir.ShowDialog();
                }
                else
                {
                    frmImprimir.ShowDialog();
                }
            }
        }
        /* ------------------------------------------------------ MÉTODO VISUALIZACÃO DE DOCUMENTOS EM VIA ORIGINAL SAFTX VENDAS ------------------------------------------------------ */
        public void printSenior(String tipo, String Codigo)
        {
            frmImprimir frmImprimir = new frmImprimir(Codigo, tipo);
            frmImprimir.VerificadoSenior = true;
            if (frmPrincipal.ID_MODULO == 4)
            {
                frmImprimir.origem = "Escolar";
                frmImprimir.ShowDialog();
            }
            else
            {
                frmImprimir.ShowDialog();
            }
        }

        /* ------------------------------------------------------ MÉTODO PARA ANULAÇÃO DOS DOCUMENTOS ------------------------------------------------------ */
        private void btnAnular_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a cancellation for a document listed in frmFactura. Purchases and sales follow
        /// separate rules, and finished invoices are never voided directly; the user is offered a
        /// corrective document instead. The dialog captions call tipodocumento, which also resets
        /// btnAnular's visibility from this control's own Codigo and valor.
        /// </summary>
        public void Anular(string tipo, string codigo)
        {
            frmFactura frmFactura = frmFactura.Instancia;
            // Purchase mode depends on the singleton form's operacao, so frmFactura.Instancia must
            // exist when this is called.
            if (frmFactura.operacao == "COMPRAS")
            {
                // Invoice-type purchases open frmanularMenu with the operacao so the corrective
                // document is issued as a purchase, then the list is refreshed if the form
                // instance is still available.
                if (tipo == "FT" || tipo == "FR" || tipo == "AF")
                {
                    if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmanularMenu frmAnular = new frmanularMenu(codigo, frmFactura.operacao);
                        frmAnular.compras = compras;
                        frmAnular.ShowDialog();
                        frmFactura n = frmFactura.Instancia;
                        if (n != null)
                        {
                            n.lista();
                        }
                    }
                }
                else
                {
                    // For other purchase types, confirming only shows a refusal message; nothing
                    // is annulled.
                    if (XtraMessageBox.Show("Deseja realmente anular o documento?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                    }
                }
            }
            else
            {
                // When the SAF-T check for credit notes reports a block, its message is shown and
                // no cancellation path runs.
                if (BLL.bllVerificacaoGeral.verificarSaft("NC"))
                {
                    XtraMessageBox.Show(BLL.bllVerificacaoGeral.msgBloqueiado);
                }
                else
                {

                    if (tipo == "FT" || tipo == "FR" || tipo == "AF" || tipo == "FG")
                    {
                        // Module 2 uses the partial cancellation form instead of frmanularMenu.
                        // The static credit note remark is set first so that the form can pick it
                        // up.
                        if (DTO_configura.IDMUDULO == 2)
                        {
                            if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO = " (RETIFICAÇÃO)";
                                frmAnulacaoParcialHoteleiro frmAnular = new frmAnulacaoParcialHoteleiro(codigo);
                                frmAnular.ShowDialog();
                                frmFactura n = frmFactura.Instancia;
                                if (n != null)
                                {
                                    n.lista();
                                    // The automatic accounting entry for the credit note is posted
                                    // only when the list form still exists and the
                                    // NAO_CONTABILIZAR_AUTO_FATURA setting is false.
                                    if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA"))
                                        lancamentoManual.CadtransaccaoGeral("NC");
                                }

                            }
                        }
                        else
                        {
                            if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                frmanularMenu frmAnular = new frmanularMenu(codigo);
                                frmAnular.compras = compras;
                                frmAnular.ShowDialog();
                                frmFactura n = frmFactura.Instancia;
                                if (n != null)
                                {
                                    n.lista();
                                    if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA"))
                                        lancamentoManual.CadtransaccaoGeral("NC");
                                }

                            }
                        }
                    }
                    else if (tipo == "PP" || tipo == "OR" || tipo == "GR" || tipo == "GT")
                    {
                        XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                    }
                    else
                    {
                        XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                    }
                }
            }
        }


        /// <summary>
        /// Same flow as Anular, including the SAF-T block, the module 2 branch and the optional
        /// accounting entry, but it reads operacao from frmFacturaFE and refreshes that form's
        /// list.
        /// </summary>
        public void AnularFE(string tipo, string codigo)
        {
            frmFacturaFE frmFactura = frmFacturaFE.Instancia;
            if (frmFactura.operacao == "COMPRAS")
            {
                if (tipo == "FT" || tipo == "FR" || tipo == "AF")
                {
                    if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmanularMenu frmAnular = new frmanularMenu(codigo, frmFactura.operacao);
                        frmAnular.compras = compras;
                        frmAnular.ShowDialog();
                        frmFacturaFE n = frmFacturaFE.Instancia;
                        if (n != null)
                        {
                            n.lista();
                        }
                    }
                }
                else
                {
                    if (XtraMessageBox.Show("Deseja realmente anular o documento?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                    }
                }
            }
            else
            {
                if (BLL.bllVerificacaoGeral.verificarSaft("NC"))
                {
                    XtraMessageBox.Show(BLL.bllVerificacaoGeral.msgBloqueiado);
                }
                else
                {
                    if (tipo == "FT" || tipo == "FR" || tipo == "AF" || tipo == "FG")
                    {
                        if (DTO_configura.IDMUDULO == 2)
                        {
                            if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO = " (RETIFICAÇÃO)";
                                frmAnulacaoParcialHoteleiro frmAnular = new frmAnulacaoParcialHoteleiro(codigo);
                                frmAnular.ShowDialog();
                                frmFacturaFE n = frmFacturaFE.Instancia;
                                if (n != null)
                                {
                                    n.lista();
                                    if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA"))
                                        lancamentoManual.CadtransaccaoGeral("NC");
                                }

                            }
                        }
                        else
                        {
                            if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                frmanularMenu frmAnular = new frmanularMenu(codigo);
                                frmAnular.compras = compras;
                                frmAnular.ShowDialog();
                                frmFacturaFE n = frmFacturaFE.Instancia;
                                if (n != null)
                                {
                                    n.lista();
                                    if (!config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA"))
                                        lancamentoManual.CadtransaccaoGeral("NC");
                                }

                            }
                        }
                    }
                    else if (tipo == "PP" || tipo == "OR" || tipo == "GR" || tipo == "GT")
                    {
                        XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                    }
                    else
                    {
                        XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                    }
                }
            }
        }

        /// <summary>
        /// Reduced cancellation flow with no operacao check, no SAF-T check, no list refresh and no
        /// accounting entry; it only opens the corrective dialog for invoice types after the user
        /// confirms.
        /// </summary>
        public void AnularCoorenrte(string tipo, string codigo)
        {
            if (tipo == "FT" || tipo == "FR" || tipo == "AF" || tipo == "FG")
            {
                if (DTO_configura.IDMUDULO == 2)
                {
                    if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Set before the partial cancellation form opens, in the same way as in
                        // Anular.
                        ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO = " (RETIFICAÇÃO)";
                        frmAnulacaoParcialHoteleiro frmAnular = new frmAnulacaoParcialHoteleiro(codigo);
                        frmAnular.ShowDialog();
                    }
                }
                else
                {
                    if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmanularMenu frmAnular = new frmanularMenu(codigo);
                        frmAnular.compras = compras;
                        frmAnular.ShowDialog();
                    }
                }
            }
            else if (tipo == "PP" || tipo == "OR" || tipo == "GR" || tipo == "GT")
            {
                XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
            }
            else
            {
                XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
            }
        }

        /* ------------------------------------------------------ MÉTODO PARA ANULAÇÃO DOS DOCUMENTOS FT/FR ------------------------------------------------------ */
        public void Anular_FTFR(string tipo, string codigo)
        {
            frmFacturaAnulacao frmFactura = frmFacturaAnulacao.Instancia;
            if (frmFactura.operacao == "COMPRAS")
            {
                // Purchase invoices pass the operacao to frmanularMenu, as in Anular.
                if (tipo == "FT" || tipo == "FR" || tipo == "AF")
                {
                    if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmanularMenu frmAnular = new frmanularMenu(codigo, frmFactura.operacao);
                        frmAnular.compras = compras;
                        frmAnular.ShowDialog();
                        frmFacturaAnulacao n = frmFacturaAnulacao.Instancia;
                        if (n != null)
                        {
                            n.lista();
                        }
                    }
                }
                else
                {
                    if (XtraMessageBox.Show("Deseja realmente anular o documento?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                    }
                }
            }
            else
            {
                // Sales invoices always use frmanularMenu here, whatever the module id.
                if (tipo == "FT" || tipo == "FR" || tipo == "AF" || tipo == "FG")
                {
                    if (XtraMessageBox.Show("Este documento não pode ser anulado Por já ter sido finalizado\ndejesa emitir um documento retificativo(Devolução)?", "Anular " + tipodocumento(tipo), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frmanularMenu frmAnular = new frmanularMenu(codigo);
                        frmAnular.compras = compras;
                        frmAnular.ShowDialog();
                        frmFacturaAnulacao n = frmFacturaAnulacao.Instancia;
                        if (n != null)
                        {
                            n.lista();
                        }

                    }
                }
                else if (tipo == "PP" || tipo == "OR" || tipo == "GR" || tipo == "GT")
                {
                    XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                }
                else
                {
                    XtraMessageBox.Show("Este documento não pode ser anulado.\nPara mais detalhes consulte a Brariro ou um Parceiro Oficial!");
                }
            }
        }

        /// <summary>
        /// Builds and shows the enrolment sheet for one document. The header table, the student
        /// table and the class table must each return at least one row, and the id columns must
        /// hold integers; otherwise indexing or Convert.ToInt32 throws, and this method does not
        /// catch the exception.
        /// </summary>
        private void CriarDocumentoFichaInscricao(String DOCUMENTO)
        {
            //INFORMAÇÕES DO CABEÇALHO DA FACTURA
            DataTable dt = CRUD.DOCUMENTO(DOCUMENTO);
            //INFORMAÇÕES DOS ALUNOS MATRICULADOS
            DataTable dtAluno = CRUD.BuscardadosAlunosMatriculado(dt.Rows[0]["ID_CLIENTE"].ToString());

            // Class details are looked up by the document's client id, the same key used for the
            // students.
            DataTable dtTurma = CRUD.Turma(dt.Rows[0]["ID_CLIENTE"].ToString());

            //CAPTURANDO E PASSANDO AS INFORMAÇÕES QUE SERÃO IMPRESAS NO RELATÓRIO
            EntFactura.ClienteID = Convert.ToInt32(dtAluno.Rows[0]["ID_CANDIDATO"].ToString());
            // Monetary fields are zeroed because the enrolment sheet is printed as a form, not as
            // a priced document.
            EntFactura.Tipo = "MAT";
            EntFactura.Codigo = DOCUMENTO;
            EntFactura.Data_entrega = dt.Rows[0]["DATA_ENTREGA"].ToString();
            EntFactura.Lugar_entrega = dt.Rows[0]["LUGAR_ENTREGA"].ToString();
            EntFactura.Pagamento = "Null";
            EntFactura.Desconto = 0m;
            EntFactura.Observacao = dt.Rows[0]["OBSERVACAO"].ToString();
            EntFactura.Valor = 0;
            EntFactura.Iva = 0m;
            EntFactura.Retencao = 0m;
            EntFactura.Debito = 0m;
            EntFactura.Credito = 0;
            EntFactura.Cliente = dt.Rows[0]["CLIENTE"].ToString();
            EntFactura.Municipio = dt.Rows[0]["MUNICIPIO"].ToString();
            EntFactura.Pais = dt.Rows[0]["PAIS"].ToString();
            EntFactura.Endereco = dt.Rows[0]["ENDERECO"].ToString();
            EntFactura.Id_Utilizador = Convert.ToInt32(dt.Rows[0]["ID_USUARIO"].ToString());
            // The timestamp is built by joining the date and time columns with "T", e.g.
            // "18/11/2021" and "10:30" become "18/11/2021T10:30". The student's BI and contact are
            // fetched by candidate id and the period by class id.
            frmImprimirDados frm = new frmImprimirDados();
            //FORMALUÁRIO DE MATRICULA JUNTO COM O RELATÓRIO
            frm.ImprimirFichaMatricula("Ficha de Matricula", dt.Rows[0]["DATA_"].ToString() + "T" + dt.Rows[0]["HORA"].ToString(), DOCUMENTO, EntFactura.Cliente, bLL_Matricula.BuscarBI(EntFactura.ClienteID), dtTurma.Rows[0]["TURMA"].ToString(), bLL_Matricula.BuscarPeriodoPorTurma(Convert.ToInt32(dtTurma.Rows[0]["ID_TURMA"].ToString())), dtTurma.Rows[0]["CURSO"].ToString(), dtTurma.Rows[0]["CLASSE"].ToString(), bLL_Matricula.BuscarContacto(EntFactura.ClienteID), EntFactura.Observacao);
            // Shown modally, so the caller's click handler waits until the report is closed.
            frm.ShowDialog();

        }

    }
}
