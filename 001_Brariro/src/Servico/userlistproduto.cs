/*
 * A picker tile that adds one product or service to a service order. The caller sets Id, Nome,
 * Qtd, Tipo, Idordem and Idpedido, and the technician comes in through the constructor; Load shows
 * Nome and Qtd. A click refuses the item if it is already on the order. Otherwise it saves the
 * item with quantity 1 and the base price, after a stock check for products. It then marks the
 * shared list form as confirmed and calls fechar on it.
 */
using System;
using BLL.Servico;
using DevExpress.XtraEditors;
using Brariro;

namespace Brariro.Servico
{
    public partial class userlistproduto : DevExpress.XtraEditors.XtraUserControl
    {
        bllTecnico blltecnico = new bllTecnico();
        /// <summary>
        /// Converted with Convert.ToInt32 on each click, so it must hold integer text by then; the
        /// default empty string makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        private string id = "";

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string tipo = "";

        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        private string qtd = "";

        public string Qtd
        {
            get { return qtd; }
            set { qtd = value; }
        }
        private string nome = "";

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        private int idordem = 0;

        public int Idordem
        {
            get { return idordem; }
            set { idordem = value; }
        }
        private int idpedido = 0;

        public int Idpedido
        {
            get { return idpedido; }
            set { idpedido = value; }
        }

        private int idtecnico = 0;

        public int Idtecnico
        {
            get { return idtecnico; }
            set { idtecnico = value; }
        }


        /// <summary>
        /// Defaults to 0 when no technician is given, and that value is stored on the saved line.
        /// </summary>
        public userlistproduto(int idtecnico = 0)
        {
            InitializeComponent();
            this.idtecnico = idtecnico;


        }

        private void lblQuantidade_Click(object sender, EventArgs e)
        {

            Brariro.Servico.frmlistaprodutoServico frmlista = Brariro.Servico.frmlistaprodutoServico.Instancia;

            MODEL.Servico.DTO_OrdemServicoProduto DTO = new MODEL.Servico.DTO_OrdemServicoProduto();

            // A non-zero result means this product is already on order Idordem, so no line is
            // added.
            if (blltecnico.IDEXISTE(Convert.ToInt32(Id), Idordem) != 0)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("o Produto / Serviço Já Existe na lista.");

            }
            else
            {
                DTO.DESCRICAO = Nome;
                DTO.TIPO = Tipo;
                // The base price comes back as text and is parsed with decimal.Parse under the
                // current culture.
                DTO.PRECO = decimal.Parse(blltecnico.DADOSPRODUTO(Convert.ToInt32(Id), "PRECO_BASE"));
                DTO.ID_PEDIDO = Idpedido;
                DTO.ID_ORDEMSERVICO = Idordem;
                DTO.ID_TECNICO = Idtecnico;

                if (DTO.ID_PRODUTO == 0)
                {
                    DTO.ID_PRODUTO = Convert.ToInt32(Id);
                    // Each click adds exactly one unit; the Qtd shown on the tile is not used
                    // here.
                    DTO.QTD = 1;

                    // Only the exact, case-sensitive "PRODUTO" type is checked against stock, so
                    // services skip the stock check.
                    if ("PRODUTO" == DTO.TIPO)
                    {
                        if (blltecnico.QTDSTOCK(DTO) == false)
                        {
                            XtraMessageBox.Show("Stock Insuficiente");
                            return;
                        }

                    }






                    if (blltecnico.AddOrdemProdutoServico(DTO))
                    {
                        // Instancia can be null when the list form is not open; the line is still
                        // saved, and only the confirm-and-close step is skipped.
                        if (frmlista != null)
                        {
                            frmlista.confirma = true;
                            frmlista.fechar();
                        }

                    }
                }

            }
        }

        private void userlistproduto_Load(object sender, EventArgs e)
        {

            // Copied once at Load; setting Nome or Qtd later does not change the labels.
            lblnome.Text = Nome;
            lblQuantidade.Text = Qtd;
        }
    }
}
