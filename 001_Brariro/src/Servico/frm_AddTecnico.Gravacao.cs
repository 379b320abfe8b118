/*
 * Handles the technician entry form's save, lookup and list-editing logic. A save starts in
 * btnGravar_Click, which checks the fields and then, depending on the cadastrar flag and the
 * label1 caption, calls an add or an edit method. The add methods insert the entity through
 * BLL_Entidade, then store its addresses and contacts, and show a success message only when every
 * step reports success. Two form flags choose where addresses and contacts come from: Morada and
 * Contacto set to true mean the list views, and false means the single text boxes. DadosMorada and
 * DadosContacto load an existing entity's records into either the lists or the boxes, and
 * EliminarMorada and EliminarContacto delete the selected list row by the id kept in one of its
 * columns and then reload.
 */
using BLL.Comercial;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using Brariro.Comercial;
using Brariro.Servico;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Servico
{
    public partial class frm_AddTecnico : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sends every row of listViewMorada to bllTecnico.EditarMora. City, street, building,
        /// postal code and address id are read from sub-items 0 to 4, the same order DadosMorada
        /// fills. The result becomes 1 once any row's update returns true and is never set back. So
        /// with three rows where only the second succeeds, it still returns 1. It is 0 only when no
        /// row succeeds or the list is empty. An exception shows its message and returns the value
        /// reached so far.
        /// </summary>
        private int EditarMorada()
        {
            int retorno = 0;
            BLL_Entidade bllEntidade = new BLL_Entidade();
            int lastId = bllEntidade.GetLastID();
            try
            {
                foreach (ListViewItem lst in listViewMorada.Items)
                {
                    MODEL.Comercial.DTO_Morada dtoMorada = new MODEL.Comercial.DTO_Morada();
                    dtoMorada.CIDADE = lst.SubItems[0].Text;
                    dtoMorada.RUA = lst.SubItems[1].Text;
                    dtoMorada.EDIFICIO = lst.SubItems[2].Text;
                    dtoMorada.CODIGO_POSTAL = lst.SubItems[3].Text;
                    // The address id in sub-item 4 picks the stored row to update. Non-numeric
                    // text throws, so the rows after it are not sent.
                    dtoMorada.ID_MORADA = Convert.ToInt32(lst.SubItems[4].Text);
                    // Each row is sent separately, and a false result for one row does not stop
                    // the loop.
                    if (bllTecnico.EditarMora(dtoMorada))
                        retorno = 1;
                }
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
            return retorno;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the person-only layout items and lookup buttons on or off by entity type.
        /// COLECTIVA disables them along with the identification box, and any other text enables
        /// them again. The identification box is enabled again by TecnicoSingular, not by this
        /// handler.
        /// </summary>
        private void cbxEntidade_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxEntidade.Text == "COLECTIVA")
            {
                txtIdentificacao.Enabled = false;
                layoutControlItem2.Enabled = false;
                layoutControlItem7.Enabled = false;
                layoutControlItem8.Enabled = false;
                btnPesquisarProfissao.Enabled = false;
                btnPesquiarHabilitacacao.Enabled = false;
            }
            else
            {
                layoutControlItem2.Enabled = true;
                layoutControlItem7.Enabled = true;
                layoutControlItem8.Enabled = true;
                btnPesquisarProfissao.Enabled = true;
                btnPesquiarHabilitacacao.Enabled = true;

            }


        }

        /// <summary>
        /// Disposing the form closes it without saving anything.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Switches the form between collective and singular entry. For COLECTIVA the personal
        /// fields are disabled and tab xtraTabPage5 is made visible through VisivelTabPagina; for
        /// any other text they are enabled. When Id_entidade is 0, the identification fields are
        /// also cleared through LimparCampoIdentificao.
        /// </summary>
        private void cbxEntidade_EditValueChanged_1(object sender, EventArgs e)
        {
            if (cbxEntidade.Text == "COLECTIVA")
            {
                TecnicoColectivo();
                VisivelTabPagina("xtraTabPage5");

            }
            else
                TecnicoSingular();
            if (Id_entidade == 0)
                LimparCampoIdentificao();
        }

        /// <summary>
        /// Turns off the fields that only a person has: birth date, marital status, gender, and the
        /// qualification and profession lookups.
        /// </summary>
        private void TecnicoColectivo()
        {
            dt_Nasc.Enabled = false;
            cbxEstadoCivil.Enabled = false;
            cbxGenero.Enabled = false;
            btnPesquiarHabilitacacao.Enabled = false;
            btnPesquisarProfissao.Enabled = false;
        }

        /// <summary>
        /// Enables again the fields that TecnicoColectivo turns off, plus the identification box.
        /// </summary>
        private void TecnicoSingular()
        {
            txtIdentificacao.Enabled = true;
            dt_Nasc.Enabled = true;
            cbxEstadoCivil.Enabled = true;
            cbxGenero.Enabled = true;
            btnPesquiarHabilitacacao.Enabled = true;
            btnPesquisarProfissao.Enabled = true;
        }
        /// <summary>
        /// Fills the contact type combo from a fixed in-memory table of five rows. The combo shows
        /// the text and keeps the code as its value.
        /// </summary>
        private void TipoContacto()
        {

            DataTable dataTable = new DataTable();

            // Adicionar colunas
            dataTable.Columns.Add("Codigo", typeof(int));
            dataTable.Columns.Add("TipoContacto", typeof(string));

            // Some texts end with a space, which is why btnGravar_Click trims the combo text
            // before comparing it with TELEFONE.
            dataTable.Rows.Add(1, "E-MAIL ");
            dataTable.Rows.Add(2, "FAX");
            dataTable.Rows.Add(3, "TELEFONE ");
            dataTable.Rows.Add(4, "WEBSITE ");
            dataTable.Rows.Add(5, "OUTROS");

            // The data source is set before the display and value members, so the combo binds to
            // these two columns of the table.
            cbx_Contacto.Properties.DataSource = dataTable;
            cbx_Contacto.Properties.DisplayMember = "TipoContacto";
            cbx_Contacto.Properties.ValueMember = "Codigo";
        }

        /// <summary>
        /// Sets the nationality to ANGOLA with id 1 and locks the box, so the shown text and
        /// ID_NACIONALIDADE stay in step.
        /// </summary>
        private void btnAO_Click(object sender, EventArgs e)
        {
            txtNacionalidade.Text = "ANGOLA";
            ID_NACIONALIDADE = 1;
            txtNacionalidade.Enabled = false;
        }

        /// <summary>
        /// Opens the shared lookup dialog in NACIONALIDADE mode. After it closes, its selected id
        /// and description are copied into ID_NACIONALIDADE and the box. The values are read
        /// however the dialog was closed.
        /// </summary>
        private void btnBuscarNacio_Click(object sender, EventArgs e)
        {
            Armazem.frm_Geral frm = new Armazem.frm_Geral("NACIONALIDADE");
            frm.ShowDialog();
            ID_NACIONALIDADE = frm._ID_CODIGO;
            txtNacionalidade.Text = frm._DESCRICAO;
        }

        /// <summary>
        /// Appends one contact row with the type in sub-item 0 and the text in sub-item 1. These
        /// are the positions AddContacto() reads back when saving. It then brings tab xtraTabPage8
        /// to the front.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {
            string[] linha = new string[] { tipo, descricao };
            ListViewItem item = new ListViewItem(linha);
            listViewContacto.Items.Add(item);
            SelectTabPagina("xtraTabPage8");
        }

        /// <summary>
        /// Sets Contacto to true before opening the contact dialog, so the next save takes contacts
        /// from listViewContacto instead of the single contact box.
        /// </summary>
        private void btnContacto_Click(object sender, EventArgs e)
        {
            Contacto = true;
            // The dialog is opened in TECNICO mode and gets the current Id_entidade, which is 0
            // until an entity is loaded.
            Comercial.frm_AddContacto frm = new Comercial.frm_AddContacto("TECNICO");
            frm.ID_ENTIDADE = Id_entidade;
            frm.ShowDialog();

        }
        /// <summary>
        /// Opens the address dialog for the current entity and adds what it returns through the
        /// four-argument AddMorada.
        /// </summary>
        private void btnMorada_Click(object sender, EventArgs e)
        {
            Comercial.frm_CadMorada frm = new Comercial.frm_CadMorada();
            frm.ID_ENTIDADE = Id_entidade;
            frm.ShowDialog();
            // An empty Cidade from the dialog is taken as no address entered.
            if (frm.Cidade != "")
            {
                AddMorada(frm.Cidade, frm.Rua, frm.Casa, frm.CaixaPostal);
            }

        }

        /// <summary>
        /// Saves a collective entity as a chain of steps. CadTecnicoColectivo inserts the entity,
        /// then the addresses are stored, then the contacts, and each step runs only when the one
        /// before returned true. A success message and limpar follow only when the last step
        /// succeeds. If the insert returns false, the method ends with no message. Any exception
        /// also ends it with no message.
        /// </summary>
        private void AddEntidadeColectiva()
        {
            try
            {
                BLL.Comercial.BLL_Entidade bllEntidade = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade dtoEntidade = new MODEL.Comercial.DTO_Entidade();
                dtoEntidade.NOME = txtNome.Text;
                dtoEntidade.TIPO_ENTIDADE = cbxEntidade.Text;
                dtoEntidade.ID_NACIONALIDADE = ID_NACIONALIDADE;
                // No empty check here, so an empty or non-numeric limit throws. The empty catch
                // then ends the method before anything is saved.
                dtoEntidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                // The current picture is turned into bytes by BLL_Entidade before the insert.
                dtoEntidade.IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image);
                dtoEntidade.ID_AREA = ID_AREA;
                if (bllEntidade.CadTecnicoColectivo(dtoEntidade))
                {
                    // With Morada true, the addresses come from listViewMorada through
                    // AddMorada(); otherwise one address is built from the text boxes.
                    if (Morada)
                    {
                        if (AddMorada() > 0)
                        {
                            // With Contacto true, the listed contacts are stored through
                            // AddContacto(), which returns a positive value once any row is
                            // stored.
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Entidade Fornecedor Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                // Otherwise the single contact from the combo and the text box is
                                // added by reusing the entity DTO.
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico Colectivo Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro  Fornecedor");
                    }
                    else
                    {
                        // The address is tied to whatever GetLastID returns right after the
                        // insert. This assumes the entity just created is that last one.
                        int idEntidase = bllEntidade.GetLastID();
                        MODEL.Comercial.DTO_Morada dtoMorada = new MODEL.Comercial.DTO_Morada();
                        dtoMorada.CIDADE = txtCidade.Text;
                        dtoMorada.RUA = txtRua.Text;
                        dtoMorada.EDIFICIO = txtEdificio.Text;
                        // Fixed text stored because the single-address fields have no postal code
                        // box.
                        dtoMorada.CODIGO_POSTAL = "N/P";
                        dtoMorada.ID_ENTIDADE = idEntidase;
                        // The contact steps run only if this address insert returns true; a false
                        // result shows the error and stops there.
                        if (bllEntidade.AddMorada(dtoMorada))
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Fornecedor Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico Colectivo Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Runs the same address and contact chain as AddEntidadeColectiva, but the entity is
        /// inserted through CadTercializadorColectivo. The limit text is also parsed here without
        /// an empty check, so an empty box ends the method in the catch with no message before
        /// anything is stored.
        /// </summary>
        private void AddTercializadorColectiva()
        {
            try
            {
                BLL.Comercial.BLL_Entidade bllEntidade = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade dtoEntidade = new MODEL.Comercial.DTO_Entidade();
                dtoEntidade.NOME = txtNome.Text;
                dtoEntidade.TIPO_ENTIDADE = cbxEntidade.Text;
                dtoEntidade.ID_NACIONALIDADE = ID_NACIONALIDADE;
                dtoEntidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                dtoEntidade.IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image);
                dtoEntidade.ID_AREA = ID_AREA;
                if (bllEntidade.CadTercializadorColectivo(dtoEntidade))
                {
                    if (Morada)
                    {
                        if (AddMorada() > 0)
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Entidade Fornecedor Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico Colectivo Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro  Fornecedor");
                    }
                    else
                    {
                        // The new entity's id is taken from GetLastID right after the insert and
                        // used for the one address built from the text boxes, with N/P as its
                        // postal code.
                        int idEntidase = bllEntidade.GetLastID();
                        MODEL.Comercial.DTO_Morada dtoMorada = new MODEL.Comercial.DTO_Morada();
                        dtoMorada.CIDADE = txtCidade.Text;
                        dtoMorada.RUA = txtRua.Text;
                        dtoMorada.EDIFICIO = txtEdificio.Text;
                        dtoMorada.CODIGO_POSTAL = "N/P";
                        dtoMorada.ID_ENTIDADE = idEntidase;
                        if (bllEntidade.AddMorada(dtoMorada))
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Fornecedor Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico Colectivo Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }
                }
            }
            catch
            { }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The type is forced to singular before validation, so only the singular add and edit
            // methods are reached from this handler.
            cbxEntidade.Text = "SINGULAR";

            // The checks run in order and stop at the first one that fails, so each save attempt
            // shows at most one message. The order is name, entity type, area, identification,
            // birth date and nationality, then the address and contact inputs.
            if (txtNome.Text == string.Empty)
                XtraMessageBox.Show("Campo Nome Obrigatório");
            else if (cbxEntidade.EditValue == null)
                XtraMessageBox.Show("Campo Entidade Obrigatório");
            else if (txtarea.Text == "")
                XtraMessageBox.Show("Campo Área Obrigatório");
            else if (txtIdentificacao.Text == string.Empty)
                XtraMessageBox.Show("Campo  Identificação Obrigatório");
            else if (dt_Nasc.Text == string.Empty)
                XtraMessageBox.Show("Campo  Data de Nascimento Obrigatório");
            else if (txtNacionalidade.Text == string.Empty)
                XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
            else if (Morada == false)
            {
                // In single-address mode, city, street and building must all be filled before the
                // contacts are checked.
                if (txtCidade.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Cidade Obrigatório");
                else if (txtRua.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Rua Obrigatório");
                else if (txtEdificio.Text == string.Empty)
                    XtraMessageBox.Show("Campo  Edifício Obrigatório");
                else
                {
                    // Contacto true means contacts come from listViewContacto, so at least one row
                    // is required. Otherwise the single type and text fields are checked.
                    if (Contacto == true)
                    {
                        if (listViewContacto.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                        else
                        {
                            // cadastrar chooses between add and edit. The label1 caption chooses
                            // the technician methods when it reads TÉCNICO and the Terciarizador /
                            // Tercializador methods for any other caption.
                            if (cadastrar == true)
                            {
                                if (label1.Text.Trim() == "TÉCNICO")
                                    AddEntidadeSingular();
                                else
                                    AddTerciarizadorSingular();
                            }
                            else
                            {
                                if (label1.Text.Trim() == "TÉCNICO")
                                    EditarTecnicoSingular();
                                else
                                    EditarTercializadorSingular();
                            }
                        }
                    }
                    else
                    {
                        // The phone rule checks only the trimmed length. 923456789 passes, while
                        // 923 456 78 fails because it is ten characters with its spaces. Other
                        // contact types get no format check.
                        string tel = txtContacto.Text.Trim();
                        // Placeholder text in the contact type combo, meaning no type chosen.
                        if (cbx_Contacto.Text == "--Selecionar--")
                            XtraMessageBox.Show("Selecione o tipo de Contacto");
                        else if (txtContacto.Text == "")
                            XtraMessageBox.Show("Campo  Contacto Obrigatório");
                        else if (cbx_Contacto.Text.Trim() == "TELEFONE" && tel.Length != 9)
                            XtraMessageBox.Show("Telefone Inválido Obrigatório");
                        else
                        {
                            if (cadastrar == true)
                            {
                                if (label1.Text.Trim() == "TÉCNICO")
                                    AddEntidadeSingular();
                                else
                                    AddTerciarizadorSingular();
                            }
                            else
                            {
                                if (label1.Text.Trim() == "TÉCNICO")
                                    EditarTecnicoSingular();
                                else
                                    EditarTercializadorSingular();
                            }
                        }
                    }
                }
            }
            else if (Morada == true)
            {

                // In list mode, at least one address row must exist before saving. The contact
                // inputs are not checked in this branch.
                if (listViewMorada.Items.Count == 0)
                    XtraMessageBox.Show("É Obrigatório mais de um contacto Válido");
                else
                {
                    if (cadastrar == true)
                    {
                        if (label1.Text.Trim() == "TÉCNICO")
                            AddEntidadeSingular();
                        else
                            AddTerciarizadorSingular();
                    }
                    else
                    {
                        if (label1.Text.Trim() == "TÉCNICO")
                            EditarTecnicoSingular();
                        else
                            EditarTercializadorSingular();
                    }
                }
            }
        }

        /// <summary>
        /// Saves a person technician through CadTecnicoSingular, then its addresses and contacts in
        /// the same chain as the collective methods, with TIPO_ENTIDADE fixed to SINGULAR. Every
        /// successful path shows the message, disposes the form and then calls limpar. Unlike the
        /// collective methods, an exception here is shown to the user.
        /// </summary>
        private void AddEntidadeSingular()
        {
            try
            {
                BLL.Comercial.BLL_Entidade bllEntidade = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade dtoEntidade = new MODEL.Comercial.DTO_Entidade();
                dtoEntidade.NOME = txtNome.Text;
                // The identification text fills both CONTRIBUINTE and IDENTIFICACAO.
                dtoEntidade.CONTRIBUINTE = txtIdentificacao.Text;
                dtoEntidade.TIPO_ENTIDADE = "SINGULAR";
                dtoEntidade.ID_NACIONALIDADE = ID_NACIONALIDADE;
                dtoEntidade.ID_HABILITACAO = ID_HABILITACAO;
                dtoEntidade.ID_PROFISSAO = ID_PROFISSAO;
                dtoEntidade.GENERO = cbxGenero.Text;
                dtoEntidade.ESTADO_CIVILL = cbxEstadoCivil.Text;
                // Parsed with the current culture and stored as ISO text. Under a day-first
                // culture, "05/03/1990" becomes "1990-03-05". Unparseable text throws, and the
                // catch ends the save with the error shown.
                dtoEntidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                dtoEntidade.ID_AREA = ID_AREA;
                // An empty limit leaves DebitarContaCorrente at the DTO default instead of failing
                // the parse.
                if (txtLimiteDebito.Text != "")
                    dtoEntidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                dtoEntidade.TIPO_IDENTITICACAO = 1; //Bi
                dtoEntidade.IDENTIFICACAO = txtIdentificacao.Text;
                dtoEntidade.IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image);
                // Nothing after this runs unless the insert returns true, and a false result shows
                // no message.
                if (bllEntidade.CadTecnicoSingular(dtoEntidade))
                {
                    if (Morada)
                    {
                        if (AddMorada() > 0)
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {

                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    // The form is disposed right after the success message, so a
                                    // save closes it.
                                    Dispose();
                                    limpar();
                                }
                            }
                            else
                            {
                                // With Contacto false, the one contact rides on the entity DTO
                                // instead of going through the list.
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    Dispose();
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro  Fornecedor");
                    }
                    else
                    {
                        // With Morada false, a single address is built from the text boxes and
                        // linked to the id from GetLastID, read right after the insert.
                        int idEntidase = bllEntidade.GetLastID();
                        MODEL.Comercial.DTO_Morada dtoMorada = new MODEL.Comercial.DTO_Morada();
                        dtoMorada.CIDADE = txtCidade.Text;
                        dtoMorada.RUA = txtRua.Text;
                        dtoMorada.EDIFICIO = txtEdificio.Text;
                        dtoMorada.CODIGO_POSTAL = "N/P";
                        dtoMorada.ID_ENTIDADE = idEntidase;
                        // Reached only when the single address box mode is in use; a false result
                        // shows the error and skips the contacts.
                        if (bllEntidade.AddMorada(dtoMorada))
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    Dispose();
                                    limpar();
                                }
                            }
                            else
                            {
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    Dispose();
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }
                }
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
        }

        /// <summary>
        /// Uses the same chain as AddEntidadeSingular, but inserts through CadTecializadorSingular.
        /// TIPO_ENTIDADE comes from cbxEntidade.Text, which btnGravar_Click has already set to
        /// SINGULAR on that path. On success, limpar runs before Dispose.
        /// </summary>
        private void AddTerciarizadorSingular()
        {
            try
            {
                BLL.Comercial.BLL_Entidade bllEntidade = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade dtoEntidade = new MODEL.Comercial.DTO_Entidade();
                dtoEntidade.NOME = txtNome.Text;
                dtoEntidade.CONTRIBUINTE = txtIdentificacao.Text;
                dtoEntidade.TIPO_ENTIDADE = cbxEntidade.Text;
                dtoEntidade.ID_NACIONALIDADE = ID_NACIONALIDADE;
                dtoEntidade.ID_HABILITACAO = ID_HABILITACAO;
                dtoEntidade.ID_PROFISSAO = ID_PROFISSAO;
                dtoEntidade.GENERO = cbxGenero.Text;
                dtoEntidade.ESTADO_CIVILL = cbxEstadoCivil.Text;
                dtoEntidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                dtoEntidade.TIPO_IDENTITICACAO = 1; //Bi
                if (txtLimiteDebito.Text != "")
                    dtoEntidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                dtoEntidade.IDENTIFICACAO = txtIdentificacao.Text;
                dtoEntidade.IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image);
                // A false result here ends the method with no message; only exceptions are
                // reported.
                if (bllEntidade.CadTecializadorSingular(dtoEntidade))
                {
                    if (Morada)
                    {
                        if (AddMorada() > 0)
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {

                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    limpar();
                                    Dispose();
                                }
                            }
                            else
                            {
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    limpar();
                                    Dispose();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro  Fornecedor");
                    }
                    else
                    {
                        int idEntidase = bllEntidade.GetLastID();
                        MODEL.Comercial.DTO_Morada dtoMorada = new MODEL.Comercial.DTO_Morada();
                        dtoMorada.CIDADE = txtCidade.Text;
                        dtoMorada.RUA = txtRua.Text;
                        dtoMorada.EDIFICIO = txtEdificio.Text;
                        dtoMorada.CODIGO_POSTAL = "N/P";
                        dtoMorada.ID_ENTIDADE = idEntidase;
                        if (bllEntidade.AddMorada(dtoMorada))
                        {
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    limpar();
                                    Dispose();
                                }
                            }
                            else
                            {
                                dtoEntidade.TipoContacto = cbx_Contacto.Text;
                                dtoEntidade.Contacto = txtContacto.Text;
                                if (bllEntidade.AddContacto(dtoEntidade))
                                {
                                    XtraMessageBox.Show("Técnico  Cadastrado Com Sucesso!");
                                    limpar();
                                    Dispose();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }
                }
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
        }

        /// <summary>
        /// Returns contact entry to single-box mode. With Contacto false, the next save checks and
        /// stores the type combo and txtContacto. Tab xtraTabPage1 is brought to the front.
        /// </summary>
        private void AtivarContacto()
        {
            SelectTabPagina("xtraTabPage1");
            Contacto = false;
            txtContacto.Enabled = true;
            btnContacto.Enabled = true;
        }

        /// <summary>
        /// Switches contact entry to list mode. With Contacto true, saves use listViewContacto. The
        /// single box is emptied and locked along with the type combo, so no single value sits
        /// beside the list.
        /// </summary>
        private void DesativarContacto()
        {
            SelectTabPagina("xtraTabPage4");
            Contacto = true;
            txtContacto.Enabled = false;
            btnContacto.Enabled = false;
            txtContacto.Text = "";
            cbx_Contacto.Enabled = false;
        }

        /// <summary>
        /// Does for addresses what AtivarContacto does for contacts. With Morada false, the next
        /// save checks and stores the city, street and building boxes, which are enabled here along
        /// with the address button.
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
        /// Stores every address row of listViewMorada under the entity id that GetLastID returns
        /// once, before the loop, so all rows go to that same entity. Returns 1 once any row is
        /// stored, and 0 when none are or the list is empty. An exception shows its message and
        /// returns the value reached so far.
        /// </summary>
        private int CadMorada()
        {
            int retorno = 0;
            BLL_Entidade bllEntidade = new BLL_Entidade();
            int lastId = bllEntidade.GetLastID();
            try
            {
                foreach (ListViewItem lst in listViewMorada.Items)
                {
                    MODEL.Comercial.DTO_Morada dtoMorada = new MODEL.Comercial.DTO_Morada();
                    dtoMorada.CIDADE = lst.SubItems[0].Text;
                    dtoMorada.RUA = lst.SubItems[1].Text;
                    dtoMorada.EDIFICIO = lst.SubItems[2].Text;
                    // Unlike the single-box path, the postal code here comes from the row, as
                    // filled by the address dialog.
                    dtoMorada.CODIGO_POSTAL = lst.SubItems[3].Text;
                    dtoMorada.ID_ENTIDADE = lastId;
                    if (bllEntidade.AddMorada(dtoMorada))
                        retorno = 1;
                }
            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Stores each row of listViewContacto from its type and text sub-items and returns 1 once
        /// a row is stored. An exception shows its message and returns the value reached so far.
        /// </summary>
        private int AddContacto()
        {
            int retorno = 0;
            BLL_Entidade bllEntidade = new BLL_Entidade();
            try
            {
                foreach (ListViewItem lst in listViewContacto.Items)
                {
                    MODEL.Comercial.DTO_Entidade dtoContacto = new MODEL.Comercial.DTO_Entidade();
                    dtoContacto.TipoContacto = lst.SubItems[0].Text;
                    dtoContacto.Contacto = lst.SubItems[1].Text;
                    if (bllEntidade.AddContacto(dtoContacto))
                    {
                        retorno = 1;
                        listViewContacto.Items.Clear();
                    }


                }

            }
            catch (Exception erro)
            {
                XtraMessageBox.Show(erro.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Cancelling the contact list goes back to single-box contact entry.
        /// </summary>
        private void btnCancelarContacto_Click(object sender, EventArgs e)
        {
            AtivarContacto();
        }

        /// <summary>
        /// Cancelling the address list goes back to single-box address entry.
        /// </summary>
        private void btnCancelarMorada_Click(object sender, EventArgs e)
        {
            AtivarEndereco();
        }

        /// <summary>
        /// Profession lookup, following the same dialog pattern as the nationality lookup, filling
        /// ID_PROFISSAO and txtProfissao.
        /// </summary>
        private void btnPesquisarProfissao_Click(object sender, EventArgs e)
        {
            Armazem.frm_Geral frm = new Armazem.frm_Geral("PROFISSÃO");
            frm.ShowDialog();
            ID_PROFISSAO = frm._ID_CODIGO;
            txtProfissao.Text = frm._DESCRICAO;
        }

        /// <summary>
        /// Qualification lookup with the same pattern, filling ID_HABILITACAO and txtHabilitacoes.
        /// </summary>
        private void btnPesquiarHabilitacacao_Click(object sender, EventArgs e)
        {
            Armazem.frm_Geral frm = new Armazem.frm_Geral("HABILITAÇÃO");
            frm.ShowDialog();
            ID_HABILITACAO = frm._ID_CODIGO;
            txtHabilitacoes.Text = frm._DESCRICAO;
        }

        /// <summary>
        /// Lets through only control keys such as Backspace, digits and the comma, so the limit is
        /// typed as a comma-decimal number. Pasted text does not pass through this handler.
        /// </summary>
        private void txtLimiteDebito_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Normalises the limit when focus leaves. Text that parses is rewritten with two decimals
        /// in the current culture: under a comma-decimal culture with dot grouping, 1500,5 becomes
        /// 1.500,50. An empty box becomes zero with two decimals, and text that does not parse
        /// stays as typed. The grouped result still parses later, because Convert.ToDecimal accepts
        /// group separators.
        /// </summary>
        private void txtLimiteDebito_Leave(object sender, EventArgs e)
        {
            if (txtLimiteDebito.Text != "")
            {
                Decimal calculo;
                if (Decimal.TryParse(txtLimiteDebito.Text, out calculo))
                    txtLimiteDebito.Text = calculo.ToString("N2");
            }
            else
            {
                txtLimiteDebito.Text = 0.ToString("N2");
            }
        }
        /// <summary>
        /// Loads the contacts of Id_entidade. More than one row fills listViewContacto with type,
        /// text and id in sub-items 0 to 2 and switches to list mode. Exactly one row goes into
        /// ID_CONTACTO, txtContacto and TIPO_CONTACTO, with Contacto set to false. With no rows,
        /// reading row 0 throws, and the empty catch leaves the emptied list and the boxes as they
        /// were.
        /// </summary>
        public void DadosContacto()
        {
            try
            {
                listViewContacto.Items.Clear();
                if (bllEntidade.DadosContacto(Id_entidade).Rows.Count > 1)
                {

                    foreach (DataRow r in bllEntidade.DadosContacto(Id_entidade).Rows)
                    {
                        ListViewItem listItem = new ListViewItem();
                        listItem.Text = r["TIPO_CONTACTO"].ToString();
                        listItem.SubItems.Add(r["DESCRICAO"].ToString());
                        // The contact id kept in sub-item 2 is what EliminarContacto reads to
                        // delete a row.
                        listItem.SubItems.Add(r["Id_Contacto"].ToString());
                        listViewContacto.Items.Add(listItem);
                    }
                    DesativarContacto();
                }
                else
                {
                    DataTable dtbl = bllEntidade.DadosContacto(Id_entidade);
                    ID_CONTACTO = Convert.ToInt32(dtbl.Rows[0]["Id_contacto"]);
                    txtContacto.Text = dtbl.Rows[0]["DESCRICAO"].ToString();
                    TIPO_CONTACTO = dtbl.Rows[0]["TIPO_CONTACTO"].ToString();
                    Contacto = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the addresses of Id_entidade. More than one row fills listViewMorada with the id
        /// last, the column order that EditarMorada and EliminarMorada read, and calls
        /// DesativarEndereco. A single row goes into ID_MORADA and the city, street and building
        /// boxes, with Morada false and the boxes enabled through AtivarEndereco. No rows ends in
        /// the empty catch after the list is emptied.
        /// </summary>
        public void DadosMorada()
        {
            try
            {
                listViewMorada.Items.Clear();
                // The count threshold is more than one, so an entity with exactly one address is
                // always shown in the boxes, not the list.
                if (bllservicos.DadosMorada(Id_entidade).Rows.Count > 1)
                {

                    foreach (DataRow r in bllservicos.DadosMorada(Id_entidade).Rows)
                    {
                        ListViewItem listItem = new ListViewItem();
                        listItem.Text = r["CIDADE"].ToString();
                        listItem.SubItems.Add(r["RUA"].ToString());
                        listItem.SubItems.Add(r["EDIFICIO"].ToString());
                        listItem.SubItems.Add(r["CODIGOPOSTAL"].ToString());
                        listItem.SubItems.Add(r["ID_MORADA"].ToString());
                        listViewMorada.Items.Add(listItem);
                    }
                    DesativarEndereco();
                }
                else
                {
                    DataTable dtbl = bllservicos.DadosMorada(Id_entidade);
                    ID_MORADA = Convert.ToInt32(dtbl.Rows[0]["ID_MORADA"]);
                    txtCidade.Text = dtbl.Rows[0]["CIDADE"].ToString();
                    txtRua.Text = dtbl.Rows[0]["RUA"].ToString();
                    txtEdificio.Text = dtbl.Rows[0]["EDIFICIO"].ToString();
                    Morada = false;
                    AtivarEndereco();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each change resets the picker's upper limit to the date from suporte.data_BD, so a birth
        /// date later than that date cannot be chosen.
        /// </summary>
        private void dt_Nasc_EditValueChanged(object sender, EventArgs e)
        {
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }

        private void btnFechar_Click_1(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Adds an address through the dialog only when editing an existing entity; while cadastrar
        /// is true the button does nothing.
        /// </summary>
        private void btnNovaMorada_Click(object sender, EventArgs e)
        {

            if (cadastrar == false)
            {

                Comercial.frm_CadMorada frm = new Comercial.frm_CadMorada();
                frm.ID_ENTIDADE = Id_entidade;
                frm.ShowDialog();
                if (frm.Cidade != "")
                {
                    AddMorada(frm.Cidade, frm.Rua, frm.Casa, frm.CaixaPostal);
                }
            }


        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarMorada();
        }

        /// <summary>
        /// Deletes the selected address by the id in sub-item 4 and reloads the list only when the
        /// delete returns true. If rows exist but none is selected, SelectedItems[0] throws and the
        /// empty catch leaves everything as it was.
        /// </summary>
        private void EliminarMorada()
        {
            try
            {
                if (listViewMorada.Items.Count > 0)
                {
                    if (bllEntidade.EliminarMorada(Convert.ToInt32(listViewMorada.SelectedItems[0].SubItems[4].Text)))
                    {
                        DadosMorada();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes the selected contact by the id in sub-item 2 and reloads the contacts whatever
        /// the delete returned. With no selection, the empty catch ends the method with nothing
        /// changed.
        /// </summary>
        private void EliminarContacto()
        {
            try
            {
                if (listViewContacto.Items.Count > 0)
                {
                    bllEntidade.EliminarContacto(Convert.ToInt32(listViewContacto.SelectedItems[0].SubItems[2].Text));
                    DadosContacto();

                }
            }
            catch
            {
            }
        }
    }
}
