/*
 * Lets a user change a product's pricing in one branch or in several. The constructor takes the
 * product id. On load the tax and exemption lookups are filled, a default tax is picked from the
 * company regime, and validarId copies the stored product into the editors. Editing cost, margin
 * or price fires handlers that recompute price, tax, sale price and profit from one another. A
 * single branch is picked through a search dialog, which stores its reference in a static field,
 * or a list of branches is picked; btnGrvar_Click then sends the product DTO to Produtofilhas for
 * that reference or once per listed branch.
 */
using BLL.Comercial;
using BLL.Configuracao;
using BLL.Configuracoes;
using BLL.Modulo;
using DevExpress.XtraEditors;
using Brariro.Armazem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frmAlterarprecofilhas : DevExpress.XtraEditors.XtraForm
    {

        MODEL.Comercial.FaturaDTO EntFactura = new MODEL.Comercial.FaturaDTO();
        MODEL.Comercial.POSDTO EntPOS = new MODEL.Comercial.POSDTO();

        //CLASSES DE CONTROLE DE DADOS --------------------------
        BLL.Comercial.POSBLL CRUD = new BLL.Comercial.POSBLL();

        BLL.Comercial.BLL_clienteFactura ClienteFactura = new BLL.Comercial.BLL_clienteFactura();
        private BLL.Configuracoes.BLL_EAN13 ean13 = null;

        BLL.Comercial.BLL_Marca bll_marca = new BLL.Comercial.BLL_Marca();
        BLL.Comercial.BLL_Modelo bll_modelo = new BLL.Comercial.BLL_Modelo();
        BLL.Comercial.BLL_Imposto bll_Imposto = new BLL.Comercial.BLL_Imposto();
        BLL.Comercial.BLL_Motivo_isencao bll_motivo_isencao = new BLL.Comercial.BLL_Motivo_isencao();
        BLL.Utilitarios.BLL_Empresa bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();
        BLL.Comercial.BLL_Categoria bLL_Categoria = new BLL.Comercial.BLL_Categoria();

        public static int ID_categoria = 0;
        public static string decricao_categoria = "";

        public static int ID_PRODUTO = 0;
        public int lucroParticular = 0;



        MODEL.Comercial.DTO_CarrinhoEntrada dto_carrinhoEntrada = new MODEL.Comercial.DTO_CarrinhoEntrada();
        BLL.Comercial.BLL_CarrinhoEntada bll_carrinhoEntrada = new BLL.Comercial.BLL_CarrinhoEntada();
        BLL.Comercial.BLL_Compra_Fornecedor bll_compra = new BLL.Comercial.BLL_Compra_Fornecedor();

        BLL.Armazem.BLL_Filial bllFilial = new BLL.Armazem.BLL_Filial();
        BLL.Configuracoes.BLL_Dados dados = new BLL.Configuracoes.BLL_Dados();
        MODEL.Comercial.DTO_Modelo dto_modelo = new MODEL.Comercial.DTO_Modelo();
        BLL.Comercial.BLL_Produto bll_produto = new BLL.Comercial.BLL_Produto();
        MODEL.Comercial.DTO_Produto dto_produto = new MODEL.Comercial.DTO_Produto();
        MODEL.Comercial.DTO_Entidade dto_entidade = new MODEL.Comercial.DTO_Entidade();
        MODEL.Utilitarios.DTO_Empresa dTO_Empresa = new MODEL.Utilitarios.DTO_Empresa();
        MODEL.Comercial.DTO_Compra_fornecedor dto_compra = new MODEL.Comercial.DTO_Compra_fornecedor();
        BLL.Comercial.BLL_Suporte suporte = new BLL.Comercial.BLL_Suporte();
        /// <summary>
        /// Branch references chosen through btnfiliaismult_Click. While it is empty, saving uses
        /// the single branch picked with btnNome; once it holds entries, saving loops over them
        /// instead.
        /// </summary>
        List<string> listaFilias =new List<string>();
        public int ID_MODELO = 0;
        public int ID_MARCA = 0;
        public string MARCA = "";

        /// <summary>
        /// Settings lookup read by the price calculations: TESOURARIACALCULARPRECOMARGEMFIXA for
        /// the fixed margin and TESOURARIAIMPOSTOPRECO for whether the typed price already includes
        /// tax.
        /// </summary>
        config_BLL config_BLL= new config_BLL();
        public static int ID_FORNECEDOR = 0;
        public static string NOME_FORNECEDOR = "";

        public static int ID_PRODUTO_SUBISTITUTO = 0;
        public static string NOME_PRODUTO_SUBISTITUTO = "";

        public static int ID_PRODUTO_COPOSICAO = 0;
        public static string NOME_PRODUTO_COMPOSICAO = "";

        public static decimal NOME_PRODUTO_COMPOSICAO_PRECO_VENDA = 0;

        public static int QTD_DESCONTO = 0;
        public static string DESCRICAO_DESCONTO = "";
        public static decimal PERCENTUAL_DESCONTO = 0;
        

        public DataTable dtProdutos;
        /// <summary>
        /// Product id given to the constructor. validarId loads the product when it is above zero,
        /// and both save paths send it as ID_PRODUTO.
        /// </summary>
        int oper = 0;
        public string OPERACAO;
        public frmAlterarprecofilhas(int oper_)
        {
            InitializeComponent();

            oper = oper_;
        }


        private void frmAlterarprecofilhas_Load(object sender, EventArgs e)
        {
            // The lookups are bound before their Text is set, so the text can be matched against
            // the DESCRICAO display member.
            listImposto();
            listMotivoIsencao();
            // Under the GERAL regime the tax lookup is enabled and preset to the 14% entry.
            // Otherwise it keeps the disabled state from the designer and shows the exempt entry.
            if (bLL_Empresa.buscarRegimeEmpresa() == "GERAL")
            {
                cbxImposto.Enabled = true;
                cbxImposto.Text = "IVA 14%";

            }
            else
                cbxImposto.Text = "Isento";





            // Runs after the regime default, so a stored product's own tax text replaces that
            // default.
            validarId(oper);
            this.Icon = BLL_icon.Icon();
        }

        
        public void listImposto()
        {

            // The popup shows DESCRICAO while EditValue holds ID_IMPOSTO, which the save paths
            // convert to an int.
            cbxImposto.Properties.DataSource = bll_Imposto.ListarImposto();
            cbxImposto.Properties.DisplayMember = "DESCRICAO";
            cbxImposto.Properties.ValueMember = "ID_IMPOSTO";

        }

        public void listMotivoIsencao()
        {

            // EditValue holds the exemption ID. The single-branch save passes it to
            // GetDadosMotivoIsencao to extend the description.
            cbxMotivoIsencao.Properties.DataSource = bll_motivo_isencao.ListarMotivoIsencao();
            cbxMotivoIsencao.Properties.DisplayMember = "NORMA_APLICAVEL";
            cbxMotivoIsencao.Properties.ValueMember = "ID";

        }
        /// <summary>
        /// Looks up the rate for the tax whose display text is selected. A rate of 0 enables the
        /// exemption choice, which the save path then requires; any other rate disables it, and its
        /// id is then saved as 0.
        /// </summary>
        private void cbxMotivoIsencao_EditValueChanged(object sender, EventArgs e)
        {
            txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text);

            if (Convert.ToInt32(txtTaxa.Text) == 0)
                cbxMotivoIsencao.Enabled = true;
            else
                cbxMotivoIsencao.Enabled = false;


        }

        private void btnGrvar_Click(object sender, EventArgs e)
        {
 
            // Single-branch mode: every check must pass before the DTO is filled. Checking for
            // both the null text and an empty string catches an exemption lookup with no
            // selection.
            if(listaFilias.Count==0)
            {
            if (txtnome.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo Nome Vazio");
            }
            else if (txtfilhar.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Campo Filiais Vazio");
            }
            else if (cbxMotivoIsencao.Enabled == true && cbxMotivoIsencao.Text == "--Selecionar--")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Motivo de Isenção");
            }
            else if (cbxMotivoIsencao.Enabled == true && cbxMotivoIsencao.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Motivo de Isenção");
            }
            else
            {

                dto_produto.DESCRICAO_COM_MOTIVO_ISECAO = txtnome.Text;
                // An enabled exemption appends its text from GetDadosMotivoIsencao to the name.
                // DESCRICAO_COM_MOTIVO_ISECAO keeps the plain name typed by the user.
                dto_produto.DESCRICAO = txtnome.Text + " " + (cbxMotivoIsencao.Enabled == false ? "" : bll_motivo_isencao.GetDadosMotivoIsencao(Convert.ToInt32(cbxMotivoIsencao.EditValue)));
                dto_produto.ID_PRODUTO = oper;
                dto_produto.ID_IMPOSTO = Convert.ToInt32(cbxImposto.EditValue);
                // The Convert calls read the culture-formatted text written by the calculation
                // methods, for example the "N2" output of calcularPrecoSegundoAmargemLucro.
                dto_produto.CUSTO = Convert.ToDouble(txtCusto.Text);
                dto_produto.MARGEM_LUCRO = Convert.ToDouble(txtMargem.Text);
                dto_produto.IMPOSTO = Convert.ToDouble(txtIVA.Text);
                dto_produto.PRECO_BASE = Convert.ToDouble(txtPreco.Text);
                dto_produto.DESCONTO_CARTAO = Convert.ToDouble(txtDescontoCartao.Text);
                dto_produto.PRECO_CARTAO = Convert.ToDouble(txtCartao.Text);
                dto_produto.STOCK_MIN = Convert.ToInt32(txtStockMin.Text);
                dto_produto.STOCK_MAX = Convert.ToInt32(txtStockMax.Text);
                dto_produto.PRECO_ALTERNATIVO = Convert.ToDouble(txtPrecoAlternativo.Text);
                dto_produto.PVC_ALTERNATIVO = Convert.ToDouble(txtPVPAlternativo.Text);
                dto_produto.ID_UTILIZADOR = 1;
                dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                dto_produto.PRECO_VENDA = Convert.ToDouble(txtPreComIva.Text);

                if (cbxMotivoIsencao.Enabled == true)
                    dto_produto.ID_MOTIVO_ISENCAO = Convert.ToInt32(cbxMotivoIsencao.EditValue);
                else
                    dto_produto.ID_MOTIVO_ISENCAO = 0;

                // The branch reference comes from the static REFERENCIA_EMPRESA, which
                // btnNome_Click sets when a branch is chosen. The form is disposed only when the
                // call returns true; on false it stays open with no message.
                if (bll_produto.Produtofilhas(dto_produto,MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Proço Alterado Com Sucesso!");
                   
                    
                    this.Dispose();
                }
            }
            }
            else
            {
                // Multi-branch mode: the same DTO is refilled and sent once per listed reference.
                // A failed branch sets the flag but does not stop the loop, so the remaining
                // branches are still updated.
                bool falhou = false;
                for (int i = 0; i < listaFilias.Count; i++)
                {
                    dto_produto.ID_PRODUTO = oper;
                    dto_produto.DESCRICAO = txtnome.Text;
                    // The tax id and exemption reason come from the form, as in the
                    // single-branch path.
                    dto_produto.ID_IMPOSTO = Convert.ToInt32(cbxImposto.EditValue);
                    if (cbxMotivoIsencao.Enabled == true)
                        dto_produto.ID_MOTIVO_ISENCAO = Convert.ToInt32(cbxMotivoIsencao.EditValue);
                    else
                        dto_produto.ID_MOTIVO_ISENCAO = 0;
                    dto_produto.CUSTO = Convert.ToDouble(txtCusto.Text);
                    dto_produto.MARGEM_LUCRO = Convert.ToDouble(txtMargem.Text);
                    dto_produto.IMPOSTO = Convert.ToDouble(txtIVA.Text);
                    dto_produto.PRECO_BASE = Convert.ToDouble(txtPreco.Text);
                    dto_produto.DESCONTO_CARTAO = Convert.ToDouble(txtDescontoCartao.Text);
                    dto_produto.PRECO_CARTAO = Convert.ToDouble(txtCartao.Text);
                    dto_produto.STOCK_MIN = Convert.ToInt32(txtStockMin.Text);
                    dto_produto.STOCK_MAX = Convert.ToInt32(txtStockMax.Text);
                    dto_produto.PRECO_ALTERNATIVO = Convert.ToDouble(txtPrecoAlternativo.Text);
                    dto_produto.PVC_ALTERNATIVO = Convert.ToDouble(txtPVPAlternativo.Text);
                    dto_produto.ID_UTILIZADOR = 1;
                    dto_produto.LUCRO = Convert.ToDouble(txtLucro.Text);
                    dto_produto.PRECO_VENDA = Convert.ToDouble(txtPreComIva.Text);
                    if (!bll_produto.Produtofilhas(dto_produto, listaFilias[i].ToString()))
                    {
                        falhou = true;
                      
                     }
                
                }

                
                    // Shown after the loop only when every Produtofilhas call returned true.
                    if (falhou)
                    {
                        // The return keeps the form open after a partial failure, so the user can
                        // see it and retry.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Erro ao alterar o preço em uma ou mais filiais");
                        return;
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("Proço Alterado Com Sucesso!");

                   
                    
                    this.Dispose();
                
            }
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void txtCusto_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the cost recomputes the price, tax, sale price and profit.
            calcularPrecoSegundoAmargemLucro();

        }

        /// <summary>
        /// Worked example: cost 1000, margin 25, rate 14 gives price 1000 + 1000*25/100 = 1250, tax
        /// 1250*14/100 = 175, sale price 1425 and profit 250. A parse failure, such as empty text,
        /// is swallowed and leaves the fields as they were.
        /// </summary>
        private void calcularPrecoSegundoAmargemLucro()
        {
            try
            {
                // When this setting is on, the margin is read from the setting's value and
                // txtMargem is ignored unless the particular option is checked; otherwise the
                // typed margin is used. Both branches apply the same formula.
                if (!config_BLL.Bool("TESOURARIACALCULARPRECOMARGEMFIXA"))
                {
                    double custo, margem = double.Parse(txtMargem.Text);
                    double taxa;
                    double preco;
                    double iva;

                    custo = double.Parse(txtCusto.Text);
                    taxa = double.Parse(txtTaxa.Text);

                    preco = custo * margem / 100;
                    preco = preco + custo;

                    txtPreco.Text = preco.ToString("N2");

                    iva = (preco * taxa) / 100;
                    txtIVA.Text = iva.ToString("N2");
                    txtPreComIva.Text = ((preco + iva)).ToString("N2");
                    txtLucro.Text = ((preco - custo)).ToString("N2");
                }
                else
                {

                    // The price field can be typed into only when the particular option is
                    // checked; otherwise the fixed margin drives it.
                    if (checkParticular.Checked)
                        txtPreco.ReadOnly = false;
                    else
                        txtPreco.ReadOnly = true;



                    double custo, margem = checkParticular.Checked ? double.Parse(txtMargem.Text) : double.Parse(config_BLL.Valor("TESOURARIACALCULARPRECOMARGEMFIXA").ToString());
                    double taxa;
                    double preco;
                    double iva;

                    custo = double.Parse(txtCusto.Text);
                    taxa = double.Parse(txtTaxa.Text);

                    preco = custo * margem / 100;
                    preco = preco + custo;

                    // Setting txtPreco.Text raises txtPreco_EditValueChanged, which derives the
                    // margin back and calls calcularPreco.
                    txtPreco.Text = preco.ToString("N2");

                    iva = (preco * taxa) / 100;
                    txtIVA.Text = iva.ToString("N2");
                    txtPreComIva.Text = ((preco + iva)).ToString("N2");
                    txtLucro.Text = ((preco - custo)).ToString("N2");

                }
            }
            catch
            {


            }
        }

        /// <summary>
        /// Changing the margin reruns the same calculation as a cost change.
        /// </summary>
        private void txtMargem_EditValueChanged(object sender, EventArgs e)
        {
            calcularPrecoSegundoAmargemLucro();


        }

        /// <summary>
        /// Derives the margin from a typed price. For example, price 1250 with cost 1000 gives
        /// (250*100)/1000 = 25. A zero cost or price is skipped, which avoids dividing by zero.
        /// Parse errors are ignored.
        /// </summary>
        private void txtPreco_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                double custo, preco, resultado;
                custo = double.Parse(txtCusto.Text);
                preco = double.Parse(txtPreco.Text);
                if (custo != 0 && preco != 0)
                {


                    resultado = preco - custo;
                    double margem = ((resultado * 100) / custo);
                    // Writing the margin raises txtMargem_EditValueChanged, which recomputes
                    // txtPreco from cost and margin.
                    txtMargem.Text = margem.ToString();


                    calcularPreco();
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Recomputes tax and sale price from txtPreco. When txtTaxa is empty, it only rewrites the
        /// price.
        /// </summary>
        public void calcularPreco()
        {
            decimal precoSimIva;
            if (txtTaxa.Text != "")
            {

               
                    #region IVA INCLUSO
                    // Setting off: the price is tax-exclusive, so tax is added on top. For
                    // example, 1000 at 14 gives tax 140 and sale price 1140.
                    if (!config_BLL.Bool("TESOURARIAIMPOSTOPRECO"))
                    {
                        precoSimIva = decimal.Parse(txtPreco.Text);

                        txtPreco.Text = (precoSimIva).ToString();
                        decimal iva = (precoSimIva * decimal.Parse(txtTaxa.Text) / 100);
                        txtIVA.Text = (iva).ToString();
                        txtPreComIva.Text = (precoSimIva + iva).ToString();
                    }
                    else
                    {
                        // Setting on: the price already includes tax, so the sale price equals it
                        // and the tax is taken out. For example, 1140 / 1.14 = 1000, so the tax is
                        // 140.
                        precoSimIva = decimal.Parse(txtPreco.Text);
                        txtPreComIva.Text = precoSimIva.ToString("N2");
                        decimal taxa = decimal.Parse(txtTaxa.Text) / 100 + 1, calculo, iva;
                        calculo = iva = precoSimIva / taxa;
                        iva = precoSimIva - iva;
                        calculo += iva;
                        txtIVA.Text = iva.ToString("N2"); ;

                    }
                    #endregion
                

            }
            else
            {
                precoSimIva = decimal.Parse(txtPreco.Text);
                txtPreco.Text = (precoSimIva).ToString();


            }
        }

        private void btnNome_Click(object sender, EventArgs e)
        {
            try
            {
               Brariro.Armazem.frmBuscar_Fornecedor frmBuscar_Fornecedor = new Brariro.Armazem.frmBuscar_Fornecedor("Buscar Entidade C");
                frmBuscar_Fornecedor.ShowDialog();
                // An ID_ENTIDADE of 0 means the dialog closed with nothing picked, so the previous
                // branch is kept.
                if (frmBuscar_Fornecedor.ID_ENTIDADE != 0)
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt = bllFilial.DadosFilial(Convert.ToInt32(frmBuscar_Fornecedor.ID_ENTIDADE));
                    EntFactura.ClienteID = Convert.ToInt32(frmBuscar_Fornecedor.ID_ENTIDADE);
                    // The first row of DadosFilial gives the shown description and the REFERENCIA
                    // that the single-branch save uses. An empty result throws, and the catch
                    // leaves the form as it was.
                    txtfilhar.Text = dt.Rows[0]["DESCRICAO"].ToString();
                    // DADOS PARA FACTURA'
                    ClienteFactura.FilialDados(frmBuscar_Fornecedor.ID_ENTIDADE);
                    MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = dt.Rows[0]["REFERENCIA"].ToString();

                }
            }
            catch
            {

            }

        }

        private void btnfiliaismult_Click(object sender, EventArgs e)
        {
            // The list is cleared before the dialog opens, so cancelling or confirming an empty
            // choice puts the form back in single-branch mode.
            listaFilias.Clear();
            Brariro.Armazem.frmlistavariafilhais frmlistavariafilhais = new frmlistavariafilhais("");
            frmlistavariafilhais.ShowDialog();
            if (frmlistavariafilhais.confirma)
            {
                if(frmlistavariafilhais.listaFilias.Count!=0)
                {
                    listaFilias = frmlistavariafilhais.listaFilias;
                    // Disables the single-branch picker once a list is in use. Nothing in this
                    // form enables it again.
                    btnNome.Enabled = false;
                }
                
            }
        }

        private void validarId(int oper)
        {
            if (oper > 0)
            {
                dtProdutos = new DataTable();
                // Only the first row is read, so the product is expected to exist for this id.
                dtProdutos = bll_produto.BuscarDadosProduto(oper);



                cbxImposto.Text = dtProdutos.Rows[0]["Imposto"].ToString();
                // The rate is written before cost and margin, because their change handlers read
                // txtTaxa when they recompute the price.
                txtTaxa.Text = dtProdutos.Rows[0]["TAXA"].ToString();

              
                txtCusto.Text = dtProdutos.Rows[0]["CUSTO"].ToString();
                txtMargem.Text =  dtProdutos.Rows[0]["MARGEM_LUCRO"].ToString();
                // The description fills both the editable name and the header label.
                txtnome.Text = lblproduto.Text = dtProdutos.Rows[0]["DESCRICAO"].ToString();



            }
        }
    }
}
