/*
 * Manages consultation types: a grid lists them, and a hidden entry panel is used for both
 * creating and editing. The grid's focus handler writes the focused row's code and description
 * into the shared tipoconsulta_DTO, and the edit, delete and select buttons read from it; an empty
 * Codigo means no row is selected. Both "Novo" and "Editar" open the panel through add(), and the
 * Cadastra flag decides whether Concluir inserts or updates; addreturn() then restores the
 * browsing state. Typing a value or choosing a tax recomputes PVP, and a successful insert also
 * registers a matching product linked to a category.
 */
using System;
using System.Windows.Forms;
using MODEL;
using BLL;
using BLL.Configuracoes;
using BLL.Hospitalar;
using MODEL.Hospitalar;
using MODEL.Comercial;
using MODEL.Configuracao;
namespace Brariro.Hospitalar
{
    public partial class frmtipoconsulta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by btnselecionar_Click just before the form is disposed, so a caller that opened the
        /// form in selection mode can read the chosen type.
        /// </summary>
        public string descricao;
        public string codigo;
        BLL_Criptografia bLL_Criptografia = new BLL_Criptografia();
        private BLL.Comercial.BLL_Produto bll_produto = new BLL.Comercial.BLL_Produto();
        DTO_Produto dto_produto = new DTO_Produto();
        /// <summary>
        /// True makes btngravar_Click insert a new record; false makes it update the record named
        /// by codigoEdicao.
        /// </summary>
        Boolean Cadastra = true;
        /// <summary>
        /// The edited record's code is kept here because the grid focus handler keeps rewriting
        /// tipoconsulta_DTO.Codigo while the user edits.
        /// </summary>
        string codigoEdicao = "";

        BLL.Comercial.BLL_Motivo_isencao bll_motivo_isencao = new BLL.Comercial.BLL_Motivo_isencao();

        BLL.Utilitarios.BLL_Empresa bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();
        BLL.Comercial.BLL_Imposto bll_Imposto = new BLL.Comercial.BLL_Imposto();
        /// <summary>
        /// Shared by the focus handler, the action buttons and the save path, so its fields may
        /// hold values from an earlier record.
        /// </summary>
        tipoconsulta_DTO tipoconsulta_DTO = new tipoconsulta_DTO();
        tipoconsulta_BLL tipoconsulta_BLL = new tipoconsulta_BLL();

        public frmtipoconsulta()
        {
            InitializeComponent();
            CL_TraduzirForm.RenameComponents(this);
        }
        /// <summary>
        /// Selection mode: V shows the "Selecionar" button. Unlike the other constructor, this one
        /// does not call CL_TraduzirForm.RenameComponents.
        /// </summary>
        public frmtipoconsulta(Boolean V)
        {
            InitializeComponent();
            btnselecionar.Visible = V;
        }

        public void listImposto()
        {
            // ValueMember is ID_IMPOSTO, so cbxImposto.EditValue holds the tax id that the save
            // path stores in Imposto.
            cbxImposto.Properties.DataSource = bll_Imposto.ListarImposto();
            cbxImposto.Properties.DisplayMember = "DESCRICAO";
            cbxImposto.Properties.ValueMember = "ID_IMPOSTO";
        }

        private void lista()
        {
            // Rebinding the grid clears the description and PVP boxes but leaves txtvalor
            // untouched.
            dgvdados.DataSource = tipoconsulta_BLL.Listatipoconsulta();
            txtdescricao.Text = txtpvp.Text = string.Empty;
        }

        private void add()
        {

            // Entry mode shows the panel and enables only Concluir, so the list actions cannot run
            // while a record is half edited; Fechar stays enabled and returns to the list.
            panelAreaHotel.Visible = btngravar.Enabled = true;
            btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = false;
            txtdescricao.Text = string.Empty;
            txtpvp.Text = txtvalor.Text = "0";
            txtdescricao.Focus();
        }
        /// <summary>
        /// Reloads the grid and switches back from entry mode to browsing mode.
        /// </summary>
        private void addreturn()
        {
            lista();
            panelAreaHotel.Visible = btngravar.Enabled = false;
            btneditar.Enabled = btnadd.Enabled = btnEliminar.Enabled = btnselecionar.Enabled = true;
        }

