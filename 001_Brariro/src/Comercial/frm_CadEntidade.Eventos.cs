/*
 * Handles the events and helper routines of the entity registration form, which works with a
 * business layer for addresses, contacts, current-account entries and an external taxpayer lookup.
 * DadosEndidade loads a stored entity into the fields, then DadosMorada and DadosContacto fill the
 * address and contact parts. Each of those parts shows either one row in text boxes or several
 * rows in a list view, and the Morada and Contacto flags record which mode is active. Saving goes
 * through btnGravar_Click, which validates and then branches on the cadastra flag. EditarMorada
 * and EditarContacto replace the stored rows by deleting every row for Id_entidade and reinserting
 * the list view rows. Several close paths refresh any open list forms and dispose this form.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using FE.SolicitarNIF;
using BLL.Comercial;
using MODEL.Comercial;
using Brariro.Servico;
namespace Brariro.Comercial
{
    public partial class frm_CadEntidade : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// If the address list is empty, the single address in the text boxes is saved with the
        /// postal code fixed to "N/P" and linked to the ID that bll.GetLastID returns. Otherwise
        /// the work is left to the parameterless AddMorada overload.
        /// </summary>
        void CadastrarMorada()
        {
            BLL_Entidade bll = new BLL_Entidade();
            DTO_Entidade dto = new DTO_Entidade();
            if (listViewMorada.Items.Count == 0)
            {
                int ID = bll.GetLastID();
                DTO_Morada _dto = new DTO_Morada();
                _dto.CIDADE = txtCidade.Text;
                _dto.RUA = txtRua.Text;
                _dto.EDIFICIO = txtEdificio.Text;
                _dto.CODIGO_POSTAL = "N/P";
                _dto.ID_ENTIDADE = ID;
                bll.AddMorada(_dto);
            }
            else
            {
                AddMorada();
            }
        }

        /// <summary>
        /// Replaces rather than merges: all stored addresses of Id_entidade are deleted first, then
        /// one row is inserted per list view item. Returns 1 if at least one insert succeeded. It
        /// returns 0 when the list is empty (the delete has still run) or when anything throws, and
        /// such errors are swallowed silently.
        /// </summary>
        int EditarMorada()
        {
            int confirmar = 0;
            BLL_Entidade bll = new BLL_Entidade();
            try
            {
                bll.DeletarMorada(Id_entidade);
                foreach (ListViewItem item in listViewMorada.Items)
                {
                    DTO_Morada dto = new DTO_Morada();
                    // The sub item order (city, street, building, postal code) matches the column
                    // order that AddMorada(string, string, string, string) and DadosMorada write.
                    // The fifth column, ID_MORADA, is not read back.
                    dto.CIDADE = item.SubItems[0].Text;
                    dto.RUA = item.SubItems[1].Text;
                    dto.EDIFICIO = item.SubItems[2].Text;
                    dto.CODIGO_POSTAL = item.SubItems[3].Text;
                    dto.ID_ENTIDADE = Id_entidade;

                    // Inserir no banco de dados
                    if (bll.AddMorada(dto))
                        confirmar = 1;
                }
            }
            catch
            {

            }
            return confirmar;
        }

        /// <summary>
        /// Uses the same delete-then-reinsert pattern as EditarMorada over the contact list view,
        /// returning 1 if any insert succeeded. Unlike the address version, an exception is shown
        /// to the user in a message box.
        /// </summary>
        int EditarContacto()
        {
            int confirmar = 0;
            BLL_Entidade bll = new BLL_Entidade();
            try
            {
                bll.DeletarContacto(Id_entidade);
                foreach (ListViewItem item in listViewContacto.Items)
                {
                    DTO_Entidade dto = new DTO_Entidade();
                    // Only the type (column 0) and the contact text (column 1) are copied; the
                    // Id_Contacto column that DadosContacto adds is ignored.
                    dto.TipoContacto = item.SubItems[0].Text;
                    dto.Contacto = item.SubItems[1].Text;

                    // Inserir no banco de dados
                    if (bll.AddContacto(dto))
                        confirmar = 1;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message);
            }
            return confirmar;
        }

        /// <summary>
        /// Each list form is reached through its static Instancia, and a null instance means that
        /// list is not open, so it is skipped. After the refresh the form disposes itself, so
        /// nothing on it should be used after this call.
        /// </summary>
        void Reload()
        {
            var openForm2 = frmListaTecnico.Instancia;
            if (openForm2 != null)
                openForm2.listadados();

            var openForm = frmListaCliente.Instancia;
            if (openForm != null)
                openForm.listadados();
            var openForm1 = frmListaFornecedor.Instancia;
            if (openForm1 != null)
                openForm1.listadados();

            Dispose();

        }
        /// <summary>
        /// Resets fields and the Morada/Contacto flags, refreshes the open list forms in the same
        /// way as Reload, and then disposes the form. Any state it clears therefore lasts only
        /// until the final Dispose.
        /// </summary>
        void limpar()
        {
            listViewMorada.Items.Clear();
         
            txtNome.Text = "";
            // Setting NullText only changes the placeholder shown when the combo has no value; the
            // selected value itself is not touched here.
            cbxEntidade.Properties.NullText = "--Selecionar--";
            txtIdentificacao.Text = "";
            dt_Nasc.Properties.NullText = "DD/MM/YYYY";
            txtNacionalidade.Text = "";
            SelectTabPagina("xtraTabPage1");
            txtEdificio.Text = "";
            txtRua.Text = "";
            txtEdificio.Text = "";
            Morada = false;
            Contacto = false;

            var openForm2 = frmListaTecnico.Instancia;
            if (openForm2 != null)
                openForm2.listadados();

            var openForm = frmListaCliente.Instancia;
            if (openForm != null)
                openForm.listadados();

            var openForm1 = frmListaFornecedor.Instancia;
            if (openForm1 != null)
                openForm1.listadados();
            Dispose();
        }
        /// <summary>
        /// Binds the entity type lookup first and then reads the entity row for Id_entidade. If no
        /// row exists it returns at once, leaving the other fields as they were and not loading the
        /// picture. Addresses, contacts and the global discount are loaded only when a row was
        /// found.
        /// </summary>
        void DadosEndidade()
        {
            Entidade();
            DataTable dt = bllservicos.DadosEntidade(Id_entidade);
            if (dt.Rows.Count > 0)
                bllservicos.Ptb_imagem(pic, Id_entidade);
            else
                return;
            ID_NACIONALIDADE = Convert.ToInt32(dt.Rows[0]["ID_PAIS"]);
            txtidentificador.Text = dt.Rows[0]["IDENTIFICADOR"].ToString();
            // A stored identifier that is empty is replaced by a value produced by indenfificador,
            // so the field never stays blank for an existing entity.
            if (string.IsNullOrEmpty(txtidentificador.Text))
                txtidentificador.Text = indenfificador();

            // The document text "CONSUMIDOR FINAL" is shown as "999999999". VerificarNif(14)
            // treats that value as valid for the type with code 1.
            txtIdentificacao.Text = dt.Rows[0]["DOCUMENTO"].ToString() == "CONSUMIDOR FINAL" ? "999999999" : dt.Rows[0]["DOCUMENTO"].ToString();
            txtNome.Text = dt.Rows[0]["NOME"].ToString();
            TipoEntidade = dt.Rows[0]["TIPOENTIDADE"].ToString();
            string dataNasc = dt.Rows[0]["DATANASCIMENTO"].ToString();
            // An empty value, or one starting with "1000-10-10", counts as no birth date. Anything
            // else is parsed under the current culture and reformatted. For example, "1985-03-07
            // 00:00:00" becomes "07-03-1985", and unparsable text leaves the field empty.
            if (string.IsNullOrEmpty(dataNasc) || dataNasc.StartsWith("1000-10-10"))
            {
                dt_Nasc.Text = "";
            }
            else
            {
                DateTime parsedDate;
                if (DateTime.TryParse(dataNasc, out parsedDate))
                {
                    dt_Nasc.Text = parsedDate.ToString("dd-MM-yyyy");
                }
                else
                {
                    dt_Nasc.Text = "";
                }
            }
            txtCartao.Text = dt.Rows[0]["CodigoCartao"].ToString();
            txtDebito.Text = dt.Rows[0]["LimiteDebito"].ToString();
            Sexo = dt.Rows[0]["SEXO"].ToString();
            EstadoCivil = dt.Rows[0]["ESTADOCIVIL"].ToString();
            spinDiasVEncimentoFactura.Text = dt.Rows[0]["DiasVencimentoFactura"].ToString();
    
            txtDescontoG.Value = bllEntidade.DescontoGlobal(Id_entidade);
            DadosMorada();
            DadosContacto();
        }
        /// <summary>
        /// The row count decides the display mode. With two or more rows, every row goes to the
        /// list view with ID_MORADA in column 4, and the address entry is locked through
        /// DesativarEndereco. With exactly one row, it fills the text boxes and ID_MORADA and
        /// clears Morada. With zero rows, Rows[0] throws and the empty catch leaves the list
        /// cleared and the text boxes unchanged.
        /// </summary>
        void DadosMorada()
        {
            try
            {
                listViewMorada.Items.Clear();
                if (bllservicos.DadosMorada(Id_entidade).Rows.Count > 1)
                {
                    foreach (DataRow dr in bllservicos.DadosMorada(Id_entidade).Rows)
                    {
                        ListViewItem Userlist = new ListViewItem();
                        Userlist.Text = dr["CIDADE"].ToString();
                        Userlist.SubItems.Add(dr["RUA"].ToString());
                        Userlist.SubItems.Add(dr["EDIFICIO"].ToString());
                        Userlist.SubItems.Add(dr["CODIGOPOSTAL"].ToString());
                        Userlist.SubItems.Add(dr["ID_MORADA"].ToString());
                        listViewMorada.Items.Add(Userlist);
                    }
                    DesativarEndereco();
                }
                else
                {

                    DataTable dt = bllservicos.DadosMorada(Id_entidade);
                    ID_MORADA = Convert.ToInt32(dt.Rows[0]["ID_MORADA"]);
                    txtCidade.Text = dt.Rows[0]["CIDADE"].ToString();
                    txtRua.Text = dt.Rows[0]["RUA"].ToString();
                    txtEdificio.Text = dt.Rows[0]["EDIFICIO"].ToString();

                    Morada = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Follows the same one-versus-many split as DadosMorada. In the many case, ID_CONTACTO,
        /// txtContacto and TIPO_CONTACTO are overwritten on every pass, so they end up holding the
        /// last row. For example, with three contacts they hold the third one.
        /// </summary>
        void DadosContacto()
        {
            try
            {
                listViewContacto.Items.Clear();
                if (bllEntidade.DadosContacto(Id_entidade).Rows.Count > 1)
                {
                    foreach (DataRow dr in bllEntidade.DadosContacto(Id_entidade).Rows)
                    {
                        ListViewItem Userlist = new ListViewItem();
                        Userlist.Text = dr["TIPO_CONTACTO"].ToString();
                        Userlist.SubItems.Add(dr["DESCRICAO"].ToString());
                        Userlist.SubItems.Add(dr["Id_Contacto"].ToString());
                        listViewContacto.Items.Add(Userlist);
                        ID_CONTACTO = Convert.ToInt32(dr["Id_Contacto"].ToString());
                        txtContacto.Text = dr["DESCRICAO"].ToString();
                        TIPO_CONTACTO = dr["TIPO_CONTACTO"].ToString();
                    }
                    DesativarContacto();
                }
                else
                {

                    DataTable dt = bllEntidade.DadosContacto(Id_entidade);
                    ID_CONTACTO = Convert.ToInt32(dt.Rows[0]["Id_contacto"]);
                    txtContacto.Text = dt.Rows[0]["DESCRICAO"].ToString();
                    TIPO_CONTACTO = dt.Rows[0]["TIPO_CONTACTO"].ToString();
                    Contacto = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Lists the entries between the two date editors, sent as yyyy-MM-dd, and shows the
        /// balance as credits minus invoices. For example, credits of 5000 and invoices of 3200
        /// give 1800 in "N" format, which is two decimals with culture group separators. When
        /// Id_entidade is 0, or a date fails to convert, the list is left cleared and txtSaldo
        /// keeps its previous text.
        /// </summary>
        void DadosContaCorrente()
        {
            decimal valorFac = 0;
            decimal valorReceb = 0;
            decimal Saldo = 0;
            try
            {
                listViewContaCorrente.Items.Clear();
                if (Id_entidade > 0)
                {
                    foreach (DataRow dr in bllEntidade.DadosContaCorrente(Id_entidade, Convert.ToDateTime(dtInicio.Text).ToString("yyyy-MM-dd"), Convert.ToDateTime(dtTermino.Text).ToString("yyyy-MM-dd")).Rows)
                    {
                        ListViewItem Userlist = new ListViewItem();
                        Userlist.Text = dr["DATA_"].ToString();
                        Userlist.SubItems.Add(dr["HORA"].ToString());
                        // Only the exact text "CRÉDITO" counts as money received. Every other TIPO
                        // is treated as an invoice and adds to the invoiced total.
                        if (dr["TIPO"].ToString() == "CRÉDITO")
                        {

                            Userlist.SubItems.Add("CRÉDITO DE VALOR PARA CONTA DO CLIENTE " + dr["CODIGO"].ToString());
                            valorReceb += Convert.ToDecimal(dr["valor"]);
                        }
                        else
                        {
                            Userlist.SubItems.Add("FACTURA Nº " + dr["CODIGO"].ToString());
                            valorFac += Convert.ToDecimal(dr["valor"]);
                        }
                        Userlist.SubItems.Add(dr["TIPO"].ToString());
                        Userlist.SubItems.Add(dr["valor"].ToString());
                        Userlist.SubItems.Add(dr["LOGIN"].ToString());

                        listViewContaCorrente.Items.Add(Userlist);
                    }
                    Saldo = valorReceb - valorFac;
                    txtSaldo.Text = Saldo.ToString("N");
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Matches tab pages by their Name property and selects the first match. A name that
        /// matches no page leaves the current selection as it is.
        /// </summary>
        void SelectTabPagina(string SelecionarTabPage)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
            {
                if (xtraTabControl1.TabPages[i].Name == SelecionarTabPage)
                {
                    xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[i];
                    break;
                }
            }
        }
        /// <summary>
        /// Public entry point that appends a two-column contact row. It then switches to contact
        /// list mode: DesativarContacto selects the contact tab, sets Contacto and locks the
        /// single-contact field.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {
            string[] row = { tipo, descricao };
            ListViewItem item = new ListViewItem(row);
            listViewContacto.Items.Add(item);
            DesativarContacto();
            if (listViewContacto.Items.Count != 0)
                txtContacto.Enabled = false;
        }
        void Maxdate()
        {
            // The birth date cannot be later than the date returned by suporte.data_BD.
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }
        void CarregarEstadoCivil()
        {
            DataTable estadosCivis = new DataTable();
            estadosCivis.Columns.Add("Codigo", typeof(int));
            estadosCivis.Columns.Add("EstadoCivil", typeof(string));
            estadosCivis.Rows.Add(new Object[] { 1, "SOLTEIRO " });
            estadosCivis.Rows.Add(new Object[] { 2, "CASADO" });
            estadosCivis.Rows.Add(new Object[] { 3, "DIVORCIADO" });
            estadosCivis.Rows.Add(new Object[] { 4, "VIÚVO" });
        }
        /// <summary>
        /// Binds the entity type combo with code 1 for SINGULAR and code 2 for COLECTIVA. Other
        /// handlers depend on these values: txtIdentificacao_EditValueChanged compares EditValue
        /// with "1", and cbxEntidade_EditValueChanged and VerificarNif compare the display text
        /// with "COLECTIVA". "SINGULAR " is stored with a trailing space.
        /// </summary>
        void Entidade()
        {
            DataTable tiposEntidade = new DataTable();
            tiposEntidade.Columns.Add("Codigo", typeof(int));
            tiposEntidade.Columns.Add("Entidade", typeof(string));
            tiposEntidade.Rows.Add(new Object[] { 1, "SINGULAR " });
            tiposEntidade.Rows.Add(new Object[] { 2, "COLECTIVA" });
            cbxEntidade.Properties.DataSource = tiposEntidade;
            cbxEntidade.Properties.DisplayMember = "Entidade";
            cbxEntidade.Properties.ValueMember = "Codigo";
        }
        void Genero()
        {
            DataTable generos = new DataTable();
            generos.Columns.Add("Codigo", typeof(int));
            generos.Columns.Add("Genero", typeof(string));
            generos.Rows.Add(new Object[] { 1, "MASCULINO " });
            generos.Rows.Add(new Object[] { 2, "FEMININO" });
        }
        /// <summary>
        /// Public entry point that appends one address row in the column order that EditarMorada
        /// reads. An empty postal code is stored as "N/D". After adding, the address entry switches
        /// to list mode through DesativarEndereco.
        /// </summary>
        public void AddMorada(string Cidade,string Rua,string Casa,string CaixaPostal)
        {
            if (CaixaPostal == "")
                CaixaPostal = "N/D";
            string[] row = { Cidade, Rua, Casa, CaixaPostal };
            ListViewItem item = new ListViewItem(row);
            listViewMorada.Items.Add(item);
            DesativarEndereco();
        }
        private void btn_PequisarNacionalidade_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral obj = new frmPesquisarGeral("NACIONALIDADE");
            obj.ShowDialog();
            // The ID and description are copied from the search dialog after it closes, whatever
            // it holds at that point. ID_NACIONALIDADE later decides whether btnGravar_Click
            // requires a birth date.
            ID_NACIONALIDADE = obj.ID_PAIS;
            txtNacionalidade.Text = obj.DESCFRICAO_PAIS;
        }
        private void btnPesquisarProfissao_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral obj = new frmPesquisarGeral("PROFISSÃO");
            obj.ShowDialog();
            ID_PROFISSAO = obj.ID_PROFISSAO;

        }
        private void btnPesquiarHabilitacacao_Click(object sender, EventArgs e)
        {

            frmPesquisarGeral obj = new frmPesquisarGeral("HABILITACAO");
            obj.ShowDialog();
            ID_HABILITACAO = obj.ID_HABILITACAO;

        }
        void ReloadGrid()
        {
            Dispose();
        }
        private void btnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Dispose();
        }
        private void btnNovoMorada_Click(object sender, EventArgs e)
        {
            frm_CadMorada obj = new frm_CadMorada();
            obj.ShowDialog();
            // Whatever Cidade, Rua, Casa and CaixaPostal hold after the dialog closes is added as
            // a new address row.
            AddMorada(obj.Cidade, obj.Rua,obj.Casa, obj.CaixaPostal);
        }
        private void cbxEntidade_EditValueChanged(object sender, EventArgs e)
        {
            // A COLECTIVA entity disables layoutControlItem12 and shows xtraTabPage2. Any other
            // type hides that tab page.
            if (cbxEntidade.Text== "COLECTIVA")
            {
                layoutControlItem12.Enabled = false;
                layoutControlItem7.Enabled = true;
                layoutControlItem8.Enabled = true;
                layoutControlItem44.Enabled = true;
                xtraTabPage2.PageVisible = true;
            }
            else
            {
                // The birth date follows the invoice lock the constructor puts on the type item.
                layoutControlItem12.Enabled = layoutControlItem45.Enabled;
                layoutControlItem7.Enabled = true;
                layoutControlItem8.Enabled = true;
                layoutControlItem9.Enabled = true;
                layoutControlItem44.Enabled = true;
                xtraTabPage2.PageVisible = false;
            }
            // For a new entity (Id_entidade 0), changing the type clears the identification so its
            // length check starts again under the new type's expected length.
            if (Id_entidade==0)
            LimparCampoIdentificao();

        }

        private void btnImagem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The picture is replaced only when bllsms.Verificar_Tamanho_Imagem accepts
                    // the chosen file; otherwise the current image stays.
                    if (bllsms.Verificar_Tamanho_Imagem(openFileDialog))
                        pic.Image = new Bitmap(openFileDialog.FileName);

                }
            }
        }
        private void btnNovaEmpresa_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// The cadastra flag picks the path. When it is false, the edit path also requires the tax
        /// field when checImposto is checked, and then calls Editar. When it is true, the
        /// new-record path requires a selected entity type, and then calls Cadastrar. Only the
        /// first failing check is reported.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (!cadastra)
            {
                if (txtimposto.Text == "" && checImposto.Checked)
                    XtraMessageBox.Show("Campo Imposto do Cliente Obrigatório");
                else if ((txtContacto.Text == string.Empty || !bllDados.validarTelefone(txtContacto.Text)) && !Contacto && txtContacto.Text != "SEM TELEFONE")
                    bllsms.msgErro("Número de telefone inválido");
                else if ((dt_Nasc.Text == string.Empty || dt_Nasc.Text == "DD/MM/YYYY" || dt_Nasc.Text == dt_Nasc.Properties.NullText || dt_Nasc.EditValue == null) && ID_NACIONALIDADE != 1)
                    XtraMessageBox.Show("Campo Data de Nascimento Obrigatório para clientes estrangeiros");
                else
                    Editar();
                return;
            }
            if (cbxEntidade.Text.Trim().ToUpper() == "--SELECIONAR--")
                bllsms.msgErro("Selecione o Tipo de Entidade");
            else if ((txtContacto.Text == string.Empty || !bllDados.validarTelefone(txtContacto.Text)) && !Contacto && txtContacto.Text != "SEM TELEFONE")
                bllsms.msgErro("Número de telefone inválido");
            else if ((dt_Nasc.Text == string.Empty|| dt_Nasc.Text == "DD/MM/YYYY" || dt_Nasc.Text == dt_Nasc.Properties.NullText || dt_Nasc.EditValue==null) && ID_NACIONALIDADE != 1)
                XtraMessageBox.Show("Campo Data de Nascimento Obrigatório para clientes estrangeiros");
            else
                Cadastrar();
          


        }
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void txtDebito_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys such as backspace, and the comma get through; a dot is
            // rejected.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Text that parses as a decimal under the current culture is rewritten in N2 form. Text
        /// that does not parse is left as typed, and an empty box becomes zero in N2 form.
        /// </summary>
        private void txtDebito_Leave(object sender, EventArgs e)
        {
            if (txtDebito.Text != "")
            {
                decimal v;
                if (decimal.TryParse(txtDebito.Text, out v))
                    txtDebito.Text = v.ToString("N2");
            }
            else
            {
                txtDebito.Text = 0.ToString("N2");
            }
        }

        private void btnContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto obj = new frm_AddContacto("CLIENTE");
            obj.ShowDialog();
        }

        /// <summary>
        /// Reverses DesativarEndereco: it returns to the main tab, clears Morada and re-enables
        /// address entry. Rows already in the address list are kept.
        /// </summary>
        void AtivarEndereco()
        {
            SelectTabPagina("xtraTabPage1");
            Morada = false;
            txtCidade.Enabled = true;
            btnMorada.Enabled = true;
            txtCidade.Enabled = true;
            txtEdificio.Enabled = true;
            txtRua.Enabled = true;
            layoutControlItem6.Enabled = true;
            layoutControlItem7.Enabled = true;
            layoutControlItem8.Enabled = true;
        }
        /// <summary>
        /// Puts addresses in list mode. It shows the address list tab, sets Morada and disables the
        /// single-address fields and layout items.
        /// </summary>
        void DesativarEndereco()
        {
            SelectTabPagina("xtraTabPage6");
            Morada = true;
            txtCidade.Enabled = false;
            btnMorada.Enabled = false;
            txtEdificio.Enabled = false;
            txtRua.Enabled = false;
            layoutControlItem6.Enabled = false;
            layoutControlItem7.Enabled = false;
            layoutControlItem8.Enabled = false;
        }
        void AtivarContacto()
        {
            SelectTabPagina("xtraTabPage1");
            Contacto = false;
            txtContacto.Enabled = true;
            btnContacto.Enabled = true;
        }
        /// <summary>
        /// Puts contacts in list mode. Setting Contacto makes btnGravar_Click skip its phone-number
        /// check.
        /// </summary>
        void DesativarContacto()
        {
            SelectTabPagina("xtraTabPage4");
            Contacto = true;
            txtContacto.Enabled = false;
            btnContacto.Enabled = false;
        }

        /// <summary>
        /// Public; switches to the address tab only when at least one address row exists.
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
            frm_CadMorada obj = new frm_CadMorada();
            obj.ShowDialog();
            AddMorada(obj.Cidade, obj.Rua, obj.Casa, obj.CaixaPostal);
        }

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
            frm_AddContacto obj = new frm_AddContacto("Cliente");
            obj.ShowDialog();
        }

        /// <summary>
        /// Runs only when a type is chosen and the text is not empty. Type code 1 expects 14
        /// characters and any other type expects 10.
        /// </summary>
        private void txtIdentificacao_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxEntidade.Text.Trim() != "--Selecionar--")
            {
                if (txtIdentificacao.Text != string.Empty)
                {
                    if (cbxEntidade.EditValue.ToString() == "1")
                        VerificarNif(14);
                    else
                        VerificarNif(10);
                }
            }
        }

        /// <summary>
        /// Colors the identification green when its length equals the expected count and white
        /// otherwise. For example, a 10-character NIF with the COLECTIVA type turns green.
        /// "999999999" is accepted as a special case, but only when 14 characters are expected.
        /// </summary>
        void VerificarNif(int Num_caracteres)
        {
            if (txtIdentificacao.Text.Trim() == "999999999" && Num_caracteres == 14) {

                txtIdentificacao.BackColor = Color.LightGreen;
                return;
            }

            if (txtIdentificacao.Text.Length == Num_caracteres)
                txtIdentificacao.BackColor = Color.LightGreen;
            else
                txtIdentificacao.BackColor = Color.White;
        }

        void VerificarTelefone(int Num_caracteres)
        {
            // Only a length of exactly 9 turns the field green; any other length turns it red.
            if (txtContacto.Text.Length == 9)
                txtContacto.BackColor = Color.LightGreen;
            else
                txtContacto.BackColor = Color.Red;
        }
        void LimparCampoIdentificao()
        {
            txtIdentificacao.Text = "";
            txtIdentificacao.BackColor = Color.White;
        }
  
        /// <summary>
        /// Caps the start date at the database date, keeps the end date from going before the
        /// start, resets the end date to the database date and reloads the account list. Setting
        /// the end date can also raise its own change handler, which reloads as well. Any error is
        /// swallowed.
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

        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            ID_NACIONALIDADE = 1;
        }

        /// <summary>
        /// Public; removes every selected contact row, but only when comando is 1. With no
        /// selection, nothing happens.
        /// </summary>
        public void removerItemContacto(int comando)
        {
            if (listViewContacto.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem item = listViewContacto.SelectedItems[0];


                    if (comando == 1)
                        foreach (ListViewItem eachItem in listViewContacto.SelectedItems)
                        {
                            listViewContacto.Items.Remove(eachItem);
                        }
                }
                catch
                {

                }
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

        /// <summary>
        /// Called once the last address row is removed: it clears and disables the three address
        /// text boxes. Only AtivarEndereco turns them back on.
        /// </summary>
        void DesactivarMorada()
        {
            txtCidade.Text = txtEdificio.Text = txtRua.Text = "";
            txtCidade.Enabled = txtEdificio.Enabled = txtRua.Enabled = false;
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected contacts. When the list becomes empty
        /// the contact text box is re-enabled. Contacto stays set and btnContacto stays disabled
        /// until AtivarContacto runs.
        /// </summary>
        void EliminarContacto()
        {
            try
            {

                if (listViewContacto.Items.Count > 0)
                {
                    if (XtraMessageBox.Show("Deseja eliminar Contacto?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (ListViewItem eachItem in listViewContacto.SelectedItems)
                        {
                            listViewContacto.Items.Remove(eachItem);
                            if (listViewContacto.Items.Count == 0)
                                txtContacto.Enabled = true;
                        }
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the selected addresses without asking. With no selection, SelectedItems[0]
        /// throws and the empty catch turns the click into a no-op.
        /// </summary>
        void EliminarMorada()
        {
            try
            {


                ListViewItem item = listViewMorada.SelectedItems[0];

                // remove a selection
                foreach (ListViewItem eachItem in listViewMorada.SelectedItems)
                {
                    listViewMorada.Items.Remove(eachItem);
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

        private void txtContacto_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the field skips the check, so its last background color stays.
            if (txtContacto.Text != string.Empty)
                VerificarTelefone(9);
        }

        private void dt_Nasc_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnnesp_Click(object sender, EventArgs e)
        {
            txtRua.Text = txtEdificio.Text = txtCidade.Text = "Não Especificado";
        }
  
        private void btnmif_Click(object sender, EventArgs e)
        {
            VerificarNif();
        }
        /// <summary>
        /// Looks up the typed document in the taxpayer service, using "NIF" for COLECTIVA and "AID"
        /// for every other type. The checks run in a fixed order (internet connection,
        /// identification text, entity type), and only the first failure is shown. On success it
        /// fills name, address, nationality, birth date and phone, and returns true. A null
        /// response or any exception returns false without a message.
        /// </summary>
        bool VerificarNif() {

            try
            {
                string tipodocumento = "AID";
                if (cbxEntidade.Text == "COLECTIVA")
                    tipodocumento = "NIF";

              
                if (!ServicoDeNIF.VerificarConexaoInternet())
                {
                    MessageBox.Show("Sem conexão à Internet. Verifique sua rede e tente novamente.");
                    return false;
                }
                if (string.IsNullOrEmpty(txtIdentificacao.Text))
                {
                    MessageBox.Show("Informa o Nif ou BI da Entidade.");
                    return false;
                }

                if (cbxEntidade.Text == "--Selecionar--")
                {
                    MessageBox.Show("Informa o Tipo de Entidade.");
                    return false;
                }
                // Consulta o serviço e obtém a resposta
                FE.SolicitarNIF.Models.ObterContribuinteResponse respostaDoServico = ServicoDeNIF.ServicoDeNIFDados(tipodocumento, txtIdentificacao.Text);


                if (respostaDoServico != null)
                {
                    txtNome.Text = respostaDoServico.Result.Contribuinte.Nome;
                    txtRua.Text = respostaDoServico.Result.Contribuinte.MoradaPrincipal.Morada;
                    txtCidade.Text = respostaDoServico.Result.Contribuinte.MoradaPrincipal.Provincia;
                    // Only the country code "AO" sets ANGOLA and ID 1. Any other code clears the
                    // nationality and sets ID 0, so btnGravar_Click will then require a birth
                    // date.
                    txtNacionalidade.Text = respostaDoServico.Result.Contribuinte.CodigoPaisNaturalidade == "AO" ? "ANGOLA" : "";
                    ID_NACIONALIDADE = respostaDoServico.Result.Contribuinte.CodigoPaisNaturalidade == "AO" ? 1 : 0;
                    dt_Nasc.Text = respostaDoServico.Result.Contribuinte.DataNascimento;
                    txtEdificio.Text = respostaDoServico.Result.Contribuinte.MoradaPrincipal.Edificio + ", " + respostaDoServico.Result.Contribuinte.MoradaPrincipal.Casa;
                    txtContacto.Text = respostaDoServico.Result.Contribuinte.ContactoPrincipal.NumeroContacto;
                    return true;

                }
            }
            
            catch
            {

            }
            return false;
        }

        private void btnCliente_Click(object sender, EventArgs e)
        {
            try
            {

                Contabilidade.frmListaConta listaConta = new Contabilidade.frmListaConta();
                listaConta.ShowDialog();
                // The account and description are copied only when the list dialog reports a
                // non-empty Codigo.
                if (listaConta.Codigo != "")
                {
                    txtCliente.Text = listaConta.conta;
                    cbxCliente.Text = listaConta.descricao;
                }
            }
            catch
            {
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnBuscarEntidade_Click(object sender, EventArgs e)
        {
            try
            {
                frmBuscarClientes frmbuscarClientes = new frmBuscarClientes("TODOS");
                frmbuscarClientes.ShowDialog();
                if (frmbuscarClientes._ID_ENTIDADE > 0)
                {
                    // Id_entidade is set before cbxEntidade.Text, so if the type change handler
                    // runs, it sees a non-zero ID and does not clear the identification field.
                    Id_entidade = frmbuscarClientes._ID_ENTIDADE;
                    txtNome.Text = frmbuscarClientes._NOME_ENTIDADE;
                    DadosEndidadeColetiva();
                    cbxEntidade.Text = frmbuscarClientes.TIPO_ENTIDADE.ToUpper();
                    txtIdentificacao.Enabled = true;
                    xtraTabPage1.Focus();
                    xtraTabControl1.TabPages[0].Focus();
                }
            }
            catch (Exception)
            {
            }
        }
        void BuscarEntidade(int id_ent)
        {
           DataTable dt= bllEntidade.DadosContacto(Id_entidade);
            if (dt.Rows.Count > 0)
            {
                
            }
        }
    }
}
