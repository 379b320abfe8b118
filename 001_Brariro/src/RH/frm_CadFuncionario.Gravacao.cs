/*
 * Fills the employee registration form's lookup combos, picks related records through modal
 * dialogs, loads an existing person's personal and contract data into the fields, and saves the
 * employee. Picker buttons open a dialog with ShowDialog and, once it closes, copy the chosen id
 * into a shared form field (ID_NACIONALIDADE, ID_PROFISSAO, ID_CONTABANCARIA, ID_ENTIDADE) and its
 * text into a box. BuscarEntidade and FuncionarioBuscar write those same fields from rows read
 * through bllfuncionario and bllservicos, and AddFuncionario and EditarEntidade later copy them
 * into a DTO_Entidade. btnGravar_Click checks the required fields, then adds or edits, and then
 * calls the follow-up save methods.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL.Servico;
using MODEL.Comercial;
using BLL.RH;
using Brariro.Comercial;
using BLL.Comercial;

namespace Brariro.RH
{
    public partial class frm_CadFuncionario : DevExpress.XtraEditors.XtraForm
    {
        #region Evento dos Butões


        /// <summary>
        /// The dialog's ID_PAIS and DESCFRICAO_PAIS are copied without any check, so closing it
        /// without a choice still overwrites ID_NACIONALIDADE and the text box with whatever the
        /// dialog holds at that point.
        /// </summary>
        private void btnNacionalidade_Click(object sender, EventArgs e)
        {
            frmPesquisarGeral frm = new frmPesquisarGeral("NACIONALIDADE");
            frm.ShowDialog();
            ID_NACIONALIDADE = frm.ID_PAIS;
            txtNacionalidade.Text = frm.DESCFRICAO_PAIS;
        }

        private void btnProfissao_Click(object sender, EventArgs e)
        {
            RH. frm_Profissao frm = new RH.frm_Profissao("PROFISSAO");
            frm.ShowDialog();
            // Only a non-empty _DESCRICAO replaces the current profession, so cancelling the
            // dialog keeps the previous id and text.
            if (frm._DESCRICAO != "")
            {
                ID_PROFISSAO = frm._ID_PROFISSAO;
                txtProfissao.Text = frm._DESCRICAO;
                txtProfissao.Enabled = false;
            }
        }

      

        /// <summary>
        /// The id and the description are the same text, so EditValue holds "Masculino" or
        /// "Feminino", and the placeholder holds "0". BuscarEntidade assigns the stored SEXO text
        /// to EditValue, so a stored value only selects a row when it equals one of these strings
        /// exactly.
        /// </summary>
        private void CarregaGenero()
        {
            try
            {
                DataTable dt = new DataTable();

                dt.Columns.Add("ID_SEXO", typeof(string));
                dt.Columns.Add("DESCRICAO", typeof(string));

                dt.Rows.Add("Masculino", "Masculino");
                dt.Rows.Add("Feminino", "Feminino");

                // Inserting at index 0 puts the placeholder first, so ItemIndex = 0 selects it.
                // btnGravar_Click rejects the save while its value "0" is selected.
                DataRow p = dt.NewRow();
                p[0] = "0";
                p[1] = "-Selecionar-";
                dt.Rows.InsertAt(p, 0);

                cbxGenero.Properties.DisplayMember = "DESCRICAO";
                cbxGenero.Properties.ValueMember = "ID_SEXO";
                cbxGenero.Properties.DataSource = dt;
                cbxGenero.ItemIndex = 0;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Codes 1 to 5 are the values, but no placeholder is added and no item is selected. The
        /// descriptions are stored as written, some with a trailing space, and that displayed text
        /// is what AddFuncionario sends as the contact type when the contact list is empty.
        /// </summary>
        private void TipoContacto()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Codigo", typeof(System.Int32));
            dt.Columns.Add("TipoContacto", typeof(string));

            dt.Rows.Add(1, "E-MAIL ");
            dt.Rows.Add(2, "FAX");
            dt.Rows.Add(3, "TELEFONE ");
            dt.Rows.Add(4, "WEBSITE ");
            dt.Rows.Add(5, "OUTROS");


            cbx_Contacto.Properties.DataSource = dt;
            cbx_Contacto.Properties.DisplayMember = "TipoContacto";
            cbx_Contacto.Properties.ValueMember = "Codigo";


        }

        /// <summary>
        /// Works like CarregaGenero, with the stored text as both value and display, for example
        /// "Casado (a)". An error leaves the combo unbound because the catch is empty.
        /// </summary>
        private void CarregaEstadoCivil()
        {
            try
            {
                DataTable dt = new DataTable();

                dt.Columns.Add("ID_ESTADO", typeof(string));
                dt.Columns.Add("DESCRICAO", typeof(string));

                dt.Rows.Add("Solteiro (a)", "Solteiro (a)");
                dt.Rows.Add("Casado (a)", "Casado (a)");
                dt.Rows.Add("Divorciado (a)", "Divorciado (a)");
                dt.Rows.Add("Viúvo (a)", "Viúvo (a)");

                DataRow p = dt.NewRow();
                p[0] = "0";
                p[1] = "-Selecionar-";
                dt.Rows.InsertAt(p, 0);

                cbxEstadoCivil.Properties.DisplayMember = "DESCRICAO";
                cbxEstadoCivil.Properties.ValueMember = "ID_ESTADO";
                cbxEstadoCivil.Properties.DataSource = dt;
                cbxEstadoCivil.ItemIndex = 0;
            }
            catch
            {


            }


        }

        private void CarregarMoeda()
        {
            try
            {

                DataTable dt = bllfuncionario.ListarMoedas();

                cbxMoeda.Properties.DisplayMember = "ABREVIATURA";
                cbxMoeda.Properties.ValueMember= "ID_MOEDA";
                cbxMoeda.Properties.DataSource = dt;
                // No placeholder row is added here, so index 1 selects the second row as
                // ListarMoedas returns it, not the first.
                cbxMoeda.ItemIndex = 1;

            }
            catch
            {


            }


        }
        public void CarregarContaBancarias()
        {
            try
            {

                // The placeholder writes by column position, so the first column of the returned
                // table must accept the number 0 and the second column a string. The value 0 is
                // the case that cbxContaBancaria_EditValueChanged treats as no account.
                DataTable dt = bllfuncionario.ListarContasBancarias(ID_ENTIDADE);

                DataRow p = dt.NewRow();
                p[0] = 0;
                p[1] = "-Selecionar-";
                dt.Rows.InsertAt(p, 0);

                cbxContaBancaria.Properties.DisplayMember = "NUMERO_CONTA";
                cbxContaBancaria.Properties.ValueMember = "ID_CONTABANCARIA";
                cbxContaBancaria.Properties.DataSource = dt;
                cbxContaBancaria.ItemIndex = 0;

            }
            catch
            {


            }


        }
        #endregion

        private void dtNascimento_EditValueChanged(object sender, EventArgs e)
        {
            // The upper limit is the database date from suporte.data_BD, and it is set inside the
            // change handler, so it only takes effect after the first edit of the birth date.
            dtNascimento.Properties.MaxValue = Convert.ToDateTime(suporte.data_BD());
        }

        private void dtInicio_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            OpenFileDialog object_OpenFileDialog = new OpenFileDialog
            {
                Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png"
            };

            using (OpenFileDialog ofd = object_OpenFileDialog)
            {
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file is loaded into a new Bitmap shown in pic. AddFuncionario and
                    // EditarEntidade later turn pic.Image into bytes through ConvertImageToBytes.
                    // The dialog itself is disposed when the using block ends.
                    pic.Image = new Bitmap(ofd.FileName);
                }
            }
        }



        private void btn_Contacto_Click(object sender, EventArgs e)
        {
            // Opens the contact dialog in FUNCIONARIO mode; nothing is read back from it here.
            frm_AddContacto frm = new frm_AddContacto("FUNCIONARIO");
            frm.ShowDialog();
        }

        /// <summary>
        /// Sends each listViewContacto row as a DTO_Entidade, taking the type from SubItems[0] (the
        /// item's own Text) and the contact from SubItems[1]. Returns 1 if at least one add
        /// succeeded, otherwise 0, and only then clears the list. Example: with three rows where
        /// only the second add succeeds, it returns 1 and all three rows are cleared. Errors are
        /// swallowed, and the value reached so far is returned.
        /// </summary>
        private int AddContacto()
        {
            int sussesso = 0;

            BLL_Entidade objEntidade = new BLL_Entidade();

            try
            {


                foreach (ListViewItem listView in listViewContacto.Items)
                {
                    DTO_Entidade objDTO = new DTO_Entidade();

                    objDTO.TipoContacto = listView.SubItems[0].Text;
                    objDTO.Contacto = listView.SubItems[1].Text;


                    if (objEntidade.AddContacto(objDTO))
                    {
                        sussesso = 1;

                    }



                }

                if (sussesso == 1)
                    listViewContacto.Items.Clear();


            }
            catch
            {


            }

            return sussesso;
        }

        private void btnNovoContacto_Click(object sender, EventArgs e)
        {
            frm_AddContacto frm = new frm_AddContacto("FUNCIONARIO");
            frm.ShowDialog();
        }

        private void btnContaDebitar_Click(object sender, EventArgs e)
        {
            // The account is copied only when the dialog returns a non-empty numero_conta, so
            // cancelling keeps the previous ID_CONTABANCARIA.
            frm_ContaBancaria frm = new frm_ContaBancaria("SELECIONAR");
            frm.ShowDialog();

            if (frm.numero_conta != "")
            {
                ID_CONTABANCARIA = frm.id_conta;
                txtContaDebitar.Text = frm.numero_conta;
                txtContaDebitar.Enabled = false;
            }
        }

        private void cbxContaBancaria_EditValueChanged(object sender, EventArgs e)
        {
            // "0" is the placeholder value from CarregarContaBancarias. Any other value is taken
            // as an account id and used to look up the bank name. txtBanco stays disabled in both
            // branches, so it can only be filled this way.
            if (cbxContaBancaria.EditValue.ToString() != "0")
            {
                txtBanco.Text = bllfuncionario.NomeBanco(Convert.ToInt32(cbxContaBancaria.EditValue));
                txtBanco.Enabled = false;
            }
            else
            {
                txtBanco.Text = "";
                txtBanco.Enabled = false;
            }
        }

        public void CarregarContas()
        {
            try
            {

                // The list is cleared first, so repeated calls rebuild it instead of adding
                // duplicate rows. Each row shows DESCRICAO as its text, and ID_CONTABANCARIA is
                // kept as the last subitem, at index 6.
                this.listViewContaBancaria.Items.Clear();

            foreach (DataRow dr in bllfuncionario.ListarContasBancarias(ID_ENTIDADE).Rows)
            {
                ListViewItem item = new ListViewItem();

                item.Text = dr["DESCRICAO"].ToString();

                item.SubItems.Add(dr["NUMERO_CONTA"].ToString());
                item.SubItems.Add(dr["NATUREZA"].ToString());
                item.SubItems.Add(dr["SEQUENCIA"].ToString());
                item.SubItems.Add(dr["IBAN"].ToString());
                item.SubItems.Add(dr["SWIFT"].ToString());
                item.SubItems.Add(dr["ID_CONTABANCARIA"].ToString());

                this.listViewContaBancaria.Items.Add(item);
            }
        }
            catch
            {


            }

        }
        private void btnNovaConta_Click(object sender, EventArgs e)
        {
            frm_CadContaBancaria frm = new frm_CadContaBancaria(ID_ENTIDADE);
            frm.ShowDialog();

            // The list is refreshed only when ID_ENTIDADE is above 0, which is the case once an
            // existing person has been loaded.
            if(ID_ENTIDADE > 0)
            buscarContasBAncarias();
        }

        private void btnNovoAgregado_Click(object sender, EventArgs e)
        {
            // The dependant, training, experience, course and medical dialogs below are only
            // shown; none of these handlers reads anything back from them.
            frm_AddDependente frm = new frm_AddDependente();
            frm.ShowDialog();
        }

        private void btnNovoCurso_Click(object sender, EventArgs e)
        {
            frm_AddFormcao frm = new frm_AddFormcao();
            frm.ShowDialog();
        }

        private void btnAddExperiencia_Click(object sender, EventArgs e)
        {
            frm_AddExperienciaProfissional frm = new frm_AddExperienciaProfissional();
            frm.ShowDialog();
        }

        private void btnNovoTreinamento_Click(object sender, EventArgs e)
        {
            frm_AddTreinamento frm = new frm_AddTreinamento();
            frm.ShowDialog();
        }

        private void btnHistoricoMedico_Click(object sender, EventArgs e)
        {
            frm_AddHistoricoMedico frm = new frm_AddHistoricoMedico();
            frm.ShowDialog();
        }

        private void btnEntidade_Click(object sender, EventArgs e)
        {
            frmListarFuncionarios frm = new frmListarFuncionarios("");
            frm.ShowDialog();

            // The selection is read from the static fields of frmCadUtilizador, not from the
            // frmListarFuncionarios instance, and a value above 0 is taken as a chosen person.
            if (frmCadUtilizador.IdUtilizador > 0)
            {
                ID_ENTIDADE = frmCadUtilizador.IdUtilizador;
                txtNome.Text = frmCadUtilizador.nomeUtilizador;

                FuncionarioBuscar(ID_ENTIDADE);



            }

        }

        /// <summary>
        /// The parameter hides the field of the same name. Only the first row is used. Ids go
        /// through ToString and then ToInt32, so a null column gives an empty string, which throws.
        /// The empty catch then stops the fill partway, leaving the fields assigned before that
        /// point filled and the later ones unchanged. Unlike the other fields, txtTipoContrato
        /// stays enabled.
        /// </summary>
        void FuncionarioBuscar(int ID_ENTIDADE)
        {
            try
            {
                DataTable dt = bllfuncionario.DadosFuncionario(ID_ENTIDADE);

                if (dt.Rows.Count > 0)
                {
                    ID_DEPARTAMENTO = Convert.ToInt32(dt.Rows[0]["ID_DEPARTAMENTO"].ToString());
                    txtDepartamento.Text = dt.Rows[0]["DEPARTAMENTO"].ToString();
                    txtDepartamento.Enabled = false;

                    txtDuracao.EditValue = (dt.Rows[0]["DURACAO"].ToString());
                    txtDuracao.Enabled = false;
                    txtPeriodo.Text = dt.Rows[0]["TURNO"].ToString();
                    txtPeriodo.Enabled = false;
                    txtSegurancaSocial.Text = dt.Rows[0]["SEGURANCA_SOCIAL"].ToString();
                    
                    txtTipoContrato.Text = dt.Rows[0]["TIPO_CONTRATO"].ToString();
                    txtSegurancaSocial.Enabled = false;

                  

                    dtInicio.EditValue = Convert.ToDateTime(dt.Rows[0]["DATA_INICIO"].ToString());

                    ID_CARGO = Convert.ToInt32(dt.Rows[0]["ID_CARGO"].ToString());
                    txtCargo.Text = dt.Rows[0]["CARGO"].ToString();
                    txtCargo.Enabled = false;


                }

            }
            catch
            {


            }

        }
        /// <summary>
        /// Does nothing when _Operacao is empty. When an employee row exists, "Renovação" only
        /// refreshes the social security number, while any other operation fills all the contract
        /// fields as FuncionarioBuscar does. The personal data then come from DadosEntidadeFunc,
        /// followed by contacts, salary and the related lists. With no employee row, only the plain
        /// entity data from DadosEntidade are loaded.
        /// </summary>
        void BuscarEntidade(int ID_ENTIDADE)
        {
            try
            {
                if (_Operacao != "")
                {
                    DataTable dte;

                    DataTable dt = bllfuncionario.DadosFuncionario(ID_ENTIDADE);

                    if (dt.Rows.Count > 0)
                    {

                        if (_Operacao != "Renovação")
                        {
                            ID_DEPARTAMENTO = Convert.ToInt32(dt.Rows[0]["ID_DEPARTAMENTO"].ToString());
                            txtDepartamento.Text = dt.Rows[0]["DEPARTAMENTO"].ToString();
                            txtDepartamento.Enabled = false;

                            txtDuracao.EditValue = (dt.Rows[0]["DURACAO"].ToString());
                            txtDuracao.Enabled = false;
                            txtPeriodo.Text = dt.Rows[0]["TURNO"].ToString();
                            txtPeriodo.Enabled = false;
                            txtSegurancaSocial.Text = dt.Rows[0]["SEGURANCA_SOCIAL"].ToString();
                            
                            txtTipoContrato.Text = dt.Rows[0]["TIPO_CONTRATO"].ToString();
                            txtSegurancaSocial.Enabled = false;

                            dtInicio.EditValue = Convert.ToDateTime(dt.Rows[0]["DATA_INICIO"].ToString());

                            ID_CARGO = Convert.ToInt32(dt.Rows[0]["ID_CARGO"].ToString());
                            txtCargo.Text = dt.Rows[0]["CARGO"].ToString();
                            txtCargo.Enabled = false;
                        }
                        else if (_Operacao == "Renovação")
                        {
                            txtSegurancaSocial.Text = dt.Rows[0]["SEGURANCA_SOCIAL"].ToString();
                        }

                        dte = bllservicos.DadosEntidadeFunc(ID_ENTIDADE);

                        if (dte.Rows.Count > 0)
                        {
                            bllservicos.Ptb_imagem(pic, ID_ENTIDADE);

                            ID_NACIONALIDADE = Convert.ToInt32(dte.Rows[0]["ID_PAIS"]);
                            txtNacionalidade.Text = dte.Rows[0]["NACIONALIDADE"].ToString();
                            txtNacionalidade.Enabled = false;

                            // This value is overwritten further down by CONTRIBUINTE, so the NIF
                            // box ends up showing the CONTRIBUINTE column.
                            txtNif.Text = dte.Rows[0]["DOCUMENTO"].ToString();

                            txtNome.Text = dte.Rows[0]["NOME"].ToString();
                            // The date is written as dd/MM/yyyy, and AddFuncionario and
                            // EditarEntidade parse it back with Convert.ToDateTime under the
                            // current culture.
                            dtNascimento.Text = Convert.ToDateTime(dte.Rows[0]["DATANASCIMENTO"]).ToString("dd/MM/yyyy");
                            SEXO = dte.Rows[0]["SEXO"].ToString();
                            ESTADO_CIVIL = dte.Rows[0]["ESTADOCIVIL"].ToString();
                            cbxEstadoCivil.EditValue = ESTADO_CIVIL;
                            cbxGenero.EditValue = dte.Rows[0]["SEXO"].ToString();



                            ID_HABILITACAO = Convert.ToInt32(dte.Rows[0]["ID_HABILITACAO"]);
                            txtHabilitacao.Text = dte.Rows[0]["HABILITACAO"].ToString();
                            txtHabilitacao.Enabled = false;

                            ID_PROFISSAO = Convert.ToInt32(dte.Rows[0]["ID_PROFISSAO"]);
                            txtProfissao.Text = dte.Rows[0]["PROFISSAO"].ToString();
                            txtProfissao.Enabled = false;

                            txtNif.Text = dte.Rows[0]["CONTRIBUINTE"].ToString();
                            // These loaders run only when DadosEntidadeFunc returned a row. An
                            // exception rethrown by DadosContacto ends up in this method's empty
                            // catch and skips all the loaders after it.
                            DadosContacto(ID_ENTIDADE);
                            Salario_Funcionario();
                            ListarAgregados();
                            ListarFormacao();
                            ListaExperiencia();
                            ListaTreinamento();
                            ListarHistoricoMedico();
                            ListarDocumento();

                        }



                    }
                    else
                    {

                        // Ptb_imagem is guarded by the row count, but the lines after it read
                        // Rows[0] directly. An empty table therefore throws there, and the outer
                        // catch swallows it, leaving the personal fields as they were.
                        dt = bllservicos.DadosEntidade(ID_ENTIDADE);

                        if (dt.Rows.Count > 0)
                            bllservicos.Ptb_imagem(pic, ID_ENTIDADE);

                        ID_NACIONALIDADE = Convert.ToInt32(dt.Rows[0]["ID_PAIS"]);
                        txtNacionalidade.Text = dt.Rows[0]["NACIONALIDADE"].ToString();

                        txtNif.Text = dt.Rows[0]["DOCUMENTO"].ToString();

                        txtNome.Text = dt.Rows[0]["NOME"].ToString();
                        dtNascimento.Text = Convert.ToDateTime(dt.Rows[0]["DATANASCIMENTO"]).ToString("dd/MM/yyyy");
                        SEXO = dt.Rows[0]["SEXO"].ToString();
                        ESTADO_CIVIL = dt.Rows[0]["ESTADOCIVIL"].ToString();
                        cbxEstadoCivil.EditValue = ESTADO_CIVIL;
                        cbxGenero.EditValue = dt.Rows[0]["SEXO"].ToString();


                    }

                }






            }
            catch
            {


            }

        }

        private void Salario_Funcionario()
        {
            try
            {

                // N2 formats the value with two decimals and group separators in the current
                // culture; for example, 150000 shows as "150,000.00" under en-US.
                txtSalario.Text = bllfuncionario.Salarios_Func(ID_ENTIDADE).ToString("N2");

            }
            catch
            {


            }
        }

        private void DadosContacto(int ID_ENTIDADE)
        {
            try
            {

                listViewContacto.Items.Clear();
                // With more than one contact row the rows go into listViewContacto and the
                // single-contact input is switched off. With exactly one row that row goes into
                // _txtContacto, and Contacto is set to false. With zero rows nothing is set. The
                // query runs once for the count, again for the loop, or again in the else branch.
                if (bllEntidade.DadosContacto(ID_ENTIDADE).Rows.Count > 1)
                {
                    foreach (DataRow dr in bllEntidade.DadosContacto(ID_ENTIDADE).Rows)
                    {

                        ListViewItem itemcontacto = new ListViewItem();
                        itemcontacto.Text = dr["TIPO_CONTACTO"].ToString();

                        itemcontacto.SubItems.Add(dr["DESCRICAO"].ToString());
                        itemcontacto.SubItems.Add(dr["Id_Contacto"].ToString());


                        this.listViewContacto.Items.Add(itemcontacto);
                    }

                    DesativarContacto();
                }
                else
                {
                    DataTable dt = bllEntidade.DadosContacto(ID_ENTIDADE);

                    if (dt.Rows.Count != 0)
                    {
                        ID_CONTACTO = Convert.ToInt32(dt.Rows[0]["Id_contacto"]);
                        _txtContacto.Text = dt.Rows[0]["DESCRICAO"].ToString();
                        TIPO_CONTACTO = dt.Rows[0]["TIPO_CONTACTO"].ToString();

                        Contacto = false;
                    }
                }

            }
            catch (Exception)
            {

                // Unlike the other loaders, errors here are rethrown to the caller.
                throw;
            }

        }

        /// <summary>
        /// Contacto = true marks that contacts are held in the list. txtContacto and btn_Contacto
        /// are disabled, while _txtContacto, the control that takes a single contact, is left as it
        /// is.
        /// </summary>
        void DesativarContacto()
        {
            Contacto = true;
            txtContacto.Enabled = false;
            btn_Contacto.Enabled = false;

        }

        /// <summary>
        /// Only the id, nationality, birth date as yyyy-MM-dd, qualification and photo bytes are
        /// put into the DTO. The result of EditarFuncionario is returned, and any exception,
        /// including one from parsing the date, returns false.
        /// </summary>
        private bool EditarEntidade()
        {
            try
            {
                BLL_Entidade editar = new BLL_Entidade();
                DTO_Entidade objDTO = new DTO_Entidade();

                objDTO.ID_ENTIDADE = ID_ENTIDADE;
                objDTO.ID_NACIONALIDADE = ID_NACIONALIDADE;
                
                objDTO.DT_NASC = Convert.ToDateTime(dtNascimento.Text).ToString("yyyy-MM-dd");
                objDTO.ID_HABILITACAO = ID_HABILITACAO;
                objDTO.IMAGEM= editar.ConvertImageToBytes(pic.Image);


                return editar.EditarFuncionario(objDTO);

            }
            catch
            {

                return false;

            }

        }

       
        /// <summary>
        /// Builds one DTO from the contract and personal fields. A new person (ID_ENTIDADE 0) is
        /// created through Novo, followed by contacts, documents and candidate approval, and the
        /// form is then disposed. An existing person goes through AddFuncionarioRH. Only an
        /// exception returns false, so a false from Novo or AddFuncionarioRH still returns true.
        /// </summary>
        public bool AddFuncionario()
        {

            try
            {

                // Only the text before the first comma counts as months, so "12,5" gives 12. A
                // value that is not a whole number throws here, and the catch at the end shows the
                // error and nothing is saved.
                int duracao = Convert.ToInt32(txtDuracao.Text.Split(',')[0]);

                DTO_Entidade objDTO = new DTO_Entidade
                {
                    ID_ENTIDADE=ID_ENTIDADE,
                    Id_CANDIDATO = id_candid,
                    DEPARTAMENTO=txtDepartamento.Text,
                    ID_DEPARTAMENTO = ID_DEPARTAMENTO,
                    ID_CARGO = ID_CARGO,
                    
                    TIPO_CONTRATO=txtTipoContrato.Text,
                    SEGURANCA_SOCIAL=txtSegurancaSocial.Text,
                    DATA_INICIO= Convert.ToDateTime(dtInicio.Text).ToString("yyyy-MM-dd"),
                    DURACAO = txtDuracao.Text,
                    PERIODO_EXPRIMENTAL = numDias.Text,
                    TURNO = txtPeriodo.Text,
                    ESTADO="RH",
                    ID_TURNO = ID_TURNO,
                    ID_NACIONALIDADE = ID_NACIONALIDADE,
                    DT_NASC = Convert.ToDateTime(dtNascimento.Text).ToString("yyyy-MM-dd"),
                    ID_HABILITACAO = ID_HABILITACAO,
                    ID_PROFISSAO = ID_PROFISSAO,
                    IMAGEM = bllEntidade.ConvertImageToBytes(pic.Image),
                    

                };

                // When the whole-month part equals 100000, the end date is set 50 years after the
                // start instead of adding that many months. Otherwise the months are added to the
                // start date; for example, duracao 12 ends one year after the start.
                if (duracao == 100000)
                {
                    objDTO.DATA_TERMINO = Convert.ToDateTime(dtInicio.Text).AddYears(50).ToString("yyyy-MM-dd");
                }
                else
                {
                    objDTO.DATA_TERMINO = Convert.ToDateTime(dtInicio.Text).AddMonths(duracao).ToString("yyyy-MM-dd");
                }


                // The notice date is always two months before the end date; for a 12-month
                // contract it falls 10 months after the start.
                objDTO.DATA_AVISO = Convert.ToDateTime(objDTO.DATA_TERMINO).AddMonths(-2).ToString("yyyy-MM-dd");

                // ID_ENTIDADE 0 means no existing person was loaded, so the personal fields are
                // added to the DTO. The combo Text values go in as the marital status and gender,
                // and IDENTIFICACAO falls back to the NIF when it is null or empty.
                if (ID_ENTIDADE == 0)
                {
                    objDTO.NOME = txtNome.Text;
                    objDTO.TIPO_ENTIDADE = "SINGULAR";
                    objDTO.CONTRIBUINTE = txtNif.Text;
                    objDTO.ESTADO_CIVILL = cbxEstadoCivil.Text;
                    objDTO.GENERO = cbxGenero.Text;
                    if (objDTO.IDENTIFICACAO == null || objDTO.IDENTIFICACAO == "")
                        objDTO.IDENTIFICACAO = objDTO.CONTRIBUINTE;

                    if (bllEntidade.Novo(objDTO))
                    {
                        // With listed contacts, CadastrarContacto is called. Otherwise one contact
                        // is sent from the contact-type combo text and _txtContacto, and the
                        // result of AddContacto is not checked.
                        if (listViewContacto.Items.Count > 0)
                        {
                            CadastrarContacto();
                        }
                        else
                        {
                            DTO_Entidade objDTO1 = new DTO_Entidade();

                            objDTO1.TipoContacto = cbx_Contacto.Text;
                            objDTO1.Contacto = _txtContacto.Text;
                            bllEntidade.AddContacto(objDTO1);

                        }

                        // Documents are added only when the Documento flag is set and the document
                        // list has rows.
                        if (Documento)
                        {
                            if (listViewDocumento.Items.Count > 0)
                                AddDocumento();
                        }

                        // A candidate is approved only when the form was opened with a non-zero
                        // id_candid.
                        if (id_candid != 0)
                            CRUD.AprovarCandidato(id_candid);

                        DevExpress.XtraEditors.XtraMessageBox.Show("Funcionario Cadastrado");
                        Reload();
                        Limpar();
                        // Only the new-person branch disposes the form; the existing-person branch
                        // leaves it open after Reload and Limpar.
                        this.Dispose();
                    }
                }
                else
                {
                    if (bllEntidade.AddFuncionarioRH(objDTO))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Funcionario Cadastrado");
                        Reload();
                        Limpar();



                    }

                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
           


            // Checks run in this order, and only the first failing one is reported. The gender
            // check compares against "0", the value of the placeholder row from CarregaGenero. The
            // marital-status check does the same with the placeholder row from
            // CarregaEstadoCivil.
            if (txtNome.Text == string.Empty)
                XtraMessageBox.Show("Campo nome obrigatório");
            else if (txtHabilitacao.Text == string.Empty)
                XtraMessageBox.Show("Campo habilitação obrigatório");
            else if (txtProfissao.Text == string.Empty)
                XtraMessageBox.Show("Campo profissão obrigatório");
            else if (txtNacionalidade.Text == string.Empty)
                XtraMessageBox.Show("Campo nacionalidade obrigatório");
            else if (txtNif.Text == string.Empty)
                XtraMessageBox.Show("Campo NIF obrigatório");
            else if (cbxGenero.EditValue.ToString() == "0")
                XtraMessageBox.Show("Seleciona o gênero");
            else if (txtSegurancaSocial.Text == string.Empty)
                XtraMessageBox.Show("Campo segurança social obrigatório");
            else if (txtDepartamento.Text == string.Empty)
                XtraMessageBox.Show("Campo departamento social obrigatório");
            else if (txtCargo.Text == string.Empty)
                XtraMessageBox.Show("Campo cargo obrigatório");
            else if (txtPeriodo.Text == string.Empty)
                XtraMessageBox.Show("Campo periodo obrigatório");
            else if (txtTipoContrato.Text == string.Empty)
                XtraMessageBox.Show("Campo tipo de contrato obrigatório");
            else if (dtInicio.Text == string.Empty)
                XtraMessageBox.Show("Selecione a data de início do Contrato");
            else if (cbxEstadoCivil.EditValue.ToString() == "0")
                XtraMessageBox.Show("Selecione o estado civil");

            else if (Documento == false)
                {
                    // Reached only when Documento is false. With an empty document list the user
                    // may open the document dialog. If the list already has rows, this branch does
                    // nothing. In every case nothing is saved on this click, so the user must
                    // press the button again.
                    if (listViewDocumento.Items.Count == 0)
                    {

                        if (XtraMessageBox.Show("Para caso de funcionário, é necessário que tenha  algum\n " +
                            "documento de identificação. Deseja adicionar Agora?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            frm_AddDocumentoFuncionario frm = new frm_AddDocumentoFuncionario();
                            frm.ShowDialog();

                        }
                    }
                }
              
            else
            {
                // cadastrar chooses between adding and editing. Only a false from AddFuncionario,
                // which happens only after an exception, skips the follow-up saves, and the result
                // of EditFuncionario is not checked.
                if (cadastrar)
                {
                    if (!AddFuncionario()) return;
                }
                else
                    EditFuncionario();

                // These saves run after AddFuncionario or EditFuncionario. An error in
                // AddFuncionario stops them; a save that only returns false does not.
                Cadastrar_AGregado();
                Cadastrar_Formacao();
                Cadastrar_Experiencia();
                Cadastrar_Treinamento();
                Cadastrar_Historia_Medica();

                // Bank accounts are registered last, after the other related records.
                RegistarContasBAncarias();


            }
                

        }
    }
}