        public void listMotivoIsencao()
        {
            cbxMotivoIsencao.Properties.DataSource = bll_motivo_isencao.ListarMotivoIsencao();
            cbxMotivoIsencao.Properties.DisplayMember = "NORMA_APLICAVEL";
            cbxMotivoIsencao.Properties.ValueMember = "ID";
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            add();
            Cadastra = true;
        }

        private void btneditar_Click(object sender, EventArgs e)
        {
            // The focus handler sets Codigo to "" when no row can be read.
            if (tipoconsulta_DTO.Codigo != "")
            {
                add();
                // Cadastra is set to false only when this lookup returns at least one row.
                foreach (var item in tipoconsulta_BLL.Consultatipoconsulta(tipoconsulta_DTO.Codigo))
                {

                    txtdescricao.Text = item.Descricao;
                    cbxImposto.Text = item.Imposto;
                    cbxMotivoIsencao.EditValue = item.Motivo;
                    // Setting txtvalor fires calcularpreco, which overwrites PVP, so txtpvp is
                    // assigned after it to keep the stored PVP.
                    txtvalor.Text = item.Valor.ToString("N2");
                    txtpvp.Text = item.Pvp.ToString("N2");
                    Tempohora.EditValue = item.Tempo;
                    codigoEdicao = tipoconsulta_DTO.Codigo;
                    Cadastra = false;
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Tipo de Consulta");
        }

        /// <summary>
        /// Builds a product from the consultation's description and tax id, with fixed defaults for
        /// the other fields. It registers the product, fetches the id of the newest product and
        /// links that id to category 1.
        /// </summary>
        private bool CadastraProduto()
        {

            dto_produto.BARRA = tipoconsulta_DTO.Descricao;
            dto_produto.CODIGOUPCUEN = "0";
            dto_produto.DESCRICAO = tipoconsulta_DTO.Descricao;
            dto_produto.ID_MODELO = 1;
            // Imposto holds the ID_IMPOSTO value read from the lookup, so it must be numeric text.
            dto_produto.ID_IMPOSTO = Convert.ToInt32(tipoconsulta_DTO.Imposto);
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
            dto_produto.ID_MODULO = DTO_configura.IDMUDULO;
            dto_produto.SERVICO_TERCEIRIZADO = 0;
            dto_produto.RETAHAR_PRODUTO = 0;
            dto_produto.PRECO_VENDA_A_PARTIR_DO_ATENDIMENTO = 0;
            dto_produto.INTEGRACAO = true;
            // Registration must come first because ListarUltimoProduto returns the id of the
            // product just added. The product is registered with user 1, and the logged-in user is
            // set only afterwards.
            bll_produto.RegistarProdutoQuarto(dto_produto,false);
            dto_produto.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
            dto_produto.ID_PRODUTO = bll_produto.ListarUltimoProduto(dto_produto);
            dto_produto.ID_CATEGORIA = 1;
            return bll_produto.RegistarProduto_Categoria(dto_produto);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (tipoconsulta_DTO.Codigo != "")
            {
                if (tipoconsulta_BLL.deletetipoconsulta(tipoconsulta_DTO))
                {
                    lista();
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Tipo de Consulta");
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // In entry mode this abandons the edit; otherwise it closes the form.
            if (btngravar.Enabled) addreturn();
            else Dispose();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row the cell value is null and ToString throws, so the catch
                // marks nothing as selected; Descricao keeps its previous value.
                tipoconsulta_DTO.Codigo = gridView1.GetFocusedRowCellValue("CODIGO").ToString();
                tipoconsulta_DTO.Descricao = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
            }
            catch
            {
                tipoconsulta_DTO.Codigo = "";
            }
        }

        private void btngravar_Click(object sender, EventArgs e)
        {
            if (Cadastra)
            {
                try
                {
                    tipoconsulta_DTO.Descricao = txtdescricao.Text;
                    // A null EditValue or unparsable number throws here, and the catch stops the
                    // save with a message.
                    tipoconsulta_DTO.Imposto = cbxImposto.EditValue.ToString();
                    tipoconsulta_DTO.Tempo = Convert.ToDecimal(Tempohora.EditValue);
                    tipoconsulta_DTO.Valor = Convert.ToDecimal(txtvalor.Text);
                    tipoconsulta_DTO.Pvp = Convert.ToDecimal(txtpvp.Text);
                    // Motivo is read only while the reason box is enabled; otherwise the DTO keeps
                    // whatever Motivo it already held.
                    if (cbxMotivoIsencao.Enabled)
                        tipoconsulta_DTO.Motivo = cbxMotivoIsencao.EditValue.ToString();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Verifique os dados do Tipo de Consulta");
                    return;
                }
                // Only reached when all the fields above were read.
                if (tipoconsulta_BLL.Addtipoconsulta(tipoconsulta_DTO, true))
                {
                    // The product is created only after the consultation insert reports success.
                    CadastraProduto();
                    lista();
                    addreturn();
                }

            }
            else
            {
                try
                {
                    // Restores the code captured in btneditar_Click, since the focus handler may
                    // have changed the DTO's code in the meantime.
                    tipoconsulta_DTO.Codigo = codigoEdicao;
                    tipoconsulta_DTO.Descricao = txtdescricao.Text;
                    tipoconsulta_DTO.Imposto = cbxImposto.EditValue.ToString();
                    tipoconsulta_DTO.Valor = Convert.ToDecimal(txtvalor.Text);
                    tipoconsulta_DTO.Pvp = Convert.ToDecimal(txtpvp.Text);
                    tipoconsulta_DTO.Tempo = Convert.ToDecimal(Tempohora.EditValue);
                    if (cbxMotivoIsencao.Enabled)
                        tipoconsulta_DTO.Motivo = cbxMotivoIsencao.EditValue.ToString();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Verifique os dados do Tipo de Consulta");
                    return;
                }
                if (tipoconsulta_BLL.updatipoconsulta(tipoconsulta_DTO))
                {
                    lista();
                    addreturn();
                }

            }
        }

        private void cbxImposto_EditValueChanged(object sender, EventArgs e)
        {
            // Looks up the rate by the tax's display text, then updates the exemption box and PVP,
            // both of which depend on that rate.
            txtTaxa.Text = bll_Imposto.ListarTaxa(cbxImposto.Text);

            dadosMotivo();
            calcularpreco();
        }

        private void dadosMotivo()
        {
            // A zero rate enables the exemption reason; any other rate disables it.
            if (Convert.ToDecimal(txtTaxa.Text) == 0)
                cbxMotivoIsencao.Enabled = true;
            else
                cbxMotivoIsencao.Enabled = false;
        }

        private void calcularpreco()
        {

            if (txtTaxa.Text != "")
            {
                try
                {
                    Decimal preco = Decimal.Parse(txtvalor.Text);
                    // Example: value 100 and rate 14 give taxa 14, so PVP becomes 114. If either
                    // parse fails, PVP is left unchanged.
                    Decimal taxa = (preco * Decimal.Parse(txtTaxa.Text)) / 100;

                    txtpvp.Text = (preco + taxa).ToString();
                }
                catch { }
            }
        }

        private void frmtipoconsulta_Load(object sender, EventArgs e)
        {
            lista();
            listImposto();
            listMotivoIsencao();
            // Under the GERAL regime the form preselects "IVA 14%" and enables the reason box;
            // otherwise it preselects "Isento".
            if (bLL_Empresa.buscarRegimeEmpresa() == "GERAL")
            {
                cbxImposto.Enabled = true;
                cbxImposto.Text = "IVA 14%";
                cbxMotivoIsencao.Enabled = true;
            }
            else
            {
                cbxImposto.Text = "Isento";
            }
            Icon = BLL.Modulo.BLL_icon.Icon();
        }

        private void txtvalor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                calcularpreco();
            }
            catch { }
        }

        private void btnselecionar_Click(object sender, EventArgs e)
        {
            if (tipoconsulta_DTO.Codigo != "")
            {
                // Copies the selection into the public fields before disposing, so the caller
                // reads them after the form closes.
                descricao = tipoconsulta_DTO.Descricao;
                codigo = tipoconsulta_DTO.Codigo;
                Dispose();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Tipo de Consulta");
        }
    }
}
