/*
 * Form for adding or editing a bed: the description comes from txtTexto and the room is chosen
 * through the frmsalas dialog. The constructor used sets the mode: without arguments the save
 * inserts, while the two-argument form loads an existing bed in Load. A non-empty Clone value
 * switches back to insert, so the loaded data is saved as a new bed. After a successful insert a
 * matching product is registered as well, and the form disposes itself after any successful save.
 */
using BLL.Hospitalar;
using DevExpress.XtraEditors;
using MODEL;
using MODEL.Hospitalar;
using Brariro.Engine.Hospitalar;
using System;
using System.Windows.Forms;
using System.Resources;



namespace Brariro.Hospitalar
{
    public partial class frmaddCama : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// True makes the save call Addcama, false makes it call updacama; Load may change it.
        /// </summary>
        bool Cadastra = true;
        String clonar = "";
        BLL.Comercial.BLL_Produto bll_produto = new BLL.Comercial.BLL_Produto();
        MODEL.Comercial.DTO_Produto dto_produto = new MODEL.Comercial.DTO_Produto();
        /// <summary>
        /// Carries Codigo, Idsala and Descricao from the constructor, Load and the room picker to
        /// the save.
        /// </summary>
        hospitalUniversal_DTO universal_DTO = new hospitalUniversal_DTO();
        Cama_BLL Cama_BLL = new Cama_BLL();
        public frmaddCama()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        public frmaddCama(String codi, String Clone)
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
            this.Cadastra = false;
            // Read by Load to query the bed to show.
            universal_DTO.Codigo = codi;
            this.clonar = Clone;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        { this.Dispose(); }
        private void btngravar_Click(object sender, EventArgs e)

        {
            // When the BLL call returns false the form stays open and keeps what was entered.
            if (Cadastra)
            {
                universal_DTO.Descricao = txtTexto.Text.Trim();
                if (Cama_BLL.Addcama(universal_DTO))
                {
                    // The result of CadastraProduto is not checked, so the form closes once the
                    // bed insert succeeds.
                    this.CadastraProduto();
                    this.Dispose();
                }
            }
            else
            {
                universal_DTO.Descricao = txtTexto.Text.Trim();
                if (Cama_BLL.updacama(universal_DTO))
                {                     
                    this.Dispose();
                }
            }
        }

        /* REGISTAR NO PRODUTO */
        private Boolean CadastraProduto()
        {
            // The bed description serves as both the product's barcode and its description.
            dto_produto.BARRA = universal_DTO.Descricao;
            dto_produto.CODIGOUPCUEN = "0";
            dto_produto.DESCRICAO = universal_DTO.Descricao;
            dto_produto.ID_MODELO = 1;
            dto_produto.ID_IMPOSTO = 1;
            dto_produto.CUSTO = 0.0;
            dto_produto.MARGEM_LUCRO = 100.0;
            dto_produto.IMPOSTO = 14.0;
            dto_produto.PRECO_BASE = 0.0;
            dto_produto.DESCONTO_CARTAO = 0.0;
            dto_produto.PRECO_CARTAO = 0.0;
            dto_produto.STOCK_MIN = 0;
            dto_produto.STOCK_MAX = 0;
            dto_produto.PRECO_ALTERNATIVO = 0.0;
            dto_produto.PVC_ALTERNATIVO = 0.0;
            dto_produto.ID_UTILIZADOR = 1;
            dto_produto.LUCRO = 0.0;
            dto_produto.PRECO_VENDA = 0.0;
            dto_produto.TIPO = "PRODUTO";
            dto_produto.LUCRO_PARCIAL = 0;
            dto_produto.MEDIDA_M2 = 0;
            dto_produto.MEDIDA_BALANCA = 0;
            dto_produto.LOTE = 0;
            dto_produto.VENDER = 0;
            dto_produto.CONFECIONAVEL = 0;
            dto_produto.TEMPO_CONFECIONAL = 0;
            dto_produto.NUMERO_SERIE = 0;
            dto_produto.ID_MODULO = MODEL.Configuracao.DTO_configura.IDMUDULO;
            dto_produto.SERVICO_TERCEIRIZADO = 0;
            dto_produto.RETAHAR_PRODUTO = 0;
            dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            dto_produto.INTEGRACAO = true;
            // The category link needs ID_PRODUTO, which is read with ListarUltimoProduto after
            // this insert, so the order of these calls matters.
            bll_produto.RegistarProdutoQuarto(dto_produto, false);
            dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
            dto_produto.ID_CATEGORIA = 1;
            return bll_produto.RegistarProduto_Categoria(dto_produto);
        }

        private void btnarea_Click(object sender, EventArgs e)
        {
            frmsalas salas = new frmsalas(true);
            salas.ShowDialog();
            // These fields are copied however the dialog was closed.
            txtsala.Text = salas.descricao;
            universal_DTO.Idsala = salas.codigo;
        }

        private void frmaddCama_Load(object sender, EventArgs e)
        {
            if (!Cadastra)
            { 
                // Each returned row overwrites the fields, so the last row wins; with no rows the
                // fields stay empty and Cadastra stays false.
                foreach (hospitalUniversal_DTO dto in Cama_BLL.Consultacama(universal_DTO.Codigo))
                { 
                    txtTexto.Text = dto.Descricao;
                    universal_DTO.Codigo = dto.Codigo;
                    universal_DTO.Idsala = dto.Idsala;
                    txtsala.Text = Cama_BLL.descricaSala(universal_DTO);
                    // An empty clonar keeps update mode, and any other value saves as a new bed.
                    if (clonar == "")
                        Cadastra = false;
                    else
                        Cadastra = true;
                } 
                }
            this.Icon = BLL.Modulo.BLL_icon.Icon();
        }
    }
}
