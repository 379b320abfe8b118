/*
 * A tile that shows one equipment name; clicking it passes that name and its id to the shared
 * equipment form. On Load it swaps in the module icon and copies the Titulo text into the
 * description label, so Titulo and ID_equipamento must be set before the control loads. Cadastrar
 * builds a service-order header for the client held in the static ClienteFacturaDTO and, once it
 * is saved, calls AddOrdemServico. AddOrdemServico moves the current user's cart rows for this
 * client and Tipo into the newest order. It then empties the cart and opens that order in a
 * dialog.
 */
using System;
using BLL.Servico;
using System.Windows.Forms;
using DAL.Configuracao;
using System.Data;


namespace Brariro.Servico
{
    public partial class UserEquipamento : UserControl
    {
        public UserEquipamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read when the control loads, to fill the label, and again on each click, so a change
        /// after Load reaches the click but not the visible text.
        /// </summary>
        private string titulo;
        private int id_equipamento;
        DAL_suporte suporte = new DAL_suporte();
        bll_InfoSolicitacao bllinfo = new bll_InfoSolicitacao();
        bllTecnico blltecnico = new bllTecnico();
        BLL.Configuracoes.BLL_Dados bllDados = new BLL.Configuracoes.BLL_Dados();
        BLL.Comercial.BLL_Entidade bllentidade = new BLL.Comercial.BLL_Entidade();
        BLL.Comercial.bll_POSServico CRUD = new BLL.Comercial.bll_POSServico();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        DAL_create_BD BD = new DAL_create_BD();
        /// <summary>
        /// The shared instance is read once, when this control is constructed, and that same
        /// reference is used for every later click and close.
        /// </summary>
        frm_Equipamentos frmEquipamento = frm_Equipamentos.Instancia;
        Brariro.Comercial.frmPOSServico POS = Brariro.Comercial.frmPOSServico.Instancia;
        /// <summary>
        /// Filters which cart rows AddOrdemServico reads and then deletes, so it must match the
        /// Tipo under which those rows were put in the cart.
        /// </summary>
        public string Tipo;
        public string Equipamento;

        public string Titulo
        {
            get { return titulo; }
            set { titulo = value; }
        }

        public int ID_equipamento
        {
            get { return id_equipamento; }
            set { id_equipamento = value; }
        }

        private void UserEquipamento_Load(object sender, EventArgs e)
        {
            // Replaces the image set in the designer, so every tile shows the image that
            // BLL_icon.image returns, not a per-equipment picture.
            this.pic.Image = BLL.Modulo.BLL_icon.image();
            CarregarDados();
        }

        private void CarregarDados()
        {
            try
            {
                lbldescricao.Text = titulo;
            }
            catch
            {

            }

        }

        /// <summary>
        /// Wired to the Click of the header label, the picture and the description label, so a
        /// click anywhere on the tile selects the equipment.
        /// </summary>
        private void lbldescricao_Click(object sender, EventArgs e)
        {
            frmEquipamento.Equipamento = titulo;
            // Passed as text, so 7 becomes "7".
            frmEquipamento.IDEquipamento = id_equipamento.ToString();
            frmEquipamento.CloseFormulario();
        }

