/*
 * Creates or edits one fixed-asset record. A non-empty code passed to the constructor loads that
 * record and puts the form in update mode; otherwise it stays in create mode. Picking a rate loads
 * its fields and a useful-life value, and calculaTaxa divides the purchase value by that life to
 * fill the depreciated value. Saving sends the fields to CadBens or UpdBens, depending on the
 * mode.
 */
using BLL.Imobilizado;
using DevExpress.XtraEditors.Controls;
using MODEL.Imobilizado;
using System;
using System.Windows.Forms;


namespace Brariro.Imobilizado
{
    public partial class frmCadBens : DevExpress.XtraEditors.XtraForm
    {
        dtoBens EntBens = new dtoBens();
        BLL_Bens CRUD = new BLL_Bens();
        BLL_TaxaImobilizado CRUDAUX = new BLL_TaxaImobilizado();
        /// <summary>
        /// Divisor used by calculaTaxa; it stays 0 until a rate has been loaded, so any division
        /// before then throws.
        /// </summary>
        decimal VidaUtil = 0;
        /// <summary>
        /// True selects CadBens on save; the constructor clears it when an existing code is loaded,
        /// which selects UpdBens.
        /// </summary>
        bool cadastra = true;
        /// <summary>
        /// Stays null until a product is picked or a record is loaded; it is sent with both save
        /// calls.
        /// </summary>
        int? idProduto = null;
        public frmCadBens(string cod)
        {

            InitializeComponent();

            if (!string.IsNullOrEmpty(cod))
            {
                // Must come after InitializeComponent, because it writes straight into the
                // controls.
                PegarDadosEditar(cod);

                cadastra = false;

            }

        }

