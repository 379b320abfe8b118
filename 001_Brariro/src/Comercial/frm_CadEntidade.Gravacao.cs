/*
 * Saves the entity form through BLL_Entidade, for both companies and individuals, with guardians
 * when Operacao is "ENCARREGADO". AddEntidadeColectiva and AddEntidadeSingular insert new records,
 * and Editar and EditarEntidadeColetiva update existing ones. Each copies the controls into a
 * DTO_Entidade, picks the BLL call by Operacao, and saves the entity row before its addresses and
 * contacts. Addresses and contacts come from listViewMorada and listViewContacto when the Morada
 * and Contacto fields are set, and from single text boxes when they are not. New addresses take
 * their entity id from GetLastID, so that call has to follow the entity insert. The form fields
 * Id_entidade, ID_MORADA, ID_CONTACTO, ID_NACIONALIDADE and ID_IMPOSTO supply the ids.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MODEL;
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.Comercial;
using MODEL.Comercial;
using BLL.Utilitarios;
namespace Brariro.Comercial
{
    public partial class frm_CadEntidade : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Registers a company, or a guardian when Operacao is "ENCARREGADO". The success message
        /// and limpar come only when the last address or contact save returns true or a positive
        /// count. Any exception, including a failed number conversion, jumps to the catch, so no
        /// later step runs.
        /// </summary>
        private void AddEntidadeColectiva()
        {
            try
            {
                BLL_Entidade cliente = new BLL_Entidade();
                DTO_Entidade dtoCliente = new DTO_Entidade();
                dtoCliente.NOME = txtNome.Text;
                // Both CONTRIBUINTE and IDENTIFICACAO take the same txtIdentificacao text.
                dtoCliente.CONTRIBUINTE = txtIdentificacao.Text;
                dtoCliente.IDENTIFICACAO = txtIdentificacao.Text;
                dtoCliente.CONTA = txtCliente.Text;
               
                dtoCliente.TIPOLANCAMENTO = cbxCliente.Text;
                dtoCliente.TIPO_ENTIDADE = cbxEntidade.Text;
                dtoCliente.ID_NACIONALIDADE = ID_NACIONALIDADE;
                dtoCliente.IDENTIFICADOR = txtidentificador.Text;
                // The form's ID_IMPOSTO is sent only while checImposto is ticked. Unticked,
                // ID_IMPOSTO is sent as 0.
                if (checImposto.Checked)
                    dtoCliente.ID_IMPOSTO = ID_IMPOSTO;
                else
                    dtoCliente.ID_IMPOSTO = 0;
                // An empty debit box leaves DebitarContaCorrente at the DTO's default. Text that
                // is not a number throws, and the catch at the end shows its message and leaves
                // the method with nothing more saved.
                if (txtDebito.Text != "")
                dtoCliente.DebitarContaCorrente = Convert.ToDecimal(txtDebito.Text);
                dtoCliente.CODIGO_CARTAO = txtCartao.Text;
                dtoCliente.IMAGEM = bLL_Empresa.ConvertImageToBytes(pic.Image);
                // Convert.ToInt32 throws FormatException on an empty or non-numeric spin text.
                // That happens before any BLL call, so nothing is saved and the catch shows the
                // message.
                dtoCliente.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
                // Id_entidade is passed with the entity, but the company address paths below do
                // not read it. They take the id from GetLastID instead.
                dtoCliente.ID_ENTIDADE = Id_entidade;   
                dtoCliente.DescontoGlobal = txtDescontoG.Value;
             
                  // Guardians are saved through AddEntidadeEncarregado, then CadastrarContacto and
                  // CadastrarMorada, and the form is disposed. The Morada and Contacto flags are
                  // not read on this path.
                  if (Operacao == "ENCARREGADO")
                    {
                       if( cliente.AddEntidadeEncarregado(dtoCliente))
                        {
                            // CadastrarContacto returns nothing, so the success message below
                            // follows whatever happened to the contacts.
                            CadastrarContacto();
                           
                            CadastrarMorada();
                            XtraMessageBox.Show("Encarregado Registado Com Sucesso");
                            limpar();
                            // Dispose releases the form itself, so it must stay the last step.
                            // Nothing after it may touch the controls.
                            this.Dispose();
                        }
                        else 
                        XtraMessageBox.Show("Erro no Cadastramento do Encarregado");
                    }
                else
                { 
                // With Morada set, addresses come from listViewMorada through AddMorada. Otherwise
                // one address is built from txtCidade, txtRua and txtEdificio. In both cases
                // contacts then come from the list when Contacto is set, or from the single
                // txtContacto phone when it is not.
                if (cliente.AddClienteColectiva(dtoCliente))
                {

                    if (Morada)
                    {
                        // AddMorada returns 1 once any row was saved and 0 otherwise, which
                        // includes an empty list. A 0 shows the error and skips the contacts.
                        if (AddMorada() > 0)
                        {
                            if (Contacto)// Quando for false, armazena apenas um numero
                            {
                                if (AddContacto() > 0)
                                {
                                    // The message and limpar need a positive AddContacto result.
                                    // With an empty listViewContacto it returns 0, and the method
                                    // ends without a message.
                                    XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                            else
                            {
                                // The same dtoCliente is reused, so the phone is sent together
                                // with all the entity fields set above.
                                dtoCliente.TipoContacto = "TELEFONE";
                                dtoCliente.Contacto = txtContacto.Text;
                                if (cliente.AddContacto(dtoCliente))
                                {
                                    XtraMessageBox.Show(Operacao + " Cadastrado Com Sucesso!");
                                    limpar();
                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro  Fornecedor");
                    }
                    else
                    {
                        // The address takes whatever id GetLastID returns after the insert above,
                        // so this call has to stay after AddClienteColectiva.
                        int id_Entidade = cliente.GetLastID();
                        DTO_Morada morada = new DTO_Morada();
                        morada.CIDADE = txtCidade.Text;
                        morada.RUA = txtRua.Text;
                        morada.EDIFICIO = txtEdificio.Text;
                        // The postal code is not read from the form on this path. The fixed text
                        // "N/P" is stored.
                        morada.CODIGO_POSTAL = "N/P";
                        morada.ID_ENTIDADE = id_Entidade;
                        // The first else below pairs with if (Contacto), and the second pairs with
                        // this if. So "Erro!" shows only when AddMorada returns false.
                        if (cliente.AddMorada(morada))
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
                            dtoCliente.TipoContacto = "TELEFONE";
                            dtoCliente.Contacto = txtContacto.Text;
                            if (cliente.AddContacto(dtoCliente))
                            {
                                XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                limpar();
                            }
                        }
                        else
                                XtraMessageBox.Show("Erro!");
                    }
                    }
                
}
            }catch(Exception ex)
            { 
                // Whichever step threw, only its message is shown. limpar is not called, so the
                // typed values stay in the form for another attempt.
                XtraMessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Registers an individual, or a guardian when Operacao is "ENCARREGADO", in the same shape
        /// as AddEntidadeColectiva. It adds a birth date and sends TIPO_IDENTITICACAO 0.
        /// ID_IMPOSTO, ID_HABILITACAO and ID_PROFISSAO are not set here.
        /// </summary>
        private void AddEntidadeSingular()
        {
            try
            {
                BLL_Entidade cliente = new BLL_Entidade();
                DTO_Entidade dtoCliente = new DTO_Entidade();
                dtoCliente.NOME = txtNome.Text;
                dtoCliente.CONTRIBUINTE = txtIdentificacao.Text;
                dtoCliente.TIPO_ENTIDADE = cbxEntidade.Text;
                dtoCliente.CONTA = txtCliente.Text;
                dtoCliente.TIPOLANCAMENTO = cbxCliente.Text;
                dtoCliente.TIPO_IDENTITICACAO = 0;
                dtoCliente.ID_NACIONALIDADE = ID_NACIONALIDADE;
                dtoCliente.ID_ENTIDADE = Id_entidade;
                dtoCliente.IDENTIFICADOR = txtidentificador.Text;
                // The date counts as missing when the text is empty, still shows the "DD/MM/YYYY"
                // prompt, equals the editor's NullText, or the editor holds no value.
                Boolean dataNula = (dt_Nasc.Text == String.Empty) || (dt_Nasc.Text == "DD/MM/YYYY") || (dt_Nasc.Text == dt_Nasc.Properties.NullText) || (dt_Nasc.EditValue == null);
                // Convert.ToDateTime parses with the current culture and the result is rewritten
                // as yyyy-MM-dd. For example, 05/03/1990 under a day-first culture becomes
                // "1990-03-05". A missing date stores the fixed string "1000-10-10", and text that
                // cannot be parsed throws into the catch.
                if (!dataNula)
                    dtoCliente.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                else dtoCliente.DT_NASC = "1000-10-10";
                // As on the company path, empty spin text throws here, and an empty debit box
                // leaves DebitarContaCorrente at the DTO default.
                dtoCliente.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
                if (txtDebito.Text != "")
                dtoCliente.DebitarContaCorrente = Convert.ToDecimal(txtDebito.Text);
                dtoCliente.CODIGO_CARTAO = txtCartao.Text;
                dtoCliente.IDENTIFICACAO = txtIdentificacao.Text;
                dtoCliente.IMAGEM = bLL_Empresa.ConvertImageToBytes(pic.Image);
                dtoCliente.DescontoGlobal = txtDescontoG.Value;
                if (Operacao == "ENCARREGADO")
                {
                    // A false result from AddEntidadeEncarregadoSingular shows no message and
                    // leaves the form open with its values.
                    if (cliente.AddEntidadeEncarregadoSingular(dtoCliente))
                    {
                        CadastrarContacto();

                        CadastrarMorada();
                        XtraMessageBox.Show("Encarregado Registado Com Sucesso");
                        limpar();
                        this.Dispose();
                    }
                }
                else
                {
                    // AddClienteFisica inserts the person. The address and contact steps match the
                    // company path, except for how the single address picks its entity id.
                    if (cliente.AddClienteFisica(dtoCliente))
                    {
                       
                        if (Morada)
                        {
                            if (AddMorada() > 0)
                            {
                                if (Contacto)// Quando for false, armazena apenas um numero
                                {
                                    if (AddContacto() > 0)
                                    {
                                        XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                        limpar();
                                    }
                                }
                                else
                                {
                                    dtoCliente.TipoContacto = "TELEFONE";
                                    dtoCliente.Contacto = txtContacto.Text;
                                    if (cliente.AddContacto(dtoCliente))
                                    {
                                        XtraMessageBox.Show(Operacao + " Cadastrado Com Sucesso!");
                                        limpar();
                                    }
                                }
                            }
                            else
                                XtraMessageBox.Show("Erro  Fornecedor");
                        }
                        else
                        {
                            // GetLastID is read here but used only when Id_entidade is 0. For
                            // example, Id_entidade 0 with GetLastID 57 gives the address
                            // ID_ENTIDADE 57, while Id_entidade 12 gives 12.
                            int idEntidade = cliente.GetLastID();
                            dtoCliente.ID_ENTIDADE = Id_entidade ;
                            DTO_Morada morada = new DTO_Morada();
                            morada.CIDADE = txtCidade.Text;
                            morada.RUA = txtRua.Text;
                            morada.EDIFICIO = txtEdificio.Text;
                            morada.CODIGO_POSTAL = "N/P";
                            if (dtoCliente.ID_ENTIDADE != 0)
                                morada.ID_ENTIDADE = dtoCliente.ID_ENTIDADE;
                            else
                                morada.ID_ENTIDADE = idEntidade;
                            // As on the company path, the first else pairs with if (Contacto), and
                            // "Erro!" belongs to this AddMorada test.
                            if (cliente.AddMorada(morada))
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
                                    dtoCliente.TipoContacto = "TELEFONE";
                                    dtoCliente.Contacto = txtContacto.Text;
                                    if (cliente.AddContacto(dtoCliente))
                                    {
                                        XtraMessageBox.Show(Operacao + " Cadastrado Com Sucesso!");
                                        limpar();
                                    }
                                }
                            else
                                XtraMessageBox.Show("Erro!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {  
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates the form and saves an edit. Companies go to EditarEntidadeColetiva;
        /// individuals are filled, checked and saved here. Any exception ends in the catch,
        /// which shows its message.
        /// </summary>
        private void Editar()
        {
            try
            {
                BLL_Entidade cliente = new BLL_Entidade();
                DTO_Entidade dtoCliente = new DTO_Entidade();
                // For companies this method only validates, and EditarEntidadeColetiva builds and
                // saves its own DTO. Any other cbxEntidade text takes the individual branch.
                if (cbxEntidade.Text == "COLECTIVA")
                {
                    // The checks run in order, and the first empty field shows its message and
                    // stops the edit.
                    if (txtNome.Text == string.Empty)
                        XtraMessageBox.Show("Campo Nome Obrigatório");
                    else if (cbxEntidade.EditValue == null)
                        XtraMessageBox.Show("Campo Entidade Obrigatório");
                    else if (txtIdentificacao.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Contribuinte Obrigatório");
                    else if (txtNacionalidade.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                    else
                    {
                        // With Morada set, listViewMorada must not be empty. Then, if Contacto is
                        // set, listViewContacto must not be empty either; if it is not set, a
                        // typed phone is needed.
                        if (Morada)
                        {
                            if (listViewMorada.Items.Count == 0)
                                XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                            else if (Contacto)
                            {
                                if (listViewContacto.Items.Count == 0)
                                    XtraMessageBox.Show("É Obrigatório  mais de um contacto Válido");
                                else { EditarEntidadeColetiva(); }
                            }
                            else
                            {
                                String tel = txtContacto.Text;
                                // An empty phone is refused only while txtContacto is enabled, so
                                // a disabled box lets the edit through with no phone.
                                if ((txtContacto.Text == "") && (txtContacto.Enabled))
                                    XtraMessageBox.Show("Campo  Contacto Obrigatório");
                                else { EditarEntidadeColetiva(); }
                            }
                        }
                        else if (!Morada)
                        {
                            
                            // Without Morada the same contact rules apply, except that an empty
                            // phone is refused whether or not txtContacto is enabled.
                            if (Contacto)
                            {
                                if (listViewContacto.Items.Count == 0)
                                    XtraMessageBox.Show("É Obrigatório  mais de um contacto Válido");
                                else { EditarEntidadeColetiva(); }
                            }
                            else
                            {
                                String classificacao = "TELEFONE";
                                if (txtContacto.Text == "")
                                    XtraMessageBox.Show("Campo  Contacto Obrigatório");
                                else if ((txtContacto.Text == ""))
                                    XtraMessageBox.Show("Telefone Inválido Obrigatório");
                                else { EditarEntidadeColetiva(); }
                            }
                        }
                        
                    }
                }
                else
                {
                    // Individuals: the DTO is filled before the field checks. A failing conversion
                    // here (spin days, debit or date) shows the exception message in place of any
                    // missing-field message.
                    dtoCliente.ID_ENTIDADE = Id_entidade;
                    dtoCliente.NOME = txtNome.Text;
                    dtoCliente.IDENTIFICADOR = txtidentificador.Text;
                    dtoCliente.TIPO_ENTIDADE = cbxEntidade.Text;
                    dtoCliente.CONTA = txtCliente.Text;
                    dtoCliente.TIPOLANCAMENTO = cbxCliente.Text;                    
                    dtoCliente.TIPO_IDENTITICACAO = 0;
                    dtoCliente.CONTRIBUINTE = dtoCliente.IDENTIFICACAO = txtIdentificacao.Text;
                    dtoCliente.ID_NACIONALIDADE = ID_NACIONALIDADE;
                    // This is the same missing-date test as in AddEntidadeSingular, and a missing
                    // date is again stored as "1000-10-10".
                    Boolean dataNula = (dt_Nasc.Text == String.Empty) || (dt_Nasc.Text == "DD/MM/YYYY") || (dt_Nasc.Text == dt_Nasc.Properties.NullText) || (dt_Nasc.EditValue == null);
                    dtoCliente.DT_NASC = dataNula ? "1000-10-10" : Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                    // Unlike AddEntidadeSingular, an edit also sends the form's ID_HABILITACAO and
                    // ID_PROFISSAO.
                    dtoCliente.ID_HABILITACAO = ID_HABILITACAO;
                    dtoCliente.ID_PROFISSAO = ID_PROFISSAO;
                    dtoCliente.IDENTIFICACAO = txtIdentificacao.Text;
                    dtoCliente.DescontoGlobal = txtDescontoG.Value;
                    dtoCliente.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
                    // An empty debit box is set to "0" in the text box itself, so the user sees 0
                    // afterwards, and Convert.ToDecimal gets a number. Any other text that is not
                    // a number throws and ends in the catch, which shows its message.
                    if(txtDebito.Text == "")
                        txtDebito.Text = "0";
                    dtoCliente.DebitarContaCorrente = Convert.ToDecimal(txtDebito.Text);
                    dtoCliente.CODIGO_CARTAO = txtCartao.Text;
                    dtoCliente.IMAGEM = bLL_Empresa.ConvertImageToBytes(pic.Image);
                    // Each failing check calls SelectTabPagina with "xtraTabPage1" before its
                    // message. Only the first failure is reported.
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
                    else if (dataNula && ID_NACIONALIDADE != 1)
                    {
                        // Reached when the date is missing and ID_NACIONALIDADE is anything but 1.
                        // With ID_NACIONALIDADE 1, a missing date passes and "1000-10-10" is
                        // saved.
                        SelectTabPagina("xtraTabPage1");
                        XtraMessageBox.Show("Campo Data de Nascimento Obrigatório para clientes estrangeiros");
                    }
                    else
                    {
                        // With Morada set, listViewMorada must hold at least one address, and then
                        // Operacao "CLIENTE", "FORNECEDOR" and "ENCARREGADO" are saved, guardians
                        // through EditarEntidade. Other operations go no further on this
                        // branch and show no message.
                        if (Morada)
                        {
                            if (listViewMorada.Items.Count == 0)
                                XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                            else {
                             

                                // The ternary picks the BLL call: EditarEntidade for "ENCARREGADO"
                                // and EditarClienteFisico for "CLIENTE" and "FORNECEDOR". A false
                                // result shows "Erro ao Editar" followed by the operation.
                                if (Operacao == "CLIENTE" || Operacao == "FORNECEDOR" || Operacao == "ENCARREGADO")
                                {
                                    if (Operacao == "ENCARREGADO" ? cliente.EditarEntidade(dtoCliente) : cliente.EditarClienteFisico(dtoCliente))
                                    {

                                        if (Morada)
                                        {
                                            // EditarMorada returns a count. A positive count leads
                                            // on to the contacts, and anything else shows "Erro
                                            // Cliente".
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
                                                    // The single phone is updated in place, found by
                                                    // ID_CONTACTO, with type "TELEFONE" and the text of
                                                    // txtContacto.
                                                    dtoCliente.TipoContacto = "TELEFONE";
                                                    dtoCliente.Contacto = txtContacto.Text;
                                                    dtoCliente.Id_Contacto = ID_CONTACTO;
                                                    if (cliente.EditarContacto(dtoCliente))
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
                                            DTO_Morada morada = new DTO_Morada();
                                            morada.CIDADE = txtCidade.Text;
                                            morada.RUA = txtRua.Text;
                                            morada.EDIFICIO = txtEdificio.Text;
                                            morada.CODIGO_POSTAL = "N/P";
                                            morada.ID_MORADA = ID_MORADA;
                                            if (cliente.EditarMorada(morada))
                                            {if (Contacto)
                                                    {
                                                        if (EditarContacto() > 0)
                                                        {
                                                            XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                            limpar();
                                                        }
                                                    }
                                                    else
                                                    {

                                                        dtoCliente.TipoContacto = "TELEFONE";
                                                        dtoCliente.Contacto = txtContacto.Text;
                                                        dtoCliente.Id_Contacto = ID_CONTACTO;
                                                        if (cliente.EditarContacto(dtoCliente))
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
                                    else
                                        XtraMessageBox.Show("Erro ao Editar  " + Operacao);
                                }
                            }
                        }
                        else
                        {
                            // Without Morada each operation has its own branch. "FORNECEDOR", and
                            // any operation other than "ENCARREGADO", goes through
                            // EditarClienteFisico, while "ENCARREGADO" goes through
                            // EditarEntidade. A false EditarClienteFisico for "FORNECEDOR" shows
                            // no message.
                            if (Operacao == "FORNECEDOR")
                            {
                                if (cliente.EditarClienteFisico(dtoCliente))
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
                                                dtoCliente.TipoContacto = "TELEFONE";
                                                dtoCliente.Contacto = txtContacto.Text;
                                                dtoCliente.Id_Contacto = ID_CONTACTO;
                                                if (cliente.EditarContacto(dtoCliente))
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
                                        // The address is updated from the text boxes and found by
                                        // the form's ID_MORADA, not by the entity id. Its postal
                                        // code is again the fixed "N/P".
                                        DTO_Morada morada = new DTO_Morada();
                                        morada.CIDADE = txtCidade.Text;
                                        morada.RUA = txtRua.Text;
                                        morada.EDIFICIO = txtEdificio.Text;
                                        morada.CODIGO_POSTAL = "N/P";
                                        morada.ID_MORADA = ID_MORADA;
                                        if (cliente.EditarMorada(morada))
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

                                                dtoCliente.TipoContacto = "TELEFONE";
                                                dtoCliente.Contacto = txtContacto.Text;
                                                dtoCliente.Id_Contacto = ID_CONTACTO;
                                                if (cliente.EditarContacto(dtoCliente))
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
                           
                            else
                            if (Operacao == "ENCARREGADO")
                            {
                                // After the text-box address is saved, guardian edits finish with
                                // Reload, where the "FORNECEDOR" branch calls limpar.
                                if (cliente.EditarEntidade(dtoCliente))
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

                                                dtoCliente.TipoContacto = "TELEFONE";
                                                dtoCliente.Contacto = txtContacto.Text;
                                                dtoCliente.Id_Contacto = ID_CONTACTO;
                                                if (cliente.EditarContacto(dtoCliente))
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
                                        DTO_Morada morada = new DTO_Morada();
                                        morada.CIDADE = txtCidade.Text;
                                        morada.RUA = txtRua.Text;
                                        morada.EDIFICIO = txtEdificio.Text;
                                        morada.CODIGO_POSTAL = "N/P";
                                        morada.ID_MORADA = ID_MORADA;
                                        if (cliente.EditarMorada(morada))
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

                                                dtoCliente.TipoContacto = "TELEFONE";
                                                dtoCliente.Contacto = txtContacto.Text;
                                                dtoCliente.Id_Contacto = ID_CONTACTO;
                                                if (cliente.EditarContacto(dtoCliente))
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
                                // Other operations, such as "CLIENTE": with Contacto set, no
                                // contact is saved here. With it clear, the phone is sent but the
                                // result of EditarContacto is ignored, and the success message and
                                // Reload follow either way.
                                if (cliente.EditarClienteFisico(dtoCliente))
                                {
                                    if (Morada)
                                    {
                                        if (EditarMorada() > 0)
                                        {
                                            XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                    limpar();
                                        }
                                        else
                                            XtraMessageBox.Show("Erro  Fornecedor");
                                    }
                                    else
                                    {
                                        DTO_Morada morada = new DTO_Morada();
                                        morada.CIDADE = txtCidade.Text;
                                        morada.RUA = txtRua.Text;
                                        morada.EDIFICIO = txtEdificio.Text;
                                        morada.CODIGO_POSTAL = "N/P";
                                        morada.ID_MORADA = ID_MORADA;
                                        if (cliente.EditarMorada(morada))
                                        {
                                            if (!Contacto)
                                            {

                                                dtoCliente.TipoContacto = "TELEFONE";
                                                dtoCliente.Contacto = txtContacto.Text;
                                                dtoCliente.Id_Contacto = ID_CONTACTO;
                                                cliente.EditarContacto(dtoCliente);
                                            }
                                            XtraMessageBox.Show(Operacao + "  Editado Com Sucesso!");
                                                   
                                                    Reload();
                                           
                                        }
                                        else
                                            XtraMessageBox.Show("Erro!");
                                    }
                                }
                                else
                                    XtraMessageBox.Show("Erro ao Editar  " + Operacao);
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves a company edit, or a guardian one when Operacao is "ENCARREGADO". Editar calls it
        /// once its checks pass. It has no catch of its own, so its exceptions end in Editar's
        /// catch. It sends TIPO_IDENTITICACAO 1, where individual saves send 0, and it uses
        /// EditarEntidade for guardians and EditarCliente otherwise.
        /// </summary>
        private void EditarEntidadeColetiva()
            {
            BLL_Entidade cliente = new BLL_Entidade();
            DTO_Entidade dtoCliente = new DTO_Entidade();
                dtoCliente.ID_ENTIDADE = Id_entidade;
                dtoCliente.NOME = txtNome.Text;
                if (checImposto.Checked)
                    dtoCliente.ID_IMPOSTO = ID_IMPOSTO;
                else
                    dtoCliente.ID_IMPOSTO = 0;
            dtoCliente.IDENTIFICADOR = txtidentificador.Text;

            dtoCliente.CONTRIBUINTE = txtIdentificacao.Text;
            dtoCliente.TIPO_ENTIDADE = cbxEntidade.Text;
            dtoCliente.TIPO_IDENTITICACAO = 1;
            dtoCliente.CONTA = txtCliente.Text;

            dtoCliente.TIPOLANCAMENTO = cbxCliente.Text;
            dtoCliente.IDENTIFICACAO = txtIdentificacao.Text;
            dtoCliente.ID_NACIONALIDADE = ID_NACIONALIDADE;
                // A blank txtDebito stores zero as the current-account debit.
                dtoCliente.DebitarContaCorrente = txtDebito.Text == "" ? 0 : Convert.ToDecimal(txtDebito.Text);
                dtoCliente.CODIGO_CARTAO = txtCartao.Text;
                // Here the image conversion goes through the BLL_Entidade instance, where the add
                // methods use the bLL_Empresa field.
                dtoCliente.IMAGEM =cliente.ConvertImageToBytes( pic.Image);
                // Empty or non-numeric spin text throws here, before any BLL call, so nothing of
                // the edit is saved.
                dtoCliente.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
                dtoCliente.DescontoGlobal = txtDescontoG.Value;
                if (Operacao == "ENCARREGADO")
            {
                    if (cliente.EditarEntidade(dtoCliente))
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

                                    dtoCliente.TipoContacto = "TELEFONE";
                                    dtoCliente.Contacto = txtContacto.Text;
                                    dtoCliente.Id_Contacto = ID_CONTACTO;
                                    if (cliente.EditarContacto(dtoCliente))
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
                            DTO_Morada morada = new DTO_Morada();
                            morada.CIDADE = txtCidade.Text;
                            morada.RUA = txtRua.Text;
                            morada.EDIFICIO = txtEdificio.Text;
                            morada.CODIGO_POSTAL = "N/P";
                            morada.ID_MORADA = ID_MORADA;
                            // Text-box address updates end with Reload on success. The list-based
                            // path above, taken when Morada is set, ends with limpar.
                            if (cliente.EditarMorada(morada))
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

                                    dtoCliente.TipoContacto = "TELEFONE";
                                    dtoCliente.Contacto = txtContacto.Text;
                                    dtoCliente.Id_Contacto = ID_CONTACTO;
                                    if (cliente.EditarContacto(dtoCliente))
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
                    // A false result from EditarCliente ends the method without a message. The
                    // guardian branch shows "Erro ao Editar" instead.
                    if(cliente.EditarCliente(dtoCliente))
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

                                    dtoCliente.TipoContacto = "TELEFONE";
                                    dtoCliente.Contacto = txtContacto.Text;
                                    dtoCliente.Id_Contacto = ID_CONTACTO;
                                    if (cliente.EditarContacto(dtoCliente))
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
                            DTO_Morada morada = new DTO_Morada();
                            morada.CIDADE = txtCidade.Text;
                            morada.RUA = txtRua.Text;
                            morada.EDIFICIO = txtEdificio.Text;
                            morada.CODIGO_POSTAL = "N/P";
                            morada.ID_MORADA = ID_MORADA;
                            if (cliente.EditarMorada(morada))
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

                                    dtoCliente.TipoContacto = "TELEFONE";
                                    dtoCliente.Contacto = txtContacto.Text;
                                    dtoCliente.Id_Contacto = ID_CONTACTO;
                                    if (cliente.EditarContacto(dtoCliente))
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
                }
            }
        /// <summary>
        /// Inserts each row of listViewMorada as an address of the entity id that GetLastID
        /// returns, so it must run right after the entity insert. Columns 0 to 2 fill CIDADE, RUA
        /// and EDIFICIO, and CODIGO_POSTAL also reads column 2. Returns 1 if any insert succeeded
        /// and 0 otherwise. For example, three rows with one success give 1.
        /// </summary>
        private int AddMorada()
        {
            int result = 0;
            BLL_Entidade cliente = new BLL_Entidade();
            // GetLastID is outside the try, so an exception there reaches the caller's catch and
            // not the message below.
            int id_Entidade = cliente.GetLastID();
            try
            {
                // A row with fewer than three subitems throws ArgumentOutOfRangeException, which
                // the catch shows. The result still reflects the inserts made before that row.
                foreach (ListViewItem lvi in listViewMorada.Items)
                {
                    DTO_Morada morada = new DTO_Morada();
                    morada.CIDADE = lvi.SubItems[0].Text;
                    morada.RUA = lvi.SubItems[1].Text;
                    morada.EDIFICIO = lvi.SubItems[2].Text;
                    morada.CODIGO_POSTAL = lvi.SubItems[2].Text;
                    morada.ID_ENTIDADE = id_Entidade;
                    if (cliente.AddMorada(morada))
                        result = 1;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Saves each row of listViewContacto as a contact holding only a type and a number.
        /// Returns 1 once any row is saved; on an exception its message is shown and the result
        /// so far is returned.
        /// </summary>
        private int AddContacto()
        {
            int result = 0;
            BLL_Entidade cliente = new BLL_Entidade();
            try
            {
                foreach (ListViewItem lvi in listViewContacto.Items)
                {
                    DTO_Entidade entidade = new DTO_Entidade();
                    entidade.TipoContacto = lvi.SubItems[0].Text;
                    entidade.Contacto = lvi.SubItems[1].Text;
                    if (cliente.AddContacto(entidade))
                    {
                        result = 1;
                        listViewContacto.Items.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Saves the contacts of a guardian who was just inserted. When listViewContacto is empty,
        /// it saves the typed phone with type "TELEFONE"; otherwise it saves the list rows through
        /// AddContacto. It ignores both results and has no catch, so exceptions reach the caller's
        /// catch.
        /// </summary>
        private void CadastrarContacto()
        {
            BLL_Entidade cliente = new BLL_Entidade();
            DTO_Entidade entidade = new DTO_Entidade();
            if (listViewContacto.Items.Count == 0)
            {
                entidade.TipoContacto = "TELEFONE";
                entidade.Contacto = txtContacto.Text;
                cliente.AddContacto(entidade);
            }
            else
            {
                AddContacto();
            }
        }
    }
}