        bool Cadastrar()
        {
            try
            {
                MODEL.Servico.DTO_ORDEM_SERVICO info = new MODEL.Servico.DTO_ORDEM_SERVICO();

                // Both the requester and ID_CLIENTE come from static ClienteFacturaDTO fields, so
                // the client must be chosen before this runs.
                info.SOLICITANTE = MODEL.Comercial.ClienteFacturaDTO.CLIENTE;
                info.TIPO_ENTIDADE = "";
                info.OCORRENCIA = "";
                info.NR_SERIE = "";
                info.FORMA_EXECUSSAO = "";
                info.EQUIPAMENTO = lbldescricao.Text;
                info.DOCUMENTO = "";
                info.ID_UTILIZADOR = Brariro.frmPrincipal.ID_UTILIZADOR;
                info.DT_PREVISAO = suporte.data_BD();
                info.CODIGO = bllinfo.CodigoOrder();
                info.ID_CLIENTE = Convert.ToInt32(MODEL.Comercial.ClienteFacturaDTO.CLIENTEID);


                // AddOrdemServico runs only after AddInfo reports success, because it finds its
                // target order through LastID_ORDEM and relies on this insert being the newest
                // order.
                if (bllinfo.AddInfo(info))
                {
                    AddOrdemServico();
                    POS.EquipamentoCliente(info.ID_CLIENTE.ToString());
                    frmEquipamento.Close();


                }

            }
            catch (Exception ex)
            {

                // Shows ex.ToString, which includes the stack trace, rather than only the message.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Returns true only when at least one cart row was saved to the order and the cart delete
        /// then succeeded. An empty DtServico result skips everything and returns false.
        /// </summary>
        public bool AddOrdemServico()
        {
            try
            {
                int adicionado = 0;
                string quantidades = "";
                // Taken as the order that the rows are attached to; reading it before any insert
                // means every row in the loop gets the same order id.
                int IDORDEM = bllinfo.LastID_ORDEM();
                DataTable dt = bllinfo.DtServico();
                if (dt.Rows.Count > 0)
                {
                    MODEL.Servico.DTO_OrdemServicoProduto dtoadd = new MODEL.Servico.DTO_OrdemServicoProduto();
                    dtoadd.ID_PRODUTO = Convert.ToInt32(dt.Rows[0]["ID_PRODUTO"]);
                    dtoadd.DESCRICAO = dt.Rows[0]["DESCRICAO"].ToString();
                    // Convert.ToInt32 rounds half to even before widening to decimal, so 2.5
                    // becomes 2 and 3.5 becomes 4. The same applies to PRECO.
                    dtoadd.QTD = Convert.ToDecimal(Convert.ToInt32(dt.Rows[0]["QTD"]));
                    dtoadd.PRECO = Convert.ToDecimal(Convert.ToInt32(dt.Rows[0]["PRECO"]));
                    dtoadd.TIPO = dt.Rows[0]["TIPO"].ToString();
                    dtoadd.ID_TECNICO = Brariro.frmPrincipal.ID_UTILIZADOR;
                    dtoadd.ID_ORDEMSERVICO = IDORDEM;

                    dtoadd.TIPO = BD.Leitura("SELECT TIPO FROM TB_COMPRA_FORNECEDOR WHERE ID_PRODUTO =" + dtoadd.ID_PRODUTO.ToString(), "TIPO");
                    dtoadd.QTD = 1;



                    // Cart rows are keyed by user, client and Tipo, and the same three keys are
                    // used again to delete them below.
                    DataTable dtprodutos = blltecnico.ListarProdutosEmCarrinho(frmPrincipal.ID_UTILIZADOR, MODEL.Comercial.ClienteFacturaDTO.CLIENTEID, Tipo);
                    foreach (DataRow linha in dtprodutos.Rows) //foreach para percorrer os registos encontrados
                    {
                        MODEL.Servico.DTO_OrdemServicoProduto dto = new MODEL.Servico.DTO_OrdemServicoProduto();
                        // The cart's ID_STOCK value is stored as the order line's product id, and
                        // that id is then used to look up TIPO in TB_COMPRA_FORNECEDOR.
                        dto.ID_PRODUTO = Convert.ToInt32(linha["ID_STOCK"]);
                        dto.DESCRICAO = linha["PRODUTO"].ToString();
                        dto.QTD = Convert.ToDecimal(linha["QUANTIDADE"]);
                        dto.PRECO = Convert.ToDecimal(linha["PRECO"]);
                        dto.ID_TECNICO = Brariro.frmPrincipal.ID_UTILIZADOR;
                        dto.ID_ORDEMSERVICO = IDORDEM;

                        dto.TIPO = BD.Leitura("SELECT TIPO FROM TB_COMPRA_FORNECEDOR WHERE ID_PRODUTO =" + dto.ID_PRODUTO.ToString(), "TIPO");




                        // One successful insert is enough to set the flag; rows whose insert
                        // returns false are left out without any message.
                        if (blltecnico.AddOrdemProdutoServico(dto))
                        {
                            adicionado = 1;
                        }

                    }

                    if (adicionado > 0)
                    {


                        // The cart is cleared only when at least one row reached the order; if the
                        // delete fails, the method returns false even though rows were already
                        // added.
                        if (blltecnico.ApagarProdutosEmCarrinho(frmPrincipal.ID_UTILIZADOR, MODEL.Comercial.ClienteFacturaDTO.CLIENTEID, Tipo))
                        {

                            DevExpress.XtraEditors.XtraMessageBox.Show("Entrada feita com sucesso");

                            frm_AddOrdemServico ordem = new frm_AddOrdemServico(IDORDEM);
                            // ShowDialog blocks, so true is returned only after the order dialog
                            // closes.
                            ordem.ShowDialog();
                            return true;
                        }
                        return false;

                    }



                }




            }
            catch
            {
                // Rethrowing keeps the original stack trace for a caller such as Cadastrar, which
                // catches it and shows it.
                throw;
            }


            return false;
        }

    }
}
