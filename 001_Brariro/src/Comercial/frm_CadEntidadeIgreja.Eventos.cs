/*
 * Drives an entity registration form: it loads a stored entity into the editors, keeps addresses
 * and contacts either in a single set of text fields or in list views, validates input, and then
 * calls Cadastrar or Editar. Two flags, Morada and Contacto, record which mode is active; the
 * Desativar methods set them to true, and the Ativar methods and the single-row load paths set
 * them to false. btnGravar_Click reads Contacto to decide whether the phone text box must hold a
 * valid number. The current-account tab totals credits against invoices between two dates. The
 * bank-account grid edits its bound DataTable in place. Many handlers end by calling Dispose,
 * which closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.Comercial;
using BLL.Tesouraria;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using MODEL.Cadastro;
using MODEL.Comercial;
using MODEL.Contabilidade;
using MODEL.Tesouraria;
using Brariro.Comercial.Tabelas_Comuns;
using Brariro.Comercial.TabelasComuns;
using Brariro.Contabilidade;
using Brariro.Servico;
using Brariro.Servico.Cadastro;
using Brariro.Tesouraria;

namespace Brariro.Comercial
{
    public partial class frm_CadEntidadeIgreja : DevExpress.XtraEditors.XtraForm
    {
       /// <summary>
       /// Replaces the stored addresses. It deletes every address of Id_entidade, then adds one per
       /// list row. It returns 1 if any AddMorada call returned true, and 0 otherwise. It also
       /// returns 0 for an empty list, and for any exception, which is swallowed. If an add throws
       /// partway through, the deletion still stands and the rows after it are not written.
       /// </summary>
       private int EditarMorada()
        {
            int i = 0;
            BLL_Entidade bll = new BLL_Entidade();
            try
            {
                bll.DeletarMorada(Id_entidade);

                foreach (ListViewItem iColItem in listViewMorada.Items)
                {
                    DTO_Morada objparam = new DTO_Morada();
              

                    // SubItems 0 to 3 follow the column order built by AddMorada and DadosMorada:
                    // city, street, building, postal code.
                    objparam.CIDADE = iColItem.SubItems[0].Text;
                    objparam.RUA = iColItem.SubItems[1].Text;
                    objparam.EDIFICIO = iColItem.SubItems[2].Text;
                    objparam.CODIGO_POSTAL = iColItem.SubItems[3].Text;
                    objparam.ID_ENTIDADE = Id_entidade;
                    if (bll.AddMorada(objparam))
                    {
                        i = 1;
                    }
                }
            }
            catch
            {

            }
            return i;

        }
        /// <summary>
        /// Works like EditarMorada for contacts, using SubItems 0 (type) and 1 (description) as
        /// AddContacto builds them. Unlike EditarMorada, it shows the exception message before
        /// returning 0.
        /// </summary>
        private int EditarContacto()
        {
            int i = 0;
            BLL_Entidade bll = new BLL_Entidade();
            try
            {
                bll.DeletarContacto(Id_entidade);
               
                foreach (ListViewItem iColItem in listViewContacto.Items)
                {
                    DTO_Entidade objparam = new DTO_Entidade();
                    objparam.TipoContacto = iColItem.SubItems[0].Text;
                    objparam.Contacto = iColItem.SubItems[1].Text;

                    if (bll.AddContacto(objparam))
                    {
                        i = 1;
                    }
                }
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return i;

        }

        /// <summary>
        /// Each open list form found through its static Instancia is told to reload its rows. This
        /// form is then disposed, so nothing may touch its controls after this call.
        /// </summary>
        private void Reload()
        {


            frmListaTecnico lista_Tecnico = frmListaTecnico.Instancia;
            if (lista_Tecnico != null)
            { lista_Tecnico.listadados(); }
            frmListaCliente frmlistaClinte = frmListaCliente.Instancia;
            if (frmlistaClinte != null)
            { frmlistaClinte.listadados(); }
            frmListaFornecedor frmListaForn = frmListaFornecedor.Instancia;
            if (frmListaForn != null)
            { frmListaForn.listadados(); }
            this.Dispose();
        }
 
        /// <summary>
        /// Resets the editors, clears both mode flags, and refreshes the same list forms as Reload
        /// before disposing the form.
        /// </summary>
        private void limpar()
        {

            this.listViewMorada.Items.Clear();
            this.txtNome.Text = string.Empty;
            // NullText is the text btnGravar_Click compares against, after ToUpper, to detect that
            // no entity type has been chosen.
            this.cbxEntidade.Properties.NullText = "--Selecionar--";
            this.txtIdentificacao.Text = string.Empty;
            this.dt_Nasc.Properties.NullText = "DD/MM/YYYY";
            this.txtNacionalidade.Text = string.Empty;
            SelectTabPagina("xtraTabPage1");
            this.txtEdificio.Text = string.Empty;
            this.txtRua.Text = string.Empty;
            this.txtEdificio.Text = string.Empty;
            // Both flags go back to false, so the next save again checks txtContacto as a phone
            // number.
            Morada = false;
            Contacto = false;

            frmListaTecnico lista_Tecnico = frmListaTecnico.Instancia;
            if (lista_Tecnico != null)
            { lista_Tecnico.listadados(); }
            frmListaCliente frmlistaClinte = frmListaCliente.Instancia;
            if (frmlistaClinte != null)
            { frmlistaClinte.listadados(); }
            frmListaFornecedor frmListaForn = frmListaFornecedor.Instancia;
            if (frmListaForn != null)
            { frmListaForn.listadados(); }

            this.Dispose();
        }

        /// <summary>
        /// Loads the entity identified by Id_entidade. Entidade() runs first so the type combo has
        /// its data source before anything is shown. When the query returns no row, the method
        /// leaves after binding the combo and loads neither the picture nor the fields. Addresses
        /// and contacts are loaded last.
        /// </summary>
        private void DadosEndidade()
        {
            Entidade();
            DataTable dados = bllservicos.DadosEntidade(Id_entidade);

            if (dados.Rows.Count > 0)
            bllservicos.Ptb_imagem(pic, Id_entidade);
            else
                return;
            ID_NACIONALIDADE = Convert.ToInt32(dados.Rows[0]["ID_PAIS"]);
            this.txtidentificador.Text = dados.Rows[0]["IDENTIFICADOR"].ToString();

            // A stored entity without an identifier gets one from indenfificador() on the spot.
            if (string.IsNullOrEmpty(this.txtidentificador.Text))
                this.txtidentificador.Text = indenfificador();

            // A stored document of "CONSUMIDOR FINAL" is shown as "999999999", which VerificarNif
            // accepts for singular entities.
            this.txtIdentificacao.Text = dados.Rows[0]["DOCUMENTO"].ToString() == "CONSUMIDOR FINAL" ? "999999999" : dados.Rows[0]["DOCUMENTO"].ToString();
            this.txtNome.Text = dados.Rows[0]["NOME"].ToString();
            TipoEntidade = dados.Rows[0]["TIPOENTIDADE"].ToString();
            // Convert.ToDateTime throws on a DBNull date. There is no catch here, so the exception
            // reaches the caller.
            this.dt_Nasc.Text = Convert.ToDateTime(dados.Rows[0]["DATANASCIMENTO"]).ToString("dd-MM-yyyy");
            this.txtCartao.Text = dados.Rows[0]["CodigoCartao"].ToString();
            this.txtDebito.Text = dados.Rows[0]["LimiteDebito"].ToString();
            Sexo = dados.Rows[0]["SEXO"].ToString();
            EstadoCivil = dados.Rows[0]["ESTADOCIVIL"].ToString();
            this.spinDiasVEncimentoFactura.Text = dados.Rows[0]["DiasVencimentoFactura"].ToString();

            /*########## DESCONTO GLOBAL ##########*/
            txtDescontoG.Value = bllEntidade.DescontoGlobal(Id_entidade);
            /*########################################*/



            DadosMorada();
            DadosContacto();
        }
        /// <summary>
        /// Chooses the display mode by row count. With more than one row, every address goes to the
        /// list view and DesativarEndereco locks the text fields, setting Morada to true. With
        /// exactly one row, the values fill the text fields and Morada becomes false. With no rows,
        /// Rows[0] throws; the catch swallows it and leaves the list empty.
        /// </summary>
        private void DadosMorada()
        {
            try
            {
                listViewMorada.Items.Clear();
                // DadosMorada is queried once for the count and again for the loop, so each
                // address load costs two calls in this branch.
                if (bllservicos.DadosMorada(Id_entidade).Rows.Count > 1)
                {
                    foreach (DataRow row in bllservicos.DadosMorada(Id_entidade).Rows)
                    {
                        ListViewItem lvItem = new ListViewItem();
                        lvItem.Text = row["CIDADE"].ToString();//coluna
                        lvItem.SubItems.Add(row["RUA"].ToString());
                        lvItem.SubItems.Add(row["EDIFICIO"].ToString());
                        lvItem.SubItems.Add(row["CODIGOPOSTAL"].ToString());
                        // The ID_MORADA value is kept as SubItem 4. EditarMorada only reads
                        // indexes 0 to 3.
                        lvItem.SubItems.Add(row["ID_MORADA"].ToString());
                        listViewMorada.Items.Add(lvItem);
                    }
                    DesativarEndereco();
                }
                else
                {
                    DataTable dados = bllservicos.DadosMorada(Id_entidade);
                    ID_MORADA = Convert.ToInt32(dados.Rows[0]["ID_MORADA"]);
                    txtCidade.Text = dados.Rows[0]["CIDADE"].ToString();
                    txtRua.Text = dados.Rows[0]["RUA"].ToString();
                    txtEdificio.Text = dados.Rows[0]["EDIFICIO"].ToString();
                    Morada = false;
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Uses the same one-versus-many rule as DadosMorada. In the many branch, each iteration
        /// also overwrites ID_CONTACTO, txtContacto and TIPO_CONTACTO, so they end up holding the
        /// last row's values.
        /// </summary>
        private void DadosContacto()
        {
            try
            {
                this.listViewContacto.Items.Clear();
                if (bllEntidade.DadosContacto(Id_entidade).Rows.Count > 1)
                {
                    foreach (DataRow row in bllEntidade.DadosContacto(Id_entidade).Rows)
                    {
                        ListViewItem lvItem = new ListViewItem();
                        lvItem.Text = row["TIPO_CONTACTO"].ToString();//coluna
                        lvItem.SubItems.Add(row["DESCRICAO"].ToString());
                        lvItem.SubItems.Add(row["Id_Contacto"].ToString());
                        listViewContacto.Items.Add(lvItem);
                        ID_CONTACTO = Convert.ToInt32(row["Id_Contacto"].ToString());
                        this.txtContacto.Text = row["DESCRICAO"].ToString();
                        TIPO_CONTACTO = row["TIPO_CONTACTO"].ToString();

                    }
                    DesativarContacto();
                }
                else
                {
                    DataTable dados = bllEntidade.DadosContacto(Id_entidade);
                    ID_CONTACTO = Convert.ToInt32(dados.Rows[0]["Id_contacto"]);
                    this.txtContacto.Text = dados.Rows[0]["DESCRICAO"].ToString();
                    TIPO_CONTACTO = dados.Rows[0]["TIPO_CONTACTO"].ToString();
                    Contacto = false;
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Lists account movements for Id_entidade between dtInicio and dtTermino, which are sent
        /// as yyyy-MM-dd text. Rows whose TIPO is exactly "CRÉDITO" add to cred; every other row
        /// counts as an invoice and adds to deb.
        /// </summary>
        private void DadosContaCorrente()
        {
            decimal deb;
            deb = 0;
            decimal cred; cred = 0;
            decimal total;
            try
            {
                listViewContaCorrente.Items.Clear();
                // When Id_entidade is 0 the list is cleared and txtSaldo keeps its old text.
                if (Id_entidade > 0)
                {
                    foreach (DataRow row in bllEntidade.DadosContaCorrente(Id_entidade, Convert.ToDateTime(dtInicio.Text).ToString("yyyy-MM-dd"), Convert.ToDateTime(dtTermino.Text).ToString("yyyy-MM-dd")).Rows)
                    {
                        ListViewItem lvItem = new ListViewItem();
                        lvItem.Text = row["DATA_"].ToString();//coluna
                        lvItem.SubItems.Add(row["HORA"].ToString());
                        if (row["TIPO"].ToString() == "CRÉDITO")
                        {
                            lvItem.SubItems.Add("CRÉDITO DE VALOR PARA CONTA DO CLIENTE " + row["CODIGO"].ToString());
                            cred = cred + Convert.ToDecimal(row["valor"]);
                        }
                        else
                        {
                            lvItem.SubItems.Add("FACTURA Nº " + row["CODIGO"].ToString());
                            deb = deb + Convert.ToDecimal(row["valor"]);
                        }

                        lvItem.SubItems.Add(row["TIPO"].ToString());
                        lvItem.SubItems.Add(row["valor"].ToString());
                        lvItem.SubItems.Add(row["LOGIN"].ToString());
                        listViewContaCorrente.Items.Add(lvItem);
                    }

                    // The balance is credits minus debits. For example, a credit of 500 and one
                    // invoice of 200 give 300, shown as "300.00" under an en-US culture. Invoices
                    // alone give a negative balance.
                    total = cred - deb;
                    txtSaldo.Text = total.ToString("N");
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Selects the first tab page whose Name matches. An unknown name leaves the current page
        /// selected.
        /// </summary>
        private void SelectTabPagina(string SelecionarTabPage)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
                if (xtraTabControl1.TabPages[i].Name == SelecionarTabPage)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[i];
                    return;
                }
        }
   
        /// <summary>
        /// Appends a two-column row (type, description) and switches to contact-list mode, which
        /// sets Contacto to true so btnGravar_Click skips the phone check.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {
            string[] row = { tipo, descricao };
            var listViewItem = new ListViewItem(row);
            listViewContacto.Items.Add(listViewItem);
            DesativarContacto();
            // The list has just received an item, so this test always passes and txtContacto ends
            // disabled.
            if (this.listViewContacto.Items.Count != 0)
            {
                txtContacto.Enabled = false;
            }
        }
     
        private void Maxdate()
        {
            // Birth dates cannot be later than the date returned by suporte.data_BD, once parsed.
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }
        private void CarregarEstadoCivil()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("EstadoCivil", typeof(string));

            dt.Rows.Add(1, "SOLTEIRO "); dt.Rows.Add(2, "CASADO"); dt.Rows.Add(3, "DIVORCIADO"); dt.Rows.Add(4, "VIÚVO");


        }
        /// <summary>
        /// Binds the type combo with Codigo as its value: 1 means SINGULAR and 2 means COLECTIVA.
        /// txtIdentificacao_EditValueChanged reads this value as "1" to pick the 14-character rule.
        /// </summary>
        private void Entidade()

        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Entidade", typeof(string));
            // "SINGULAR " carries a trailing space in the display text, while "COLECTIVA" does
            // not. cbxEntidade_EditValueChanged compares the text against "COLECTIVA" exactly.
            dt.Rows.Add(1, "SINGULAR "); dt.Rows.Add(2, "COLECTIVA");
            cbxEntidade.Properties.DataSource = dt; cbxEntidade.Properties.DisplayMember = "Entidade"; cbxEntidade.Properties.ValueMember = "Codigo";
        }
        private void Genero()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Genero", typeof(string));
            dt.Rows.Add(1, "MASCULINO "); dt.Rows.Add(2, "FEMININO");


        }
        /// <summary>
        /// Adds a row in the column order city, street, building, postal code, and switches to
        /// address-list mode. An empty postal code is stored as "N/D".
        /// </summary>
        public void AddMorada(string Cidade, string Rua, string Casa, string CaixaPostal)
        {
            if (CaixaPostal == "") CaixaPostal = "N/D";
            string[] row = { Cidade, Rua, Casa, CaixaPostal };
            var listViewItem = new ListViewItem(row);
            listViewMorada.Items.Add(listViewItem);
            DesativarEndereco();
        }
    
        /// <summary>
        /// The picker's values are copied once it closes, whatever its DialogResult, so closing it
        /// without a choice still overwrites ID_NACIONALIDADE and the text.
        /// </summary>
        private void btn_PequisarNacionalidade_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("NACIONALIDADE");
            frm.ShowDialog();
            ID_NACIONALIDADE = frm.ID_PAIS;
            txtNacionalidade.Text = frm.DESCFRICAO_PAIS;
        }

        /// <summary>
        /// Like the nationality picker, ID_PROFISSAO is overwritten after the dialog closes,
        /// whatever its result.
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

        private void ReloadGrid()
        {
            this.Dispose();
        }

       
        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dispose();
        }



    
        /// <summary>
        /// Adds a row from the address dialog's properties once it closes, even if the user did not
        /// confirm.
        /// </summary>
        private void btnNovoMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada frm = new frm_CadMorada();
            frm.ShowDialog();
            AddMorada(frm.Cidade, frm.Rua, frm.Casa, frm.CaixaPostal);
        }

       

        /// <summary>
        /// For COLECTIVA the birth date is disabled and xtraTabPage2 is shown. For any other text,
        /// xtraTabPage2 is hidden.
        /// </summary>
        private void cbxEntidade_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxEntidade.Text == "COLECTIVA")
            {
                layoutControlItem12.Enabled = false;// Dt_nasc
                layoutControlItem7.Enabled = true; layoutControlItem8.Enabled = true; layoutControlItem44.Enabled = true;
                xtraTabPage2.PageVisible = true;

            }

            // The birth date follows the invoice lock the constructor puts on the type item.
            else { layoutControlItem12.Enabled = layoutControlItem45.Enabled; layoutControlItem7.Enabled = true; layoutControlItem8.Enabled = true; layoutControlItem9.Enabled = true; layoutControlItem44.Enabled = true; xtraTabPage2.PageVisible = false; }
            // Only a new entity (Id_entidade 0) has its identification cleared. The length rule
            // then restarts for the new type, without the red colour left over from the old one.
            if (Id_entidade == 0) LimparCampoIdentificao();

        }

        /// <summary>
        /// The picture is replaced only when the file passes bllsms.Verificar_Tamanho_Imagem. The
        /// using block disposes the dialog whether or not a file was chosen.
        /// </summary>
        private void btnImagem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png"
            };

            using (OpenFileDialog openFileDialog = dialog)
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (bllsms.Verificar_Tamanho_Imagem(openFileDialog))
                        pic.Image = new Bitmap(openFileDialog.FileName);
                }
            }
        }

        private void btnNovaEmpresa_Click(object sender, EventArgs e)
        {
        }

 

        /// <summary>
        /// cadastra selects between editing and creating. When editing, the tax field is required
        /// only while checImposto is checked, and the birth date only while dt_Nasc is enabled.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (!cadastra)
            {
                if (txtimposto.Text == "" && checImposto.Checked)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo Imposto do Cliente Obrigatório");
                }
                else if ((txtContacto.Text == string.Empty || !bllDados.validarTelefone(txtContacto.Text)) && !Contacto && txtContacto.Text != "SEM TELEFONE")
                    bllsms.msgErro("Numéro de telefone inválido");
                else if (dt_Nasc.Text == string.Empty && dt_Nasc.Enabled == true)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Campo  Data de Nascimento Obrigatório");
                else
                    Editar();
            }
            else
            {
                // Compares against the combo's NullText "--Selecionar--" after upper-casing, so an
                // unselected combo blocks creation.
                if (cbxEntidade.Text.Trim().ToUpper() == "--SELECIONAR--")
                    bllsms.msgErro("Selecione o Tipo de Entidade");
                else if ((txtContacto.Text == string.Empty || !bllDados.validarTelefone(txtContacto.Text)) && !Contacto && txtContacto.Text != "SEM TELEFONE")
                    bllsms.msgErro("Numéro de telefone inválido");
                else
                    Cadastrar();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Accepts only digits, the comma and control keys such as Backspace. The dot is blocked,
        /// so decimals must be typed with a comma.
        /// </summary>
        private void txtDebito_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == ','))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// decimal.TryParse uses the current culture, which fits the comma-only input allowed by
        /// txtDebito_KeyPress. With a comma culture, "1500,5" is shown as "1.500,50", and empty
        /// text becomes zero.
        /// </summary>
        private void txtDebito_Leave(object sender, EventArgs e)
        {
            if (txtDebito.Text != string.Empty)
            {
                decimal dec;
                if (decimal.TryParse(txtDebito.Text, out dec))
                    txtDebito.Text = dec.ToString("N2");

            }
            else
            {
                txtDebito.Text = 0.ToString("N2");
            }
        }
 
        /// <summary>
        /// Only opens the contact dialog. No value is read back here.
        /// </summary>
        private void btnContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto frm = new frm_AddContacto("CLIENTE");
            frm.ShowDialog();
           
        }

        /// <summary>
        /// Returns to single-address entry: it shows the main tab, enables the address fields and
        /// button, and sets Morada to false. Rows already in listViewMorada stay.
        /// </summary>
        private void AtivarEndereco()
        {
            SelectTabPagina("xtraTabPage1");
            Morada = false;
            this.txtCidade.Enabled = true;
            this.btnMorada.Enabled = true;
            this.txtCidade.Enabled = true;
            this.txtEdificio.Enabled = true;
            this.txtRua.Enabled = true;
            layoutControlItem6.Enabled = true;
            layoutControlItem7.Enabled = true;
            layoutControlItem8.Enabled = true;

        }
        /// <summary>
        /// Switches to the address list on xtraTabPage6 and locks the single-address fields,
        /// setting Morada to true.
        /// </summary>
        private void DesativarEndereco()
        {
            SelectTabPagina("xtraTabPage6");
            Morada = true;
            this.txtCidade.Enabled = false;
            this.btnMorada.Enabled = false;
            this.txtEdificio.Enabled = false;
            this.txtRua.Enabled = false;
            layoutControlItem6.Enabled = false;
            layoutControlItem7.Enabled = false;
            layoutControlItem8.Enabled = false;
        }
        /// <summary>
        /// Sets Contacto to false, so the next save validates txtContacto as a phone number again.
        /// </summary>
        private void AtivarContacto()
        {
            SelectTabPagina("xtraTabPage1");
            Contacto = false;
            this.txtContacto.Enabled = true;
            this.btnContacto.Enabled = true;
        }
        /// <summary>
        /// Shows the contact list on xtraTabPage4 and sets Contacto to true, which exempts
        /// txtContacto from phone validation on save.
        /// </summary>
        private void DesativarContacto()
        {
            SelectTabPagina("xtraTabPage4");
            Contacto = true;
            this.txtContacto.Enabled = false;
            this.btnContacto.Enabled = false;
        }
        /// <summary>
        /// Changes tab only when the list has rows, so calling it with an empty list leaves the
        /// current page in place.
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
     
        private void btnMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada frm = new frm_CadMorada();
            frm.ShowDialog();
            AddMorada(frm.Cidade, frm.Rua, frm.Casa, frm.CaixaPostal);
        }

        /// <summary>
        /// Cancels list mode for addresses and reopens the text fields without removing any listed
        /// address.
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
            frm_AddContacto frm = new frm_AddContacto("Cliente");
            frm.ShowDialog();
        }

  

        /// <summary>
        /// Runs the length check only once a type is chosen and some text is present. EditValue "1"
        /// (singular) needs 14 characters; any other value needs 10.
        /// </summary>
        private void txtIdentificacao_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxEntidade.Text.Trim() != "--Selecionar--")
            {

                if (txtIdentificacao.Text != string.Empty)
                {
                    if (cbxEntidade.EditValue.ToString() == "1")//Singular
                        VerificarNif(14);
                    else
                        VerificarNif(10);//Colectiva
                }
            }
        }
        /// <summary>
        /// Colours the box green or red. Example: a singular entity with "999999999" (9 characters)
        /// is green through the first test. A collective entity with ten digits is green by length,
        /// and a collective entity with "999999999" is red.
        /// </summary>
        private void VerificarNif(int Num_caracteres)
        {
           
                if (txtIdentificacao.Text.Trim() == "999999999" && Num_caracteres == 14)
                    txtIdentificacao.BackColor = Color.LightGreen;
                else
                if (txtIdentificacao.Text.Length == Num_caracteres)
                    txtIdentificacao.BackColor = Color.LightGreen;
                else
                    txtIdentificacao.BackColor = Color.Red;
            
        }

        /// <summary>
        /// Green requires exactly 9 characters, such as a nine-digit number. "SEM TELEFONE" has 12
        /// characters, so it shows red even though btnGravar_Click accepts it.
        /// </summary>
        private void VerificarTelefone(int Num_caracteres)
        {
            if (txtContacto.Text.Length == 9)
                txtContacto.BackColor = Color.LightGreen;
            else
                txtContacto.BackColor = Color.Red;
        }
 

       

        /// <summary>
        /// With the text empty, txtIdentificacao_EditValueChanged skips VerificarNif, so the white
        /// background stays until new text is typed.
        /// </summary>
        private void LimparCampoIdentificao()
        {
            txtIdentificacao.Text = string.Empty;
            this.txtIdentificacao.BackColor = Color.White;
        }
        /// <summary>
        /// Caps the start date at the database date, makes the end date no earlier than the start,
        /// resets the end date to the database date, and reloads the ledger. Any error, such as
        /// unparsable date text, is swallowed.
        /// </summary>
        private void dtInicio_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                dtInicio.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
                dtTermino.Properties.MinValue = Convert.ToDateTime(dtInicio.EditValue);
                dtTermino.Text = suporte.data_BD();
                DadosContaCorrente();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Caps the end date at the database date and reloads the ledger. Errors are swallowed.
        /// </summary>
        private void dtTermino_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                dtTermino.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
                DadosContaCorrente();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shortcut that sets the nationality to ANGOLA, with ID_NACIONALIDADE fixed at 1.
        /// </summary>
        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            ID_NACIONALIDADE = 1;
        }

        /// <summary>
        /// Removes the selected contact rows only when comando is 1. With no selection, nothing
        /// happens; any exception during removal is swallowed.
        /// </summary>
        public void removerItemContacto(int comando)
        {
            if (this.listViewContacto.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem sel = this.listViewContacto.SelectedItems[0];
                    if (comando == 1)
                    {
                        foreach (ListViewItem item in this.listViewContacto.SelectedItems)
                        {
                            this.listViewContacto.Items.Remove(item);
                        }
                    }
                }

                catch { }
            }
        }

        private void btnEliminarContacto_Click(object sender, EventArgs e)
        {
          
            EliminarContacto();
        }

        private void btnEliminarMorada_Click(object sender, EventArgs e)
        {
            EliminarMorada();
        }
        private void DesactivarMorada()
        {
            this.txtCidade.Text = this.txtEdificio.Text = this.txtRua.Text = "";
            this.txtCidade.Enabled = this.txtEdificio.Enabled = this.txtRua.Enabled = false;
        }
        /// <summary>
        /// Asks for confirmation and removes the selected contacts. When the list becomes empty,
        /// txtContacto is enabled again, but Contacto keeps its value; AtivarContacto is what
        /// resets it.
        /// </summary>
        private void EliminarContacto()
        {
            try
            {
                if (listViewContacto.Items.Count > 0)
                {
                    if (XtraMessageBox.Show("Deseja eliminar Contacto?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (ListViewItem iColItem in this.listViewContacto.SelectedItems)
                        {
                            this.listViewContacto.Items.Remove(iColItem);
                            if (listViewContacto.Items.Count == 0) txtContacto.Enabled = true;
                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// With no selected row, SelectedItems[0] throws and the catch makes the call a no-op.
        /// Emptying the list clears and disables the text fields, but leaves Morada and btnMorada
        /// unchanged.
        /// </summary>
        private void EliminarMorada()
        {
            try
            {
                ListViewItem sel = listViewMorada.SelectedItems[0];
                foreach (ListViewItem iColItem in this.listViewMorada.SelectedItems)
                {
                    this.listViewMorada.Items.Remove(iColItem);
                }
                if (listViewMorada.Items.Count == 0)
                    DesactivarMorada();
            }
            catch
            {

            }
        }

        private void btnEliminarEmpresa_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty text skips the check, so the box keeps its previous colour.
        /// </summary>
        private void txtContacto_EditValueChanged(object sender, EventArgs e)
        {
            if (txtContacto.Text != string.Empty)
                VerificarTelefone(9);
        }

     

        private void dt_Nasc_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills all three address fields with the same placeholder text so they are not left
        /// blank.
        /// </summary>
        private void btnnesp_Click(object sender, EventArgs e)
        {
            this.txtRua.Text = this.txtEdificio.Text = this.txtCidade.Text = "Não Especificado"; 
        }

        /// <summary>
        /// Writes ten nines. That passes VerificarNif for a collective entity (length 10), but
        /// shows red for a singular one, which needs 14 characters or exactly nine nines.
        /// </summary>
        private void btnmif_Click(object sender, EventArgs e)
        {
            this.txtIdentificacao.Text = "9999999999";
        }
        /// <summary>
        /// The account picker opens only after a launch type is chosen in cbxCliente. txtCliente
        /// changes only when the picker returns a non-empty Codigo.
        /// </summary>
        private void btnCliente_Click(object sender, EventArgs e)
        {
            if (this.cbxCliente.Text != "")
            {
                frmListaConta frmlistacontas = new frmListaConta();
                frmlistacontas.ShowDialog();
                if (frmlistacontas.Codigo != "")
                {
                    this.txtCliente.Text = frmlistacontas.conta;
                }


            }
            else XtraMessageBox.Show("Selecione o Tipo de Lançamento");
        }
   
        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the chosen entity into the form. Id_entidade is set before cbxEntidade.Text
        /// changes, so if the type handler runs it sees a non-zero id and does not clear the
        /// identification. A picker result of 0 or less changes nothing, and exceptions are
        /// swallowed.
        /// </summary>
        private void btnBuscarEntidade_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscarClientes frm = new frmBuscarClientes("TODOS");
                frm.ShowDialog();
               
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

        private void BuscarEntidade(int id_ent)
        {
            DataTable dt = bllEntidade.DadosContacto(Id_entidade);
            if (dt.Rows.Count > 0)
            {

            }

        }

        /// <summary>
        /// The tax text and ID_IMPOSTO are updated only when the dialog returns a non-empty
        /// description.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmImpostos frmimp = new frmImpostos();
            frmimp.ShowDialog();
            if (frmimp.Descricao != "")
            {

                txtimposto.Text = frmimp.Descricao;
                ID_IMPOSTO = Convert.ToInt32(frmimp.Id);
            }
        }

        /// <summary>
        /// The tax picker is usable only while checImposto is checked. btnGravar_Click uses the
        /// same check box to decide whether txtimposto is required.
        /// </summary>
        private void checImposto_CheckedChanged(object sender, EventArgs e)
        {
            if (checImposto.Checked) simpleButton1.Enabled = true;
            else simpleButton1.Enabled = false;
        }

        /// <summary>
        /// Writes the marker text that btnGravar_Click accepts in place of a phone number.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            txtContacto.Text = "SEM TELEFONE";
        }

        /// <summary>
        /// Adds a picked bank account to the grid's DataTable. An account that
        /// VerificarBancoEntidade rejects is refused before the grid is inspected, and an id_conta
        /// already in the grid is refused too. Nothing is written to storage here.
        /// </summary>
        private void btnNovoContabancaria_Click(object sender, EventArgs e)
        {
            try
            {
                // Abrir o formulário de seleção de conta bancária
                frm_ContaBancaria frm = new frm_ContaBancaria("SELECIONAR");
                frm.ShowDialog();

                // Verificar se uma conta bancária foi selecionada
                if (frm.id_conta != 0)
                {

                    // A false result means the account is already linked to another entity, so the
                    // method returns before the id_conta column is hidden.
                    if (!bllEntidade.VerificarBancoEntidade(frm.id_conta))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Esta Conta Bancária ja está associada a outra Entidade!");
                        return;
                    }

                    // Verificar se já existe uma linha com o mesmo id_conta
                    bool contaJaExiste = false;
                    // Scans the grid's rows by their id_conta cell to find a duplicate of the
                    // picked account.
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        int idContaExistente = Convert.ToInt32(gridView2.GetRowCellValue(i, "id_conta"));
                        if (idContaExistente == frm.id_conta)
                        {
                            contaJaExiste = true;
                            break;
                        }
                    }

                    // Se a conta bancária não existe, adicioná-la à DataTable
                    if (!contaJaExiste)
                    {
                        // Obter a DataTable atual
                        DataTable dtContaBancaria = dgvBanco.DataSource as DataTable;

                        // Verificar se o DataSource está corretamente configurado
                        if (dtContaBancaria != null)
                        {
                            // Criar uma nova linha na DataTable
                            DataRow newRow = dtContaBancaria.NewRow();
                            newRow["id_conta"] = frm.id_conta;
                            newRow["numero_conta"] = frm.numero_conta;
                            newRow["banco"] = frm.banco;

                            // Adicionar a nova linha à DataTable
                            dtContaBancaria.Rows.Add(newRow);

                            // Aceitar as mudanças para que o GridControl reflita as alterações
                            dtContaBancaria.AcceptChanges();
                        }
                        else
                        {
                            // Mostrar uma mensagem se o DataSource não estiver configurado corretamente
                            DevExpress.XtraEditors.XtraMessageBox.Show("A fonte de dados do GridControl não está configurada corretamente.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Mostrar uma mensagem se a conta já existir
                        DevExpress.XtraEditors.XtraMessageBox.Show("Esta conta já está adicionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Runs even when nothing was picked, so id_conta stays hidden after every use of
                // the button.
                gridView2.Columns["id_conta"].Visible = false;
            }
            catch (Exception ex)
            {
                // Mostrar uma mensagem de erro se ocorrer uma exceção
                MessageBox.Show("Ocorreu um erro: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the focused bank row after a Yes confirmation. A negative FocusedRowHandle means
        /// no data row is focused, and a warning is shown instead.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // Obter o índice da linha selecionada
                int rowHandle = gridView2.FocusedRowHandle;

                // Verificar se uma linha está selecionada
                if (rowHandle >= 0)
                {
                    // Exibir uma caixa de confirmação para o usuário
                    DialogResult result = MessageBox.Show("Tem certeza de que deseja excluir esta linha?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // Se o usuário confirmar
                    if (result == DialogResult.Yes)
                    {
                        // Obter a linha selecionada
                        DataRow selectedRow = gridView2.GetDataRow(rowHandle);

                        // Remover a linha do DataTable
                        if (selectedRow != null)
                        {
                            // Rows added by btnNovoContabancaria_Click have been accepted, so
                            // Delete marks them Deleted rather than removing them. They stay in
                            // the DataTable with that state until changes are accepted.
                            selectedRow.Delete();
                        }
                    }
                }
                else
                {
                    // Mostrar mensagem de aviso se nenhuma linha estiver selecionada
                    DevExpress.XtraEditors.XtraMessageBox.Show("Nenhuma linha selecionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every this.Dispose() call in the handlers ends here with disposing set to true. The
        /// components container is released before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
