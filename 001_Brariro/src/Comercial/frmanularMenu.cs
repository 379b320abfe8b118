/*
 * Offers a small chooser for cancelling a document identified by a code: total cancellation
 * creates a credit note of type NC for the whole document, while partial hands the code to
 * frmAnulacaoParcial. The Operacao string selects the supplier path ("COMPRAS") or the customer
 * path, which changes the amount lookups, ID generators and cancellation calls used. A total
 * cancellation reads amounts, asks for a reason through frmMotivo, may require a refund payment,
 * and then calls the cancellation; on the customer path Concluir then sends the document to the
 * electronic-invoice wait form when enabled and prints it. The static
 * ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO is set to a total or partial tag before each path
 * runs.
 */
using System;
using System.Windows.Forms;
using BLL.Comercial;
using MODEL.Comercial;
using DevExpress.XtraEditors;
using FE;
using BLL.Tesouraria;
using BLL.Contabilidade;
using System.Drawing;


namespace Brariro.Comercial
{
    public partial class frmanularMenu : DevExpress.XtraEditors.XtraForm
    {

        BLL_lancamentoManual lancamentoManual = new BLL_lancamentoManual();
        BLL_ContasAPagar bllconta = new BLL_ContasAPagar();
        FacturaBLL CRUDF = new FacturaBLL();
        /// <summary>
        /// The credit note built by a total cancellation; Concluir reads its Codigo and Tipo to
        /// send and print the document.
        /// </summary>
        FaturaDTO EntFactura = new FaturaDTO() ;
        POSBLL CRUD = new POSBLL();
        TesteFe GetTesteFe = new TesteFe();
        public bool confirma = false;
        public bool compras = false;
        private String _Codigo;
        /// <summary>
        /// Only the value "COMPRAS" is tested; any other value, including this default empty
        /// string, takes the customer path.
        /// </summary>
        private String Operacao = "";
        decimal VALORNC;
        decimal VALORFT;
        /// <summary>
        /// VALORRG adds up two lookups on the customer path and is the amount that decides whether
        /// a refund payment is needed.
        /// </summary>
        decimal VALORRG = 0;
        decimal VALORNP = 0;
       public frmanularMenu(String codigo)
        {
            InitializeComponent();

            _Codigo = codigo;
            lblTesto.Text = _Codigo;
           
        }
        /// <summary>
        /// Same as the first constructor, but also stores the operation string, which is how a
        /// caller selects the supplier path.
        /// </summary>
        public frmanularMenu(String codigo,String _compras)
        {
            InitializeComponent();

            _Codigo = codigo;
            lblTesto.Text = _Codigo;
            Operacao = _compras;

        }

