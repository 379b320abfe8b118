/*
 * A tile for a service order in progress; the caller sets ID_ordemservico, Referencia, Data and
 * Cliente before Load fills the labels. Clicking the panel, name, date or reference runs
 * Finalizar. Finalizar loads the order and stops if it is already delivered. If the order is not
 * yet in the POS cart, it pushes each eligible product or service line into it and opens an
 * invoice POS form. If the order is already in the cart, it asks for confirmation and opens the
 * same form without adding the lines again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace Brariro.Servico
{
    public partial class UserServicoAndamento : UserControl
    {
        public UserServicoAndamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Key for every lookup in Finalizar; it stays 0 unless the caller sets ID_ordemservico.
        /// </summary>
        private int id_ordemservico;
        private string referencia;
        private string data;
        private string cliente;

        private BLL.Servico.bll_InfoSolicitacao bll_info = new BLL.Servico.bll_InfoSolicitacao();
        BLL.Servico.bllTecnico blltecnico = new BLL.Servico.bllTecnico();
        BLL.Comercial.bll_POSServico bllposServico = new BLL.Comercial.bll_POSServico();

        public int ID_ordemservico
        {
            get { return id_ordemservico; }
            set { id_ordemservico = value; }
        }
        public string Referencia
        {
            get { return referencia; }
            set { referencia = value; }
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

        private void UserServicoAndamento_Load(object sender, EventArgs e)
        {
            CarregarDados();
        }

        private void CarregarDados()
        {
            try
            {
                // Values are copied only here, at Load; setting the properties later does not
                // update the labels.
                lblNome.Text = cliente;
                lblData.Text = data;
                lblRef.Text = "Ref: " + referencia;
            }
            catch
            {

            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Any exception in the database calls or the row conversions is caught at the end and
        /// shown as a message box, so nothing reaches the caller.
        /// </summary>
        void Finalizar()
        {
            int adicionado = 0;
            try
            {
                var ordem = blltecnico.OrdemServico(id_ordemservico);

                // Rows[0] throws when the order is not found. The catch at the end shows that
                // error to the user.
                if (ordem.Rows[0]["SITUACAO"].ToString().Trim() == "Entregue")
                {
                    // Trim lets a value padded with spaces, such as "Entregue  ", still match; the
                    // check is case-sensitive.
                    XtraMessageBox.Show("A Ordem de Serviço seleciona já foi entregue");
                    return;
                }
                else
                {


                    MODEL.Servico.DTO_ORDEM_SERVICO dto = new MODEL.Servico.DTO_ORDEM_SERVICO();


                    dto.ID_INFO = id_ordemservico;



                    // False means the order is not yet in the cart, so its lines are copied in
                    // first; true goes to the confirmation branch.
                    if (bllposServico.VericarOrdemEmCarrinho(dto.ID_INFO) == false)
                    {

                        System.Data.DataTable dtproduto = blltecnico.ListarOrdemServicoProduto(dto.ID_INFO);
                        foreach (DataRow linha in dtproduto.Rows) //foreach para percorrer os registos encontrados
                        {


                            // && binds tighter than ||, so a line passes if it is a PRODUTO with
                            // an id and QTD > 0, or a SERVICO with an id. For example, a SERVICO
                            // with QTD 0 passes and a PRODUTO with QTD 0 is skipped. For a PRODUTO
                            // line, QTD is converted only when the id is non-empty.
                            if ((linha["ID_PRODUTO"].ToString() != "") && (Convert.ToDecimal(linha["QTD"]) > 0 && linha["TIPO"].ToString() == "PRODUTO") || (linha["TIPO"].ToString() == "SERVICO" && linha["ID_PRODUTO"].ToString() != ""))
                            {
                                adicionado = 1;
                                // Passes the product id, "FT" twice, the order id, the line
                                // quantity and that line's own technician id, not the logged-in
                                // user's.
                                bllposServico.AddQuantidadeProdutoStockTecnico(
                                    linha["ID_PRODUTO"].ToString(),
                                    "FT",
                                    "FT",
                                    dto.ID_INFO,
                                    Convert.ToDecimal(linha["QTD"]),
                                    linha["ID_TECNICO"].ToString());
                            }

                        }


                        // The POS form opens only if at least one line was pushed; an order with
                        // no eligible lines gets a message instead.
                        if (adicionado > 0)
                        {

                            Brariro.Comercial.frmPOSServico frm = new Comercial.frmPOSServico("Factura", "FT");

                            // All four properties are set before ShowDialog, which blocks until
                            // the POS form closes.
                            frm.ORDEMFECHADA = true;
                            frm.ORDEMENTRADA = true;
                            frm.ID_ORDEM = dto.ID_INFO;
                            frm.ID_CLIENTE = bllposServico.ID_CLIENTE(dto.ID_INFO);
                            frm.ShowDialog();

                        }
                        else { DevExpress.XtraEditors.XtraMessageBox.Show("A Ordem de Serviço sem Serviço e Produtos Disponíveis"); }


                    }
                    else
                    {
                        // The lines are not pushed again in this branch, because they are already
                        // in the cart; answering No does nothing.
                        if (XtraMessageBox.Show("A Ordem de Serviço selecionada já foi adicionada ao Carrinho. \n Deseja finalizar?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Brariro.Comercial.frmPOSServico frm = new Comercial.frmPOSServico("Factura", "FT");

                            frm.ORDEMFECHADA = true;
                            frm.ORDEMENTRADA = true;
                            frm.ID_ORDEM = dto.ID_INFO;
                            frm.ID_CLIENTE = bllposServico.ID_CLIENTE(dto.ID_INFO);
                            frm.ShowDialog();
                        }
                    }



                }



            }

            catch (Exception ex)
            {
                // Shows only ex.Message, under the title "Erro".
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // Reached from the panel and from the name, date and reference labels, which all share
            // this handler.
            Finalizar();
        }
    }
}
