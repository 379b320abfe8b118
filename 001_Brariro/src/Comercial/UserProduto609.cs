/*
 * A product tile that shows a product's name, stock quantity and price, and turns a click, or a
 * call made by code, into adding that product to whichever sale form is open. The caller sets
 * Codigo, Tipo, NomeProduto, Quantidade and Preco before the control is first shown; Load copies
 * them into the labels and lets stock and inventory queries override them. A click on any of the
 * tile's child controls runs pictureBox1_Click. That handler checks the cash shift and the
 * document-type rules, then serves the first open form among those captured at construction,
 * running product-specific prompts before a POSBLL add and a cart refresh. AddProduto and
 * AddProdutoDinamico run the same flow for a code and type passed in, and AddProduto ends its
 * frmPOS path with a one-off sale suggestion. The static TipoProduto and the static DTO_pagination
 * values read and written here are state held in common with the rest of the program.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MODEL.Comercial;
using BLL.Comercial;
using BLL.Configuracao;
using DevExpress.XtraEditors;
using DevExpress.Utils.Extensions;
using DevExpress.Data.Mask;
using Brariro.Tesouraria;

namespace Brariro.Comercial
{
    public partial class UserProduto609 : UserControl
    {
        /// <summary>
        /// Reused by every descontao call, which overwrites CODIGO, PRECO and DESCONTO each time.
        /// Its fields therefore only describe the last component or suggestion that was added, and
        /// two descontao calls must not interleave on the same tile.
        /// </summary>
        MODEL.Comercial.POSDTO EntPOS = new MODEL.Comercial.POSDTO();
        /// <summary>
        /// True only while AddProduto is inside its VerificarSugestaoVenda call, and reset in a
        /// finally block. A suggestion is offered at most once per AddProduto run on the frmPOS
        /// path.
        /// </summary>
        bool isHandlingSuggestion = false;

        /// <summary>
        /// Backed by the preco field declared further down. The value is read only in
        /// UserProduto609_Load, so setting it after the tile has loaded leaves the price label
        /// unchanged.
        /// </summary>
        public decimal Preco
        {
            get
            {
                return preco;
            }

            set
            {
                preco = value;
            }
        }

        /// <summary>
        /// Product code handed to each POSBLL query and add call in the click handler. The lot
        /// paths pass it through Convert.ToInt32, so there it must be an integer string or a
        /// FormatException leaves the handler.
        /// </summary>
        private string codigo = string.Empty;

        public string Codigo
        {
            get
            {
                return codigo;
            }

            set
            {
                codigo = value;
            }
        }

        /// <summary>
        /// Document-type code that steers validation and routing in pictureBox1_Click. "OR" and
        /// "PP" skip the shift check, the inventory lock and the card and serial prompts, and use
        /// the non-stock add. "ND", "GT" and "GR" get their own rejection rules, "FR" gets the lot
        /// and quantity prompts, and "FG" is sent to the POSFG form.
        /// </summary>
        private string tipo = string.Empty;

        public string Tipo
        {
            get
            {
                return tipo;
            }

            set
            {
                tipo = value;
            }
        }

        /// <summary>
        /// Shown in the name label on load. It is also passed as descricao to
        /// frmLocalizarProdutosEntradas in every lot path, including those in AddProduto and
        /// AddProdutoDinamico, where this tile's name is used even though the code comes from a
        /// parameter.
        /// </summary>
        private string nomeProduto = string.Empty;

        public string NomeProduto
        {
            get
            {
                return nomeProduto;
            }

            set
            {
                nomeProduto = value;
            }
        }

        /// <summary>
        /// Display-only stock figure. Load prints it with N2 and then lets the two retail-quantity
        /// queries overwrite the label, so this value stays visible only when both QtdRetalhoBoll
        /// and QtdRetalhoBollAtual return false.
        /// </summary>
        private decimal quantidade = 0;

        public decimal Quantidade
        {
            get
            {
                return quantidade;
            }

            set
            {
                quantidade = value;
            }
        }
        /// <summary>
        /// Each form reference is read from its Instancia once, when the tile is constructed, and
        /// kept. A later change in what Instancia returns is not seen by this tile. The click
        /// handler tries POS first, then POSF, then mANUAL, and only the first non-null one
        /// receives the product.
        /// </summary>
        frmPOS POS = frmPOS.Instancia;
        /// <summary>
        /// Used only by AddProdutoDinamico. The click handler and AddProduto never route a product
        /// to this form.
        /// </summary>
        frmAtendimentoDinamico POS_Dinamico = frmAtendimentoDinamico.Instancia;
        frmPOSFornecedor POSF = frmPOSFornecedor.Instancia;
        /// <summary>
        /// Used only by AddProduto, as the third choice after POS and POSF. Most of its paths
        /// refresh through buscarlistaCarrinhoNovo with the product code rather than through
        /// buscarlistaCarrinho.
        /// </summary>
        frmPOS2 POS2 = frmPOS2.Instancia;
        /// <summary>
        /// The FG form is checked outside the POS/POSF/manual chain, in both pictureBox1_Click and
        /// AddProduto, whenever the document type is "FG".
        /// </summary>
        frmPOSFG POSFG = frmPOSFG.Instancia;
        /// <summary>
        /// fechar is called at the end of each POS, POSF and manual branch that does not return
        /// early. The serial-number, measure and composite paths and any prompt that ends in return
        /// skip that call.
        /// </summary>
        frmSubistitutos Substitutos = frmSubistitutos.Instancia;
        BLL_clienteFactura ClienteFactura = new BLL_clienteFactura();
        BLL_Entidade bll_entidade = new BLL_Entidade();
        POSBLL CRUD = new POSBLL();
        /// <summary>
        /// Used only in the frmPOSExameInterno paths. VerificarAnalise tests whether this product
        /// is already recorded against a triage id, and AddAnalise records it.
        /// </summary>
        BLL.Hospitalar.agendaconsulta_BLL bllConsulta = new BLL.Hospitalar.agendaconsulta_BLL();
        Brariro.Hospitalar.frmPOSExameInterno POSANALISE = Brariro.Hospitalar.frmPOSExameInterno.Instancia;
        /// <summary>
        /// Third choice in pictureBox1_Click after POS and POSF. AddProduto and AddProdutoDinamico
        /// do not use this form.
        /// </summary>
        frmPOSMANUAL mANUAL = frmPOSMANUAL.Instancia;
        /// <summary>
        /// Used by turno to ask whether frmPrincipal.ID_UTILIZADOR has a shift open; a result of 0
        /// is treated as none open.
        /// </summary>
        BLL.Tesouraria.bllTurnoAbertura bllAbertura = new BLL.Tesouraria.bllTurnoAbertura();

        /// <summary>
        /// Static, so all tiles share one value. It holds the POSBLL TipoProduto of the last
        /// product that passed the rejection rules in any tile, written just before the inventory
        /// lock and the per-form routing.
        /// </summary>
        private static string tipoProduto = string.Empty;

        public static string TipoProduto
        {
            get
            {
                return tipoProduto;
            }

            set
            {
                tipoProduto = value;
            }
        }

        /// <summary>
        /// Supplies the boolean settings COMCS, COMLT and COMLQ. These switch on the card prompt,
        /// lot selection and quantity prompt in the routing branches.
        /// </summary>
        BLL.Configuracao.config_BLL config_BLL = new config_BLL();
        decimal preco;
        byte[] imagem;

        public byte[] Imagem
        {
            get
            {
                return imagem;
            }

            set
            {
                imagem = value;
            }
        }

        /// <summary>
        /// Only builds the child controls, whose labels show the designer text "0". The properties
        /// must be set between construction and the first showing, because Load is where they reach
        /// the labels.
        /// </summary>
        public UserProduto609()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the labels from the properties, then refines them from POSBLL. This runs once,
        /// when the tile is first shown.
        /// </summary>
        private void UserProduto609_Load(object sender, EventArgs e)
        {
            // Any exception from the POSBLL queries is swallowed. The labels keep whatever was
            // assigned before the failing call; for example, if QtdRetalhoBoll throws, all three
            // labels show the plain property values.
            try
            {

                lblnome.Text = nomeProduto;
                // N2 gives two decimals with the current culture's separators; for example, 1234.5
                // becomes "QTD:1,234.50" under an English culture.
                lblQuantidade.Text = "QTD:" + quantidade.ToString("N2");
                // The price gets the same N2 format plus the literal suffix " Kz"; for example,
                // 250 shows as "250.00 Kz".
                lblPreco.Text = preco.ToString("N2")+ " "+ "Kz"; ;

                // The two checks run in order and the second one wins. If both QtdRetalhoBoll and
                // QtdRetalhoBollAtual are true, the label ends with QtdRetalhoGrossAtual, not
                // QtdRetalho.
                if (CRUD.QtdRetalhoBoll(codigo))
                {
                    lblQuantidade.Text = "QTD:" + CRUD.QtdRetalho(codigo).ToString("N2");
                }
                if (CRUD.QtdRetalhoBollAtual(codigo))
                {
                    lblQuantidade.Text = "QTD:" + CRUD.QtdRetalhoGrossAtual(codigo).ToString("N2");
                }

                // OR and PP tiles never show the inventory marker. Every other type asks whether
                // the product or its category is under inventory.
                if (tipo == "OR" || tipo == "PP")
                {

                }
                else
                {
                    if (CRUD.ProdutoEnventario(codigo) || CRUD.CategoriaEnventario(codigo))
                    {
                        // Disables the name label and replaces the product name with "Inventário".
                        // The click handler makes its own inventory check before adding,
                        // independent of this label.
                        lblnome.Enabled = false;
                        lblnome.Text = "Inventário";
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds one product together with a percentage-based amount. The amount sent to
        /// AdddescontojustaProdutocOMPOSICAO is Valor times taxa over 100, the percentage share
        /// itself rather than a reduced price; for example, Valor 2000 and taxa 15 send 300.
        /// Callers are the composite-product paths, once per component row, and an accepted sale
        /// suggestion.
        /// </summary>
        void descontao(string codigo, decimal Valor, decimal taxa, string EntFacturaTipo)
        {


            // Overwrites the shared EntPOS fields. A taxa of 0 gives an amount of 0, and a
            // negative taxa gives a negative amount, since no range check is made here.
            EntPOS.CODIGO = codigo; EntPOS.PRECO = Valor;
            EntPOS.DESCONTO = taxa;
            //Calcular o Desconto
            EntPOS.PRECO = (EntPOS.PRECO * EntPOS.DESCONTO / 100);

            // The quantity add runs before the amount call. OR and PP go through
            // AddQuantidadeProduto; all other types go through AddQuantidadeProdutoStock, with the
            // product type looked up again from POSBLL.
            if (EntFacturaTipo == "OR" || EntFacturaTipo == "PP") CRUD.AddQuantidadeProduto(EntPOS.CODIGO, EntFacturaTipo); else CRUD.AddQuantidadeProdutoStock(EntPOS.CODIGO, CRUD.TipoProduto(EntPOS.CODIGO), EntFacturaTipo);

            CRUD.AdddescontojustaProdutocOMPOSICAO(EntPOS.CODIGO, EntPOS.PRECO, EntFacturaTipo);
        }

        /// <summary>
        /// Returns true when a shift is already open, or when the user agrees to open one and
        /// frm_AddAbertura reports confirma. Declining the question, or closing the form without
        /// confirming, returns false.
        /// </summary>
        bool turno()
        {
            if (bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR) == 0)
            {
                // Asked only when TurnoAbertoGeral returns 0; any other result counts as an open
                // shift and returns true straight away.
                if (XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frm_AddAbertura addAbertura = new frm_AddAbertura();
                    addAbertura.ShowDialog();

                    // The modal form has closed by now, so confirma is final. A false value falls
                    // through to the closing return false.
                    if (addAbertura.confirma)
                    {
                        return true;
                    }

                }
            }
            else
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// Wired by the designer to the picture and to the name, price and quantity labels, so a
        /// click on any of them runs it. It runs the shift check, a chain of rejection rules and
        /// the inventory lock, then one routing branch for the first open form. Each branch ends in
        /// a POSBLL add and a cart refresh, and the FG and internal-exam checks follow.
        /// </summary>
        public void pictureBox1_Click(object sender, EventArgs e)
        {
            // OR and PP documents may be filled without an open shift. For any other type, a
            // refused or cancelled shift opening stops the click with a message.
            if(tipo != "OR" && tipo != "PP")

            {
                if (!turno())
                {
                    XtraMessageBox.Show("Deve Abrir o turno para Vender");
                    return;
                }
            }

            // The rules are tried in order, and the first match shows its message and ends the
            // click with nothing added: ND with a non-zero tax, GT or GR with a SERVICO product,
            // Motivoisessao true under RegimeGeral, MotivoIva true, and EstadoVender_Produto true.
            if (tipo == "ND" && CRUD.TaxaProduto(codigo) != 0)
            {
                XtraMessageBox.Show("Nota de Débito Não deve Conter Produto Com Iva.");
            }
            else if (tipo == "GT" && CRUD.TipoProduto(codigo) == "SERVICO")
            {
                XtraMessageBox.Show("Guia de Transporte não pode Ter Serviço.");
            }
            else if (tipo == "GR" && CRUD.TipoProduto(codigo) == "SERVICO")
            {
                XtraMessageBox.Show("Guia de Remessa não pode Ter Serviço.");
            }
            else if (CRUD.Motivoisessao(codigo) && CRUD.RegimeGeral())
            {
                XtraMessageBox.Show("Esse Produto não tem Motivo de Isenção");
            }
            else if (CRUD.MotivoIva(codigo))
            {
                XtraMessageBox.Show("Esse Produto não tem Imposto Adicionado");

            }
            else if (CRUD.EstadoVender_Produto(codigo))
            {
                XtraMessageBox.Show("Não pode ser Vendido");

            }
            else
            {
                // Written for every type once all the rules pass and before the inventory lock, so
                // the static value changes even when the inventory check then refuses the product.
                TipoProduto = CRUD.TipoProduto(codigo);
                if (tipo == "OR" || tipo == "PP")
                {



                }
                else
                {
                    // The same inventory test as in Load, but here it blocks the sale. OR and PP
                    // skip it, as they do in Load.
                    if (CRUD.ProdutoEnventario(codigo) || CRUD.CategoriaEnventario(codigo))
                    {
                        XtraMessageBox.Show("Produto em Inventario");
                        return;
                    }
                }


                // Only the first non-null form among POS, POSF and mANUAL gets the product. The FG
                // and exam checks further down run after whichever of these branches ran, unless
                // that branch returned early.
                if (POS != null)


                {
                    if (tipo == "OR" || tipo == "PP")


                    {



                    }
                    else
                    {
                        // The card prompt runs only while DTO_pagination.Cartaoconsumo is exactly
                        // the empty string and COMCS is on; a null value does not equal "" and
                        // skips the prompt. Cancelling the prompt stops this product with a
                        // message.
                        if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                        {
                            frmalternativo prod = new frmalternativo("USARCARTAO", "REFERENCIA");
                            prod.ShowDialog();

                            if (!prod.confirma)
                            {
                                XtraMessageBox.Show("Informa o Número do Cartão!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;


                            }
                        }

                        // Serial-numbered products are handled entirely through frmNumeroSerie.
                        // This block returns whatever the form reports, refreshing the cart only
                        // on Confirma, so none of the later steps run for these products.
                        if (CRUD.ProdutoNumeroSerie(codigo))
                        {
                            frmNumeroSerie prod = new frmNumeroSerie(codigo, tipo);
                            prod.ShowDialog();

                            if (prod.Confirma)
                                POS.buscarlistaCarrinho();
                            else
                                XtraMessageBox.Show("Informa o Número de Serie!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;

                        }
                    }
                    // Products sold by measure go through frmmedida. The tile refreshes only when
                    // that form reports confirma, and the block returns in every case, so measure
                    // products never reach the price prompt or the stock checks.
                    if (CRUD.Medida(codigo))
                    {
                        bool teste = true;
                        // When EmptyCliente returns false, a customer is picked first. An empty
                        // codigo from frmPesquisar skips the measure form with no message.
                        if (!POS.EmptyCliente())
                        {

                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();


                            if (pesquisar.codigo != "")
                            {
                                ClienteFactura.cliente(pesquisar.codigo);
                                // The picked customer is registered in two places, ClienteFactura
                                // and the POS form. Convert.ToInt32 needs a numeric codigo;
                                // anything else throws out of the click handler.
                                POS.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                frmmedida prod = new frmmedida(codigo, tipo);
                                prod.ShowDialog();
                                if (prod.confirma)
                                    POS.buscarlistaCarrinho();
                            }
                        }
                        else
                        {
                            frmmedida prod = new frmmedida(codigo, tipo);
                            prod.ShowDialog();
                            if (prod.confirma)
                                POS.buscarlistaCarrinho();
                        }
                        return;
                    }
                    // For composite products, teste starts true and takes the VerificarQuantidade
                    // result of each component in turn until one returns false. For OR and PP,
                    // every component is added through descontao whatever teste says. For other
                    // types, the components are added directly when teste stays true, and
                    // frmProdutosComposto opens when any component fails.
                    if (CRUD.ProdutoComposto(codigo))
                    {
                        bool teste = true;

                        if (!POS.EmptyCliente())
                        {

                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();

                            if (pesquisar.codigo != "")

                            {
                                // ProdutoCompostoQuantidade is queried anew for each loop, so the
                                // check loop and the add loop read separate result sets. For
                                // example, with components A, B and C where B fails: A is true, B
                                // is false, C is not checked, teste is false, and the composite
                                // form opens.
                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    if (teste)
                                        teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                }



                                if (tipo == "OR" || tipo == "PP")


                                {

                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        // Each row supplies ID_PRODUTO, PRECO_BASE and
                                        // PERCENTAGEM. The two decimals are parsed from their
                                        // string form with the current culture, so an empty value,
                                        // such as a DBNull, throws FormatException.
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    POS.buscarlistaCarrinho();



                                }
                                else
                                {
                                    if (!teste)
                                    {
                                        // The customer picked above is registered only on this
                                        // dialog path. The direct descontao paths, OR and PP
                                        // included, add the components without calling
                                        // ClienteFactura.cliente or EmptyClienteAdd.
                                        ClienteFactura.cliente(pesquisar.codigo);
                                        POS.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                        frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                        prod.ShowDialog();
                                        if (prod.Confirma)
                                            POS.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POS.buscarlistaCarrinho();
                                    }
                                }
                            }
                        }
                        else
                        {

                            // Without the customer prompt, the same check-then-add logic runs, and
                            // the form keeps whatever customer it already has.
                            foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                            {
                                if (teste)
                                    teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                            }



                            if (tipo == "OR" || tipo == "PP")


                            {

                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                }
                                POS.buscarlistaCarrinho();



                            }
                            else
                            {
                                if (!teste)
                                {
                                    frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                    prod.ShowDialog();
                                    if (prod.Confirma)
                                        POS.buscarlistaCarrinho();
                                }
                                else
                                {
                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    POS.buscarlistaCarrinho();
                                }
                            }
                        }

                        // Every composite path returns here, so composite products never reach the
                        // price prompt, the stock checks or the substitutes close.
                        return;
                    }
                    if (CRUD.PrecoAtendimento(codigo))
                    {
                        // For a product whose price is set at sale time, the price is asked for
                        // first. The entered debito is stored in the static
                        // DTO_pagination.Preconavenda before any of the add calls below run, and a
                        // cancelled prompt stops the product with a message.
                        frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "PREÇO", "0");
                        prod.ShowDialog();
                        if (prod.Concluido)
                            DTO_pagination.Preconavenda = prod.debito;
                        else
                        {
                            XtraMessageBox.Show("Informa o Preço do Produto", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }



                    // OR and PP documents add through AddQuantidadeProduto and skip every stock
                    // check. When a customer must be picked, the registration, AtribuirDesc and
                    // add happen only if the pick returns a code.
                    if (tipo == "OR" || tipo == "PP")


                    {

                        if (!POS.EmptyCliente())
                        {
                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();



                            if (pesquisar.codigo != "")

                            {
                                ClienteFactura.cliente(pesquisar.codigo);
                                POS.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                // AtribuirDesc runs after the customer is set and before the add,
                                // and in this branch only on paths that had to pick a customer.
                                POS.AtribuirDesc();
                                CRUD.AddQuantidadeProduto(codigo, tipo);
                                POS.buscarlistaCarrinho();

                            }
                        }
                        else
                        {
                            CRUD.AddQuantidadeProduto(codigo, tipo);
                            POS.buscarlistaCarrinho();
                        }




                    }
                    else
                    {
                        // For other types the customer prompt comes first. An empty pick ends the
                        // click without adding and without a message.
                        if (!POS.EmptyCliente())
                        {
                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();



                            if (pesquisar.codigo != "")
                            {
                                // When stock is 0 and substitutes are defined, the substitutes
                                // form replaces the add. The cart is then refreshed whether or not
                                // a substitute was chosen.
                                if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                {
                                    frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                    fw.ShowDialog();
                                    POS.buscarlistaCarrinho();
                                }
                                else
                                {
                                    // FR documents have three ways to add: lot selection when
                                    // COMLT is on and the product has lots, a quantity prompt when
                                    // COMLQ is on, or a direct stock add. COMLT takes precedence
                                    // when both settings are on.
                                    if (tipo == "FR")
                                    {
                                        if (config_BLL.Bool("COMLT") && CRUD.Lote(Codigo))
                                        {
                                            // frmLocalizarProdutosEntradas takes the product id
                                            // and description through static members, so both are
                                            // set before ShowDialog. Convert.ToInt32 requires
                                            // Codigo to be numeric.
                                            frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                            frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(Codigo);
                                            frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                            frmEntradas.ShowDialog();

                                            if (frmEntradas.confirma)
                                                POS.buscarlistaCarrinho();
                                            else
                                            {
                                                XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                        else if (config_BLL.Bool("COMLQ"))
                                        {
                                            // In the COMLQ path the quantity form does the add.
                                            // The customer picked above is not registered here,
                                            // and a cancelled form ends silently.
                                            frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                            prod.ShowDialog();
                                            if (prod.Concluido)
                                                POS.buscarlistaCarrinho();
                                        }
                                        else
                                        {
                                            // In this FR branch, only the direct-add path
                                            // registers the picked customer before AtribuirDesc
                                            // and the stock add.
                                            ClienteFactura.cliente(pesquisar.codigo);
                                            POS.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                            POS.AtribuirDesc();
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            POS.buscarlistaCarrinho();
                                        }
                                    }
                                    else
                                    {
                                        ClienteFactura.cliente(pesquisar.codigo);
                                        POS.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                        POS.AtribuirDesc();
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        // After the stock add, DTO_pagination.Substituto is
                                        // compared with the exact text "Quantidade Invalida". On a
                                        // match the substitutes form opens instead of the cart
                                        // refresh, so any change to that text in the add logic
                                        // breaks this test.
                                        if (DTO_pagination.Substituto == "Quantidade Invalida")
                                        {
                                            frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                            fw.ShowDialog();
                                        }
                                        else
                                        {
                                            POS.buscarlistaCarrinho();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The same stock and substitutes logic runs without the customer
                            // prompt. Here the cart is not refreshed after the substitutes form
                            // closes, unlike the branch with a customer.
                            if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                            {
                                frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                fw.ShowDialog();
                            }
                            else
                            {
                                // Without a customer, FR keeps the same three-way choice. Only the
                                // non-FR path below skips the DTO_pagination.Substituto test.
                                if (tipo == "FR")
                                {
                                    if (config_BLL.Bool("COMLT") && CRUD.Lote(Codigo))
                                    {
                                        frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                        frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(Codigo);
                                        frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                        frmEntradas.ShowDialog();

                                        if (frmEntradas.confirma)
                                            POS.buscarlistaCarrinho();
                                        // This refresh runs whether or not the lot form confirmed,
                                        // so a confirmed lot refreshes the cart twice.
                                        POS.buscarlistaCarrinho();
                                    }
                                    else if (config_BLL.Bool("COMLQ"))
                                    {
                                        // Unlike the branch with a customer, a cancelled quantity
                                        // prompt here shows a message before ending.
                                        frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                        prod.ShowDialog();
                                        if (prod.Concluido)
                                            POS.buscarlistaCarrinho();
                                        else
                                        {
                                            XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        POS.buscarlistaCarrinho();
                                    }
                                }
                                else
                                {
                                    // Non-FR types without the customer prompt go straight to the
                                    // stock add and refresh, without looking at
                                    // DTO_pagination.Substituto.
                                    CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                    POS.buscarlistaCarrinho();
                                }
                            }
                        }
                    }




                    if (Substitutos != null)
                    {
                        Substitutos.fechar();
                    }
                }
                else if (POSF != null)
                {
                    // The POSF branch repeats the POS branch step by step, refreshing POSF
                    // instead. Its OR/PP customer path still calls AtribuirDesc, but its non-OR/PP
                    // customer paths do not.
                    if (tipo == "OR" || tipo == "PP")


                    {



                    }
                    else
                    {
                        // Same card prompt as the POS branch: it runs only for a Cartaoconsumo of
                        // exactly "" with COMCS on, and a cancel ends the click.
                        if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                        {
                            frmalternativo prod = new frmalternativo("USARCARTAO", "REFERENCIA");
                            prod.ShowDialog();

                            if (!prod.confirma)
                            {
                                XtraMessageBox.Show("Informa o Número do Cartão!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;


                            }
                        }

                        // As in the POS branch, serial-numbered products always return here, and
                        // the POSF cart is refreshed only on Confirma.
                        if (CRUD.ProdutoNumeroSerie(codigo))
                        {
                            frmNumeroSerie prod = new frmNumeroSerie(codigo, tipo);
                            prod.ShowDialog();

                            if (prod.Confirma)
                                POSF.buscarlistaCarrinho();
                            else
                                XtraMessageBox.Show("Informa o Número de Serie!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;

                        }
                    }



                    if (CRUD.Medida(codigo))
                    {
                        bool teste = true;


                        if (!POSF.EmptyCliente())
                        {

                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();


                            if (pesquisar.codigo != "")
                            {
                                ClienteFactura.cliente(pesquisar.codigo);
                                POSF.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                frmmedida prod = new frmmedida(codigo, tipo);
                                prod.ShowDialog();
                                if (prod.confirma)
                                    POSF.buscarlistaCarrinho();
                            }
                        }
                        else
                        {
                            frmmedida prod = new frmmedida(codigo, tipo);
                            prod.ShowDialog();
                            if (prod.confirma)
                                POSF.buscarlistaCarrinho();
                        }
                        return;
                    }

                    // Composite handling mirrors the POS branch, with the same short-circuiting
                    // teste and the same customer registration, which happens only on the dialog
                    // path.
                    if (CRUD.ProdutoComposto(codigo))
                    {
                        bool teste = true;

                        if (!POSF.EmptyCliente())
                        {

                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();

                            if (pesquisar.codigo != "")

                            {
                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    if (teste)
                                        teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                }
                                if (tipo == "OR" || tipo == "PP")


                                {

                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    POSF.buscarlistaCarrinho();



                                }
                                else
                                {

                                    if (!teste)
                                    {
                                        ClienteFactura.cliente(pesquisar.codigo);
                                        POSF.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                        frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                        prod.ShowDialog();
                                        if (prod.Confirma)
                                            POSF.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POSF.buscarlistaCarrinho();
                                    }
                                }
                            }
                        }
                        else
                        {

                            foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                            {
                                if (teste)
                                    teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                            }



                            if (tipo == "OR" || tipo == "PP")


                            {

                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                }
                                POSF.buscarlistaCarrinho();



                            }
                            else
                            {
                                if (!teste)
                                {
                                    frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                    prod.ShowDialog();
                                    if (prod.Confirma)
                                        POSF.buscarlistaCarrinho();
                                }
                                else
                                {
                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    POSF.buscarlistaCarrinho();
                                }
                            }
                        }

                        return;
                    }

                    // The sale-time price prompt stores debito in DTO_pagination.Preconavenda,
                    // which is shared with the POS branch. A cancelled prompt ends this product.
                    if (CRUD.PrecoAtendimento(codigo))
                    {
                        frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "PREÇO", "0");
                        prod.ShowDialog();
                        if (prod.Concluido)
                            DTO_pagination.Preconavenda = prod.debito;
                        else
                        {
                            XtraMessageBox.Show("Informa o Preço do Produto", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }



                    if (tipo == "OR" || tipo == "PP")


                    {
                        if (!POSF.EmptyCliente())
                        {
                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();

                            if (pesquisar.codigo != "")

                            {
                                ClienteFactura.cliente(pesquisar.codigo);
                                POSF.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                POSF.AtribuirDesc();
                                CRUD.AddQuantidadeProduto(codigo, tipo);
                                POSF.buscarlistaCarrinho();

                            }
                        }
                        else
                        {
                            CRUD.AddQuantidadeProduto(codigo, tipo);
                            POSF.buscarlistaCarrinho();
                        }
                    }
                    else
                    {
                        // The customer-first path for other types matches the POS branch apart
                        // from the missing AtribuirDesc calls.
                        if (!POSF.EmptyCliente())
                        {
                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();

                            if (pesquisar.codigo != "")
                            {
                                if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                {
                                    frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                    fw.ShowDialog();
                                    POSF.buscarlistaCarrinho();
                                }
                                else
                                {
                                    if (tipo == "FR")
                                    {
                                        if (config_BLL.Bool("COMLT") && CRUD.Lote(Codigo))
                                        {
                                            frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                            frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(Codigo);
                                            frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                            frmEntradas.ShowDialog();

                                            if (frmEntradas.confirma)
                                                POSF.buscarlistaCarrinho();
                                            else
                                            {
                                                XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                        else if (config_BLL.Bool("COMLQ"))
                                        {
                                            frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                            prod.ShowDialog();
                                            if (prod.Concluido)
                                                POSF.buscarlistaCarrinho();
                                        }
                                        else
                                        {
                                            // Registers the customer and adds from stock without
                                            // AtribuirDesc, which is where this branch differs
                                            // from its POS counterpart.
                                            ClienteFactura.cliente(pesquisar.codigo);
                                            POSF.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            POSF.buscarlistaCarrinho();
                                        }
                                    }
                                    else
                                    {
                                        ClienteFactura.cliente(pesquisar.codigo);
                                        POSF.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        if (DTO_pagination.Substituto == "Quantidade Invalida")
                                        {
                                            frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                            fw.ShowDialog();
                                        }
                                        else
                                        {
                                            POSF.buscarlistaCarrinho();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No customer prompt. As in the POS branch, the substitutes form here
                            // is not followed by a refresh.
                            if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                            {
                                frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                fw.ShowDialog();
                            }
                            else
                            {
                                if (tipo == "FR")
                                {
                                    if (config_BLL.Bool("COMLT") && CRUD.Lote(Codigo))
                                    {
                                        frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                        frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(Codigo);
                                        frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                        frmEntradas.ShowDialog();

                                        if (frmEntradas.confirma)
                                            POSF.buscarlistaCarrinho();
                                        // As in the POS branch, the lot form is followed by an
                                        // unconditional refresh, so a confirmation only adds a
                                        // second refresh.
                                        POSF.buscarlistaCarrinho();
                                    }
                                    else if (config_BLL.Bool("COMLQ"))
                                    {
                                        frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                        prod.ShowDialog();
                                        if (prod.Concluido)
                                            POSF.buscarlistaCarrinho();
                                        else
                                        {
                                            XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        POSF.buscarlistaCarrinho();
                                    }
                                }
                                else
                                {
                                    CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                    POSF.buscarlistaCarrinho();
                                }
                            }
                        }
                    }

                    if (Substitutos != null)
                    {
                        Substitutos.fechar();
                    }
                }
                else if (mANUAL != null)
                {
                    // The manual-form branch follows the same steps again but never calls
                    // AtribuirDesc. In its no-customer path it refreshes after the substitutes
                    // form, and after a lot form it refreshes only once and only on confirma.
                    if (tipo == "OR" || tipo == "PP")


                    {



                    }
                    else
                    {
                        if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                        {
                            frmalternativo prod = new frmalternativo("USARCARTAO", "REFERENCIA");
                            prod.ShowDialog();

                            if (!prod.confirma)
                            {
                                XtraMessageBox.Show("Informa o Número do Cartão!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;


                            }
                        }

                        if (CRUD.ProdutoNumeroSerie(codigo))
                        {
                            frmNumeroSerie prod = new frmNumeroSerie(codigo, tipo);
                            prod.ShowDialog();

                            if (prod.Confirma)
                                mANUAL.buscarlistaCarrinho();
                            else
                                XtraMessageBox.Show("Informa o Número de Serie!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;

                        }
                    }



                    if (CRUD.Medida(codigo))
                    {
                        bool teste = true;


                        // The measure path for the manual form: customer first when EmptyCliente
                        // is false, then frmmedida. It always returns afterwards.
                        if (!mANUAL.EmptyCliente())
                        {

                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();


                            if (pesquisar.codigo != "")
                            {
                                ClienteFactura.cliente(pesquisar.codigo);
                                mANUAL.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                frmmedida prod = new frmmedida(codigo, tipo);
                                prod.ShowDialog();
                                if (prod.confirma)
                                    mANUAL.buscarlistaCarrinho();
                            }
                        }
                        else
                        {
                            frmmedida prod = new frmmedida(codigo, tipo);
                            prod.ShowDialog();
                            if (prod.confirma)
                                mANUAL.buscarlistaCarrinho();
                        }
                        return;
                    }

                    // The composite path for the manual form keeps the same teste rules; OR and PP
                    // add every component through descontao whatever teste says.
                    if (CRUD.ProdutoComposto(codigo))
                    {
                        bool teste = true;

                        if (!mANUAL.EmptyCliente())
                        {

                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();

                            if (pesquisar.codigo != "")

                            {
                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    if (teste)
                                        teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                }
                                if (tipo == "OR" || tipo == "PP")


                                {

                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    mANUAL.buscarlistaCarrinho();



                                }
                                else
                                {

                                    if (!teste)
                                    {
                                        ClienteFactura.cliente(pesquisar.codigo);
                                        mANUAL.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                        frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                        prod.ShowDialog();
                                        if (prod.Confirma)
                                            mANUAL.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        mANUAL.buscarlistaCarrinho();
                                    }
                                }
                            }
                        }
                        else
                        {

                            foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                            {
                                if (teste)
                                    teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                            }



                            if (tipo == "OR" || tipo == "PP")


                            {

                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                }
                                mANUAL.buscarlistaCarrinho();



                            }
                            else
                            {
                                if (!teste)
                                {
                                    frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                    prod.ShowDialog();
                                    if (prod.Confirma)
                                        mANUAL.buscarlistaCarrinho();
                                }
                                else
                                {
                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    mANUAL.buscarlistaCarrinho();
                                }
                            }
                        }

                        return;
                    }

                    if (CRUD.PrecoAtendimento(codigo))
                    {
                        frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "PREÇO", "0");
                        prod.ShowDialog();
                        if (prod.Concluido)
                            DTO_pagination.Preconavenda = prod.debito;
                        else
                        {
                            XtraMessageBox.Show("Informa o Preço do Produto", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }



                    // OR and PP here add without AtribuirDesc, which is the only difference from
                    // the POSF OR/PP path.
                    if (tipo == "OR" || tipo == "PP")


                    {
                        if (!mANUAL.EmptyCliente())
                        {
                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();

                            if (pesquisar.codigo != "")

                            {
                                ClienteFactura.cliente(pesquisar.codigo);
                                mANUAL.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                // Customer registration and the add happen together, and only when
                                // the search returned a code.
                                CRUD.AddQuantidadeProduto(codigo, tipo);
                                mANUAL.buscarlistaCarrinho();

                            }
                        }
                        else
                        {
                            CRUD.AddQuantidadeProduto(codigo, tipo);
                            mANUAL.buscarlistaCarrinho();
                        }
                    }
                    else
                    {
                        // For other types the customer is picked first, and an empty pick ends the
                        // click silently.
                        if (!mANUAL.EmptyCliente())
                        {
                            frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                            pesquisar.ShowDialog();

                            if (pesquisar.codigo != "")
                            {
                                if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                {
                                    frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                    fw.ShowDialog();
                                    mANUAL.buscarlistaCarrinho();
                                }
                                else
                                {
                                    if (tipo == "FR")
                                    {
                                        if (config_BLL.Bool("COMLT") && CRUD.Lote(Codigo))
                                        {
                                            frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                            frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(Codigo);
                                            frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                            frmEntradas.ShowDialog();

                                            if (frmEntradas.confirma)
                                                mANUAL.buscarlistaCarrinho();
                                            else
                                            {
                                                XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                        else if (config_BLL.Bool("COMLQ"))
                                        {
                                            frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                            prod.ShowDialog();
                                            if (prod.Concluido)
                                                mANUAL.buscarlistaCarrinho();
                                        }
                                        else
                                        {
                                            ClienteFactura.cliente(pesquisar.codigo);
                                            mANUAL.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            mANUAL.buscarlistaCarrinho();
                                        }
                                    }
                                    else
                                    {
                                        ClienteFactura.cliente(pesquisar.codigo);
                                        mANUAL.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        if (DTO_pagination.Substituto == "Quantidade Invalida")
                                        {
                                            frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                            fw.ShowDialog();
                                        }
                                        else
                                        {
                                            mANUAL.buscarlistaCarrinho();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                            {
                                frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                fw.ShowDialog();
                                // Unlike the POS and POSF branches, this no-customer substitutes
                                // path refreshes the manual cart afterwards.
                                mANUAL.buscarlistaCarrinho();
                            }
                            else
                            {
                                if (tipo == "FR")
                                {
                                    if (config_BLL.Bool("COMLT") && CRUD.Lote(Codigo))
                                    {
                                        frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                        frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(Codigo);
                                        frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                        frmEntradas.ShowDialog();

                                        // Refreshes only on confirma; a cancelled lot form here
                                        // ends with no message and no refresh.
                                        if (frmEntradas.confirma)
                                            mANUAL.buscarlistaCarrinho();
                                    }
                                    else if (config_BLL.Bool("COMLQ"))
                                    {
                                        frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                        prod.ShowDialog();
                                        if (prod.Concluido)
                                            mANUAL.buscarlistaCarrinho();
                                        else
                                        {
                                            XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        mANUAL.buscarlistaCarrinho();
                                    }
                                }
                                else
                                {
                                    CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                    mANUAL.buscarlistaCarrinho();
                                }
                            }
                        }
                    }

                    if (Substitutos != null)
                    {
                        Substitutos.fechar();
                    }
                }
                // This test is independent of the form chain above. It runs for type "FG" after
                // whichever branch ran, as long as that branch did not return.
                if (tipo == "FG")
                {
                    // FG products are added through AddQuantidadeProdutoFacturaGlobal, with the
                    // same rule as elsewhere: when EmptyCliente returns false, a customer is
                    // picked first.
                    if (!POSFG.EmptyCliente())
                    {

                        frmPesquisar pesquisar = new frmPesquisar("Buscar Entidade C");
                        pesquisar.ShowDialog();


                        if (pesquisar.codigo != "")
                        {
                            ClienteFactura.cliente(pesquisar.codigo);
                            POSFG.EmptyClienteAdd(pesquisar.nome, Convert.ToInt32(pesquisar.codigo));
                            // The global-invoice add runs only after the customer is registered on
                            // both ClienteFactura and POSFG.
                            CRUD.AddQuantidadeProdutoFacturaGlobal(codigo, tipo);
                            POSFG.buscarlistaCarrinho();
                        }
                    }
                    else
                    {
                        CRUD.AddQuantidadeProdutoFacturaGlobal(codigo, tipo);
                        POSFG.buscarlistaCarrinho();
                    }
                }
                // Also independent of the chain. When the internal-exam form was open at
                // construction, the product is recorded as an analysis for the static triage id
                // _ID_TRIAGEMNOVO, but only when ClienteFacturaDTO.CLIENTEID is not 0.
                if (POSANALISE != null)
                {
                    if (ClienteFacturaDTO.CLIENTEID != 0)
                    {
                        // Re-reads the current Instancia instead of using the captured POSANALISE,
                        // and skips the analysis when that now returns null.
                        Brariro.Hospitalar.frmPOSExameInterno FRM = Brariro.Hospitalar.frmPOSExameInterno.Instancia;
                        if (FRM != null)
                            if (!bllConsulta.VerificarAnalise(codigo,Brariro.Hospitalar.frmPOSExameInterno._ID_TRIAGEMNOVO.ToString()))
                            {
                                // A true VerificarAnalise means the code is already recorded for
                                // the triage. Here the result of AddAnalise decides whether the
                                // exam list is reloaded, and a false result gives no message.
                                if (bllConsulta.AddAnalise(codigo,Brariro.Hospitalar.frmPOSExameInterno._ID_TRIAGEMNOVO.ToString()))
                                {
                                    FRM.buscarAnalises();
                                }
                            }
                            else
                                XtraMessageBox.Show("Exame já adicionado");
                    }
                    else
                        XtraMessageBox.Show("Selecione o paciente");
                }
            }
        }

        /// <summary>
        /// Adds a product by a code and type passed in. The parameters hide the tile's codigo and
        /// tipo fields, so the tile's own values are not used, except nomeProduto. Compared with
        /// the click path, it skips the shift check, the GR rule and the two tax-reason rules, and
        /// adds a silent stop when CategoriaProduto is false. It serves POS, POSF or POS2, then FG
        /// and the exam form, and its POS path ends with a sale suggestion.
        /// </summary>
        public void AddProduto(string tipo, string codigo)
        {


            // Only the ND and GT rules are checked here, with the same messages as the click path.
            // A GR document with a SERVICO product is not refused.
            if (tipo == "ND" && CRUD.TaxaProduto(codigo) != 0)
            {
                XtraMessageBox.Show("Nota de Débito Não deve Conter Produto Com Iva.");
            }
            else if (tipo == "GT" && CRUD.TipoProduto(codigo) == "SERVICO")
            {
                XtraMessageBox.Show("Quia de Transporte não pode Ter Serviço.");
            }
            else
            {
                // A false CategoriaProduto ends the call with no message, so for such products the
                // caller sees nothing happen.
                if (!CRUD.CategoriaProduto(codigo)) { return; }

                // EstadoVender_Produto is the last rejection rule before routing; a true result
                // shows its message and adds nothing.
                if (CRUD.EstadoVender_Produto(codigo))
                {
                    XtraMessageBox.Show("Não pode ser Vendido");

                }
                else
                {
                    // The static TipoProduto is written here too, before the inventory lock,
                    // exactly as in the click path.
                    TipoProduto = CRUD.TipoProduto(codigo);
                    if (tipo == "OR" || tipo == "PP")
                    {



                    }
                    else
                    {
                        if (CRUD.ProdutoEnventario(codigo) || CRUD.CategoriaEnventario(codigo))
                        {
                            XtraMessageBox.Show("Produto em Inventario");
                            return;
                        }
                    }


                    // This POS branch repeats the click handler's POS steps with the parameter
                    // code. It adds the suggestion check at the end, and two refresh differences
                    // are noted below.
                    if (POS != null)


                    {
                        if (tipo == "OR" || tipo == "PP")


                        {



                        }
                        else
                        {
                            if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                            {
                                frmalternativo prod = new frmalternativo("USARCARTAO", "REFERENCIA");
                                prod.ShowDialog();

                                if (!prod.confirma)
                                {
                                    XtraMessageBox.Show("Informa o Número do Cartão!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;


                                }
                            }

                            if (CRUD.ProdutoNumeroSerie(codigo))
                            {
                                frmNumeroSerie prod = new frmNumeroSerie(codigo, tipo);
                                prod.ShowDialog();

                                if (prod.Confirma)
                                    POS.buscarlistaCarrinho();
                                else
                                    XtraMessageBox.Show("Informa o Número de Serie!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;

                            }
                        }
                        // Measure products return after the frmmedida form, so they never reach
                        // the suggestion check at the end of this branch. The same holds for
                        // serial-numbered and composite products, and for every prompt that ends
                        // in return.
                        if (CRUD.Medida(codigo))
                        {
                            bool teste = true;
                            if (!POS.EmptyCliente())
                            {

                                // When EmptyCliente returns false, the customer is picked before
                                // the measure form; an empty pick skips the form silently.
                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();

                                if (tst.codigo != "")
                                {
                                    ClienteFactura.cliente(tst.codigo);
                                    POS.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));

                                    frmmedida prod = new frmmedida(codigo, tipo);
                                    prod.ShowDialog();
                                    if (prod.confirma)
                                        POS.buscarlistaCarrinho();
                                }
                            }
                            else
                            {
                                frmmedida prod = new frmmedida(codigo, tipo);
                                prod.ShowDialog();
                                if (prod.confirma)
                                    POS.buscarlistaCarrinho();
                            }
                            return;
                        }
                        // Composite handling is as in the click path, including the rule that only
                        // the dialog path registers the picked customer.
                        if (CRUD.ProdutoComposto(codigo))
                        {
                            bool teste = true;

                            if (!POS.EmptyCliente())
                            {

                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();

                                if (tst.codigo != "")

                                {
                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        if (teste)
                                            teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                    }
                                    if (tipo == "OR" || tipo == "PP")


                                    {

                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POS.buscarlistaCarrinho();



                                    }
                                    else
                                    {

                                        if (!teste)
                                        {
                                            ClienteFactura.cliente(tst.codigo);
                                            POS.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                            frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                            prod.ShowDialog();
                                            if (prod.Confirma)
                                                POS.buscarlistaCarrinho();
                                        }
                                        else
                                        {
                                            foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                            {
                                                descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                            }
                                            POS.buscarlistaCarrinho();
                                        }
                                    }
                                }
                            }
                            else
                            {

                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    if (teste)
                                        teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                }



                                if (tipo == "OR" || tipo == "PP")


                                {

                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    POS.buscarlistaCarrinho();



                                }
                                else
                                {
                                    if (!teste)
                                    {
                                        frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                        prod.ShowDialog();
                                        if (prod.Confirma)
                                            POS.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POS.buscarlistaCarrinho();
                                    }
                                }
                            }

                            return;
                        }
                        // The sale-time price is stored in DTO_pagination.Preconavenda; a
                        // cancelled prompt returns before any add and before the suggestion check.
                        if (CRUD.PrecoAtendimento(codigo))
                        {
                            frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "PREÇO", "0");
                            prod.ShowDialog();
                            if (prod.Concluido)
                                DTO_pagination.Preconavenda = prod.debito;
                            else
                            {
                                XtraMessageBox.Show("Informa o Preço do Produto", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }



                        // OR and PP use the non-stock add. Unlike the click path, AtribuirDesc is
                        // not called here.
                        if (tipo == "OR" || tipo == "PP")


                        {

                            if (!POS.EmptyCliente())
                            {
                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();



                                if (tst.codigo != "")

                                {
                                    ClienteFactura.cliente(tst.codigo);
                                    POS.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                    CRUD.AddQuantidadeProduto(codigo, tipo);
                                    POS.buscarlistaCarrinho();

                                }
                            }
                            else
                            {
                                CRUD.AddQuantidadeProduto(codigo, tipo);
                                POS.buscarlistaCarrinho();
                            }




                        }
                        else
                        {
                            // For other types the customer is picked first. An empty pick skips
                            // the add but still reaches the suggestion check below.
                            if (!POS.EmptyCliente())
                            {
                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();



                                if (tst.codigo != "")
                                {
                                    if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                    {
                                        frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                        fw.ShowDialog();
                                        POS.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        // FR keeps the lot, quantity and direct-add order, with
                                        // COMLT checked before COMLQ.
                                        if (tipo == "FR")
                                        {
                                            if (config_BLL.Bool("COMLT") && CRUD.Lote(codigo))
                                            {
                                                frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                                // Uses the parameter code, so the static Id_Produto
                                                // is the product being added, while descricao still
                                                // comes from this tile's nomeProduto.
                                                frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(codigo);
                                                frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                                frmEntradas.ShowDialog();

                                                if (frmEntradas.confirma)
                                                    POS.buscarlistaCarrinho();
                                                else
                                                {
                                                    XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            else if (config_BLL.Bool("COMLQ"))
                                            {
                                                frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                                prod.ShowDialog();
                                                if (prod.Concluido)
                                                    POS.buscarlistaCarrinho();
                                            }
                                            else
                                            {
                                                ClienteFactura.cliente(tst.codigo);
                                                POS.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                                CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                                POS.buscarlistaCarrinho();
                                            }
                                        }
                                        else
                                        {
                                            ClienteFactura.cliente(tst.codigo);
                                            POS.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            // The exact text "Quantidade Invalida" in
                                            // DTO_pagination.Substituto after the stock add sends
                                            // the user to substitutes instead of refreshing the
                                            // cart.
                                            if (DTO_pagination.Substituto == "Quantidade Invalida")
                                            {
                                                frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                                fw.ShowDialog();
                                            }
                                            else
                                            {
                                                POS.buscarlistaCarrinho();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Unlike the click handler's POS branch, this no-customer path
                                // refreshes the cart after the substitutes form.
                                if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                {
                                    frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                    fw.ShowDialog();
                                    POS.buscarlistaCarrinho();
                                }
                                else
                                {
                                    if (tipo == "FR")
                                    {
                                        if (config_BLL.Bool("COMLT") && CRUD.Lote(codigo))
                                        {
                                            frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                            frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(codigo);
                                            frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                            frmEntradas.ShowDialog();

                                            // A cancelled lot form ends this path without a
                                            // message or a refresh, and the suggestion check below
                                            // still runs.
                                            if (frmEntradas.confirma)
                                                POS.buscarlistaCarrinho();
                                        }
                                        else if (config_BLL.Bool("COMLQ"))
                                        {
                                            frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                            prod.ShowDialog();
                                            if (prod.Concluido)
                                                POS.buscarlistaCarrinho();
                                            else
                                            {
                                                XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            POS.buscarlistaCarrinho();
                                        }
                                    }
                                    else
                                    {
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        POS.buscarlistaCarrinho();
                                    }
                                }
                            }
                        }





                        // Reached by every POS path that did not return early, including a
                        // cancelled COMLQ prompt in the customer branch.
                        if (Substitutos != null)
                        {
                            Substitutos.fechar();
                        }

                        // === SUGESTÃO DE VENDA (Down-Sell/Cross-Sell) - AUTOMÁTICA ===
                        // Só verifica se não estiver já processando uma sugestão (evitar loop)
                        if (!isHandlingSuggestion)
                        {
                            // The suggestion is looked up for every product that reaches this
                            // point, whether or not the add before it succeeded.
                            try
                            {
                                isHandlingSuggestion = true;
                                // Receives the parameter codigo and tipo, so the suggestion
                                // matches the product just added, not the tile's own product, and
                                // descontao inside it uses the same document type.
                                VerificarSugestaoVenda(codigo, tipo);
                            }
                            finally
                            {
                                // The finally resets the flag even if VerificarSugestaoVenda
                                // throws, so a failure cannot leave suggestions blocked for later
                                // calls on this tile.
                                isHandlingSuggestion = false;
                            }
                        }
                    }
                    else if (POSF != null)
                    {
                        try
                        {
                            CRUD.AddQuantidadeProduto(codigo, tipo);
                            POSF.buscarlistaCarrinho();
                        }
                        catch
                        {
                        }
                    }
                    else if (POS2 != null)
                    {
                        if (tipo == "OR" || tipo == "PP")


                        {



                        }
                        else
                        {
                            if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                            {
                                frmalternativo prod = new frmalternativo("USARCARTAO", "REFERENCIA");
                                prod.ShowDialog();

                                if (!prod.confirma)
                                {
                                    XtraMessageBox.Show("Informa o Número do Cartão!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;


                                }
                            }

                            if (CRUD.ProdutoNumeroSerie(codigo))
                            {
                                frmNumeroSerie prod = new frmNumeroSerie(codigo, tipo);
                                prod.ShowDialog();

                                // The serial-number path for POS2 always returns, refreshing with
                                // the product code only on Confirma.
                                if (prod.Confirma)
                                    POS2.buscarlistaCarrinhoNovo(codigo);
                                else
                                    XtraMessageBox.Show("Informa o Número de Serie!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;

                            }
                        }



                        if (CRUD.Medida(codigo))
                        {
                            bool teste = true;


                            if (!POS2.EmptyCliente())
                            {

                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();


                                // A customer is picked here but, unlike for the other forms, is
                                // not registered with ClienteFactura or POS2 before the measure
                                // form opens.
                                if (tst.codigo != "")
                                {

                                    frmmedida prod = new frmmedida(codigo, tipo);
                                    prod.ShowDialog();
                                    if (prod.confirma)
                                        POS2.buscarlistaCarrinho();
                                }
                            }
                            else
                            {
                                frmmedida prod = new frmmedida(codigo, tipo);
                                prod.ShowDialog();
                                if (prod.confirma)
                                    POS2.buscarlistaCarrinho();
                            }
                            return;
                        }

                        // POS2 composite handling applies the same teste rule. With a customer it
                        // refreshes through buscarlistaCarrinhoNovo; without one it uses
                        // buscarlistaCarrinho.
                        if (CRUD.ProdutoComposto(codigo))
                        {
                            bool teste = true;

                            if (!POS2.EmptyCliente())
                            {

                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();

                                if (tst.codigo != "")

                                {
                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        if (teste)
                                            teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                    }
                                    if (tipo == "OR" || tipo == "PP")


                                    {

                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POS2.buscarlistaCarrinhoNovo(codigo);



                                    }
                                    else
                                    {

                                        if (!teste)
                                        {
                                            ClienteFactura.cliente(tst.codigo);
                                            POS2.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                            frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                            prod.ShowDialog();
                                            if (prod.Confirma)
                                                POS2.buscarlistaCarrinhoNovo(codigo);
                                        }
                                        else
                                        {
                                            foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                            {
                                                descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                            }
                                            POS2.buscarlistaCarrinhoNovo(codigo);
                                        }
                                    }
                                }
                            }
                            else
                            {

                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    if (teste)
                                        teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                }



                                if (tipo == "OR" || tipo == "PP")


                                {

                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    POS2.buscarlistaCarrinho();



                                }
                                else
                                {
                                    if (!teste)
                                    {
                                        frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                        prod.ShowDialog();
                                        if (prod.Confirma)
                                            POS2.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POS2.buscarlistaCarrinho();
                                    }
                                }
                            }

                            return;
                        }

                        if (CRUD.PrecoAtendimento(codigo))
                        {
                            frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "PREÇO", "0");
                            prod.ShowDialog();
                            if (prod.Concluido)
                                DTO_pagination.Preconavenda = prod.debito;
                            else
                            {
                                XtraMessageBox.Show("Informa o Preço do Produto", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }



                        // OR and PP for POS2 add without AtribuirDesc and refresh with the product
                        // code.
                        if (tipo == "OR" || tipo == "PP")


                        {
                            if (!POS2.EmptyCliente())
                            {
                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();

                                if (tst.codigo != "")

                                {
                                    ClienteFactura.cliente(tst.codigo);
                                    POS2.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                    CRUD.AddQuantidadeProduto(codigo, tipo);
                                    POS2.buscarlistaCarrinhoNovo(codigo);

                                }
                            }
                            else
                            {
                                CRUD.AddQuantidadeProduto(codigo, tipo);
                                POS2.buscarlistaCarrinhoNovo(codigo);
                            }




                        }
                        else
                        {
                            // For other types the customer is picked first. The rest matches the
                            // POS branch of this method, with refreshes through
                            // buscarlistaCarrinhoNovo.
                            if (!POS2.EmptyCliente())
                            {
                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();



                                if (tst.codigo != "")
                                {
                                    if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                    {
                                        frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                        fw.ShowDialog();
                                        POS2.buscarlistaCarrinhoNovo(codigo);
                                    }
                                    else
                                    {
                                        if (tipo == "FR")
                                        {
                                            if (config_BLL.Bool("COMLT") && CRUD.Lote(codigo))
                                            {
                                                frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                                frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(codigo);
                                                frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                                frmEntradas.ShowDialog();

                                                if (frmEntradas.confirma)
                                                    POS2.buscarlistaCarrinhoNovo(codigo);
                                                else
                                                {
                                                    XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            else if (config_BLL.Bool("COMLQ"))
                                            {
                                                frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                                prod.ShowDialog();
                                                if (prod.Concluido)
                                                    POS2.buscarlistaCarrinhoNovo(codigo);
                                            }
                                            else
                                            {
                                                ClienteFactura.cliente(tst.codigo);
                                                POS2.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                                CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                                POS2.buscarlistaCarrinhoNovo(codigo);
                                            }
                                        }
                                        else
                                        {
                                            ClienteFactura.cliente(tst.codigo);
                                            POS2.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            if (DTO_pagination.Substituto == "Quantidade Invalida")
                                            {
                                                frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                                fw.ShowDialog();
                                            }
                                            else
                                            {
                                                POS2.buscarlistaCarrinhoNovo(codigo);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                {
                                    frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                    fw.ShowDialog();
                                    // Without a customer, POS2 also refreshes after the
                                    // substitutes form closes.
                                    POS2.buscarlistaCarrinhoNovo(codigo);
                                }
                                else
                                {
                                    if (tipo == "FR")
                                    {
                                        if (config_BLL.Bool("COMLT") && CRUD.Lote(codigo))
                                        {
                                            frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                            frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(codigo);
                                            frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                            frmEntradas.ShowDialog();

                                            if (frmEntradas.confirma)
                                                POS2.buscarlistaCarrinhoNovo(codigo);
                                        }
                                        else if (config_BLL.Bool("COMLQ"))
                                        {
                                            frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                            prod.ShowDialog();
                                            if (prod.Concluido)
                                                POS2.buscarlistaCarrinhoNovo(codigo);
                                            else
                                            {
                                                XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            POS2.buscarlistaCarrinhoNovo(codigo);
                                        }
                                    }
                                    else
                                    {
                                        CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                        POS2.buscarlistaCarrinhoNovo(codigo);
                                    }
                                }
                            }
                        }




                        if (Substitutos != null)
                        {
                            Substitutos.fechar();
                        }
                    }

                    // FG handling sits outside the form chain, as in pictureBox1_Click, and runs
                    // for type "FG" after whichever branch finished without returning.
                    if (tipo == "FG")
                    {
                        if (!POSFG.EmptyCliente())
                        {

                            frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                            tst.ShowDialog();


                            if (tst.codigo != "")
                            {
                                ClienteFactura.cliente(tst.codigo);
                                POSFG.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                CRUD.AddQuantidadeProdutoFacturaGlobal(codigo, tipo);
                                POSFG.buscarlistaCarrinho();
                            }
                        }
                        else
                        {
                            CRUD.AddQuantidadeProdutoFacturaGlobal(codigo, tipo);
                            POSFG.buscarlistaCarrinho();
                        }
                    }
                    // The exam path here checks no patient id. It uses the instance member
                    // _ID_TRIAGEM of the current form rather than the static _ID_TRIAGEMNOVO used
                    // by the click handler.
                    if (POSANALISE != null)
                    {
                        Brariro.Hospitalar.frmPOSExameInterno FRM = Brariro.Hospitalar.frmPOSExameInterno.Instancia;

                        // Skips everything when Instancia now returns null. An analysis already
                        // recorded shows "Exame já adicionado" and adds nothing.
                        if (FRM != null)
                            if (!bllConsulta.VerificarAnalise(codigo,FRM._ID_TRIAGEM.ToString()))
                            {
                                if (bllConsulta.AddAnalise(codigo,FRM._ID_TRIAGEM.ToString()))
                                {
                                    FRM.buscarAnalises();
                                }
                            }
                            else
                                XtraMessageBox.Show("Exame já adicionado");
                    }
                }
            }
        }
        /// <summary>
        /// Adds a product by code and type to the frmAtendimentoDinamico form only, with the same
        /// validation as AddProduto. Its measure, composite and remaining cases form an else-if
        /// chain instead of using early returns, and it has no FG, exam or suggestion step.
        /// </summary>
        public void AddProdutoDinamico(string tipo, string codigo)
        {


            // The same ND and GT rules as AddProduto; the GR and tax-reason rules of the click
            // path are not applied.
            if (tipo == "ND" && CRUD.TaxaProduto(codigo) != 0)
            {
                XtraMessageBox.Show("Nota de Débito Não deve Conter Produto Com Iva.");
            }
            else if (tipo == "GT" && CRUD.TipoProduto(codigo) == "SERVICO")
            {
                XtraMessageBox.Show("Quia de Transporte não pode Ter Serviço.");
            }
            else
            {
                // A false CategoriaProduto ends the call silently, as in AddProduto.
                if (!CRUD.CategoriaProduto(codigo)) { return; }

                if (CRUD.EstadoVender_Produto(codigo))
                {
                    XtraMessageBox.Show("Não pode ser Vendido");

                }
                else
                {
                    TipoProduto = CRUD.TipoProduto(codigo);
                    if (tipo == "OR" || tipo == "PP")
                    {



                    }
                    else
                    {
                        if (CRUD.ProdutoEnventario(codigo) || CRUD.CategoriaEnventario(codigo))
                        {
                            XtraMessageBox.Show("Produto em Inventario");
                            return;
                        }
                    }


                    // When the dynamic form was not open at construction, nothing is added, and
                    // there is no fallback to the other forms.
                    if (POS_Dinamico != null)


                    {
                        if (tipo == "OR" || tipo == "PP")


                        {



                        }
                        else
                        {
                            if (DTO_pagination.Cartaoconsumo == "" && config_BLL.Bool("COMCS"))
                            {
                                frmalternativo prod = new frmalternativo("USARCARTAO", "REFERENCIA");
                                prod.ShowDialog();

                                if (!prod.confirma)
                                {
                                    XtraMessageBox.Show("Informa o Número do Cartão!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;


                                }
                            }

                            if (CRUD.ProdutoNumeroSerie(codigo))
                            {
                                frmNumeroSerie prod = new frmNumeroSerie(codigo, tipo);
                                prod.ShowDialog();

                                if (prod.Confirma)
                                    POS_Dinamico.buscarlistaCarrinho();
                                else
                                    XtraMessageBox.Show("Informa o Número de Serie!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;

                            }
                        }
                        // The measure branch uses no return; the else-if chain alone keeps measure
                        // products away from the composite and price steps.
                        if (CRUD.Medida(codigo))
                        {
                            bool teste = true;
                            if (!POS_Dinamico.EmptyCliente())
                            {

                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();

                                if (tst.codigo != "")
                                {
                                    ClienteFactura.cliente(tst.codigo);
                                    POS_Dinamico.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));

                                    frmmedida prod = new frmmedida(codigo, tipo);
                                    prod.ShowDialog();
                                    if (prod.confirma)
                                        POS_Dinamico.buscarlistaCarrinho();
                                }
                            }
                            else
                            {
                                frmmedida prod = new frmmedida(codigo, tipo);
                                prod.ShowDialog();
                                if (prod.confirma)
                                    POS_Dinamico.buscarlistaCarrinho();
                            }
                        }
                        else 
                        if (CRUD.ProdutoComposto(codigo))
                        {
                            // teste works as in the other composite paths: it stays true only
                            // while every checked component passes VerificarQuantidade.
                            bool teste = true;

                            if (!POS_Dinamico.EmptyCliente())
                            {

                                frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                tst.ShowDialog();

                                if (tst.codigo != "")

                                {
                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        if (teste)
                                            teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                    }
                                    if (tipo == "OR" || tipo == "PP")


                                    {

                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POS_Dinamico.buscarlistaCarrinho();



                                    }
                                    else
                                    {

                                        if (!teste)
                                        {
                                            ClienteFactura.cliente(tst.codigo);
                                            POS_Dinamico.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                            frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                            prod.ShowDialog();
                                            if (prod.Confirma)
                                                POS_Dinamico.buscarlistaCarrinho();
                                        }
                                        else
                                        {
                                            foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                            {
                                                descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                            }
                                            POS_Dinamico.buscarlistaCarrinho();
                                        }
                                    }
                                }
                            }
                            else
                            {

                                foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                {
                                    if (teste)
                                        teste = CRUD.VerificarQuantidade(rows["ID_PRODUTO"].ToString(), CRUD.TipoProduto(rows["ID_PRODUTO"].ToString()), tipo);
                                }



                                if (tipo == "OR" || tipo == "PP")


                                {

                                    foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                    {
                                        descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                    }
                                    POS_Dinamico.buscarlistaCarrinho();



                                }
                                else
                                {
                                    if (!teste)
                                    {
                                        frmProdutosComposto prod = new frmProdutosComposto(tipo, codigo);
                                        prod.ShowDialog();
                                        if (prod.Confirma)
                                            POS_Dinamico.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        foreach (DataRow rows in CRUD.ProdutoCompostoQuantidade(codigo).Select())
                                        {
                                            descontao(rows["ID_PRODUTO"].ToString(), Convert.ToDecimal(rows["PRECO_BASE"].ToString()), Convert.ToDecimal(rows["PERCENTAGEM"].ToString()), tipo);
                                        }
                                        POS_Dinamico.buscarlistaCarrinho();
                                    }
                                }
                            }

                            
                        }
                        else
                        {
                            // The sale-time price prompt runs only for products that are neither
                            // measured nor composite, because of the else-if chain above.
                            if (CRUD.PrecoAtendimento(codigo))
                            {
                                frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "PREÇO", "0");
                                prod.ShowDialog();
                                if (prod.Concluido)
                                    DTO_pagination.Preconavenda = prod.debito;
                                else
                                {
                                    XtraMessageBox.Show("Informa o Preço do Produto", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }



                            // OR and PP add through AddQuantidadeProduto after an optional
                            // customer pick, without AtribuirDesc.
                            if (tipo == "OR" || tipo == "PP")


                            {

                                if (!POS_Dinamico.EmptyCliente())
                                {
                                    frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                    tst.ShowDialog();



                                    if (tst.codigo != "")

                                    {
                                        ClienteFactura.cliente(tst.codigo);
                                        POS_Dinamico.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                        CRUD.AddQuantidadeProduto(codigo, tipo);
                                        POS_Dinamico.buscarlistaCarrinho();

                                    }
                                }
                                else
                                {
                                    CRUD.AddQuantidadeProduto(codigo, tipo);
                                    POS_Dinamico.buscarlistaCarrinho();
                                }




                            }
                            else
                            {
                                if (!POS_Dinamico.EmptyCliente())
                                {
                                    frmPesquisar tst = new frmPesquisar("Buscar Entidade C");
                                    tst.ShowDialog();



                                    if (tst.codigo != "")
                                    {
                                        if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                        {
                                            frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                            fw.ShowDialog();
                                            POS_Dinamico.buscarlistaCarrinho();
                                        }
                                        else
                                        {
                                            if (tipo == "FR")
                                            {
                                                if (config_BLL.Bool("COMLT") && CRUD.Lote(codigo))
                                                {
                                                    frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                                    frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(codigo);
                                                    frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                                    frmEntradas.ShowDialog();

                                                    if (frmEntradas.confirma)
                                                        POS_Dinamico.buscarlistaCarrinho();
                                                    else
                                                    {
                                                        XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                        return;
                                                    }
                                                }
                                                else if (config_BLL.Bool("COMLQ"))
                                                {
                                                    frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                                    prod.ShowDialog();
                                                    if (prod.Concluido)
                                                        POS_Dinamico.buscarlistaCarrinho();
                                                }
                                                else
                                                {
                                                    ClienteFactura.cliente(tst.codigo);
                                                    POS_Dinamico.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                                    CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                                    POS_Dinamico.buscarlistaCarrinho();
                                                }
                                            }
                                            else
                                            {
                                                ClienteFactura.cliente(tst.codigo);
                                                POS_Dinamico.EmptyClienteAdd(tst.nome, Convert.ToInt32(tst.codigo));
                                                CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                                if (DTO_pagination.Substituto == "Quantidade Invalida")
                                                {
                                                    frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                                    fw.ShowDialog();
                                                }
                                                else
                                                {
                                                    POS_Dinamico.buscarlistaCarrinho();
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // In this form, both the customer and the no-customer
                                    // substitute paths refresh the cart after the substitutes
                                    // form.
                                    if (CRUD.quantidadestock(codigo) == 0 && CRUD.Substitutos(codigo))
                                    {
                                        frmSubistitutos fw = new frmSubistitutos(tipo, codigo);
                                        fw.ShowDialog();
                                        POS_Dinamico.buscarlistaCarrinho();
                                    }
                                    else
                                    {
                                        if (tipo == "FR")
                                        {
                                            if (config_BLL.Bool("COMLT") && CRUD.Lote(codigo))
                                            {
                                                frmLocalizarProdutosEntradas frmEntradas = new frmLocalizarProdutosEntradas("POS");
                                                frmLocalizarProdutosEntradas.Id_Produto = Convert.ToInt32(codigo);
                                                frmLocalizarProdutosEntradas.descricao = nomeProduto;
                                                frmEntradas.ShowDialog();

                                                if (frmEntradas.confirma)
                                                    POS_Dinamico.buscarlistaCarrinho();
                                            }
                                            else if (config_BLL.Bool("COMLQ"))
                                            {
                                                frmValorNumerico prod = new frmValorNumerico(codigo, tipo, false, 0, false, "COMLQ", "0");
                                                prod.ShowDialog();
                                                if (prod.Concluido)
                                                    POS_Dinamico.buscarlistaCarrinho();
                                                else
                                                {
                                                    XtraMessageBox.Show("Informa o Quantidade!", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                                POS_Dinamico.buscarlistaCarrinho();
                                            }
                                        }
                                        else
                                        {
                                            CRUD.AddQuantidadeProdutoStock(codigo, CRUD.TipoProduto(codigo), tipo);
                                            POS_Dinamico.buscarlistaCarrinho();
                                        }
                                    }
                                }
                            }




                            // Substitutos is closed only at the end of the final else branch.
                            // Measured and composite products skip it, and so does any path that
                            // ends in return.
                            if (Substitutos != null)
                            {
                                Substitutos.fechar();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Verifica se há sugestão de venda para o produto adicionado
        /// </summary>
        private void VerificarSugestaoVenda(string codigoProduto, string tipo)
        {
            // Offers the first sale suggestion stored for the product; when it is accepted, the
            // suggested product is added through descontao and frmPOS is refreshed. Any error,
            // including a non-numeric code, is swallowed, so a failed lookup shows nothing, and
            // whatever part of the add ran before the failure stays done.
            try
            {

                // Convert.ToInt32 throws for a non-numeric code, which the catch below turns into
                // no suggestion.
                int produtoId = Convert.ToInt32(codigoProduto);
                // A new BLL_SugestaoVenda is created on each call; nothing is kept between
                // suggestions.
                BLL_SugestaoVenda bllSugestao = new BLL_SugestaoVenda();
                
                // Busca sugestão para este produto
                DataTable dt = bllSugestao.BuscarSugestaoPorProduto(produtoId);
                
                // A null table and an empty table both end the method with no popup.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is used; any further suggestion rows for the same product
                    // are ignored.
                    DataRow row = dt.Rows[0];
                    string codigoSugerido = row["CODPRODUTO_SUGERIDO"].ToString();
                    string nomeSugerido = row["PRODUTO_SUGERIDO_NOME"].ToString();
                    // PRECO_VENDA is only shown in the popup, while PRECO_BASE is what descontao
                    // receives. Each decimal goes through Convert.ToDecimal on the column value,
                    // so a DBNull throws and ends the suggestion.
                    decimal precoSugerido = Convert.ToDecimal(row["PRECO_VENDA"]);
                    decimal precoBase = Convert.ToDecimal(row["PRECO_BASE"]);
                    // DESCONTO is both the percentage shown in the popup and the taxa handed to
                    // descontao; for example, PRECO_BASE 1000 with DESCONTO 10 sends an amount of
                    // 100.
                    decimal percentagem = Convert.ToDecimal(row["DESCONTO"]);
                    string mensagem = row["MENSAGEM"].ToString();
                    

                    frmSugestaoVendaPopup popup = new frmSugestaoVendaPopup(nomeSugerido, precoSugerido, percentagem, mensagem);
                    // Only DialogResult.OK counts as acceptance. Any other result, such as Cancel
                    // or closing the popup, leaves the cart unchanged.
                    DialogResult result = popup.ShowDialog();
                    
                    if (result == DialogResult.OK)
                    {
                        // Cliente aceitou a sugestão - adiciona o produto sugerido
                        descontao(codigoSugerido, precoBase, percentagem, tipo);
                        
                        // Atualiza o carrinho
                        frmPOS posInstance = frmPOS.Instancia;
                        // Reads frmPOS.Instancia afresh instead of using the captured POS field,
                        // and skips the refresh when it is null. The add through descontao has
                        // already run by then.
                        if (posInstance != null)
                        {
                            posInstance.buscarlistaCarrinho();
                        }
                    }
                }
            }
            catch
            {
                // Silenciosamente ignora erros na sugestão para não interromper o fluxo de venda
            }
        }
    }
}