        private void btnanularTotal_Click(object sender, EventArgs e)
        {
            bool rg = false; ;
            
             // An existing cancellation blocks a total one, and the click is redirected to the
             // partial flow; in module 4 that flow only shows a refusal, so nothing is cancelled.
             if(CRUD.ExisteAnulacao(_Codigo) ){
                DevExpress.XtraEditors.XtraMessageBox.Show("Esté documento já foi retificado não de ser Feito uma Nota de Crédito Total.");
                btnParcial.PerformClick();

            }else{
                ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO = " (ANULAÇÃO)";

                if (Operacao == "COMPRAS")
                {
                    this.VALORNC = CRUDF.buscarVAlorNC_Fornecedor(_Codigo);
                    this.VALORFT = CRUDF.buscarVAlorFT_Fornecedor(_Codigo);
                }
                else
                {
                    this.VALORNC = this.CRUDF.buscarVAlorNC(this._Codigo);
                    this.VALORFT = this.CRUDF.buscarVAlorFT(this._Codigo);
                    this.VALORNP = this.CRUDF.buscarVAlorNP(this._Codigo);
                    this.VALORRG = this.CRUDF.buscarVAlorRG(this._Codigo);
                    this.VALORRG += this.CRUDF.buscarVAlorFR(this._Codigo);
                    
                }

                frmFactura fmf = frmFactura.Instancia;
                frmMotivo fm = new frmMotivo("");
                // If the reason dialog is not confirmed, rg stays false and neither cancellation
                // branch below does anything.
                fm.ShowDialog();
                if (fm.confirma)
                {
                    // Example: VALORFT 1000 and VALORRG 400 give RES = 1000 - (400 + 1000) = -400,
                    // so a payment form opens for 400; with VALORRG 0, RES is 0 and no payment is
                    // asked.
                    decimal RES = this.VALORFT - (this.VALORRG + this.VALORFT);
                    if (Operacao == "COMPRAS")
                    {
                        // Supplier documents skip the refund step and go straight to cancellation
                        // once a reason is given.
                        rg = true;
                    }
                    else
                    {
                        if (RES < 0)
                        {
                            FaturaDTO fatura = bllconta.DadosFactura(_Codigo);
                            // The payment form opens in "Saida" mode with the amount field locked,
                            // and the cancellation goes ahead only if the user confirms that
                            // payment.
                            Brariro.Tesouraria.frmPagamentoFactura fpf = new Brariro.Tesouraria.frmPagamentoFactura("Saida");
                            fpf.Id_Entidade = fatura.ClienteID;
                            fpf.TOTAL = RES * (-1);
                            fpf.NOME_ENTIDADE = fatura.Cliente;
                            fpf.REF = this._Codigo;
                            fpf.txtValor.Enabled = false;
                            fpf.ShowDialog();
                            rg = fpf.confirma;
                        }
                        else { 
                        rg = true;
                        }
                    }

                }
               
                    if (Operacao == "COMPRAS")
                    {
                        if (rg)
                        {
                            EntFactura.Tipo = "NC";
                            EntFactura.Codigo = CRUD.ID_FacturaFornecedor(EntFactura);
                            EntFactura.Observacao = fm.Motivo;

                            // Both branches make the same call: on success the note is printed,
                            // the purchase ledger entry is posted by note type and the form
                            // closes; a false result leaves the form open.
                            if (fmf.Compras) { 

                                    if (CRUD.AnulacaoTotalCompras(EntFactura, _Codigo))
                                    {
                                        frmImprimir frm2 = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                                        frm2.ShowDialog();
                                        lancamentoManual.CadtransaccaoGeralCompra(EntFactura.Tipo);
                                        this.Dispose();
                                    }
                            }else
                                {
                                    if (CRUD.AnulacaoTotalCompras(EntFactura, _Codigo))
                                    {
                                        frmImprimir frm2 = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                                        frm2.ShowDialog();
                                        lancamentoManual.CadtransaccaoGeralCompra(EntFactura.Tipo);
                                        this.Dispose();
                                    }


                            }
                        }


                    }

                   
                    else
                    {
                        if (rg)

                        {
                            EntFactura.Tipo = "NC";
                            // The order number and code are set on the DTO before AnulacaoTotal
                            // receives it, and Concluir later uses the same code.
                            EntFactura.N_orden = CRUD.ID_FacturaN_orden(EntFactura);
                            EntFactura.Codigo = CRUD.ID_Factura(EntFactura);

                            EntFactura.Observacao = fm.Motivo;
                            if (Operacao == "COMPRAS")
                            {
                                EntFactura.Codigo = CRUD.ID_FacturaFornecedor(EntFactura);
                                if (CRUD.AnulacaoTotalCompras(EntFactura, _Codigo))
                                {
                                    Concluir();
                                }
                            }
                            else
                            {
                                // Only a successful AnulacaoTotal reaches Concluir; a false result
                                // leaves the form open with nothing printed.
                                if (CRUD.AnulacaoTotal(EntFactura, _Codigo))
                                {
                                Concluir();
                                }
                            }
                        }


                    }
                



            }

        }
        /// <summary>
        /// Common finish for customer credit notes: when TesteFe.ExisteFE is set, it first waits on
        /// frmAguardeAPI for the document code. Only an OK result, or an exception thrown inside
        /// that block, lets it go on to print and dispose. A timeout or any other result returns
        /// early, leaving the form open and nothing printed.
        /// </summary>
        void Concluir()
        {
            try
            {
                if (TesteFe.ExisteFE)
                {
                    FE.frmAguardeAPI frmAguardeAPI = new FE.frmAguardeAPI();
                    frmAguardeAPI.Codigo = EntFactura.Codigo;

                    DialogResult resultado = frmAguardeAPI.ShowDialog();

                    // OK means the API answered; the returned ID is only shown to the user, not
                    // stored here.
                    if (resultado == DialogResult.OK)
                    {
                        MessageBox.Show("ID recebido: " + frmAguardeAPI.RespostaID);
                    }
                    else if (resultado == DialogResult.Abort && frmAguardeAPI.Timeout == true)
                    {
                        XtraMessageBox.Show(
                            "⚠ Sem resposta da API durante 1 minuto.\nPossível problema no servidor ou internet fraca.",
                            "Tempo esgotado",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return; // sai do método sem continuar
                    }
                    else
                    {
                        MessageBox.Show("Operação cancelada ou erro inesperado.");
                        return;
                    }
                }
            }
            catch { }

                frmImprimir frm2 = new frmImprimir(EntFactura.Codigo, EntFactura.Tipo);
                frm2.ShowDialog();
                this.Dispose();
            
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {

            this.Dispose();

        }

        /// <summary>
        /// The window icon comes from the shared BLL_icon helper.
        /// </summary>
        private void frmanularMenu_Load(object sender, EventArgs e)
        {
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void btnParcial_Click(object sender, EventArgs e)
        {
            // Module 4 allows only total cancellation, so the partial dialog is never opened
            // there.
            if (frmPrincipal.ID_MODULO != 4) { 
            ClienteFacturaDTO.OBSERVACAO_NOTA_CREDITO = " (RECTIFICAÇÃO)";
            if(Operacao=="COMPRAS")
            {

                // The supplier overload passes Operacao along to the partial form; the customer
                // path uses the single-argument constructor.
                frmAnulacaoParcial frm = new frmAnulacaoParcial(_Codigo, Operacao);
                frm.ShowDialog();
                if (frm.confirma) { Concluir(); };
            }
            else
            {
                frmAnulacaoParcial frm = new frmAnulacaoParcial(_Codigo);
                frm.ShowDialog();
                if (frm.confirma) { Concluir(); };
            }
            // The menu is disposed after the partial dialog, whether or not it was confirmed.
            this.Dispose();
        }
            else DevExpress.XtraEditors.XtraMessageBox.Show("Para o Módulo Escolar so é permitido anulação Total!");
        }
    }
}