        private void frmCadBens_Load(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Asks CRUD for a code built with the "BN" prefix and blanks every other text field.
        /// </summary>
        private void Limpar()
        {
            txtCODIGO.Text = CRUD.ReadCodigoBens("BN");
            txtVALORCOMPRA.Text = txtVALORDESPRECIADO.Text = txtTAXAIMOBILIZADO.Text = txtCodTaxa.Text = txtDESCRICAO.Text = txtBENST.Text = txtIDENTIFICACAO.Text = txtVIDAUTIL.Text = txtDESPRECIACAOANUAL.Text = string.Empty;
        }

        private void PegarDadosEditar(string codigo)
        {
            foreach (dtoBens Ent in CRUD.ConsultaBens(codigo))
            {

                txtCODIGO.Text = Ent.CODIGO;
                txtDESCRICAO.Text = Ent.DESCRICAO;
                txtBENST.Text= Ent.BENS;
                // Setting txtVALORCOMPRA a few lines later raises EditValueChanged while VidaUtil
                // may still be 0. The failed division is swallowed, so the stored depreciated
                // value shown here stays in place. PegarDados does not recalculate it afterwards.
                txtVALORDESPRECIADO.Text = Ent.VALORDESPRECIADO.ToString("N2");
                txtIDENTIFICACAO.Text = Ent.IDENTIFICACAO;
                txtVALORCOMPRA.Text = Ent.VALORCOMPRA.ToString("N2");
                DATACOMPRA.Value = Convert.ToDateTime(Ent.DATACOMPRA);
                idProduto = Ent.ID_PRODUTO;
                PegarDados(Ent.TAXAIMOBILIZADO);
            }
        }

        private void PegarDados(string codigo)
        {
            foreach (DTO_TaxaImobilizado Ent in CRUDAUX.ConsultaTaxaImobilizado(codigo))
            {
                try
                {
                    // Fields are assigned in order, so a parse failure at the last step leaves
                    // these filled but VidaUtil unchanged.
                    txtCodTaxa.Text = codigo;
                    txtTAXAIMOBILIZADO.Text = Ent.DESCRICAO;
                    txtDESPRECIACAOANUAL.Text = Ent.TAXA;
                    txtVIDAUTIL.Text = Ent.VIDAUTIL;
                    VidaUtil = decimal.Parse(Ent.VIDAUTIL);
                }
                catch
                {

                }
            }
        }
        private void txtVALORCOMPRA_EditValueChanged(object sender, EventArgs e)
        {
            calculaTaxa();
        }

        /// <summary>
        /// Example: a purchase value of 1200 with VidaUtil 10 shows 120.00. A zero VidaUtil or
        /// unparsable text throws, is caught, and leaves the previous depreciated text as it was.
        /// </summary>
        private void calculaTaxa()
        {
            try
            {
                // Reset first, so a failed parse leaves 0 in EntBens rather than an older value.
                EntBens.VALORCOMPRA = 0;
                if (txtVALORCOMPRA.Text != "")
                {

                    EntBens.VALORCOMPRA = decimal.Parse(txtVALORCOMPRA.Text);
                    txtVALORDESPRECIADO.Text = (EntBens.VALORCOMPRA / VidaUtil).ToString("N2");
                }
                else
                {
                    txtVALORDESPRECIADO.Text = 0.ToString("N2");
                }
            }
            catch
            {

            }
        }
        private void btngravar_Click(object sender, EventArgs e)
        {

            // A new asset is created without a code, while an update passes txtCODIGO to identify
            // the row. Both paths use the two value fields parsed below and close the form only
            // when the save returns true.
            decimal valorCompra, valorDespreciado;
            // Both fields must parse, so an empty depreciated value blocks the save even in create
            // mode.
            if (!decimal.TryParse(txtVALORCOMPRA.Text, out valorCompra) || !decimal.TryParse(txtVALORDESPRECIADO.Text, out valorDespreciado))
            {
                MessageBox.Show("Informe o valor de compra e o valor depreciado.");
                return;
            }
            if (cadastra == true)
            {
                if (CRUD.CadBens(txtDESCRICAO.Text,
                        txtBENST.Text,
                        txtCodTaxa.Text,
                        txtIDENTIFICACAO.Text,
                        valorCompra,
                        DATACOMPRA.Value.ToString("yyyy-MM-dd"),
                        valorDespreciado,idProduto))
                {
                    this.Dispose();
                }

            }
            else
            {
                if (CRUD.UpdBens(txtDESCRICAO.Text,
                        txtBENST.Text,
                        txtCodTaxa.Text,
                        txtIDENTIFICACAO.Text,
                        valorCompra,
                        DATACOMPRA.Value.ToString("yyyy-MM-dd"),
                        valorDespreciado,
                        txtCODIGO.Text,idProduto))
                {
                    this.Dispose();
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btntipoimposto_Click(object sender, EventArgs e)
        {
            frmTaxaImobilizado _frmTaxaImobilizado = new frmTaxaImobilizado(true);
            _frmTaxaImobilizado.ShowDialog();
            // An empty code means the dialog closed without a choice, so the current rate is kept.
            if (_frmTaxaImobilizado.codigo != "")
            {
                PegarDados(_frmTaxaImobilizado.codigo);
                // The new life value changes the divisor, so the depreciated value is recomputed
                // right away.
                calculaTaxa();
            }
        }

        private void txtBENST_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Brariro.Contabilidade.frmListaProdutosImobilizados _frmListaProdutosImobilizados = new Contabilidade.frmListaProdutosImobilizados("SELECIONAR");
            _frmListaProdutosImobilizados.ShowDialog();
            if (_frmListaProdutosImobilizados.IDproduto != "")
            {
                // Runs outside the try, so an ID that is not numeric throws here.
                idProduto = int.Parse(_frmListaProdutosImobilizados.IDproduto);
                txtBENST.Text = _frmListaProdutosImobilizados.Nome;
                txtDESCRICAO.Text = _frmListaProdutosImobilizados.Nome;

                try
                {
                    // The price is copied only when it is present and above zero. Writing it
                    // raises EditValueChanged, which recomputes the depreciated value.
                    if (_frmListaProdutosImobilizados.Preco != "" && decimal.Parse(_frmListaProdutosImobilizados.Preco) > 0)
                    {
                        txtVALORCOMPRA.Text = decimal.Parse(_frmListaProdutosImobilizados.Preco).ToString("N2");
                    }

                }
                catch { }
            }
        }
    }
}
