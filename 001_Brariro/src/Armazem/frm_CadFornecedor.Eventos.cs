/*
 * Handles the events of a supplier registration form. Addresses go into a list through a modal
 * address dialog. Contacts are added through a contact dialog, and rows are removed from both
 * lists. Lookup dialogs fill the nationality, profession and qualification IDs. The entity type
 * switches layout items and sets the required identification length, shown by colour. On save, the
 * fields are checked and the form then calls Editar or Cadastrar, depending on the `cadastra`
 * flag. The flags `Morada` and `Contacto` are set by the enable and disable helpers. When
 * `Contacto` is true, the phone check on save is skipped. The date pickers are capped at the
 * database date and reload the current-account data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.TextEditController;
using Brariro.Properties;
using Brariro.Comercial;
using BLL.Configuracoes;
using DevExpress.XtraReports.UI;
using Brariro.Armazem;
using Brariro.Relatorios.Comercial;

namespace Brariro.Armazem
{
    public partial class frm_CadFornecedor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds one row in the column order Cidade, Rua, Casa, CaixaPostal. An empty postal box
        /// becomes "N/D", but a null one stays null because the comparison with "" is false. After
        /// the row is added, DesativarEndereco moves to the address-list tab, sets Morada true and
        /// disables the inline address fields.
        /// </summary>
        public void AddMorada(string Cidade, string Rua, string Casa, string CaixaPostal)
        {

            if (CaixaPostal == "") CaixaPostal = "N/D";
            string[] arr = new string[4];
            arr[0] = Cidade;
            arr[1] = Rua;
            arr[2] = Casa;
            arr[3] = CaixaPostal;
            ListViewItem itm = new ListViewItem(arr);
            listViewMorada.Items.Add(itm);
            DesativarEndereco();

        }

        #region Propriedades



        #endregion


        #region Metodos

        /// <summary>
        /// The dialog is modal, and both the ID and the description are copied after it closes
        /// whether or not a country was picked. Whatever the dialog holds at that point overwrites
        /// the current values.
        /// </summary>
        private void btn_PequisarNacionalidade_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("NACIONALIDADE");
            frm.ShowDialog();
            ID_NACIONALIDADE = frm.ID_PAIS;
            txtNacionalidade.Text = frm.DESCFRICAO_PAIS;

        }

        /// <summary>
        /// Only the profession ID is stored; no text field on this form shows the choice.
        /// </summary>
        private void btnPesquisarProfissao_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("PROFISSÃO");
            frm.ShowDialog();
            ID_PROFISSAO = frm.ID_PROFISSAO;
        }

        private void btnPesquiarHabilitacacao_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("HABILITACAO");
            frm.ShowDialog();
            ID_HABILITACAO = frm.ID_HABILITACAO;
        }

        /// <summary>
        /// Disposes the form, the same as the close and cancel handlers do.
        /// </summary>
        private void ReloadGrid()
        {
            Dispose();
        }

        private void btnCancelar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dispose();
        }

        #endregion

        /// <summary>
        /// The row is added only when the dialog returns a non-empty city. DesactivarMorada then
        /// clears the city, building and street text. AddMorada has already disabled those fields
        /// but does not clear their text.
        /// </summary>
        private void btnNovoMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada frm = new frm_CadMorada();
            frm.ShowDialog();
            if (frm.Cidade != "")
            {
                AddMorada(frm.Cidade, frm.Rua, frm.Casa, frm.CaixaPostal);
                DesactivarMorada();
            }
        }

        private void DesactivarMorada()
        {
            txtCidade.Text = txtEdificio.Text = txtRua.Text = "";
            txtCidade.Enabled = txtEdificio.Enabled = txtRua.Enabled = false;

        }

        private void ActivarMorada()
        {
            txtCidade.Enabled = txtEdificio.Enabled = txtRua.Enabled = true;
        }

        /// <summary>
        /// The COLECTIVA branch disables layoutControlItem12 and leaves layoutControlItem9 in
        /// whatever state it had. Any other type enables both.
        /// </summary>
        private void cbxEntidade_EditValueChanged(object sender, EventArgs e)
        {
            if ((cbxEntidade.Text == "COLECTIVA"))
            {
                layoutControlItem12.Enabled = false;
                layoutControlItem7.Enabled = true;
                layoutControlItem8.Enabled = true;
                layoutControlItem44.Enabled = true;
                layoutControlItem4.Enabled = true;
            }
            else
            {
                layoutControlItem12.Enabled = true;
                layoutControlItem7.Enabled = true;
                layoutControlItem8.Enabled = true;
                layoutControlItem9.Enabled = true;
                layoutControlItem4.Enabled = true;
                layoutControlItem44.Enabled = true;
            }
            // The identification is cleared only for a new record (Id_entidade 0), so a supplier
            // that has been loaded keeps its number when the type changes.
            if(Id_entidade == 0) LimparCampoIdentificao();
        }

        private void btnImagem_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            // image filters  
            open.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";
            // The using block disposes the dialog once the file has been read into the picture
            // box.
            using (open)
            {
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // display image in picture box  
                    pic.Image = new Bitmap(open.FileName);
                }
            }
        }

        private void btnNovaEmpresa_Click(object sender, EventArgs e)
        {
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {

            // Both branches run the same checks in the same order. Only the edit branch (cadastra
            // false) also requires a birth date, and only while dt_Nasc is enabled. The length
            // checks need an exact length, not a minimum. For example, a SINGULAR number with 13
            // or 15 characters is rejected. Any type other than COLECTIVA or SINGULAR skips the
            // length check.
            if (!cadastra)
            {
                if (cbxEntidade.Text.Trim().ToUpper() == "COLECTIVA" && txtIdentificacao.Text.Length != 10)
                {

                    XtraMessageBox.Show("Contribuinte deve ter no mínimo 10 caracteres");
                }
                else if (cbxEntidade.Text.Trim().ToUpper() == "SINGULAR" && txtIdentificacao.Text.Length != 14)
                {
                    XtraMessageBox.Show("Contribuinte deve ter no mínimo 14 caracteres");
                }
                else if ((txtContacto.Text == string.Empty || !bllDados.validarTelefone(txtContacto.Text)) && (!Contacto))
                {
                    XtraMessageBox.Show("Numéro de telefone inválido");
                }
                else if (dt_Nasc.Text == string.Empty && dt_Nasc.Enabled) XtraMessageBox.Show("Campo  Data de Nascimento Obrigatório");
                else Editar();
            }
            else
            {
                if (cbxEntidade.Text.Trim().ToUpper() == "COLECTIVA" && txtIdentificacao.Text.Length != 10)
                {

                    XtraMessageBox.Show("Contribuinte deve ter no mínimo 10 caracteres");
                }
                else if (cbxEntidade.Text.Trim().ToUpper() == "SINGULAR" && txtIdentificacao.Text.Length != 14)
                {
                    XtraMessageBox.Show("Contribuinte deve ter no mínimo 14 caracteres");
                }
                else if ((txtContacto.Text == string.Empty || !bllDados.validarTelefone(txtContacto.Text)) && (!Contacto))
                {
                    XtraMessageBox.Show("Numéro de telefone inválido");
                }
                else Cadastrar();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void txtDebito_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The comma is the only separator allowed. Setting Handled discards the key, so only
            // digits, commas and control keys such as Backspace get through. Pasted text does not
            // pass through this handler.
            const char ponto = ',';
            // Aceita somente NÚMEROS, VÍRGULA e teclas de controlo
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && (e.KeyChar != ponto))
            {
                e.Handled = true;
            }
        }

        private void btnContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto frm = new frm_AddContacto("FORNECEDOR");
            frm.ShowDialog();
        }

        /// <summary>
        /// Sets Morada false to mark that the address is typed inline rather than taken from the
        /// list, then enables those fields and the dialog button.
        /// </summary>
        private void AtivarEndereco()
        {
            SelectTabPagina("xtraTabPage1");
            Morada = false;
            txtCidade.Enabled = true;
            btnMorada.Enabled = true;
            txtCidade.Enabled = true;
            txtEdificio.Enabled = true;
            txtRua.Enabled = true;
        }
        /// <summary>
        /// The reverse of AtivarEndereco: it shows the address-list tab and sets Morada true.
        /// </summary>
        private void DesativarEndereco()
        {
            SelectTabPagina("xtraTabPage6");
            Morada = true;
            txtCidade.Enabled = false;
            btnMorada.Enabled = false;
            txtEdificio.Enabled = false;
            txtRua.Enabled = false;
        }
        /// <summary>
        /// Setting Contacto false brings the phone check in btnGravar_Click back into force.
        /// </summary>
        private void AtivarContacto()
        {

            SelectTabPagina("xtraTabPage1");
            Contacto = false;
            txtContacto.Enabled = true;
            btnContacto.Enabled = true;
        }

        /// <summary>
        /// Setting Contacto true makes the save skip the inline phone check.
        /// </summary>
        private void DesativarContacto()
        {
            SelectTabPagina("xtraTabPage4");
            Contacto = true;
            txtContacto.Enabled = false;
            btnContacto.Enabled = false;

        }
        /// <summary>
        /// Moves to the address-list tab only when the list has rows; otherwise the current tab
        /// stays selected.
        /// </summary>
        public void TabMorada()
        {
            if (listViewMorada.Items.Count > 0)
            {
                SelectTabPagina("xtraTabPage6");
            }
        }

        public void TabContacto()
        {
            if (listViewContacto.Items.Count > 0)
            {
                SelectTabPagina("xtraTabPage4");
            }
        }

        /// <summary>
        /// Unlike btnNovoMorada_Click, this does not clear the inline text fields after adding a
        /// row.
        /// </summary>
        private void btnMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada frm = new frm_CadMorada();
            frm.ShowDialog();
            if (frm.Cidade != "")
            {
                AddMorada(frm.Cidade, frm.Rua, frm.Casa, frm.CaixaPostal);
            }
        }
        /// <summary>
        /// Switches back to inline address entry and leaves the rows already in the list untouched.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            AtivarEndereco();
        }

        private void btnCancelarContacto_Click(object sender, EventArgs e)
        {
            AtivarContacto();
        }

        private void btnNovoContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto frm = new frm_AddContacto("FORNECEDOR");
            frm.ShowDialog();
        }

        private void dtInicio_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                // The start date is capped at the database date, and the end date may not fall
                // before the start. The end date is then reset to the database date. The empty
                // catch means that a conversion failure keeps any assignments made before it and
                // skips DadosContaCorrente.
                dtInicio.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
                dtTermino.Properties.MinValue = Convert.ToDateTime(dtInicio.EditValue);
                dtTermino.Text = suporte.data_BD();
                DadosContaCorrente();
            }
            catch { }
        }


        private void dtTermino_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dtTermino.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
                DadosContaCorrente();
            }
            catch { }
        }

        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            // Sets a fixed ID of 1 together with the text ANGOLA, then locks the field so the pair
            // cannot be edited by hand.
            ID_NACIONALIDADE = 1;
            txtNacionalidade.Enabled = false;
        }

        private void btnEliminarMorada_Click(object sender, EventArgs e)
        {
            EliminarMorada();
        }

        private void EliminarMorada()
        {

            try
            {
                // Indexing the first selected item throws when nothing is selected. The empty
                // catch then turns the click into a no-op. When the last row goes, the inline
                // address fields are cleared and disabled.
                ListViewItem itm1 = listViewMorada.SelectedItems[0];
                foreach (ListViewItem itm in listViewMorada.SelectedItems)
                {
                    listViewMorada.Items.Remove(itm);
                }
                if (listViewMorada.Items.Count == 0) DesactivarMorada();
            }
            catch
            {


            }
        }

        private void txtIdentificacao_EditValueChanged(object sender, EventArgs e)
        {

            // Nothing is checked while the placeholder is selected or the text is empty. An
            // EditValue of "1" requires 14 characters and any other value requires 10.
            if (cbxEntidade.Text.Trim() != "--Selecionar--")
            {
                if (txtIdentificacao.Text != string.Empty)
                {
                    if (cbxEntidade.EditValue.ToString() == "1") VerificarNif(14);
                    else VerificarNif(10);
                }
            }
        }
        private void VerificarNif(int Num_caracteres)
        {
            // Green only on an exact match. For example, 9 characters against a required 10 turns
            // the field red.
            if (txtIdentificacao.Text.Length == Num_caracteres) txtIdentificacao.BackColor = Color.LightGreen;
            else txtIdentificacao.BackColor = Color.Red;
        }
        private void VerificarTelefone(int Num_caracteres)
        {
            // Compares with 9 whatever argument is passed.
            if (txtContacto.Text.Length == 9) txtContacto.BackColor = Color.LightGreen;
            else txtContacto.BackColor = Color.Red;
        }
        private void LimparCampoIdentificao()
        {
            txtIdentificacao.Text = "";
            txtIdentificacao.BackColor=Color.White;
        }
        private void btnEliminarContacto_Click(object sender, EventArgs e)
        {
            EliminarContacto();
        }

        private void EliminarContacto()
        {
            try
            {
                if (listViewContacto.Items.Count > 0)
                {
                    // One confirmation covers every selected row. Removing the last row re-enables
                    // the inline phone field and button but leaves Contacto unchanged.
                    if (XtraMessageBox.Show("Deseja eliminar Contacto?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (ListViewItem itm in listViewContacto.SelectedItems)
                        {
                            listViewContacto.Items.Remove(itm);
                            if (listViewContacto.Items.Count == 0)
                            {
                                txtContacto.Enabled = true;
                                btnContacto.Enabled = true;
                            }
                        }
                    }
                }

            }
            catch
            {


            }
        }

        private void txtContacto_KeyPress(object sender, KeyPressEventArgs e) { }

        private void txtContacto_EditValueChanged(object sender, EventArgs e)
        {
            // An empty phone keeps the colour it had before.
            if (txtContacto.Text != string.Empty) VerificarTelefone(9);
        }

        private void pic_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnBuscarFornecedor_Click(object sender, EventArgs e)
        {
            try 
            {

                frmBuscarClientes frm = new frmBuscarClientes("TODOS");
                frm.ShowDialog();

                // Id_entidade is set before the type text changes. So if that change runs the type
                // handler, Id_entidade is already non-zero and the identification is not cleared.
                if (frm._ID_ENTIDADE > 0)
                {
                    Id_entidade = frm._ID_ENTIDADE;
                    txtNome.Text = frm._NOME_ENTIDADE;
                    DadosEndidadeColetiva();
                    cbxEntidade.Text = frm.TIPO_ENTIDADE.ToUpper();
                    txtIdentificacao.Enabled = true;
                    xtraTabPage1.Focus();
                    xtraTabControl1.TabPages[0].Focus();
                }

            }
            catch (Exception)
            {

            }
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Brariro.Contabilidade.frmListaConta frmListaConta = new Brariro.Contabilidade.frmListaConta();
                frmListaConta.ShowDialog();
                // The account number and description are copied only when the dialog returns a
                // non-empty code.
                if (frmListaConta.Codigo != "")
                {
                    txtCliente.Text = frmListaConta.conta;
                    cbxCliente.Text = frmListaConta.descricao;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if it exists, before the base form
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
