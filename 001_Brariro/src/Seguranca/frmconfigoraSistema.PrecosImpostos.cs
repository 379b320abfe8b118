/*
 * Holds the settings handlers of the system configuration form: each control event writes one
 * setting to storage through config_BLL, using its key in Tipo and its value in Descricao, and
 * sometimes in Valor or Entidade. Every handler reuses the single shared config_DTO instance and
 * overwrites only the fields it needs, so any field it leaves alone keeps the value from the
 * previous handler. Checkboxes store the strings "Sim" or "Nao". Two other paths change data in
 * bulk: the tax-in-price toggle and the fixed-margin workflow load every product through
 * bLL_Produto, recompute its prices in a loop behind a splash wait form, and save each row.
 * CarregarPerfilAcesso, CarregarImpressoars and ConfigSMS fill lookups and checkboxes from stored
 * data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using BLL;
using DevExpress.Utils.Menu;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;
using MODEL;
using MySqlX.XDevAPI.Relational;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {
        private void txtselo_TextChanged(object sender, EventArgs e)
        {
            // The text is saved on every keystroke, so each partial value is written under the
            // COMSELO key.
            config_DTO.Tipo = "COMSELO";
            config_DTO.Descricao = txtselo.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }        

        private void cbxmodelo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The setting is saved first, and only then does inabilitarCorFactura update the
            // colour controls. The stored model and the visible controls always reflect the same
            // selection.
            config_DTO.Tipo = "COMMODELO";
            config_DTO.Descricao = cbxmodelo.Text.ToString();
            config_BLL.AddConfig(config_DTO);

            inabilitarCorFactura();
        }

        /// <summary>
        /// Shows the colour picker, its label and the square/rectangle shape options only when the
        /// selected model text is exactly "MODELO 3". Any other text, including an empty selection,
        /// hides all four controls. The check compares the displayed text, not an index, so
        /// renaming the item in the combo changes this behaviour.
        /// </summary>
        private void inabilitarCorFactura()
        {
            try
            {

                if (cbxmodelo.Text == "MODELO 3")
                {
                    // The chained assignment gives all four Visible properties the same value in
                    // one statement.
                    colorEdit1.Visible = lblCor.Visible = rbQuadrado.Visible = rbRectangulo.Visible=true;

                }
                else
                {
                    colorEdit1.Visible = lblCor.Visible = rbQuadrado.Visible = rbRectangulo.Visible = false;
                }
            }
            catch (Exception)
            {

               
            }
        }

        private void CarregarPerfilAcesso()
        {
            try
            {
                DataTable clasificacaos = dados.ListarPerfilAcesso2();
                DataRow dr = clasificacaos.NewRow();

                // DisplayMember and ValueMember must match column names in the table returned by
                // ListarPerfilAcesso2. Later, btnPerfil_Click reads EditValue, which is the
                // ID_NIVEL_ACESSO of the chosen row.
                cbxPerfilAcesso.Properties.DisplayMember = "DESCRICAO";
                cbxPerfilAcesso.Properties.ValueMember = "ID_NIVEL_ACESSO";
                cbxPerfilAcesso.Properties.DataSource = clasificacaos;
                // Pre-selects the first row, so Text is not empty once at least one profile
                // exists.
                cbxPerfilAcesso.ItemIndex = 0;

            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        private void CarregarRegime()
        {
            
        }

        private void CarregarImpressoars()
        {
            try
            {
                // One DataTable from listarImpressoaras is bound to both the A4 and the ticket
                // lookups. Both offer the same printers, keyed by ID_IMPRESSOARAS.
                DataTable dados = config_BLL.listarImpressoaras();

                DataRow dr = dados.NewRow();

                cbxImpressoaraPadraoA4.Properties.DisplayMember = "DESCRICAO";
                cbxImpressoaraPadraoA4.Properties.ValueMember = "ID_IMPRESSOARAS";
                cbxImpressoaraPadraoA4.Properties.DataSource = dados;
                // Each lookup starts on the first printer in the table.
                cbxImpressoaraPadraoA4.ItemIndex = 0;

                cbxImpressoaraPadraoTicket.Properties.DisplayMember = "DESCRICAO";
                cbxImpressoaraPadraoTicket.Properties.ValueMember = "ID_IMPRESSOARAS";
                cbxImpressoaraPadraoTicket.Properties.DataSource = dados;
                cbxImpressoaraPadraoTicket.ItemIndex = 0;


            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        private void listarRegimeEmpresa()
        {        
       
        }

        private void ckdmoedaecambios_CheckedChanged(object sender, EventArgs e)
        {
            // Checkbox handlers of this shape set Tipo before the branch and send "Sim" when
            // checked or "Nao" when unchecked. Valor and Entidade are not touched and keep their
            // values from earlier handlers.
            config_DTO.Tipo = "TESOURARIAMOEDACAMBIOS";
            if (ckdmoedaecambios.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckdusarmoedareferencia_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "TESOURARIAUSARREFERENCIA";
            if (ckdusarmoedareferencia.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckdlimitedebito_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "TESOURARIALIMITEDEBITO";
            if (ckdlimitedebito.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void btnPerfil_Click(object sender, EventArgs e)
        {
            // An empty profile text skips the whole save. Nothing is written and the grid is not
            // refreshed.
            if (cbxPerfilAcesso.Text != "")
            {
                config_DTO.Tipo = "TESOURARIAPERFILACESSO";
                config_DTO.Descricao = cbxPerfilAcesso.Text.ToString();
                // EditValue holds the ID_NIVEL_ACESSO of the selected row (the ValueMember set in
                // CarregarPerfilAcesso). The ID goes in Entidade, and the numeric amount from
                // numPerfil goes in Valor.
                config_DTO.Entidade = cbxPerfilAcesso.EditValue.ToString();
                config_DTO.Valor = numPerfil.Value;
                // Uses AddConfigID rather than AddConfig. The grid is reloaded from ListarPerfil
                // only when that call returns true, so a failed save leaves the old list on
                // screen.
                if (config_BLL.AddConfigID(config_DTO))
                {
                    dgvdados.DataSource = config_BLL.ListarPerfil();
                }
            }
        }

        private void numdiavencimentos_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "TESOURARIADIAVENCIMENTOS";
            // The spin value is stored as text in Descricao, not in Valor.
            config_DTO.Descricao = numdiavencimentos.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void numretencaofonte_EditValueChanged(object sender, EventArgs e)
        {
            // This handler and numreter_EditValueChanged write the same key with both spin values.
            // Whichever control changes, the stored pair stays consistent: the retention figure
            // goes in Descricao and the numreter amount in Valor.
            config_DTO.Tipo = "TESOURARIARETENCAOFONTE";
            config_DTO.Descricao = numretencaofonte.Value.ToString();
            config_DTO.Valor = numreter.Value;
            config_BLL.AddConfig(config_DTO);
        }

        private void numreter_EditValueChanged(object sender, EventArgs e)
        {
            // Same write as numretencaofonte_EditValueChanged, so changing either control stores
            // both current values together.
            config_DTO.Tipo = "TESOURARIARETENCAOFONTE";
            config_DTO.Descricao = numretencaofonte.Value.ToString();
            config_DTO.Valor = numreter.Value;
            config_BLL.AddConfig(config_DTO);
        }

        private void cbxregime_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void ckdretencaoinformativo_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether withholding is only informative, as "Sim" or "Nao".
            config_DTO.Tipo = "TESOURARIARETENCAOINFORMATIVO";
            if (ckdretencaoinformativo.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckdimpostopreco_CheckedChanged(object sender, EventArgs e)
        {
            // Stores only the tax-in-price flag. The product prices themselves are recomputed in
            // ckdimpostopreco_Click.
            config_DTO.Tipo = "TESOURARIAIMPOSTOPRECO";
            if (ckdimpostopreco.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        /// <summary>
        /// Runs a full repricing of every product each time the box is clicked. First it opens
        /// frmBackup modally, and the loop starts only after that dialog closes. The current
        /// Checked state then picks the formula: checked means the sale price equals the base
        /// price, and unchecked means tax is added on top.
        /// </summary>
        private void ckdimpostopreco_Click(object sender, EventArgs e)
        {
            frmBackup backup = new frmBackup();
            backup.ShowDialog();

            if (ckdimpostopreco.Checked)
            {
                // listaProdutoEditarTodosPrecos must return the ID_PRODUTO, PRECO_BASE, TAXA and
                // DESCRICAO columns. A missing column throws ArgumentException in the loop.
                tableProdutos = bLL_Produto.listaProdutoEditarTodosPrecos();

                splashScreenManager1.ShowWaitForm();
                // The caption first shows the total count, and inside the loop it is replaced by
                // each product's description.
                splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows.Count.ToString()+ " Produtos...");

                for (int i = 0; i < tableProdutos.Rows.Count; i++)
                {

                    // Values go through ToString before conversion. A DBNull cell becomes an empty
                    // string, which makes Convert throw FormatException and stops the loop partway
                    // through.
                    dTO_Produto.ID_PRODUTO = Convert.ToInt32(tableProdutos.Rows[i]["ID_PRODUTO"].ToString());
                    dTO_Produto.PRECO_BASE = Convert.ToDouble(tableProdutos.Rows[i]["PRECO_BASE"].ToString());
                    dTO_Produto.TAXA = Convert.ToDecimal(tableProdutos.Rows[i]["TAXA"].ToString());
                    // With tax treated as included, the sale price is the base price unchanged.
                    // For example, a base of 1000 at 14% still sells at 1000. IMPOSTO is not
                    // assigned in this branch.
                    dTO_Produto.PRECO_VENDA = dTO_Produto.PRECO_BASE;

                    splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows[i]["DESCRICAO"].ToString() + " ");

                    // A single dTO_Produto is reused for every row, and each row is saved before
                    // the next row overwrites it.
                    bLL_Produto.EditarPrecoVendaProdutoConfigura(dTO_Produto);
                }

                splashScreenManager1.SetWaitFormCaption("Alteração Feita Com Sucesso!");
                // Blocks the UI thread for three seconds so the success caption stays readable
                // before the wait form closes.
                System.Threading.Thread.Sleep(3000);
                splashScreenManager1.CloseWaitForm();
                // After every product has been saved, the validar field is set to false.
                validar = false;


            }
            else
            {
                tableProdutos = bLL_Produto.listaProdutoEditarTodosPrecos();


                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows.Count.ToString() + " Produtos...");

                for (int i = 0; i < tableProdutos.Rows.Count; i++)
                {
                    dTO_Produto.TAXA = Convert.ToDecimal(tableProdutos.Rows[i]["TAXA"].ToString());
                    dTO_Produto.ID_PRODUTO = Convert.ToInt32(tableProdutos.Rows[i]["ID_PRODUTO"].ToString());
                    dTO_Produto.PRECO_BASE = Convert.ToDouble(tableProdutos.Rows[i]["PRECO_BASE"].ToString());
                    // Tax is a percentage of the base price, and the sale price adds it on top.
                    // For example, base 1000 with TAXA 14 gives IMPOSTO 1000 × 14 / 100 = 140 and
                    // PRECO_VENDA 1140.
                    dTO_Produto.IMPOSTO = dTO_Produto.PRECO_BASE * Convert.ToDouble(dTO_Produto.TAXA) / 100;


                    dTO_Produto.PRECO_VENDA = dTO_Produto.PRECO_BASE + dTO_Produto.IMPOSTO;

                    splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows[i]["DESCRICAO"].ToString() + " ");

                    bLL_Produto.EditarPrecoVendaProdutoConfigura(dTO_Produto);
                }
                splashScreenManager1.SetWaitFormCaption("Alteração Feita Com Sucesso!");
                System.Threading.Thread.Sleep(3000);
                splashScreenManager1.CloseWaitForm();
                validar = false;
            }
        }

        private void ckPrecoProdutoDependeEntrada_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether a product's price depends on its stock entry, as "Sim" or "Nao".
            config_DTO.Tipo = "TESOURARIAPRECODEPENDEENTRADA";
            if (ckPrecoProdutoDependeEntrada.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckCalcularPrecoMargemFixa_CheckedChanged(object sender, EventArgs e)
        {
            // Tipo is set before the branch, but only the unchecked path saves. Checking the box
            // just shows the margin panel. The "Sim" value and the margin are saved later, when
            // Enter is pressed in txtMargemFixa.
            config_DTO.Tipo = "TESOURARIACALCULARPRECOMARGEMFIXA";
            if (ckCalcularPrecoMargemFixa.Checked)
            {
                panelMagemLucro.Visible = true;
            }
            else
            {               
                panelMagemLucro.Visible = false;
                // Makes the margin box editable again, since txtMargemFixa_KeyPress locks it after
                // a margin is applied.
                txtMargemFixa.ReadOnly = false;
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);

                // If the user answers Yes, actualizarPrecoProduto runs while the box is unchecked.
                // It therefore takes its restore branch and rebuilds prices from
                // PRECO_VENDA_PARA_VOLTAR.
                if (XtraMessageBox.Show("Deseja Voltar ao Preço Anterior?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    actualizarPrecoProduto();
                }
            }
        }
        /// <summary>
        /// Reprices every product, and the current state of ckCalcularPrecoMargemFixa picks the
        /// formula. Checked means the new base is cost plus the typed margin. Unchecked means the
        /// base is restored from PRECO_VENDA_PARA_VOLTAR. In both cases tax is added on top, and
        /// each row is saved with EditarPrecoProdutoConfigura.
        /// </summary>
        private void actualizarPrecoProduto()
        {
            if (ckCalcularPrecoMargemFixa.Checked)
            {


                tableProdutos = bLL_Produto.listaProdutoEditarTodosPrecos();

                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows.Count.ToString() + " Produtos...");

                for (int i = 0; i < tableProdutos.Rows.Count; i++)
                {
                    dTO_Produto.ID_PRODUTO = Convert.ToInt32(tableProdutos.Rows[i]["ID_PRODUTO"].ToString());
                    // This branch also needs a CUSTO column in the table returned by
                    // listaProdutoEditarTodosPrecos.
                    dTO_Produto.CUSTO = Convert.ToDouble(tableProdutos.Rows[i]["CUSTO"].ToString());
                    dTO_Produto.TAXA = Convert.ToDecimal(tableProdutos.Rows[i]["TAXA"].ToString());
                    // The margin is a percentage applied to cost. For example, CUSTO 500 with a
                    // margin of 20 gives 500 × 20 / 100 + 500 = 600. The margin text is parsed
                    // again for every row, so non-numeric text throws FormatException on the first
                    // product.
                    dTO_Produto.PRECO_BASE = dTO_Produto.CUSTO * Convert.ToDouble(txtMargemFixa.Text) / 100 + dTO_Produto.CUSTO;
                    // The tax is applied to the margin-based price. Continuing the example, 600 at
                    // TAXA 14 gives IMPOSTO 84 and PRECO_VENDA 684.
                    dTO_Produto.IMPOSTO = dTO_Produto.PRECO_BASE * Convert.ToDouble(dTO_Produto.TAXA) / 100;

                    dTO_Produto.PRECO_VENDA = dTO_Produto.PRECO_BASE + dTO_Produto.IMPOSTO;

                    splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows[i]["DESCRICAO"].ToString() + " ");

                    bLL_Produto.EditarPrecoProdutoConfigura(dTO_Produto);
                }
                splashScreenManager1.SetWaitFormCaption("Alteração Feita Com Sucesso!");
                System.Threading.Thread.Sleep(3000);
                splashScreenManager1.CloseWaitForm();
                validar = false;


            }
            else
            {
                tableProdutos = bLL_Produto.listaProdutoEditarTodosPrecos();
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows.Count.ToString() + " Produtos...");


                for (int i = 0; i < tableProdutos.Rows.Count; i++)
                {
                    dTO_Produto.ID_PRODUTO = Convert.ToInt32(tableProdutos.Rows[i]["ID_PRODUTO"].ToString());
                    dTO_Produto.TAXA = Convert.ToDecimal(tableProdutos.Rows[i]["TAXA"].ToString());
                    // PRECO_VENDA_PARA_VOLTAR is used as the base to restore. Tax is then added to
                    // it again: for example, 1000 at 14% gives a sale price of 1140.
                    dTO_Produto.PRECO_BASE = Convert.ToDouble(tableProdutos.Rows[i]["PRECO_VENDA_PARA_VOLTAR"].ToString());
                    dTO_Produto.IMPOSTO = dTO_Produto.PRECO_BASE * Convert.ToDouble(dTO_Produto.TAXA) / 100;
                    dTO_Produto.PRECO_VENDA = dTO_Produto.PRECO_BASE + dTO_Produto.IMPOSTO;

                    splashScreenManager1.SetWaitFormCaption("A Actualizar " + tableProdutos.Rows[i]["DESCRICAO"].ToString() + " ");

                    bLL_Produto.EditarPrecoProdutoConfigura(dTO_Produto);
                }

                splashScreenManager1.SetWaitFormCaption("Alteração Feita Com Sucesso!");
                System.Threading.Thread.Sleep(3000);
                splashScreenManager1.CloseWaitForm();
                validar = false;

            }

        }

        private void txtMargemFixa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key. Nothing happens until Enter is pressed, so typing
            // alone never saves the margin.
            if (e.KeyChar == (char)13)
            {
                config_DTO.Tipo = "TESOURARIACALCULARPRECOMARGEMFIXA";
                // Convert.ToDecimal throws FormatException if the margin text is not a number, and
                // in that case nothing is saved.
                config_DTO.Valor = Convert.ToDecimal(txtMargemFixa.Text);
                panelMagemLucro.Visible = true;
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
                // Marks the margin setup as finished for this session.
                // frmconfigoraSistema_FormClosed checks this flag and warns if it was never set
                // while the margin box is checked.
                validarConfiguracao = true;



                if (XtraMessageBox.Show("Deseja que todos os Preços Actuais se Ajustem segundo a margem Informada?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // As in ckdimpostopreco_Click, the frmBackup dialog is shown modally before
                    // any prices change.
                    frmBackup backup = new frmBackup();
                    backup.ShowDialog();

                    txtMargemFixa.ReadOnly = true;
                    // The checkbox is usually still checked at this point, so
                    // actualizarPrecoProduto takes its cost-plus-margin branch.
                    actualizarPrecoProduto();
                }

                // Locks the margin after Enter whatever the answer to the first question was. It
                // becomes editable again only when the checkbox is unchecked.
                txtMargemFixa.ReadOnly = true;

                // A second question decides whether the margin stays active. The Yes branch saves
                // "Sim" again with the same Valor. The No branch saves "Nao", but any repricing
                // done above has already been written.
                if (XtraMessageBox.Show("Deseja Manter a Margem definida?", "Informação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ckCalcularPrecoMargemFixa.Checked = true;
                    config_DTO.Tipo = "TESOURARIACALCULARPRECOMARGEMFIXA";
                    config_DTO.Valor = Convert.ToDecimal(txtMargemFixa.Text);
                    panelMagemLucro.Visible = true;
                    config_DTO.Descricao = "Sim";
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    // If this changes the checked state, ckCalcularPrecoMargemFixa_CheckedChanged
                    // may also run. That handler also saves "Nao" and offers to restore the
                    // previous prices.
                    ckCalcularPrecoMargemFixa.Checked = false;
                    panelMagemLucro.Visible = false;                    
                    config_DTO.Tipo = "TESOURARIACALCULARPRECOMARGEMFIXA";
                    config_DTO.Valor = Convert.ToDecimal(txtMargemFixa.Text);
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }



            }
        }

        /// <summary>
        /// Loads the notification and alert checkboxes and day counts from stored settings. Several
        /// keys are read twice: Bool gives the on/off flag and Valor gives the number of days, as
        /// with FACTURAPRESTEEXPIRAR, CONTRATOPRESTEEXPIRAR and EXPIRACAOLICENCA.
        /// </summary>
        private void ConfigSMS()
        {
            ckbxEstockEsgotado.Checked = config_BLL.Bool("SMSESTOCKESGOTADO");
            ckbxEstockMinino.Checked = config_BLL.Bool("SMSESTOCKMINIMO");
            ckboxEstockEntrada.Checked = config_BLL.Bool("SMSENTRADASTOCK");
            // These keys are caption-like strings rather than code keys. The matching handlers
            // save under the checkbox's Text, so the caption must match this literal for the
            // setting to be read back.
            ckboxAbertura.Checked = config_BLL.Bool("Abertura de Caixa");
            ckboxlogin.Checked = config_BLL.Bool("Login/Logout");
            ckbxFecho.Checked = config_BLL.Bool("Fecho de Caixa");
            ckbxSollazo.Checked = config_BLL.Bool("Forma de Pagamento Jabakulé");
            ckbxContaCorrente.Checked = config_BLL.Bool("Informar Cliente: Débito/Crédito");

            // The day count is converted to an integer before it is shown as text.
            txtDias.Text = Convert.ToInt32(config_BLL.Valor("FACTURAPRESTEEXPIRAR")).ToString();
            chboxFacturaPresteExpirar.Checked = config_BLL.Bool("FACTURAPRESTEEXPIRAR");

            chkFacturaExpirada.Checked = config_BLL.Bool("FACTURAEXPIRADA");

            chckDiagnostico.Checked = config_BLL.Bool("ORDEMDIAGNOSTICOCONCLUIDA");
            chckOrdemConcluida.Checked = config_BLL.Bool("ORDEMSERVICOCONCLUIDA");

            chConfirmarTurno.Checked = config_BLL.Bool("CONFIRMACAOTURNO");
            chboxServicoTercializado.Checked = config_BLL.Bool("ORDEMSERVICOTERCIALIZADO");

            chkInternamento.Checked = config_BLL.Bool("INTERNAMENTOPACIENTE");
            chkResultadoAnalise.Checked = config_BLL.Bool("RESULTADOANALISE");
            chkAgendamento.Checked = config_BLL.Bool("AGENDAMENTOCONSULTA");

            chkAprovacaoAluno.Checked = config_BLL.Bool("APROVACAOALUNO");
            chkAlunosDevedores.Checked = config_BLL.Bool("ALUNOSDEVEDORES");
            chkMarcaoMesa.Checked = config_BLL.Bool("MARCAOMESA");
            chkOcupacaoMesa.Checked = config_BLL.Bool("OCUPACAOMESAS");

            // The reservation day count comes from the OCUPACAOQUARTO key, which has no checkbox
            // read here.
            txtDiasReserva.Text = Convert.ToInt32(config_BLL.Valor("OCUPACAOQUARTO")).ToString();

            chkMarcacaoReserva.Checked = config_BLL.Bool("MARCACAORESERVA");
            chCheckIN.Checked = config_BLL.Bool("CHECKIN/OUT");
            chCkMudancaQuarto.Checked = config_BLL.Bool("MUDANCAQUARTO");
            chckManutencaQuarto.Checked = config_BLL.Bool("MANUTENCAOQUARTO");
            chckLimpeza.Checked = config_BLL.Bool("LIMPEZAQUARTO");

            txtContraPrazo.Text = Convert.ToInt32(config_BLL.Valor("CONTRATOPRESTEEXPIRAR")).ToString();
            chckContratoExpirado.Checked = config_BLL.Bool("CONTRATOPRESTEEXPIRAR");

            chckMultasAplicadas.Checked = config_BLL.Bool("MULTASAPLICADAS");
            chckClientesDevedores.Checked = config_BLL.Bool("CLIENTESDEVEDORES");
            //Licenca
            chckAlteracaoSenha.Checked = config_BLL.Bool("ALTERACAOLICENCA");

            txtDiasLicenca.Text = Convert.ToInt32(config_BLL.Valor("EXPIRACAOLICENCA")).ToString();
            chckExpiracaoLicenca.Checked = config_BLL.Bool("EXPIRACAOLICENCA");

            txtDiasLicenca.Text = Convert.ToInt32(config_BLL.Valor("EXPIRACAOLICENCA")).ToString();

            txtDiaAgendamento.Text = Convert.ToInt32(config_BLL.Valor("AGENDAMENTOSERVICOPRESTADORA")).ToString();
            chkAgendamentoServico.Checked = config_BLL.Bool("AGENDAMENTOSERVICOPRESTADORA");

            txtPrazoPagamento.Text = Convert.ToInt32(config_BLL.Valor("PRAZOPAGAMENTOTAXA")).ToString();
            chkPrazoPagamentoTaxa.Checked = config_BLL.Bool("PRAZOPAGAMENTOTAXA");
            

        }

      
        private void ckEntradaStock_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether stock entries are allowed, as "Sim" or "Nao".
            config_DTO.Tipo = "ARMAZEMPERMITIRENTRADAEMSTOCK";
            if (ckEntradaStock.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckNaoIncrementarQuantidade_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether quantity should not be incremented, as "Sim" or "Nao".
            config_DTO.Tipo = "ARMAZEMNAOINCREMENTARAQUANTIDADE";
            if (ckNaoIncrementarQuantidade.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckboxAbertura_CheckedChanged(object sender, EventArgs e)
        {
            // The key is the checkbox's caption, not a fixed code. Changing the caption in the
            // designer changes the key written here, and it will no longer match the "Abertura de
            // Caixa" literal that ConfigSMS reads.
            config_DTO.Tipo = ckboxAbertura.Text;
            if (ckboxAbertura.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";
            config_BLL.AddConfig(config_DTO);
        }

        private void ckbxFecho_CheckedChanged(object sender, EventArgs e)
        {
            // The key comes from the caption and must match the "Fecho de Caixa" literal read in
            // ConfigSMS.
            config_DTO.Tipo = ckbxFecho.Text;
            if (ckbxFecho.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";
            config_BLL.AddConfig(config_DTO);
        }

        private void ckbxSollazo_CheckedChanged(object sender, EventArgs e)
        {
            // The key comes from the caption and must match the literal read for ckbxSollazo in
            // ConfigSMS.
            config_DTO.Tipo = ckbxSollazo.Text;
            if (ckbxSollazo.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";
            config_BLL.AddConfig(config_DTO);
        }


        private void ckbxContaCorrente_CheckedChanged(object sender, EventArgs e)
        {
            // The key comes from the caption and must match "Informar Cliente: Débito/Crédito" as
            // read in ConfigSMS.
            config_DTO.Tipo = ckbxContaCorrente.Text;
            if (ckbxContaCorrente.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";
            config_BLL.AddConfig(config_DTO);
        }


        private void frmconfigoraSistema_FormClosed(object sender, FormClosedEventArgs e)
        {
            // In this file, validarConfiguracao becomes true only after Enter is pressed in
            // txtMargemFixa. Closing with the margin box checked but no margin confirmed only
            // shows a warning; nothing is saved or reverted.
            if (ckCalcularPrecoMargemFixa.Checked && validarConfiguracao==false)
            {
                MessageBox.Show("A definição calcular Prexo pela margem Fixa não foi finalizada ou seja não sera Activa");
            }
        }


        private void groupBox25_Enter(object sender, EventArgs e)
        {

        }

        private void checPadraoModoGrade_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether grid mode is the default, as "Sim" or "Nao".
            config_DTO.Tipo = "GERALPADRAOMODOGRADE";
            if (checPadraoModoGrade.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void chkMoradaCliente_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether the client's current address is used, as "Sim" or "Nao".
            config_DTO.Tipo = "GERALMORADAACTUALCLIENTE";
            if (chkMoradaCliente.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckAbrirGaveta_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether the cash drawer opens, as "Sim" or "Nao".
            config_DTO.Tipo = "GERALABRIRGAVETA";
            if (ckAbrirGaveta.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckCopiaSeguranca_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether a backup copy is made, as "Sim" or "Nao".
            config_DTO.Tipo = "GERALCOPIASEGURANCA";
            if (ckCopiaSeguranca.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckPesquisaDinamica_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether dynamic search is used, as "Sim" or "Nao".
            config_DTO.Tipo = "GERALPESQUISADINAMICA";
            if (ckPesquisaDinamica.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckPesquisaCodigoBarra_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether barcode search is used, as "Sim" or "Nao".
            config_DTO.Tipo = "GERALPESQUISACODIGOBARRA";
            if (ckPesquisaCodigoBarra.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void ckImpressaoSemVisualizacao_CheckedChanged(object sender, EventArgs e)
        {
            // This setting is saved per machine. Entidade carries the trimmed host name from
            // Dns.GetHostName, and AddConfigLocal is used instead of AddConfig.
            config_DTO.Tipo = "GERALIMPRESSAOSEMVISUALIZACAO";
            if (ckImpressaoSemVisualizacao.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_DTO.Entidade = Dns.GetHostName().Trim();
                config_BLL.AddConfigLocal(config_DTO);
                // Turning on printing without preview unchecks checkDimpresao, so both cannot be
                // left checked from this handler. Turning it off leaves checkDimpresao as it is.
                checkDimpresao.Checked = false;
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_DTO.Entidade = Dns.GetHostName().Trim();
                config_BLL.AddConfigLocal(config_DTO);
            }
        }

        private void splimiteInventario_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "GERALINVENTARIO";
            // The inventory limit from the spin editor is stored as text in Descricao.
            config_DTO.Descricao = splimiteInventario.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void spIdadeMinimaParaUTeFU_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "GERALIDADEMINIMA";
            // The minimum age from the spin editor is stored as text in Descricao.
            config_DTO.Descricao = spIdadeMinimaParaUTeFU.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void spAlteracaoSenha_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "GERALALTERACAOSENHA";
            // The password-change value from the spin editor is stored as text in Descricao.
            config_DTO.Descricao = spAlteracaoSenha.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }
        private void spNumeroViasImpressao_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "GERALALVIASIMPRESSAO";
            // The number of print copies is stored as text in Descricao.
            config_DTO.Descricao = spNumeroViasImpressao.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

      

        private void btnbackup_Click(object sender, EventArgs e)
        {
            // Tipo is set before the dialog opens, but nothing is written unless the user confirms
            // a folder with OK.
            config_DTO.Tipo = "CAMINHOBACKUP";
            using (var fbd = new FolderBrowserDialog())
            {
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    config_DTO.Descricao = fbd.SelectedPath;
                    // The path is saved with AddConfigID and then read back with String. The label
                    // therefore shows the stored value rather than the dialog's selection.
                    config_BLL.AddConfigID(config_DTO);
                   lblcaminha.Text= config_BLL.String("CAMINHOBACKUP");

                }
            }
           
          
        }

        private void ckdnusarconsumidorfinalcomocliente_CheckedChanged(object sender, EventArgs e)
        {
            // Stores whether the hotel module avoids using the final consumer as a client, as
            // "Sim" or "Nao".
            config_DTO.Tipo = "HOTELNAOUSARCOMSUMIDORFINAL";
            if (ckdnusarconsumidorfinalcomocliente.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void tempoHospitalagendaconsulta_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "TEMPOINFORMADIACONSULTA";
            // The consultation reminder time is stored as text in Descricao.
            config_DTO.Descricao = tempoHospitalagendaconsulta.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }

        private void cheRHhoraextra_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the HR overtime flag, as "Sim" or "Nao".
            config_DTO.Tipo = "RHHORAEXTRA";
            if (cheRHhoraextra.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void cheFechomes_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the HR month-closing flag, as "Sim" or "Nao".
            config_DTO.Tipo = "RHFECHOMES";
            if (cheFechomes.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }
    }
}
