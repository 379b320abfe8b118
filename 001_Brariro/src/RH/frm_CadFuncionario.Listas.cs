/*
 * Loads, edits and saves an employee's record in the HR form, along with its lists of contacts,
 * documents, bank accounts, dependants, training courses, work experience, short trainings and
 * medical history. Public Add* methods and the Listar* methods fill the ListViews, either from
 * dialog input or from database tables. Rows added by hand end in a "0" column and loaded rows end
 * in their database id, and the Cadastrar_* methods use that last column to choose between insert
 * and update. EditFuncionario builds one DTO_Entidade from the form fields and either registers a
 * contract renewal or runs the edits in a fixed chain. Documents are saved by deleting all of the
 * employee's documents and re-inserting whatever rows the list still holds.
 */
namespace Brariro.RH
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BLL.Comercial;
    using BLL.RH;
    using DAL.Configuracao;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraTab;
    using MODEL.Comercial;
    using MODEL.RH;

    public partial class frm_CadFuncionario : XtraForm
    {
        /// <summary>
        /// Saves the form through the shared bllEntidade. In "Renovação" mode it only records a new
        /// contract. Otherwise it runs the employee, entity and natural-person edits in sequence,
        /// and each step runs only if the previous one returned true. A false result stops the
        /// chain without any message, and the form stays open.
        /// </summary>
        private void EditFuncionario()
        {
            // The duration text is read up to its first comma and parsed as a month count, so
            // "6,..." gives 6. Text that does not start with an integer throws here, before any
            // save is attempted.
            int PeriodoExperiencia = Convert.ToInt32(txtDuracao.Text.Split(',')[0]);
            DTO_Entidade dto = new DTO_Entidade()
            {
                ID_ENTIDADE = this.ID_ENTIDADE,
                DEPARTAMENTO = txtDepartamento.Text,
                ID_DEPARTAMENTO = this.ID_DEPARTAMENTO,
                ID_CARGO = this.ID_CARGO,
                TIPO_CONTRATO = txtTipoContrato.Text,
                SEGURANCA_SOCIAL = txtSegurancaSocial.Text,
                DATA_INICIO = Convert.ToDateTime(dtInicio.Text).ToString("yyyy-MM-dd"),
                DURACAO = txtDuracao.Text,
                PERIODO_EXPRIMENTAL = numDias.Text,
                TURNO = txtPeriodo.Text,
                ID_TURNO = this.bllEntidade.id_escala(txtPeriodo.Text),
                ESTADO = "RH",
                ID_NACIONALIDADE = this.ID_NACIONALIDADE,
                DT_NASC = Convert.ToDateTime(dtNascimento.Text).ToString("yyyy-MM-dd"),
                ID_HABILITACAO = this.ID_HABILITACAO,
                ID_PROFISSAO = this.ID_PROFISSAO,
                IMAGEM = this.bllEntidade.ConvertImageToBytes(this.pic.Image),
            };
            // The value 100000 selects a fixed 50-year end date instead of adding that many months
            // to the start date.
            if (PeriodoExperiencia == 100000)
            {
                dto.DATA_TERMINO = Convert.ToDateTime(dtInicio.Text).AddYears(50).ToString("yyyy-MM-dd");
            }
            else
            {
                // The end date is the start date plus the parsed month count. For example, a start
                // in month 1 with a duration of 6 gives an end in month 7 of the same year.
                dto.DATA_TERMINO = Convert.ToDateTime(dtInicio.Text).AddMonths(PeriodoExperiencia).ToString("yyyy-MM-dd");
            }
            dto.NOME = this.txtNome.Text;
            dto.TIPO_ENTIDADE = "SINGULAR";
            dto.CONTRIBUINTE = txtNif.Text;
            dto.ESTADO_CIVILL = cbxEstadoCivil.Text;
            dto.GENERO = cbxGenero.Text;
            // When no identification number is present, the taxpayer number entered in txtNif is
            // used in its place.
            if (dto.IDENTIFICACAO == null || dto.IDENTIFICACAO == "") dto.IDENTIFICACAO = dto.CONTRIBUINTE;
            if (_Operacao == "Renovação")
            {
                // The notice date is two months before the end date. In the example above, an end
                // in month 7 gives a notice in month 5.
                dto.DATA_AVISO = Convert.ToDateTime(dto.DATA_TERMINO).AddMonths(-2).ToString("yyyy-MM-dd");
                if (bllEntidade.AddContrato(dto))
                {
                    XtraMessageBox.Show("Contrato Registado");
                    // The open employee list, if there is one, is refreshed before this form
                    // closes, so the new contract shows up there.
                    Reload();
                    this.Dispose();
                }
            }
            else
            {
                if (this.bllEntidade.FuncionarioRH_Edit(dto))
                {
                    if (this.bllEntidade.EditarEntidade(dto))
                    {
                        if (this.bllEntidade.EditarPessoaFisicaRH(dto, cbxEstadoCivil.Text))
                        {
                            // Documents are rewritten before contacts. An error while rewriting
                            // them stops the edit; otherwise the form closes on contact success
                            // even if no document was saved.
                            if (this.editarDocumento() < 0) return;
                            // This DTO is used only when the contact list is empty. In that case
                            // the single contact typed in the combo and text box is saved against
                            // ID_CONTACTO.
                            DTO_Entidade dtoContacto = new DTO_Entidade();
                            if (listViewContacto.Items.Count != 0)
                            {
                                // With contacts in the list, the form closes only if at least one
                                // row was updated.
                                if (EditarContacto() > 0)
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    this.Dispose();
                                }
                            }
                            else
                            {
                                dtoContacto.TipoContacto = cbx_Contacto.Text;
                                dtoContacto.Contacto = _txtContacto.Text;
                                dtoContacto.Id_Contacto = ID_CONTACTO;
                                if (bllEntidade.EditarContacto(dtoContacto))
                                {
                                    XtraMessageBox.Show(Operacao + " Editado Com Sucesso!");
                                    this.Dispose();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates each contact row in the list by its id. It returns 1 if any update succeeded and
        /// 0 otherwise. Each row must have three columns in this order: type, value and contact id.
        /// An exception stops the loop and shows its message, and the method then returns whatever
        /// result it had reached.
        /// </summary>
        private int EditarContacto()
        {
            int res = 0;
            BLL_Entidade bllContato = new BLL_Entidade();
            try
            {
                foreach (ListViewItem item in listViewContacto.Items)
                {

                    var mov = new DTO_Entidade
                    {
                        TipoContacto = item.SubItems[0].Text,
                        Contacto = item.SubItems[1].Text,
                        Id_Contacto = Convert.ToInt32(item.SubItems[2].Text),
                    };

                    if (bllContato.EditarContacto(mov))
                        res = 1;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return res;
        }

        /// <summary>
        /// Reaches the employee list form through its static Instancia and asks it to reload.
        /// Nothing happens if that form is not open.
        /// </summary>
        private void Reload()
        {
            var instance = frmFuncionario.Instancia;
            if (instance != null) instance.ListarFuncionarios();
        }

        /// <summary>
        /// Resets the form for a new entry. It clears and re-enables the lookup fields and sets
        /// both date editors to the date returned by suporte.data_BD(). It then reloads the gender,
        /// marital status, bank account and contact type sources.
        /// </summary>
        private void Limpar()
        {
            txtNome.Text = "";
            txtNif.Text = "";
            txtNacionalidade.Text = "";
            txtNacionalidade.Enabled = true;
            txtHabilitacao.Text = "";
            txtHabilitacao.Enabled = true;
            txtPeriodo.Text = "";
            txtPeriodo.Enabled = true;
            txtDepartamento.Text = "";
            txtDepartamento.Enabled = true;
            txtCargo.Text = "";
            txtCargo.Enabled = true;
            dtInicio.EditValue = Convert.ToDateTime(this.suporte.data_BD());
            dtNascimento.EditValue = Convert.ToDateTime(this.suporte.data_BD());
            txtContacto.Text = "";
            txtContacto.Enabled = true;

            this.CarregaGenero();
            this.CarregaEstadoCivil();
            this.CarregarContaBancarias();
            this.TipoContacto();
        }

        /// <summary>
        /// Replaces the entity's documents. It deletes them all first and then inserts each listed
        /// row. It returns 1 if any insert succeeded. Exceptions are swallowed, so a failure part
        /// way through returns the current result without any message.
        /// </summary>
        private int AddDocumento()
        {
            int res = 0;
            BLL_Entidade bllDocumento = new BLL_Entidade();
            // The delete runs outside the try block, so an exception from it reaches the caller.
            bllDocumento.documentoDelete(this.ID_ENTIDADE.ToString());
            try
            {
                foreach (ListViewItem item in this.listViewDocumento.Items)
                {
                    var mov = new DTO_Entidade
                    {
                        tipo_documento = item.SubItems[0].Text,
                        numero = item.SubItems[1].Text,
                        Emissao = item.SubItems[2].Text,
                        Validade = item.SubItems[3].Text,
                    };

                    if (bllDocumento.AddDocumento(mov))
                    {
                        res = 1;
                        this.listViewDocumento.Items.Clear();
                    }
                }
            }
            catch { }
            return res;
        }

        /// <summary>
        /// Uses the same delete-then-reinsert approach as AddDocumento, but each row carries
        /// ID_ENTIDADE and goes through EditarDocumento. It returns -1 after showing the error
        /// message, which makes EditFuncionario stop. It returns 0 when the list is empty or no row
        /// saved, and 1 if any row saved.
        /// </summary>
        private int editarDocumento()
        {
            int res = 0;
            BLL_Entidade bllDocumento = new BLL_Entidade();
            // Every stored document of this entity is removed first. Rows deleted from the list in
            // btnElimnarDoc_Click therefore disappear from the database only when this method
            // runs.
            bllDocumento.documentoDelete(this.ID_ENTIDADE.ToString());
            try
            {
                foreach (ListViewItem item in this.listViewDocumento.Items)
                {
                    var mov = new DTO_Entidade
                    {
                        tipo_documento = item.SubItems[0].Text,
                        numero = item.SubItems[1].Text,
                        Emissao = item.SubItems[2].Text,
                        Validade = item.SubItems[3].Text,
                        ID_ENTIDADE = this.ID_ENTIDADE
                    };

                    if (bllDocumento.EditarDocumento(mov))
                    {
                        res = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return -1;
            }
            return res;
        }

        /// <summary>
        /// Opens the document entry dialog modally. The form waits here until that dialog closes.
        /// </summary>
        private void btnAddDocumento_Click(object sender, EventArgs e)
        {
            Comercial.frm_AddDocumentoFuncionario add = new Comercial.frm_AddDocumentoFuncionario();
            add.ShowDialog();
        }

        /// <summary>
        /// The column order (type, number, issue date, expiry date) matches the indexes 0 to 3 that
        /// editarDocumento and AddDocumento read back. This overload also switches to the documents
        /// tab and sets the Documento flag.
        /// </summary>
        public void AddDocumento(string tipo, string numero, string dt_emissao, string dt_validade)
        {
            string[] row = { tipo, numero, dt_emissao, dt_validade };
            ListViewItem item = new ListViewItem(row);
            this.listViewDocumento.Items.Add(item);
            this.SelectTabPagina("xtraDocumento");
            this.Documento = true;
        }

        /// <summary>
        /// Column 6 holds the bank id. removerItem reads that column to delete the account.
        /// </summary>
        public void AddContasBancarias(string banco, string numero, string natureza, string sequencia, string ibam, string swift, string idBanco)
        {
            string[] row = { banco, numero, natureza, sequencia, ibam, swift, idBanco };
            ListViewItem item = new ListViewItem(row);
            listViewContaBancaria.Items.Add(item);
        }

        /// <summary>
        /// Adding a contact to the list clears and disables the single-contact fields, so that
        /// EditFuncionario saves from the list instead of from those fields. TipoContacto() reloads
        /// the contact type source each time.
        /// </summary>
        public void AddContacto(string tipo, string descricao)
        {
            string[] row = { tipo, descricao };
            ListViewItem item = new ListViewItem(row);
            listViewContacto.Items.Add(item);
            if (listViewContacto.Items.Count > 0)
            {
                this.TipoContacto();
                txtContacto.Text = "";
                txtContacto.Enabled = false;
                cbx_Contacto.Enabled = false;
            }
            else
            {

                txtContacto.Enabled = true;
                cbx_Contacto.Enabled = true;
            }
        }

        /// <summary>
        /// Inserts each contact row, which needs only the type and value columns. It returns 1 if
        /// any insert succeeded. Exceptions are swallowed and the current result is returned.
        /// </summary>
        private int CadastrarContacto()
        {
            int res = 0;
            BLL_Entidade bllContato = new BLL_Entidade();
            try
            {
                foreach (ListViewItem item in listViewContacto.Items)
                {
                    var mov = new DTO_Entidade
                    {
                        TipoContacto = item.SubItems[0].Text,
                        Contacto = item.SubItems[1].Text,
                    };

                    if (bllContato.AddContacto(mov))
                    {
                        res = 1;
                        listViewContacto.Items.Clear();
                    }
                }
            }
            catch { }
            return res;
        }

        /// <summary>
        /// Selects the first tab page whose Name matches exactly. If no page matches, the current
        /// selection is left unchanged.
        /// </summary>
        private void SelectTabPagina(string SelecionarTabPage)
        {
            for (int i = 0; i < this.xtraTabControl1.TabPages.Count; i++)
                if (this.xtraTabControl1.TabPages[i].Name == SelecionarTabPage)
                {
                    this.xtraTabControl1.SelectedTabPage = this.xtraTabControl1.TabPages[i];
                    return;
                }
        }

        /// <summary>
        /// Removes the selected rows from the list only, after the user confirms. The stored
        /// documents change when editarDocumento next rewrites them.
        /// </summary>
        private void btnElimnarDoc_Click(object sender, EventArgs e)
        {
            if (listViewDocumento.SelectedItems.Count > 0)
            {
                if (XtraMessageBox.Show("Deseja eliminar o documento Selecionada?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (ListViewItem item in listViewDocumento.SelectedItems)
                    {
                        listViewDocumento.Items.Remove(item);
                    }
                }
            }
        }

        /// <summary>
        /// The trailing "0" marks the row as new, so Cadastrar_AGregado inserts it. A loaded row
        /// carries its ID_AGREGADO in that column and is updated instead. Each of the Add methods
        /// below follows the same pattern for its own list.
        /// </summary>
        public void AddAgregado(string Nome, string Data_Nasc, string Deficiencia, string estudante, string Afinidade)
        {
            string[] row = { Nome, Data_Nasc, Deficiencia, estudante, Afinidade, "0" };
            ListViewItem item = new ListViewItem(row);
            this.listAgregado.Items.Add(item);
            this.SelectTabPagina("xtraAgregados");
            this.Documento = true;
        }

        /// <summary>
        /// Column 3 is the id slot that Cadastrar_Formacao checks, and "0" means insert.
        /// </summary>
        public void AddAFormacao(string Curso, string Entidade, string Ano)
        {
            string[] row = { Curso, Entidade, Ano, "0" };
            ListViewItem item = new ListViewItem(row);
            this.listFormacao.Items.Add(item);
            this.SelectTabPagina("xtraFormacao");
            this.Documento = true;
        }

        /// <summary>
        /// The hours value in column 2 must be an integer, because Cadastrar_Treinamento converts
        /// it with Convert.ToInt32.
        /// </summary>
        public void Add_Treinamento(string Descricao, string Data, string Hora, string Obs)
        {
            string[] row = { Descricao, Data, Hora, Obs, "0" };
            ListViewItem item = new ListViewItem(row);
            this.listViewTreinamento.Items.Add(item);
            this.SelectTabPagina("xtraTreinamento");
            this.Documento = true;
        }

        /// <summary>
        /// Five data columns are followed by the id slot at index 5, which Cadastrar_Experiencia
        /// reads.
        /// </summary>
        public void Add_Experiencia(string Entidade, string Funcao, string Detalhes, string DataInicio, string DataTermino)
        {
            string[] row = { Entidade, Funcao, Detalhes, DataInicio, DataTermino, "0" };
            ListViewItem item = new ListViewItem(row);
            this.listExperiencia.Items.Add(item);
            this.SelectTabPagina("xtraExperiencia");
            this.Documento = true;
        }

        /// <summary>
        /// The id slot is at index 4, and Cadastrar_Historia_Medica checks it for "0".
        /// </summary>
        public void Add_HistoricoMedico(string Descricao, string Data, string Medico, string Avalicao)
        {
            string[] row = { Descricao, Data, Medico, Avalicao, "0" };
            ListViewItem item = new ListViewItem(row);
            this.listViewAvalicao.Items.Add(item);
            this.SelectTabPagina("xtraHistoricoMedico");
            this.Documento = true;
        }

        /// <summary>
        /// Reloads the dependants of ID_ENTIDADE, and each row's last column holds ID_AGREGADO. A
        /// null birth date makes Convert.ToDateTime throw. The empty catch then leaves the list
        /// holding only the rows added before the failing one.
        /// </summary>
        public void ListarAgregados()
        {
            try
            {
                this.listAgregado.Items.Clear();
                foreach (DataRow row in bllAgregado.ListarAgregados(this.ID_ENTIDADE).Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = row["NOME"].ToString();
                    item.SubItems.Add(Convert.ToDateTime(row["DATA_NASCIMENTO"]).ToString("yyyy-MM-dd"));
                    item.SubItems.Add(row["DEFICIENCIA"].ToString());
                    item.SubItems.Add(row["ESTUDANTE"].ToString());
                    item.SubItems.Add(row["AFINIDADE"].ToString());
                    item.SubItems.Add(row["ID_AGREGADO"].ToString());
                    this.listAgregado.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads the entity's documents without an id column. That is enough because documents are
        /// always saved by deleting and re-inserting all of them.
        /// </summary>
        public void ListarDocumento()
        {
            try
            {
                this.listViewDocumento.Items.Clear();
                foreach (DataRow row in bllEntidade.documentoLista(this.ID_ENTIDADE.ToString()).Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = row["tipo_documento"].ToString();
                    item.SubItems.Add(row["numero"].ToString());
                    item.SubItems.Add(row["Emissao"].ToString());
                    item.SubItems.Add(row["Validade"].ToString());
                    this.listViewDocumento.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Column 3 receives ID_FORMACAO, so these rows are updated rather than inserted when
        /// saved.
        /// </summary>
        public void ListarFormacao()
        {
            try
            {
                this.listFormacao.Items.Clear();
                foreach (DataRow row in bllformacao.ListarFormacao_Funcionario(this.ID_ENTIDADE).Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = row["CURSO"].ToString();
                    item.SubItems.Add(row["ENTIDADE"].ToString());
                    item.SubItems.Add(row["DATA_CONCLUSAO"].ToString());
                    item.SubItems.Add(row["ID_FORMACAO"].ToString());
                    this.listFormacao.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// The same column order as Add_Experiencia, with ID_EXPERIENCIA as the last column.
        /// </summary>
        public void ListaExperiencia()
        {
            try
            {
                this.listExperiencia.Items.Clear();
                foreach (DataRow row in bllExperie.ListarExperiencias(this.ID_ENTIDADE).Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = row["ENTIDADE"].ToString();
                    item.SubItems.Add(row["FUNCAO"].ToString());
                    item.SubItems.Add(row["DETALHES"].ToString());
                    item.SubItems.Add(row["DATA_INICIO"].ToString());
                    item.SubItems.Add(row["DATA_TERMINO"].ToString());
                    item.SubItems.Add(row["ID_EXPERIENCIA"].ToString());
                    this.listExperiencia.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Column 2 holds CARGA_HORARIA, which is parsed back to an int on save.
        /// </summary>
        public void ListaTreinamento()
        {
            try
            {
                this.listViewTreinamento.Items.Clear();
                foreach (DataRow row in blltreinamento.ListarTreinamento(this.ID_ENTIDADE).Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = row["DESCRICAO"].ToString();
                    item.SubItems.Add(row["DATA_CONCLUSAO"].ToString());
                    item.SubItems.Add(row["CARGA_HORARIA"].ToString());
                    item.SubItems.Add(row["OBS"].ToString());
                    item.SubItems.Add(row["ID_TREINAMENTO"].ToString());
                    this.listViewTreinamento.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// The last column holds ID_HISTORICO_MEDICO, which the save reads from index 4.
        /// </summary>
        public void ListarHistoricoMedico()
        {
            try
            {
                this.listViewAvalicao.Items.Clear();
                foreach (DataRow row in bllHistoricoM.ListarHistorico(this.ID_ENTIDADE).Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = row["DESCRICAO"].ToString();
                    item.SubItems.Add(row["DATA_AVALIACAO"].ToString());
                    item.SubItems.Add(row["MEDICO"].ToString());
                    item.SubItems.Add(row["AVALICAO"].ToString());
                    item.SubItems.Add(row["ID_HISTORICO_MEDICO"].ToString());
                    this.listViewAvalicao.Items.Add(item);
                }
            }
            catch { }
        }

        /// <summary>
        /// Inserts or updates each dependant row according to its last column. The first exception,
        /// such as a non-numeric id, ends the loop without any message. The rows after it are not
        /// saved.
        /// </summary>
        private void Cadastrar_AGregado()
        {
            int res = 0;
            BLL_Agregado bllAgregado_ = new BLL_Agregado();
            try
            {
                foreach (ListViewItem item in this.listAgregado.Items)
                {
                    var mov = new DTO_Agregado
                    {
                        NOME = item.SubItems[0].Text,
                        DATA_NASCIMENTO = item.SubItems[1].Text,
                        DEFICIENTE = item.SubItems[2].Text,
                        ESTUDANTE = item.SubItems[3].Text,
                        AFINIDADE = item.SubItems[4].Text,
                        ID_ENTIDADE = this.ID_ENTIDADE
                    };

                    if (item.SubItems[5].Text == "0")
                        bllAgregado_.AddAgregado(mov);
                    else
                    {
                        mov.ID_AGREGADO = Convert.ToInt32(item.SubItems[5].Text);
                        bllAgregado_.EditarAgregado(mov);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Uses the same "0" check on column 3 to choose between Add_formacao_Funcionario and
        /// Editformacao_Funcionario.
        /// </summary>
        private void Cadastrar_Formacao()
        {
            BLL_Formacao_Funcionario bllFormacao = new BLL_Formacao_Funcionario();
            try
            {
                foreach (ListViewItem item in this.listFormacao.Items)
                {
                    var mov = new DTO_Formacao
                    {
                        DESCRICAO = item.SubItems[0].Text,
                        ENTIDADE_JURIDICA = item.SubItems[1].Text,
                        DATA_CONCLUSAO = item.SubItems[2].Text,
                        ID_ENTIDADE = ID_ENTIDADE
                    };

                    if (item.SubItems[3].Text == "0")
                        bllFormacao.Add_formacao_Funcionario(mov);
                    else
                    {
                        mov.ID_FORMACAO = Convert.ToInt32(item.SubItems[3].Text);
                        bllFormacao.Editformacao_Funcionario(mov);
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Column 5 decides between insert and update. Any exception skips the remaining rows
        /// without reporting it.
        /// </summary>
        private void Cadastrar_Experiencia()
        {
            BLL_Experiencia_Funcionario bllExperiencia = new BLL_Experiencia_Funcionario();
            try
            {
                foreach (ListViewItem item in this.listExperiencia.Items)
                {
                    var mov = new DTO_Experiencia_Funcionario
                    {
                        ENTIDADE = item.SubItems[0].Text,
                        FUNCAO = item.SubItems[1].Text,
                        DETALHES = item.SubItems[2].Text,
                        DATA_INICIO = item.SubItems[3].Text,
                        DATA_TERMINO = item.SubItems[4].Text,
                        ID_ENTIDADE = ID_ENTIDADE
                    };

                    if (item.SubItems[5].Text == "0")
                        bllExperiencia.Add_Experiencia(mov);
                    else
                    {
                        mov.ID_EXPERIENCIA = Convert.ToInt32(item.SubItems[5].Text);
                        bllExperiencia.Edit_Experiencia(mov);
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// If the hours column does not parse as an integer, the exception stops this row and every
        /// row after it.
        /// </summary>
        private void Cadastrar_Treinamento()
        {
            BLL_Treinamento_Funcionario bllTreinamento = new BLL_Treinamento_Funcionario();
            try
            {
                foreach (ListViewItem item in this.listViewTreinamento.Items)
                {
                    var mov = new DTO_Treinamento_Funcionario
                    {
                        DESCRICAO = item.SubItems[0].Text,
                        DATA_CONCLUSAO = item.SubItems[1].Text,
                        CARGA_HORARIA = Convert.ToInt32(item.SubItems[2].Text),
                        OBS = item.SubItems[3].Text,
                        ID_ENTIDADE = ID_ENTIDADE
                    };

                    if (item.SubItems[4].Text == "0")
                        bllTreinamento.Add_Treinamento(mov);
                    else
                    {
                        mov.ID_TREINAMENTO = Convert.ToInt32(item.SubItems[4].Text);
                        bllTreinamento.Edit_Treinamento(mov);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves the medical history rows, deciding between insert and update by column 4.
        /// </summary>
        private void Cadastrar_Historia_Medica()
        {
            BLL_Historico_Medico_Funcionario bllhistorico = new BLL_Historico_Medico_Funcionario();
            try
            {
                foreach (ListViewItem item in this.listViewAvalicao.Items)
                {
                    var mov = new DTO_Historico_Medico_Funcionario
                    {
                        DESCRICAO = item.SubItems[0].Text,
                        DATA_AVALIACAO = item.SubItems[1].Text,
                        MEDICO = item.SubItems[2].Text,
                        AVALIACAO = item.SubItems[3].Text,
                        ID_ENTIDADE = this.ID_ENTIDADE
                    };

                    if (item.SubItems[4].Text == "0")
                        bllhistorico.Add_historico_medico_funcionario(mov);
                    else
                    {
                        mov.ID_HISTORICO_MEDICO = Convert.ToInt32(item.SubItems[4].Text);
                        bllhistorico.Edit_historico_medico_funcionario(mov);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Deletes the first selected bank account in the database, using the id in column 6. With
        /// comando 1 it also removes every selected row from the list. If the delete throws, the
        /// list is left unchanged.
        /// </summary>
        public void removerItem(int comando)
        {
            if (listViewContaBancaria.SelectedItems.Count > 0)
            {
                try
                {
                    var item = listViewContaBancaria.SelectedItems[0];
                    this.bllContaBancaria.eliminarContasBancarias(Convert.ToInt32(item.SubItems[6].Text));
                    if (comando == 1)
                    {
                        foreach (ListViewItem i in listViewContaBancaria.SelectedItems)
                        {
                            listViewContaBancaria.Items.Remove(i);
                        }
                    }
                }
                catch { }
            }
        }

        private void btnEliminarContacto_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes 1 so that the deleted account is also removed from the list.
        /// </summary>
        private void btnEliminarConta_Click(object sender, EventArgs e)
        {
            this.removerItem(1);
        }

        /// <summary>
        /// When a job title is chosen whose salary check returns 0, the method warns the user and
        /// opens the salary dialog with a salary of 0. If that dialog does not set confirma, the
        /// job title text is cleared. Clearing it raises this event again, but an empty text makes
        /// that second call do nothing.
        /// </summary>
        private void txtCargo_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCargo.Text != "")
                {
                    if (this.bllfuncionario.salarioExiste(this.ID_CARGO) == 0)
                    {
                        MessageBox.Show("O Cargo Selecionado não contem um Valor Salarial");
                        DTO_Cargo dto = new DTO_Cargo()
                        {
                            ID_CARGO = Convert.ToInt32(this.ID_CARGO),
                            DESCRICAO = this.txtCargo.Text,
                            SALARIO = 0m
                        };
                        frm_AddCargoSalarial f = new frm_AddCargoSalarial(dto);
                        f.ShowDialog();

                        if (!f.confirma)
                            this.txtCargo.Text = string.Empty;
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form. Both the save paths
        /// and EditFuncionario close the form through Dispose().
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
