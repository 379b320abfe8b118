/*
 * Saves an entity entered on this form, either a new one or an edit, and with it its addresses,
 * contacts and bank-account links. Form controls are copied into a DTO_Entidade, which goes to one
 * BLL_Entidade call chosen by cbxEntidade and Operacao. Follow-up rows are written only after that
 * call returns true. The Morada and Contacto flags decide the source of addresses and contacts:
 * the list views (listViewMorada, listViewContacto) or the single text boxes. New rows are linked
 * to the id from GetLastID, while edits target the form's ID_MORADA and ID_CONTACTO. After a
 * successful save the form is reset with limpar, refreshed with Reload, or disposed.
 */
using BLL;
using BLL.Comercial;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using MODEL.Comercial;
using System;
using System.Windows.Forms;

namespace Brariro.Comercial
{
    public partial class frm_CadEntidadeIgreja : DevExpress.XtraEditors.XtraForm
    {
        #region Adicionar Entidade
        /// <summary>
        /// Adicionar Entidade Colectiva
        /// </summary>
        private void AddEntidadeColectiva()
        {
            // Every exception in this method is caught and its message shown, so a parse or
            // database error ends the save.
            try
            {

                // Builds one DTO from the form and inserts it with AddClienteColectivaIgreja. Only
                // when that returns true does it attach bank accounts, an address and a contact to
                // the new row. A false result ends the method with no message at all.
                BLL_Entidade bll_ = new BLL_Entidade();
                DTO_Entidade dto_ = new DTO_Entidade();
                dto_.NOME = txtNome.Text;
                // CONTRIBUINTE and IDENTIFICACAO both take the txtIdentificacao text, so for a
                // collective entity created here the two values are always equal.
                dto_.CONTRIBUINTE = txtIdentificacao.Text;
                dto_.IDENTIFICACAO = txtIdentificacao.Text;
                dto_.CONTA = txtCliente.Text;
                dto_.TIPOLANCAMENTO = cbxCliente.Text;
                dto_.TIPO_ENTIDADE = cbxEntidade.Text;
                dto_.ID_NACIONALIDADE = ID_NACIONALIDADE;
                dto_.IDENTIFICADOR = txtidentificador.Text;
                // With checImposto unchecked, ID_IMPOSTO is sent as 0 instead of the form's
                // ID_IMPOSTO field.
                if (checImposto.Checked)
                    dto_.ID_IMPOSTO = ID_IMPOSTO;
                else
                    dto_.ID_IMPOSTO = 0;
                // A blank txtDebito leaves DebitarContaCorrente unassigned here. Other text is
                // parsed by Convert.ToDecimal using the current culture, and text that is not a
                // number throws, which ends the save in the outer catch.
                if (txtDebito.Text != "")
                    dto_.DebitarContaCorrente = Convert.ToDecimal(txtDebito.Text);
                dto_.CODIGO_CARTAO = txtCartao.Text;
                // The image conversion goes through the form member bLL_Empresa, not the local
                // bll_, and the picture box content is stored as the byte array IMAGEM.
                dto_.IMAGEM = bLL_Empresa.ConvertImageToBytes(pic.Image);
                // Convert.ToInt32 throws on empty or non-integer text. When it does, the catch at
                // the end abandons the whole save and shows the error.
                dto_.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
                // Id_entidade is copied from the form's field. The bank, address and contact rows
                // written after the insert do not use it: they take their id from GetLastID or
                // carry none.
                dto_.ID_ENTIDADE = Id_entidade;
                dto_.DescontoGlobal = txtDescontoG.Value;
                if (bll_.AddClienteColectivaIgreja(dto_))
                {
                    // Any exception while rebuilding bank-account links is caught and discarded,
                    // so the address and contact steps below still run even if some links were not
                    // written.
                    try
                    {
                        // GetLastID is read right after the insert so the links attach to the
                        // entity just created. This relies on the newest entity id being the one
                        // this insert produced.
                        int LastId_Entidade = bll_.GetLastID();
                        // Links already stored for that id are deleted first, then one link is
                        // added per gridView2 row, so the stored links are rebuilt from the grid.
                        // For example, a grid holding account ids 3 and 7 leads to one delete and
                        // two adds.
                        bll_.DeleteContaBancoEntidade(LastId_Entidade);
                        for (int x = 0; x < gridView2.RowCount; x++)
                        {
                            // Each row's id_conta cell is converted with Convert.ToInt32, and the
                            // Boolean returned by AddContaBancoEntidade is not acted on.
                            int Id_conta = Convert.ToInt32(gridView2.GetRowCellValue(x, "id_conta"));
                            if (bll_.AddContaBancoEntidade(LastId_Entidade, Id_conta))
                            {

                            }
                        }
                    }
                    catch (Exception)
                    {


                    }
                    // Morada true takes addresses from listViewMorada through AddMorada. Morada
                    // false builds one address from txtCidade, txtRua and txtEdificio in the else
                    // branch below.
                    if (Morada)
                    {
                        // AddMorada returns 1 when at least one list row was inserted. If every
                        // insert failed, or the list was empty, it returns 0 and the error message
                        // shows, although the entity itself is already saved.
                        if (AddMorada() > 0)
                        {
                            // Contacto true saves every row of listViewContacto through
                            // AddContacto. Contacto false saves one contact of type TELEFONE from
                            // txtContacto.
                            if (Contacto)
                            {
                                if (AddContacto() > 0)
                                {
                                    // The success message and limpar depend on AddContacto
                                    // returning 1. When it returns 0 nothing is shown and the form
                                    // keeps its values, even though the entity and addresses are
                                    // stored.
                                    XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                    limpar();

                                }

                            }
                            else
                            {
                                // dto_ is reused as the contact carrier, so the entity fields set
                                // above travel with the contact type and text into AddContacto.
                                dto_.TipoContacto = "TELEFONE";
                                dto_.Contacto = txtContacto.Text;
                                if (bll_.AddContacto(dto_))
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
                        // GetLastID is called again to link the single text-field address to the
                        // new entity. CODIGO_POSTAL is set to the literal "N/P" because the form
                        // supplies no postal code for this path.
                        int LastIdEntidade = bll_.GetLastID();
                        DTO_Morada dt_ = new DTO_Morada();
                        dt_.CIDADE = txtCidade.Text;
                        dt_.RUA = txtRua.Text;
                        dt_.EDIFICIO = txtEdificio.Text;
                        dt_.CODIGO_POSTAL = "N/P";
                        dt_.ID_ENTIDADE = LastIdEntidade;
                        // A false from AddMorada shows "Erro!" but does not undo the entity or
                        // bank links already written.
                        if (bll_.AddMorada(dt_))
                        {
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
                                dto_.TipoContacto = "TELEFONE";
                                dto_.Contacto = txtContacto.Text;
                                if (bll_.AddContacto(dto_))
                                {
                                    XtraMessageBox.Show(Operacao + "  Cadastrado Com Sucesso!");
                                    limpar();

                                }
                            }
                        }
                        else
                            XtraMessageBox.Show("Erro!");
                    }


                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adicionar Entidade Singular Cliente
        /// </summary>
        private void AddEntidadeSingular()
        {
            try
            {

                // Saves an individual entity. When Operacao is ENCARREGADO the insert goes through
                // AddEntidadeEncarregadoSingular, and any other value goes through
                // AddClienteFisica. Addresses and contacts then follow the same Morada and
                // Contacto branching as the collective save.
                BLL_Entidade bll_ = new BLL_Entidade();
                DTO_Entidade dto_ = new DTO_Entidade();
                dto_.NOME = txtNome.Text;
                dto_.CONTRIBUINTE = txtIdentificacao.Text;
                dto_.TIPO_ENTIDADE = cbxEntidade.Text;
                // TIPO_IDENTITICACAO is 0 for individual entities here and in Editar;
                // EditarEntidadeColetiva sends 1.
                dto_.TIPO_IDENTITICACAO = 0;
                dto_.ID_NACIONALIDADE = ID_NACIONALIDADE;
                dto_.ID_ENTIDADE = Id_entidade;
                dto_.IDENTIFICADOR = txtidentificador.Text;
                // A blank birth date is stored as "1000-10-10", so DT_NASC is never empty on
                // insert. A filled date is parsed with the current culture and reformatted; a
                // value read as 5 March 1990 is sent as "1990-03-05".
                if (dt_Nasc.Text != "")
                    dto_.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                else
                    dto_.DT_NASC = Convert.ToDateTime("1000-10-10").ToString("yyyy-MM-dd");
                dto_.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
                if (txtDebito.Text != "")
                    dto_.DebitarContaCorrente = Convert.ToDecimal(txtDebito.Text);
                dto_.CODIGO_CARTAO = txtCartao.Text;
                dto_.IDENTIFICACAO = txtIdentificacao.Text;
                dto_.IMAGEM = bLL_Empresa.ConvertImageToBytes(pic.Image);
                dto_.DescontoGlobal = txtDescontoG.Value;
                // The ENCARREGADO path skips the Morada and Contacto flags and lets
                // CadastrarContacto and CadastrarMorada choose by whether the list views hold
                // rows.
                if (Operacao == "ENCARREGADO")
                {
                    if (bll_.AddEntidadeEncarregadoSingular(dto_))
                    {
                        // The results of CadastrarContacto and CadastrarMorada are not checked, so
                        // the success message appears as soon as the entity insert returns true.
                        CadastrarContacto();
                        CadastrarMorada();
                        XtraMessageBox.Show("Encarregado Registado Com Sucesso");
                        limpar();
                        // Dispose releases the form right after limpar, so no member of this form
                        // should be used once this branch has run.
                        this.Dispose();

                    }
                }
                else
                {
                    if (bll_.AddClienteFisica(dto_))
                    {
                        if (Morada)
                        {
                            if (AddMorada() > 0)
                            {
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
                                    dto_.TipoContacto = "TELEFONE";
                                    dto_.Contacto = txtContacto.Text;
                                    if (bll_.AddContacto(dto_))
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
                            // LastIdEntidade is only used when the form's Id_entidade is 0. For
                            // example, with Id_entidade 0 and GetLastID returning 42 the address
                            // is linked to 42, while a nonzero Id_entidade links it to that id
                            // instead.
                            int LastIdEntidade = bll_.GetLastID();
                            dto_.ID_ENTIDADE = Id_entidade;
                            DTO_Morada dt_ = new DTO_Morada();
                            dt_.CIDADE = txtCidade.Text;
                            dt_.RUA = txtRua.Text;
                            dt_.EDIFICIO = txtEdificio.Text;
                            dt_.CODIGO_POSTAL = "N/P";
                            if (dto_.ID_ENTIDADE != 0)
                                dt_.ID_ENTIDADE = dto_.ID_ENTIDADE;
                            else
                                dt_.ID_ENTIDADE = LastIdEntidade;
                            // A false from AddMorada shows "Erro!" after the entity row has
                            // already been inserted.
                            if (bll_.AddMorada(dt_))
                            {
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
                                    dto_.TipoContacto = "TELEFONE";
                                    dto_.Contacto = txtContacto.Text;
                                    if (bll_.AddContacto(dto_))
                                    {
                                        XtraMessageBox.Show(Operacao + " Cadastrado Com Sucesso!");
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
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion


        #region Editar Entidade
        /// <summary>
        /// editar Entidade
        /// </summary>
        private void Editar()
        {
            // Validation and saving share this try. Any exception ends the edit and shows its message,
            // including one from EditarEntidadeColetiva, which has no handler of its own.
            try
            {

                // Collective entities (cbxEntidade text "COLECTIVA") are only validated here and
                // then saved by EditarEntidadeColetiva, which builds its own DTO. Every other
                // entity type has its DTO filled here, is validated, and then the save call is
                // chosen by Operacao.
                BLL_Entidade bll_ = new BLL_Entidade();
                DTO_Entidade dto_ = new DTO_Entidade();
                if (cbxEntidade.Text == "COLECTIVA")
                {
                    // Checks run in order and the first failing one shows its message and stops
                    // the edit, so nothing is saved until every required field passes.
                    if (txtNome.Text == string.Empty)
                        XtraMessageBox.Show("Campo Nome Obrigatório");
                    else if (cbxEntidade.EditValue == null)
                        XtraMessageBox.Show("Campo Entidade Obrigatório");
                    else if (txtIdentificacao.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Contribuinte Obrigatório");
                    else if (txtNacionalidade.Text == string.Empty)
                        XtraMessageBox.Show("Campo  Nacionalidade Obrigatório");
                    else if (gridView2.RowCount == 0)
                    {
                        // After the message, TabPages[4] is selected so the form switches to its
                        // fifth tab page.
                        XtraMessageBox.Show("É obrigatório adicionar pelo menos 1 Conta Bancária!");
                        xtraTabControl1.SelectedTabPage = xtraTabControl1.TabPages[4];


                    }
                    else if (Morada)
                    {
                        // With Morada set, at least one row in listViewMorada is required before
                        // saving.
                        if (listViewMorada.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                        else
                        {
                            if (Contacto)
                            {
                                // With Contacto set, listViewContacto must hold at least one row.
                                if (listViewContacto.Items.Count == 0)
                                    XtraMessageBox.Show("É Obrigatório  mais de um contacto Válido");
                                else
                                {
                                    EditarEntidadeColetiva();

                                }

                            }
                            else
                            {


                                // Here txtContacto is only required while it is enabled. The
                                // non-Morada branch below requires it whatever its Enabled state.
                                if (txtContacto.Text == "" && txtContacto.Enabled == true)
                                    XtraMessageBox.Show("Campo  Contacto Obrigatório");
                                else
                                {
                                    EditarEntidadeColetiva();
                                }

                            }


                        }

                    }
                    else if (!Morada)
                    {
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
                            if (txtContacto.Text == "")
                                XtraMessageBox.Show("Campo  Contacto Obrigatório");
                            else
                            {
                                EditarEntidadeColetiva();
                            }

                        }

                    }


                }
                else
                {
                    // The DTO is filled before validation, so the birth-date, debit and day-count
                    // conversions can throw and end the edit even when a required field is empty.
                    dto_.ID_ENTIDADE = Id_entidade;
                    dto_.NOME = txtNome.Text;
                    dto_.IDENTIFICADOR = txtidentificador.Text;
                    dto_.TIPO_ENTIDADE = cbxEntidade.Text;
                    dto_.TIPO_IDENTITICACAO = 0;
                    // The chained assignment gives CONTRIBUINTE and IDENTIFICACAO the same
                    // txtIdentificacao text.
                    dto_.CONTRIBUINTE = dto_.IDENTIFICACAO = txtIdentificacao.Text;
                    dto_.ID_NACIONALIDADE = ID_NACIONALIDADE;
                    // Unlike the insert path, a blank birth date becomes an empty string here. The
                    // date check below then rejects it before any save call.
                    dto_.DT_NASC = dt_Nasc.Text != string.Empty ? Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd") : "";
                    dto_.ID_HABILITACAO = ID_HABILITACAO;
                    dto_.ID_PROFISSAO = ID_PROFISSAO;
                    dto_.IDENTIFICACAO = txtIdentificacao.Text;
                    dto_.DescontoGlobal = txtDescontoG.Value;
                    dto_.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
                    // A blank txtDebito is written back to the control as "0" before conversion,
                    // so the box shows 0 even if a later validation fails.
                    if (txtDebito.Text == "")
                        txtDebito.Text = "0";
                    dto_.DebitarContaCorrente = Convert.ToDecimal(txtDebito.Text);
                    dto_.CODIGO_CARTAO = txtCartao.Text;
                    dto_.IMAGEM = bLL_Empresa.ConvertImageToBytes(pic.Image);

                    // SelectTabPagina switches to xtraTabPage1 before each of these messages, so
                    // the tab holding the missing field is shown along with the error.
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
                        if (listViewMorada.Items.Count == 0)
                            XtraMessageBox.Show("É Obrigatório Inserir um Endereço Válido");
                        else
                        {
                            {

                                // ENCARREGADO is saved through EditarEntidade and every other
                                // Operacao through EditarClienteFisico. A false result shows the
                                // "Erro ao Editar" message with the operation name.
                                if (Operacao == "ENCARREGADO" ? bll_.EditarEntidade(dto_) : bll_.EditarClienteFisico(dto_))
                                {
                                    if (Morada)
                                    {
                                        // EditarMorada must return a positive value before
                                        // contacts are touched; otherwise "Erro  Cliente" is shown
                                        // after the entity row was already updated.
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
                                                // The single text-field contact is updated in place:
                                                // ID_CONTACTO picks the existing contact row, and
                                                // the type is always TELEFONE.
                                                dto_.TipoContacto = "TELEFONE";
                                                dto_.Contacto = txtContacto.Text;
                                                dto_.Id_Contacto = ID_CONTACTO;
                                                if (bll_.EditarContacto(dto_))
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
                                        DTO_Morada dt_ = new DTO_Morada();
                                        dt_.CIDADE = txtCidade.Text;
                                        dt_.RUA = txtRua.Text;
                                        dt_.EDIFICIO = txtEdificio.Text;
                                        dt_.CODIGO_POSTAL = "N/P";
                                        dt_.ID_MORADA = ID_MORADA;
                                        if (bll_.EditarMorada(dt_))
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
                                                dto_.TipoContacto = "TELEFONE";
                                                dto_.Contacto = txtContacto.Text;
                                                dto_.Id_Contacto = ID_CONTACTO;
                                                if (bll_.EditarContacto(dto_))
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

                        // Without Morada, the save call is chosen by Operacao: FORNECEDOR and
                        // every value other than ENCARREGADO go through EditarClienteFisico, and
                        // ENCARREGADO goes through EditarEntidade.
                        if (Operacao == "FORNECEDOR")
                        {

                            // In the FORNECEDOR branch a false from EditarClienteFisico ends the
                            // edit without any message.
                            if (bll_.EditarClienteFisico(dto_))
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
                                            dto_.TipoContacto = "TELEFONE";
                                            dto_.Contacto = txtContacto.Text;
                                            dto_.Id_Contacto = ID_CONTACTO;
                                            if (bll_.EditarContacto(dto_))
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
                                    DTO_Morada dt_ = new DTO_Morada();
                                    dt_.CIDADE = txtCidade.Text;
                                    dt_.RUA = txtRua.Text;
                                    dt_.EDIFICIO = txtEdificio.Text;
                                    dt_.CODIGO_POSTAL = "N/P";
                                    // Text-field address edits target the existing address row
                                    // through the form's ID_MORADA, not through the entity id.
                                    dt_.ID_MORADA = ID_MORADA;
                                    if (bll_.EditarMorada(dt_))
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
                                            dto_.TipoContacto = "TELEFONE";
                                            dto_.Contacto = txtContacto.Text;
                                            dto_.Id_Contacto = ID_CONTACTO;
                                            if (bll_.EditarContacto(dto_))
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
                        else if (Operacao == "ENCARREGADO")
                        {
                            // A false from EditarEntidade shows the "Erro ao Editar" message with
                            // the operation name.
                            if (bll_.EditarEntidade(dto_))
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
                                            dto_.TipoContacto = "TELEFONE";
                                            dto_.Contacto = txtContacto.Text;
                                            dto_.Id_Contacto = ID_CONTACTO;
                                            if (bll_.EditarContacto(dto_))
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
                                    DTO_Morada dt_ = new DTO_Morada();
                                    dt_.CIDADE = txtCidade.Text;
                                    dt_.RUA = txtRua.Text;
                                    dt_.EDIFICIO = txtEdificio.Text;
                                    dt_.CODIGO_POSTAL = "N/P";
                                    dt_.ID_MORADA = ID_MORADA;
                                    // CODIGO_POSTAL is overwritten with "N/P" on each text-field
                                    // address edit.
                                    if (bll_.EditarMorada(dt_))
                                    {
                                        if (Contacto)
                                        {
                                            if (EditarContacto() > 0)
                                            {
                                                XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                                // This ENCARREGADO text-field path refreshes the
                                                // form with Reload after success instead of clearing
                                                // it with limpar.
                                                Reload();
                                            }

                                        }
                                        else
                                        {
                                            dto_.TipoContacto = "TELEFONE";
                                            dto_.Contacto = txtContacto.Text;
                                            dto_.Id_Contacto = ID_CONTACTO;
                                            if (bll_.EditarContacto(dto_))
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
                            // Operations other than FORNECEDOR and ENCARREGADO have their own
                            // contact handling below, which differs from the two branches above.
                            if (bll_.EditarClienteFisico(dto_))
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
                                    DTO_Morada dt_ = new DTO_Morada();
                                    dt_.CIDADE = txtCidade.Text;
                                    dt_.RUA = txtRua.Text;
                                    dt_.EDIFICIO = txtEdificio.Text;
                                    dt_.CODIGO_POSTAL = "N/P";
                                    dt_.ID_MORADA = ID_MORADA;
                                    // If EditarMorada returns false, "Erro!" is shown and no
                                    // contact is touched.
                                    if (bll_.EditarMorada(dt_))
                                    {
                                        // Only the single text-field contact is updated here, and
                                        // its Boolean result is ignored. With Contacto true no
                                        // contact edit happens at all, and the success message
                                        // depends only on EditarMorada.
                                        if (Contacto == false)
                                        {
                                            dto_.TipoContacto = "TELEFONE";
                                            dto_.Contacto = txtContacto.Text;
                                            dto_.Id_Contacto = ID_CONTACTO;
                                            bll_.EditarContacto(dto_);
                                        }
                                        XtraMessageBox.Show(Operacao + "  Editado Com Sucesso!");
                                        // Reload refreshes the form after success instead of
                                        // clearing it with limpar.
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
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Editar Entidade Colectiva
        /// </summary>
        private void EditarEntidadeColetiva()
        {
            // Called from Editar only after the collective validation passes. It builds a fresh
            // DTO from the form and has no handler for conversion errors, so those reach Editar's
            // catch. ENCARREGADO saves through EditarEntidade with no bank-account step. Any other
            // operation saves through EditarCliente and then rebuilds the bank links.
            BLL_Entidade bll_ = new BLL_Entidade();
            DTO_Entidade dto_ = new DTO_Entidade();
            dto_.ID_ENTIDADE = Id_entidade;
            dto_.NOME = txtNome.Text;
            // As on insert, an unchecked checImposto sends ID_IMPOSTO as 0.
            if (checImposto.Checked)
                dto_.ID_IMPOSTO = ID_IMPOSTO;
            else
                dto_.ID_IMPOSTO = 0;

            dto_.IDENTIFICADOR = txtidentificador.Text;
            dto_.TIPO_ENTIDADE = cbxEntidade.Text;
            dto_.CONTRIBUINTE = txtIdentificacao.Text;
            // TIPO_IDENTITICACAO is 1 for collective edits, while individual inserts and edits
            // send 0.
            dto_.TIPO_IDENTITICACAO = 1;
            dto_.IDENTIFICACAO = txtIdentificacao.Text;
            dto_.ID_NACIONALIDADE = ID_NACIONALIDADE;
            // A blank txtDebito stores zero as the current-account debit.
            dto_.DebitarContaCorrente = txtDebito.Text == "" ? 0 : Convert.ToDecimal(txtDebito.Text);
            dto_.CODIGO_CARTAO = txtCartao.Text;
            // The image is converted with the local bll_ here, whereas the insert paths use
            // bLL_Empresa.
            dto_.IMAGEM = bll_.ConvertImageToBytes(pic.Image);
            dto_.DiasVencimentoFactura = Convert.ToInt32(spinDiasVEncimentoFactura.Text);
            dto_.DescontoGlobal = txtDescontoG.Value;
            if (Operacao == "ENCARREGADO")
            {
                if (bll_.EditarEntidade(dto_))
                {
                    // The Morada and Contacto flags pick list-based or text-field address and
                    // contact edits, as in Editar.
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
                                dto_.TipoContacto = "TELEFONE";
                                dto_.Contacto = txtContacto.Text;
                                dto_.Id_Contacto = ID_CONTACTO;
                                if (bll_.EditarContacto(dto_))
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
                        // A single text-field address is updated through ID_MORADA with
                        // CODIGO_POSTAL forced to "N/P". Success then calls Reload rather than
                        // limpar.
                        DTO_Morada dt_ = new DTO_Morada();
                        dt_.CIDADE = txtCidade.Text;
                        dt_.RUA = txtRua.Text;
                        dt_.EDIFICIO = txtEdificio.Text;
                        dt_.CODIGO_POSTAL = "N/P";
                        dt_.ID_MORADA = ID_MORADA;
                        if (bll_.EditarMorada(dt_))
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
                                dto_.TipoContacto = "TELEFONE";
                                dto_.Contacto = txtContacto.Text;
                                dto_.Id_Contacto = ID_CONTACTO;
                                if (bll_.EditarContacto(dto_))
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
                // EditarCliente must return true before bank links, addresses or contacts are
                // touched.
                if (bll_.EditarCliente(dto_))
                {
                    // Any exception while rebuilding bank links is swallowed, so the address and
                    // contact edits still run.
                    try
                    {
                        // Bank links for the edited entity's own id are deleted and then re-added,
                        // one per gridView2 row. Editar already required the grid to have at least
                        // one row, so at least one add is attempted.
                        bll_.DeleteContaBancoEntidade(dto_.ID_ENTIDADE);
                        for (int x = 0; x < gridView2.RowCount; x++)
                        {
                            int Id_conta = Convert.ToInt32(gridView2.GetRowCellValue(x, "id_conta"));
                            if (bll_.AddContaBancoEntidade(dto_.ID_ENTIDADE, Id_conta))
                            {

                            }
                        }
                    }
                    catch (Exception)
                    {


                    }
                    if (Morada)
                    {
                        // EditarMorada must return a positive value before the contact step.
                        // Otherwise "Erro  Cliente" is shown, but the entity and bank-link changes
                        // stay saved.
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
                                dto_.TipoContacto = "TELEFONE";
                                dto_.Contacto = txtContacto.Text;
                                dto_.Id_Contacto = ID_CONTACTO;
                                if (bll_.EditarContacto(dto_))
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
                        DTO_Morada dt_ = new DTO_Morada();
                        dt_.CIDADE = txtCidade.Text;
                        dt_.RUA = txtRua.Text;
                        dt_.EDIFICIO = txtEdificio.Text;
                        dt_.CODIGO_POSTAL = "N/P";
                        dt_.ID_MORADA = ID_MORADA;
                        // A false from EditarMorada shows "Erro!" and skips the contact step.
                        if (bll_.EditarMorada(dt_))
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
                                dto_.TipoContacto = "TELEFONE";
                                dto_.Contacto = txtContacto.Text;
                                dto_.Id_Contacto = ID_CONTACTO;
                                if (bll_.EditarContacto(dto_))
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


        #endregion

        #region Funcões Auxiuliares do Cadastro
        /// <summary>
        /// Adicionar Morada
        /// </summary>
        private int AddMorada()
        {

            // Inserts one address per listViewMorada row, all linked to the id from GetLastID, and
            // returns 1 if any insert returned true, else 0. An empty list returns 0. An exception
            // shows its message and returns the result reached so far; for example, a first row
            // that saved and a second that threw gives 1.
            int result = 0;
            BLL_Entidade bll_ = new BLL_Entidade();
            // GetLastID is called outside the try, so an exception here is not handled in this
            // method but in the caller's catch.
            int LastEntidaId = bll_.GetLastID();
            try
            {

                foreach (ListViewItem row in listViewMorada.Items)
                {
                    DTO_Morada dto_ = new DTO_Morada();

                    // Subitems are read by position: city at 0, street at 1 and building at 2.
                    dto_.CIDADE = row.SubItems[0].Text;
                    dto_.RUA = row.SubItems[1].Text;
                    dto_.EDIFICIO = row.SubItems[2].Text;
                    dto_.CODIGO_POSTAL = row.SubItems[2].Text;
                    dto_.ID_ENTIDADE = LastEntidaId;
                    if (bll_.AddMorada(dto_))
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
        /// Adicionar Contacto
        /// </summary>
        private int AddContacto()
        {

            // Inserts one contact per listViewContacto row, taking the type from subitem 0 and the
            // text from subitem 1, and returns 1 if an insert returned true. An exception is
            // dropped without a message and the result reached so far is returned.
            int result = 0;
            BLL_Entidade bll_ = new BLL_Entidade();
            try
            {

                foreach (ListViewItem row in listViewContacto.Items)
                {
                    DTO_Entidade dto_ = new DTO_Entidade();

                    dto_.TipoContacto = row.SubItems[0].Text;
                    dto_.Contacto = row.SubItems[1].Text;
                    if (bll_.AddContacto(dto_))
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
        /// Cadastrar Contacto
        /// </summary>
        private void CadastrarContacto()
        {
            // Used by the ENCARREGADO insert. With an empty contact list it saves one TELEFONE
            // contact from txtContacto; otherwise it passes the work to AddContacto. Neither
            // result is returned or checked.
            BLL_Entidade bll_ = new BLL_Entidade();
            DTO_Entidade dto_ = new DTO_Entidade();
            if (listViewContacto.Items.Count == 0)
            {
                dto_.TipoContacto = "TELEFONE";
                dto_.Contacto = txtContacto.Text;
                bll_.AddContacto(dto_);
            }
            else
            {
                AddContacto();
            }

        }

        /// <summary>
        /// Cadastrar Morada
        /// </summary>
        private void CadastrarMorada()
        {
            // Used by the ENCARREGADO insert. With an empty address list it saves one address from
            // the text boxes, linked to the id from GetLastID and with CODIGO_POSTAL set to "N/P";
            // otherwise it passes the work to AddMorada. The result is discarded either way.
            BLL_Entidade bll_ = new BLL_Entidade();
            if (listViewMorada.Items.Count == 0)
            {
                int LastId = bll_.GetLastID();
                DTO_Morada dt_ = new DTO_Morada();
                dt_.CIDADE = txtCidade.Text;
                dt_.RUA = txtRua.Text;
                dt_.EDIFICIO = txtEdificio.Text;
                dt_.CODIGO_POSTAL = "N/P";
                dt_.ID_ENTIDADE = LastId;
                bll_.AddMorada(dt_);
            }
            else
            {
                AddMorada();
            }

        }
        #endregion
    }
}
