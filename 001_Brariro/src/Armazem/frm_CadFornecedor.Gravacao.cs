/*
 * Creates and edits supplier or client entities from this form, together with their addresses and
 * contacts, and loads an existing entity, its addresses, contacts and current-account movements
 * back into the controls. The Morada and Contacto flags choose the source of addresses and
 * contacts. When true, every row of listViewMorada or listViewContacto is written, and edits
 * delete all stored rows under Id_entidade before reinserting the list. When false, one address
 * comes from the text boxes with postal code "N/P", and one contact comes from txtContacto typed
 * "TELEFONE". The column order that DadosMorada, DadosContacto and AddContacto(tipo, descricao)
 * give list rows matches the SubItems indices the save helpers read. A successful save ends in
 * limpar or Reload, and both dispose this form.
 */
using BLL.ControloProducao;
using BLL.Comercial;
using BLL;
using DevExpress.XtraEditors;
using MODEL.Comercial;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brariro.Armazem
{
    public partial class frm_CadFornecedor : DevExpress.XtraEditors.XtraForm
    {
        #region métodos

        /// <summary>
        /// Creates an entity with AddEntidadeFisica, then its addresses and contacts. The success
        /// message and limpar run only when every step in that chain reports success. If
        /// AddEntidadeFisica returns false, or AddContacto returns 0, the method ends without any
        /// message. None of the Convert calls are inside a try, so a non-integer spin value or an
        /// unparsable date throws to the caller.
        /// </summary>
        private void AddEntidadeSingular()
        {

            BLL_Entidade bllEntidade = new BLL_Entidade();
            DTO_Entidade Dtentidade = new DTO_Entidade();
            Dtentidade.NOME = txtNome.Text;
            Dtentidade.CONTRIBUINTE = txtIdentificacao.Text;
            Dtentidade.TIPO_ENTIDADE = cbxEntidade.Text;
            Dtentidade.ID_NACIONALIDADE = ID_NACIONALIDADE;
            Dtentidade.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
            Dtentidade.CODIGO_CARTAO = "";

            // An empty birth-date box is stored as the fixed date 1000-10-10, formatted yyyy-MM-dd
            // like a real date, so DT_NASC is never empty on creation. A non-empty text is parsed
            // with the current culture, and parsing fails with an exception.
            if (dt_Nasc.Text != "")
                Dtentidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
            else
                Dtentidade.DT_NASC = Convert.ToDateTime("1000-10-10").ToString("yyyy-MM-dd");


            Dtentidade.DebitarContaCorrente = 0;
            Dtentidade.CODIGO_CARTAO = "";
            Dtentidade.IDENTIFICACAO = txtIdentificacao.Text;
            Dtentidade.IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image);
            // A null EditValue converts to 0 through Convert.ToInt32.
            Dtentidade.ID_REGIME = Convert.ToInt32(cbx_Regime.EditValue);
            // This replaces the value set earlier from the spin's Text, so the EditValue
            // conversion is the one passed to AddEntidadeFisica.
            Dtentidade.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.EditValue);
            Dtentidade.CONTA = txtCliente.Text;
            Dtentidade.TIPOLANCAMENTO = cbxCliente.Text;

            // The entity row is written before any address or contact. When Id_entidade is not
            // positive, the address steps take their entity id from GetLastID, and that call is
            // made only after this insert.
            if (bllEntidade.AddEntidadeFisica(Dtentidade))
            {
                // When Morada is true, addresses come from listViewMorada through AddMorada. When
                // it is false, one address is built from txtCidade, txtRua and txtEdificio.
                if (Morada)
                {
                    // AddMorada returns 1 if at least one list row was inserted. So if one of
                    // three rows succeeds, the method goes on to the contacts.
                    if (AddMorada() > 0)
                    {
                        // Contacto chooses between writing every row of listViewContacto with
                        // AddContacto and writing the single txtContacto value.
                        if (Contacto)
                        {
                            if (AddContacto() > 0)
                            {
                                XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                limpar();
                            }
                        }
                        else
                        {
                            // The entity DTO is reused to carry the single contact: its type is
                            // fixed to "TELEFONE" and its value comes from txtContacto.
                            Dtentidade.TipoContacto = "TELEFONE";
                            Dtentidade.Contacto = txtContacto.Text;
                            if (bllEntidade.AddContacto(Dtentidade))
                            {
                                XtraMessageBox.Show(Operacao  + " Cadastrado Com Sucesso!");
                                limpar();
                            }
                        }
                    }
                    else
                        XtraMessageBox.Show("Erro  Fornecedor");
                }
                else
                {
                    // An existing positive Id_entidade is used as the owner of the address;
                    // otherwise the id comes from GetLastID.
                    int id_entidade;
                    if (Id_entidade > 0)
                        id_entidade = Id_entidade;
                    else
                        id_entidade = bllEntidade.GetLastID();

                    DTO_Morada Dmorada = new DTO_Morada();
                    Dmorada.CIDADE = txtCidade.Text;
                    Dmorada.RUA = txtRua.Text;
                    Dmorada.EDIFICIO = txtEdificio.Text;
                    // The single-address boxes have no postal-code field, so "N/P" is stored as
                    // the postal code.
                    Dmorada.CODIGO_POSTAL = "N/P";
                    Dmorada.ID_ENTIDADE = id_entidade;
                    if (bllEntidade.AddMorada(Dmorada))
                    {
                        if (Contacto)
                        {
                            if (AddContacto() > 0)
                            {
                                XtraMessageBox.Show(Operacao  + "  Cadastrado Com Sucesso!");
                                limpar();
                            }
                        }
                        else
                        {
                            Dtentidade.TipoContacto = "TELEFONE";
                            Dtentidade.Contacto = txtContacto.Text;
                            if (bllEntidade.AddContacto(Dtentidade))
                            {
                                XtraMessageBox.Show(Operacao  + " Cadastrado Com Sucesso!");
                                limpar();
                            }
                        }

                    }
                    else
                        XtraMessageBox.Show("Erro!");
                }
            }
        }

        /// <summary>
        /// Validates and saves an edit. When the entity text is "COLECTIVA", the fields are checked
        /// here and then saved by EditarEntidadeColetiva. Every other type is checked and saved
        /// inline, and is written only when Operacao is "FORNECEDOR". An exception from either
        /// path, including those thrown inside EditarEntidadeColetiva, reaches the catch at the end
        /// and its message is shown.
        /// </summary>
        private void Editar()
        {
            try
            {
                BLL_Entidade bllEntidade = new BLL_Entidade();
                DTO_Entidade Dtentidade = new DTO_Entidade();

                // Only the displayed text is compared. The "SINGULAR " label from Entidade() ends
                // in a space, but that does not matter: any text other than exactly "COLECTIVA"
                // takes the singular branch.
                if (cbxEntidade.Text == "COLECTIVA")
                {
                    if (txtNome.Text == string.Empty)
                        XtraMessageBox.Show("Campo Nome Obrigatório");
                    else if (cbxEntidade.EditValue == null)
                        XtraMessageBox.Show("Campo Entidade Obrigatório");
                    else if (txtNacionalidade.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                    else if (Morada)
                    {
                        // In list mode at least one address row is required, because EditarMorada
                        // deletes every stored address before it reinserts the list.
                        if (listViewMorada.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                        else
                        {
                            if (Contacto)
                            {
                                // A contact list needs at least one row, for the same
                                // delete-then-reinsert reason in EditarContacto.
                                if (listViewContacto.Items.Count == 0)
                                    XtraMessageBox.Show("É Obrigatório  mais de um contacto Válido");
                                else
                                {
                                    EditarEntidadeColetiva();
                                }
                            }
                            else
                            {
                                // A single phone must be non-empty and exactly 9 characters long.
                                // Only the length is tested: 9 characters pass, while 8 or 10 show
                                // the invalid-phone message.
                                string aux = txtContacto.Text;
                                if (txtContacto.Text == "")
                                    XtraMessageBox.Show("Campo  Contacto Obrigatório");
                                else if (txtContacto.Text != string.Empty && !(aux.Length == 9))
                                    XtraMessageBox.Show("Telefone Inválido Obrigatório");
                                else
                                {
                                    EditarEntidadeColetiva();
                                }
                            }
                        }
                    }
                    else if (Morada == false)
                    {
                        // Without the address list no address check is made; only the contact
                        // rules apply before EditarEntidadeColetiva runs.
                        if (Contacto)
                        {
                            if (listViewContacto.Items.Count == 0)
                                XtraMessageBox.Show("É Obrigatório  mais de um contacto Válido");
                            else
                            {
                                EditarEntidadeColetiva();
                            }
                        }
                        else
                        {
                            string aux = txtContacto.Text;
                            if (txtContacto.Text == "")
                                XtraMessageBox.Show("Campo  Contacto Obrigatório");
                            else if (txtContacto.Text != string.Empty && !(aux.Length == 9))
                                XtraMessageBox.Show("Telefone Inválido Obrigatório");
                            else
                            {
                                EditarEntidadeColetiva();
                            }
                        }
                    }
                }
                else
                {
                    // The DTO is filled before the required-field checks below; an empty date is
                    // left blank for those checks to report. Any exception ends in the catch at
                    // the bottom of this method, which shows its message.
                    Dtentidade.ID_ENTIDADE = Id_entidade;
                    //ENTIDADE
                    Dtentidade.NOME = txtNome.Text;
                    Dtentidade.CONTRIBUINTE = txtIdentificacao.Text;
                    Dtentidade.TIPO_ENTIDADE = cbxEntidade.Text;
                    // The identification type is 0 on this path, whereas EditarEntidadeColetiva
                    // sends 1.
                    Dtentidade.TIPO_IDENTITICACAO = 0;
                    Dtentidade.ID_NACIONALIDADE = ID_NACIONALIDADE;
                    // No 1000-10-10 fallback is used here, unlike AddEntidadeSingular and
                    // EditarEntidadeColetiva.
                    Dtentidade.DT_NASC = dt_Nasc.Text != string.Empty ? Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd") : "";
                    Dtentidade.ID_HABILITACAO = ID_HABILITACAO;
                    Dtentidade.ID_PROFISSAO = ID_PROFISSAO;
                    Dtentidade.IDENTIFICACAO = txtIdentificacao.Text;
                    Dtentidade.DebitarContaCorrente = 0;
                    Dtentidade.CODIGO_CARTAO = "";
                    Dtentidade.IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image);
                    Dtentidade.CONTA = txtCliente.Text;
                    Dtentidade.TIPOLANCAMENTO = cbxCliente.Text;
                    Dtentidade.ID_REGIME = Convert.ToInt32(cbx_Regime.EditValue);



                    // The checks run in this order and stop at the first failure. Each failing
                    // check first selects the tab named xtraTabPage1 through SelectTabPagina.
                    if (txtNome.Text == string.Empty)
                    {

                        SelectTabPagina("xtraTabPage1");

                        XtraMessageBox.Show("Campo Nome Obrigatório");
                    }
                    else if (cbxEntidade.EditValue == null)
                    {
                        SelectTabPagina("xtraTabPage1");

                        XtraMessageBox.Show("Campo Entidade Obrigatório");
                    }
                    else if (txtIdentificacao.Text == string.Empty)
                    {
                        SelectTabPagina("xtraTabPage1");

                        XtraMessageBox.Show("Campo  Identificação Obrigatório");
                    }
                    else if (dt_Nasc.Text == string.Empty)
                    {
                        SelectTabPagina("xtraTabPage1");

                        XtraMessageBox.Show("Campo  Data de Nascimento Obrigatório");
                    }

                    else if (Morada)
                    {
                        // No contact count or phone length is checked on the singular path; only
                        // the address list must be non-empty when Morada is set.
                        if (listViewMorada.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                        else
                        {
                            // Only the "FORNECEDOR" operation writes here. For any other Operacao
                            // the singular branch validates the fields and returns without saving
                            // anything.
                            if (Operacao == "FORNECEDOR")
                            {
                                // EditarFornecedorFisico updates the entity first. Addresses and
                                // contacts are touched only after it returns true; a false return
                                // ends the method with no message.
                                if (bllEntidade.EditarFornecedorFisico(Dtentidade))
                                {
                                    if (Morada)
                                    {
                                        // EditarMorada returns 0 when no reinsert succeeded, and
                                        // this shows "Erro  Cliente". A 0 from EditarContacto ends
                                        // the method with no message.
                                        if (EditarMorada() > 0)
                                        {
                                            if (Contacto)
                                            {
                                                if (EditarContacto() > 0)
                                                {
                                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                    limpar();
                                                }
                                            }
                                            else
                                            {
                                                // The DTO carries ID_CONTACTO, which DadosContacto
                                                // sets when it loads exactly one contact, to
                                                // identify the contact row passed to EditarContacto.
                                                Dtentidade.TipoContacto = "TELEFONE";
                                                Dtentidade.Contacto = txtContacto.Text;
                                                Dtentidade.Id_Contacto = ID_CONTACTO;
                                                if (bllEntidade.EditarContacto(Dtentidade))
                                                {
                                                    XtraMessageBox.Show(Operacao  + " Editado Com Sucesso!");
                                                    limpar();
                                                }
                                            }
                                        }
                                        else
                                            XtraMessageBox.Show("Erro  Cliente");
                                    }
                                    else
                                    {
                                        // A single-address update is keyed by ID_MORADA, which
                                        // DadosMorada sets when the entity has at most one stored
                                        // address.
                                        DTO_Morada Dmorada = new DTO_Morada();
                                        Dmorada.CIDADE = txtCidade.Text;
                                        Dmorada.RUA = txtRua.Text;
                                        Dmorada.EDIFICIO = txtEdificio.Text;
                                        Dmorada.CODIGO_POSTAL = "N/P";
                                        Dmorada.ID_MORADA = ID_MORADA;
                                        if (bllEntidade.EditarMorada(Dmorada))
                                        {
                                            if (Contacto)
                                            {
                                                if (EditarContacto() > 0)
                                                {
                                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                    // Reload is used here instead of limpar. Both
                                                    // refresh frmListaFornecedor and dispose this form,
                                                    // but Reload also refreshes frmBuscar_Fornecedor and
                                                    // leaves the fields as they are.
                                                    Reload();
                                                }
                                            }
                                            else
                                            {
                                                Dtentidade.TipoContacto = "TELEFONE";
                                                Dtentidade.Contacto = txtContacto.Text;
                                                Dtentidade.Id_Contacto = ID_CONTACTO;
                                                if (bllEntidade.EditarContacto(Dtentidade))
                                                {
                                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                    Reload();
                                                }
                                            }
                                        }
                                    }
                                }

                            }

                        }

                    }
                    else
                    {
                        // This is the same save chain as above, reached when the address list is
                        // not in use, so no address-count check applies.
                        if (Operacao == "FORNECEDOR")
                        {
                            if (bllEntidade.EditarFornecedorFisico(Dtentidade))
                            {
                                if (Morada)
                                {
                                    if (EditarMorada() > 0)
                                    {
                                        if (Contacto)
                                        {
                                            if (EditarContacto() > 0)
                                            {
                                                XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                        else
                                        {
                                            Dtentidade.TipoContacto = "TELEFONE";
                                            Dtentidade.Contacto = txtContacto.Text;
                                            Dtentidade.Id_Contacto = ID_CONTACTO;
                                            if (bllEntidade.EditarContacto(Dtentidade))
                                            {
                                                XtraMessageBox.Show(Operacao +  " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                    }
                                    else
                                        XtraMessageBox.Show("Erro  Cliente");
                                }
                                else
                                {
                                    DTO_Morada Dmorada = new DTO_Morada();
                                    Dmorada.CIDADE = txtCidade.Text;
                                    Dmorada.RUA = txtRua.Text;
                                    Dmorada.EDIFICIO = txtEdificio.Text;
                                    Dmorada.CODIGO_POSTAL = "N/P";
                                    Dmorada.ID_MORADA = ID_MORADA;
                                    if (bllEntidade.EditarMorada(Dmorada))
                                    {
                                        if (Contacto)
                                        {
                                            if (EditarContacto() > 0)
                                            {
                                                XtraMessageBox.Show(Operacao  + " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                        else
                                        {
                                            Dtentidade.TipoContacto = "TELEFONE";
                                            Dtentidade.Contacto = txtContacto.Text;
                                            Dtentidade.Id_Contacto = ID_CONTACTO;
                                            if (bllEntidade.EditarContacto(Dtentidade))
                                            {
                                                XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                limpar();
                                            }
                                        }
                                    }
                                    else
                                        XtraMessageBox.Show("Erro!");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Saves a collective entity once Editar's checks have passed. It builds the DTO with
        /// identification type 1 and the 1000-10-10 birth-date fallback. For "FORNECEDOR" it calls
        /// EditarEntidade and then EditarFornecedor; for any other Operacao it calls EditarCliente.
        /// It then runs the same address and contact steps as the singular path. It has no try of
        /// its own, so its exceptions propagate to the caller.
        /// </summary>
        private void EditarEntidadeColetiva()
        {
            BLL_Entidade bllEntidade = new BLL_Entidade();
            DTO_Entidade Dtentidade = new DTO_Entidade();

            Dtentidade.ID_ENTIDADE = Id_entidade;
            Dtentidade.NOME = txtNome.Text;
            Dtentidade.CONTRIBUINTE = txtIdentificacao.Text;
            Dtentidade.TIPO_ENTIDADE = cbxEntidade.Text;
            Dtentidade.TIPO_IDENTITICACAO = 1;
            Dtentidade.IDENTIFICACAO = txtIdentificacao.Text;
            Dtentidade.ID_NACIONALIDADE = ID_NACIONALIDADE;
            Dtentidade.DebitarContaCorrente = 0;
            Dtentidade.CODIGO_CARTAO = "";
            Dtentidade.IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image);
            // Here the due-days value is read from the spin's Text, so an empty or non-integer
            // text makes Convert.ToInt32 throw.
            Dtentidade.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
            Dtentidade.ID_REGIME = Convert.ToInt32(cbx_Regime.EditValue);
            Dtentidade.CONTA = txtCliente.Text;
            Dtentidade.TIPOLANCAMENTO = cbxCliente.Text;

            if (dt_Nasc.Text != "")
                Dtentidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
            else
                Dtentidade.DT_NASC = Convert.ToDateTime("1000-10-10").ToString("yyyy-MM-dd");



            if (Operacao == "FORNECEDOR")
            {
                // The && short-circuits, so EditarFornecedor runs only if EditarEntidade returned
                // true. If EditarEntidade succeeds and EditarFornecedor fails, "Erro ao Editar" is
                // shown after the first call has already been made.
                if (bllEntidade.EditarEntidade(Dtentidade) && bllEntidade.EditarFornecedor(Dtentidade))
                {
                    if (Morada)
                    {
                        if (EditarMorada() > 0)
                        {
                            if (Contacto)
                            {
                                if (EditarContacto() > 0)
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                Dtentidade.TipoContacto = "TELEFONE";
                                Dtentidade.Contacto = txtContacto.Text;
                                Dtentidade.Id_Contacto = ID_CONTACTO;
                                if (bllEntidade.EditarContacto(Dtentidade))
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro  Cliente");
                    }
                    else
                    {
                        DTO_Morada Dmorada = new DTO_Morada();
                        Dmorada.CIDADE = txtCidade.Text;
                        Dmorada.RUA = txtRua.Text;
                        Dmorada.EDIFICIO = txtEdificio.Text;
                        Dmorada.CODIGO_POSTAL = "N/P";
                        Dmorada.ID_MORADA = ID_MORADA;
                        if (bllEntidade.EditarMorada(Dmorada))
                        {
                            if (Contacto)
                            {
                                if (EditarContacto() > 0)
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    Reload();
                                }
                            }
                            else
                            {
                                Dtentidade.TipoContacto = "TELEFONE";
                                Dtentidade.Contacto = txtContacto.Text;
                                Dtentidade.Id_Contacto = ID_CONTACTO;
                                if (bllEntidade.EditarContacto(Dtentidade))
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    Reload();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }


                }
                else
                    XtraMessageBox.Show("Erro ao Editar  " + Operacao);

            }
            else
            {
                // Any Operacao other than "FORNECEDOR" is saved as a client through EditarCliente
                // alone. A false return ends the method without a message.
                if (bllEntidade.EditarCliente(Dtentidade))
                {
                    if (Morada)
                    {
                        if (EditarMorada() > 0)
                        {
                            if (Contacto)
                            {
                                if (EditarContacto() > 0)
                                {
                                    XtraMessageBox.Show(Operacao  + " Editado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                Dtentidade.TipoContacto = "TELEFONE";
                                Dtentidade.Contacto = txtContacto.Text;
                                Dtentidade.Id_Contacto = ID_CONTACTO;
                                if (bllEntidade.EditarContacto(Dtentidade))
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro  Cliente");
                    }
                    else
                    {
                        DTO_Morada Dmorada = new DTO_Morada();
                        Dmorada.CIDADE = txtCidade.Text;
                        Dmorada.RUA = txtRua.Text;
                        Dmorada.EDIFICIO = txtEdificio.Text;
                        Dmorada.CODIGO_POSTAL = "N/P";
                        Dmorada.ID_MORADA = ID_MORADA;
                        if (bllEntidade.EditarMorada(Dmorada))
                        {
                            if (Contacto)
                            {
                                if (EditarContacto() > 0)
                                {
                                    XtraMessageBox.Show(Operacao  + " Editado Com Sucesso!");
                                    Reload();
                                }
                            }
                            else
                            {
                                Dtentidade.TipoContacto = "TELEFONE";
                                Dtentidade.Contacto = txtContacto.Text;
                                Dtentidade.Id_Contacto = ID_CONTACTO;
                                if (bllEntidade.EditarContacto(Dtentidade))
                                {
                                    XtraMessageBox.Show(Operacao  + " Editado Com Sucesso!");
                                    Reload();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }
                }
            }
        }


        /// <summary>
        /// Inserts each row of listViewMorada for the resolved entity and returns 1 if any insert
        /// returned true. A row whose insert returns false does not stop the loop, but an exception
        /// ends it and shows its message, and the result reached so far is returned. SubItems 0 to
        /// 3 are read as city, street, building and postal code, the order DadosMorada fills them
        /// in. A row with fewer than four columns throws.
        /// </summary>
        private int AddMorada()
        {
            int result = 0;
            BLL_Entidade bllEntidade = new BLL_Entidade();
            int id_entidade;


            // The entity id is resolved the same way as on the single-address path: a positive
            // Id_entidade, otherwise GetLastID.
            if (Id_entidade > 0)
                id_entidade = Id_entidade;
            else
                id_entidade = bllEntidade.GetLastID();


            try
            {
                foreach (ListViewItem item in listViewMorada.Items)
                {
                    DTO_Morada Dmorada = new DTO_Morada();
                    Dmorada.CIDADE = item.SubItems[0].Text;
                    Dmorada.RUA = item.SubItems[1].Text;
                    Dmorada.EDIFICIO = item.SubItems[2].Text;
                    Dmorada.CODIGO_POSTAL = item.SubItems[3].Text;
                    Dmorada.ID_ENTIDADE = id_entidade;
                    if (bllEntidade.AddMorada(Dmorada))
                        result = 1;
                }
            }
            catch (Exception e)
            {

                XtraMessageBox.Show(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Inserts each contact row, with SubItems 0 and 1 read as type and value. It returns 1
        /// once any insert succeeds. The first successful insert also clears
        /// listViewContacto.Items. Exceptions are swallowed without a message, so the caller sees
        /// only 0 or 1.
        /// </summary>
        private int AddContacto()
        {

            int result = 0;
            BLL_Entidade bllEntidade = new BLL_Entidade();
            try
            {


                foreach (ListViewItem item in listViewContacto.Items)
                {
                    DTO_Entidade Dtentidade = new DTO_Entidade();
                    Dtentidade.TipoContacto = item.SubItems[0].Text;
                    Dtentidade.Contacto = item.SubItems[1].Text;
                    if (bllEntidade.AddContacto(Dtentidade))
                    {
                        result = 1;
                        listViewContacto.Items.Clear();
                    }
                }

            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Replaces the stored addresses of Id_entidade: it deletes them all, then inserts each
        /// listViewMorada row. It returns 1 if any insert succeeds and 0 if the list is empty or
        /// every insert fails. In either of those cases the deleted rows are not restored.
        /// Exceptions are swallowed silently here, unlike EditarContacto, which shows their
        /// message.
        /// </summary>
        private int EditarMorada()
        {

            int result = 0;
            BLL_Entidade bllEntidade = new BLL_Entidade();

            try
            {
                // The delete runs before the inserts so that the list becomes the complete set. If
                // the delete throws, no row is inserted and the method returns 0.
                bllEntidade.DeletarMorada(Id_entidade);
                foreach (ListViewItem item in listViewMorada.Items)
                {
                    DTO_Morada Dmorada = new DTO_Morada();
                    Dmorada.CIDADE = item.SubItems[0].Text;
                    Dmorada.RUA = item.SubItems[1].Text;
                    Dmorada.EDIFICIO = item.SubItems[2].Text;
                    Dmorada.CODIGO_POSTAL = item.SubItems[3].Text;
                    Dmorada.ID_ENTIDADE = Id_entidade;
                    if (bllEntidade.AddMorada(Dmorada))
                        result = 1;
                }


            }
            catch
            {
            }
            return result;

        }

        /// <summary>
        /// Replaces the stored contacts of Id_entidade in the same way: delete all, then insert
        /// each listViewContacto row, returning 1 if any insert succeeds.
        /// </summary>
        private int EditarContacto()
        {

            int result = 0;
            BLL_Entidade bllEntidade = new BLL_Entidade();

            try
            {
                bllEntidade.DeletarContacto(Id_entidade);
                foreach (ListViewItem item in listViewContacto.Items)
                {
                    DTO_Entidade Dtentidade = new DTO_Entidade();
                    Dtentidade.TipoContacto = item.SubItems[0].Text;
                    Dtentidade.Contacto = item.SubItems[1].Text;
                    if (bllEntidade.AddContacto(Dtentidade))
                        result = 1;
                }

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Refreshes the supplier list and search forms when their Instancia is not null, then
        /// disposes this form. Callers must not touch this form's controls after it returns.
        /// </summary>
        private void Reload()
        {

            Brariro.Comercial.frmListaFornecedor frm = Brariro.Comercial.frmListaFornecedor.Instancia;

            if (frm != null)
                frm.listadados();
            frmBuscar_Fornecedor d = frmBuscar_Fornecedor.Instancia;
            if (d != null)
                d.listEntidades();
            this.Dispose();
        }

        /// <summary>
        /// Resets the fields, sets the Morada and Contacto flags back to false, refreshes
        /// frmListaFornecedor and disposes this form. For cbxEntidade and dt_Nasc only the NullText
        /// placeholder is set; their values are not cleared here.
        /// </summary>
        private void limpar()
        {
            listViewMorada.Items.Clear();
            txtNome.Text = "";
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
            Brariro.Comercial.frmListaFornecedor frm = Brariro.Comercial.frmListaFornecedor.Instancia;

            if (frm != null)
                frm.listadados();
            // Disposing ends the form, so nothing after a call to limpar may use its controls.
            this.Dispose();
        }

        /// <summary>
        /// Adds a contact row whose two columns match the SubItems 0 and 1 that AddContacto and
        /// EditarContacto read, then calls DesativarContacto. An item has just been added, so the
        /// count is at least one and txtContacto is always disabled here.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {
            string[] row1 = { tipo, descricao };

            ListViewItem listItem = new ListViewItem(row1);
            listViewContacto.Items.Add(listItem);
            DesativarContacto();
            if (listViewContacto.Items.Count != 0)
                txtContacto.Enabled = false;
        }


        /// <summary>
        /// Loads the entity for Id_entidade: it binds the cbxEntidade list, reads
        /// DadosEntidadeFornecedor, loads the picture only when a row exists, fills the fields from
        /// the first row, and then loads addresses and contacts. The catch is empty. With no row,
        /// Rows[0] throws, and the remaining fields, addresses and contacts stay unloaded with no
        /// message.
        /// </summary>
        private void DadosEndidade()
        {
            try
            {
                Entidade();

                DataTable codigo = bllservicos.DadosEntidadeFornecedor(Id_entidade);
                if (codigo.Rows.Count > 0)
                    bllservicos.Ptb_imagem(pic, Id_entidade);

                ID_NACIONALIDADE = Convert.ToInt32(codigo.Rows[0]["ID_PAIS"]);
                txtNacionalidade.Text = codigo.Rows[0]["NACIONALIDADE"].ToString();
                txtIdentificacao.Text = codigo.Rows[0]["DOCUMENTO"].ToString();

                txtNome.Text = codigo.Rows[0]["NOME"].ToString();
                // The entity type is kept as text in TipoEntidade; this method does not set
                // cbxEntidade's value.
                TipoEntidade = codigo.Rows[0]["TIPOENTIDADE"].ToString();
                cbx_Regime.EditValue = codigo.Rows[0]["ID_REGIME"].ToString();
                txtCliente.Text = codigo.Rows[0]["CONTA"].ToString();
                cbxCliente.Text = codigo.Rows[0]["TIPOLANCAMENTO"].ToString();

                DadosMorada();

                DadosContacto();
            }

            catch
            { }
        }

        /// <summary>
        /// If the entity has more than one address, all of them go into listViewMorada, with
        /// ID_MORADA as a fifth column, and DesativarEndereco is called. With one address, the text
        /// boxes and ID_MORADA are filled and Morada is set to false. Each branch calls DadosMorada
        /// again, so the row count and the rows read come from separate queries. With zero rows,
        /// Rows[0] throws, the empty catch ends the method, and Morada is left unchanged.
        /// </summary>
        private void DadosMorada()
        {
            try
            {
                listViewMorada.Items.Clear();
                // For example, 2 stored rows fill the list view, while 1 row fills txtCidade,
                // txtRua and txtEdificio.
                if (bllservicos.DadosMorada(Id_entidade).Rows.Count > 1)
                {
                    foreach (System.Data.DataRow codigoItens in bllservicos.DadosMorada(Id_entidade).Rows)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.Text = codigoItens["CIDADE"].ToString();
                        item.SubItems.Add(codigoItens["RUA"].ToString());
                        item.SubItems.Add(codigoItens["EDIFICIO"].ToString());
                        item.SubItems.Add(codigoItens["CODIGOPOSTAL"].ToString());
                        item.SubItems.Add(codigoItens["ID_MORADA"].ToString());
                        listViewMorada.Items.Add(item);

                    }
                    DesativarEndereco();
                }
                else
                {
                    DataTable codigo = bllservicos.DadosMorada(Id_entidade);
                    ID_MORADA = Convert.ToInt32(codigo.Rows[0]["ID_MORADA"]);
                    txtCidade.Text = codigo.Rows[0]["CIDADE"].ToString();
                    txtRua.Text = codigo.Rows[0]["RUA"].ToString();
                    txtEdificio.Text = codigo.Rows[0]["EDIFICIO"].ToString();
                    Morada = false;

                }
            }

            catch { }
        }

        /// <summary>
        /// Works like DadosMorada but for contacts, and queries through the bllEntidade field
        /// rather than bllservicos. More than one row fills listViewContacto with type, description
        /// and id. Exactly one row sets ID_CONTACTO, txtContacto and TIPO_CONTACTO and sets
        /// Contacto to false. Zero rows throw into the empty catch.
        /// </summary>
        private void DadosContacto()
        {
            try
            {
                listViewContacto.Items.Clear();
                if (bllEntidade.DadosContacto(Id_entidade).Rows.Count > 1)
                {
                    foreach (System.Data.DataRow codigoItens in bllEntidade.DadosContacto(Id_entidade).Rows)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.Text = codigoItens["TIPO_CONTACTO"].ToString();
                        item.SubItems.Add(codigoItens["DESCRICAO"].ToString());
                        item.SubItems.Add(codigoItens["Id_Contacto"].ToString());
                        listViewContacto.Items.Add(item);

                    }
                    DesativarContacto();
                }
                else
                {
                    
                     DataTable codigo = bllEntidade.DadosContacto(Id_entidade);
                    // DataRow lookups by column name ignore case when no two columns differ only
                    // by case, so "Id_contacto" here reaches the same column as "Id_Contacto" in
                    // the list branch.
                    ID_CONTACTO = Convert.ToInt32(codigo.Rows[0]["Id_contacto"]);
                    txtContacto.Text = codigo.Rows[0]["DESCRICAO"].ToString();
                    TIPO_CONTACTO = codigo.Rows[0]["TIPO_CONTACTO"].ToString() ;
                    Contacto = false;

                }
            }

            catch { }
        }

        /// <summary>
        /// Lists the current-account movements of Id_entidade between dtInicio and dtTermino and
        /// shows the balance in txtSaldo. Nothing is queried when Id_entidade is not positive; the
        /// list is cleared and txtSaldo keeps its previous text. Exceptions are swallowed. An
        /// unparsable date throws before any row is added, which leaves the list empty and the
        /// balance unchanged.
        /// </summary>
        private void DadosContaCorrente()
        {
            decimal aux;
            aux = 0;
            decimal aux2;
            aux2 = 0;
            decimal Compra;
            Compra = 0;
            try
            {
                listViewContaCorrente.Items.Clear();
                if (Id_entidade > 0)
                {
                    foreach (System.Data.DataRow codigoItens in bllEntidade.DadosContaCorrente(Id_entidade, Convert.ToDateTime(dtInicio.Text).ToString("yyyy-MM-dd"),
                        Convert.ToDateTime(dtTermino.Text).ToString("yyyy-MM-dd")).Rows)
                    {
                        System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                        item.Text =codigoItens["DATA_"].ToString();
                        item.SubItems.Add(codigoItens["HORA"].ToString());
                        // Only an exact "CRÉDITO" match, upper case and accented, counts as a
                        // credit. Any other TIPO is summed as an invoice and described as "FACTURA
                        // Nº".
                        if (codigoItens["TIPO"].ToString()== "CRÉDITO")
                        {
                            item.SubItems.Add("CRÉDITO DE VALOR PARA CONTA DO CLIENTE " + codigoItens["CODIGO"].ToString());
                            aux2 = aux2 + Convert.ToDecimal(codigoItens["valor"]);
                        }
                        else
                        {
                            item.SubItems.Add("FACTURA Nº " + codigoItens["CODIGO"].ToString());
                            aux = aux + Convert.ToDecimal(codigoItens["valor"]);
                        }
                        
                        item.SubItems.Add(codigoItens["TIPO"].ToString());
                        item.SubItems.Add(codigoItens["valor"].ToString());
                        item.SubItems.Add(codigoItens["LOGIN"].ToString());
                        listViewContaCorrente.Items.Add(item);
                    }
                    // The balance is credits minus everything else. For example, credits of 500
                    // and 200 and one invoice of 300 give 700 − 300 = 400. The "N" format shows
                    // this with two decimals and the current culture's separators.
                    Compra = aux2 - aux;
                    txtSaldo.Text = Compra.ToString("N");
                }
            }
            catch { }
        }
        /// <summary>
        /// Selects the first tab whose Name equals the argument. An unknown name leaves the current
        /// selection unchanged.
        /// </summary>
        private void SelectTabPagina(String SelecionarTabPage)
        {
            for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
            { if (xtraTabControl1.TabPages[i].Name == SelecionarTabPage) { xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[i]; return; } }


        }

        /// <summary>
        /// Caps the dates dt_Nasc accepts at the value from suporte.data_BD(). Convert.ToDateTime
        /// throws if that value cannot be parsed.
        /// </summary>
        private void Maxdate()
        {
            dt_Nasc.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }

        /// <summary>
        /// Builds a two-column table pairing codes 1 to 4 with the marital-status labels single,
        /// married, divorced and widowed.
        /// </summary>
        private void CarregarEstadoCivil()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("EstadoCivil", typeof(string));
            dt.Rows.Add(1, "SOLTEIRO ");
            dt.Rows.Add(2, "CASADO");
            dt.Rows.Add(3, "DIVORCIADO");
            dt.Rows.Add(4, "VIÚVO");
        }

        /// <summary>
        /// Binds cbxEntidade so that Text shows the label while EditValue holds code 1 or 2. Editar
        /// tests Text for "COLECTIVA" and tests EditValue for null.
        /// </summary>
        private void Entidade()
        {


            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Entidade", typeof(string));
            dt.Rows.Add(1, "SINGULAR ");
            dt.Rows.Add(2, "COLECTIVA");
            cbxEntidade.Properties.DataSource = dt;
            cbxEntidade.Properties.DisplayMember = "Entidade";
            cbxEntidade.Properties.ValueMember = "Codigo";
        }

        /// <summary>
        /// Builds a two-column table pairing code 1 with the male label and code 2 with the female
        /// label.
        /// </summary>
        private void Genero()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("Codigo", typeof(int));
            dt.Columns.Add("Genero", typeof(string));
            dt.Rows.Add(1, "MASCULINO ");
            dt.Rows.Add(2, "FEMININO");

        }

        #endregion

    }
}
