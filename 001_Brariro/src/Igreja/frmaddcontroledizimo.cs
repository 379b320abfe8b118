/*
 * Records a tithe entry for a member and, when the entry is new, posts its amount as a credit
 * deposit into a cash box or a bank account. On load, the payment lookup gets a placeholder and
 * two options, and in edit mode the fields are filled from the stored record. Picking an option
 * loads either cash or bank balances into the grid, and the grid's focused row supplies the target
 * id and description. Saving validates the input, then either updates the record or adds it and
 * hands the returned code to RegistarEntrada, which runs deposit, movement history and balance
 * update in that order. The handlers share state through dTO_dizimo, which each picker and the
 * lookup fill piece by piece before saving.
 */
using MODEL.Igreja;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Igreja
{
    public class frmaddcontroledizimo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cad true means a new entry; false means edit mode, where ID is kept in dTO_dizimo.Codigo
        /// so that Load can query the existing record with it.
        /// </summary>
        public frmaddcontroledizimo(Boolean Cad, String ID)
        {
            InitializeComponent();
            Cadastra = Cad;
            dTO_dizimo.Codigo = ID;
        }
        /// <summary>
        /// Builds the lookup source in memory rather than loading it: the placeholder row is
        /// created first but inserted at index 0 after the two real rows, so the final order is 0
        /// placeholder, 1 NUMERÁRIO, 2 BANCÁRIO.
        /// </summary>
        private void CarregarFormaPagamentos()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ID_OPCAO", typeof(int));
                dt.Columns.Add("DESCRICAO", typeof(string));
                DataRow dr = dt.NewRow();
                dr["DESCRICAO"] = "-Selecionar-";
                dr["ID_OPCAO"] = 0;
                dt.Rows.Add(1, "NUMERÁRIO");
                dt.Rows.Add(2, "BANCÁRIO");
                dt.Rows.InsertAt(dr, 0);
                cbxFormaPagamento.Properties.DisplayMember = "DESCRICAO";
                cbxFormaPagamento.Properties.ValueMember = "ID_OPCAO";
                cbxFormaPagamento.Properties.DataSource = dt;
                // Selecting index 0 puts value 0 in the editor; if this raises EditValueChanged,
                // value 0 goes to its else branch, which clears the grid.
                cbxFormaPagamento.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overwritten by the constructor before Load runs, so the default true only matters if
        /// that assignment is skipped.
        /// </summary>
        Boolean Cadastra = true;
        BLL.Igreja.BLL_CadBasico _dizimo = new BLL.Igreja.BLL_CadBasico();
        BLL.Tesouraria.BLL_FormaPagamento bll_forma_poagamento = new BLL.Tesouraria.BLL_FormaPagamento();
        DTO_CadBasico dTO_dizimo = new DTO_CadBasico();
        MODEL.Comercial.DTO_Entidade dto_Entidade = new MODEL.Comercial.DTO_Entidade();
        BLL.Comercial.BLL_Entidade bll_entidade = new BLL.Comercial.BLL_Entidade();
        BLL.Tesouraria.bllTesouraria bllTesouraria = new BLL.Tesouraria.bllTesouraria();
        BLL.Tesouraria.bllTurnoAbertura bllAbertura = new BLL.Tesouraria.bllTurnoAbertura();

        /// <summary>
        /// Fills the payment lookup before anything else so that cbxFormaPagamento has a source in
        /// both modes.
        /// </summary>
        private void frmaddcontroledizimo_Load(object sender, EventArgs e)
        {
            CarregarFormaPagamentos();
            if (!Cadastra)
            {
                // If the query returns several rows, each field ends up holding the last row's
                // values; if it returns none, the fields stay blank.
                foreach (DTO_CadBasico lista in _dizimo.Consultadizimocontrole(dTO_dizimo.Codigo))
                {
                    txtvalor.Text = lista.Valor;
                    dTO_dizimo.Codigo = lista.Codigo;
                    dTO_dizimo.Iddizimo = lista.Iddizimo;
                    // Codigo and Iddizimo are assigned on the line before, so ValorDizimado sees
                    // this record's keys; moving this call up would compute it from stale values.
                    txtvalordizimar.Text = _dizimo.ValorDizimado(dTO_dizimo).ToString("N2");
                    dTO_dizimo.Idmembro = lista.Idmembro;
                    txtmembro.Text = _dizimo.Membro(lista.Idmembro);
                    txtforma.Text = _dizimo.Forma(lista.Idforma);
                    dTO_dizimo.Idforma = lista.Idforma;
                    dat.Text = lista.Data;
                }
                
            }
            Icon = BLL.Modulo.BLL_icon.Icon();
        }
        /// <summary>
        /// Returns true when TurnoAbertoGeral reports a nonzero value for the current user, or when
        /// the user agrees to open one and the opening form sets confirma; in every other case it
        /// returns false.
        /// </summary>
        private Boolean turno()
        {
            if (bllAbertura.TurnoAbertoGeral(frmPrincipal.ID_UTILIZADOR) == 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("O Caixa Encontra-se Fechado! Desejas Abrir?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Tesouraria.frm_AddAbertura frm_AddAbertura = new Tesouraria.frm_AddAbertura();
                    frm_AddAbertura.ShowDialog();
                    if (frm_AddAbertura.confirma == true)
                    {
                        return true;
                    }
                }
            }
            else
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs only after the tithe record was added; codigo is that record's code, and it becomes
        /// the document id of both the deposit and the movement history.
        /// </summary>
        private void RegistarEntrada(String codigo)
        {
            try
            {
                dto_Entidade.CODIGO = codigo;
                dto_Entidade.TIPO = "CREDITO";
                // The lookup's display text, not its value, drives the branching below: exactly
                // "NUMERÁRIO" selects the cash path, and any other text selects the bank path.
                dto_Entidade.TIPO_DEPOSITO = cbxFormaPagamento.Text;
                dto_Entidade.DebitarContaCorrente = Convert.ToDecimal(txtvalor.Text);
                if (cbxFormaPagamento.Text == "NUMERÁRIO")
                    dto_Entidade.DESCRICAO = "DEPÓSITO CAIXA";
                else
                    dto_Entidade.DESCRICAO = "DEPÓSITO BANCO";

                // Reads hidden fields of the focused grid row; a null cell makes ToString throw,
                // and the catch at the end reports that the entry was not completed.
                dto_Entidade.FORMA_PAGAMENTO = gridView1.GetFocusedRowCellValue("DESCRICAO").ToString();
                dto_Entidade.ID_UTILIZADOR = frmPrincipal.ID_UTILIZADOR;
                if (cbxFormaPagamento.Text == "NUMERÁRIO")
                    dto_Entidade.ID_CAIXA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo").ToString());
                else dto_Entidade.ID_CONTA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo").ToString());
                if (cbxFormaPagamento.Text == "NUMERÁRIO")
                    dto_Entidade.REFERENCIA = "DPC";
                else dto_Entidade.REFERENCIA = "DPB";
                // The history and the balance update run only if the deposit succeeds; a false
                // result ends the method with no message and leaves the form open.
                if (bll_entidade.Deposito(dto_Entidade))
                {
                    MODEL.Tesouraria.DTO_MovimentacaoHistorico dto_mov_historico = new MODEL.Tesouraria.DTO_MovimentacaoHistorico();
                    dto_mov_historico.ID_DOCUMENTO = dto_Entidade.CODIGO;
                    dto_mov_historico.TIPO = dto_Entidade.TIPO;
                    dto_mov_historico.DESTINO = dto_Entidade.TIPO_DEPOSITO;
                    dto_mov_historico.ID_UTILIZADOR = dto_Entidade.ID_UTILIZADOR;
                    dto_mov_historico.VALOR = dto_Entidade.DebitarContaCorrente;
                    dto_mov_historico.UTILIZADOR = frmPrincipal.NOME_UTILIZADOR;
                    dto_mov_historico.DESCRICAO = dto_Entidade.DESCRICAO;
                    if (cbxFormaPagamento.Text == "NUMERÁRIO")
                    {
                        dto_mov_historico.MOVIMENTAR = "CAIXA";
                        dto_Entidade.ID_CAIXA = Convert.ToInt32(gridView1.GetFocusedRowCellValue("codigo").ToString());
                        dto_mov_historico.ORIGEM = "EMPRESA";
                        // Chained assignment copies one cash id into three places, for example id
                        // 5 gives ID_FORMAPAGAMENTO 5 and history ID_CAIXA 5, and the next lines
                        // also set ID_CONTA to 5 before the cash balance update.
                        dto_Entidade.ID_FORMAPAGAMENTO = dto_mov_historico.ID_CAIXA = dto_Entidade.ID_CAIXA;

                        bllTesouraria.Gerar_Historico_Movimento(dto_mov_historico);
                        dto_Entidade.ID_CONTA = dto_Entidade.ID_FORMAPAGAMENTO;
                        dto_Entidade.DebitarContaCorrente = decimal.Parse(txtvalor.Text);

                        if (bllTesouraria.AddSaldoCaixa_Fecho(dto_Entidade))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Dízimo Lançado Com sucesso!");
                            Comercial.frmImprimir frmRemesa = new Comercial.frmImprimir(codigo, "DZ");
                            frmRemesa.ShowDialog();
                            // Disposing after the print dialog closes this form; both success
                            // branches end the same way.
                            this.Dispose();
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");
                    }
                    else
                    {
                        dto_mov_historico.MOVIMENTAR = "BANCO";
                        dto_mov_historico.ORIGEM = "EMPRESA";
                        // Same chaining as the cash branch, but here the focused row's code was
                        // stored in ID_CONTA, so the bank balance receives it.
                        dto_Entidade.ID_FORMAPAGAMENTO = dto_mov_historico.ID_CONTA = dto_Entidade.ID_CONTA;

                        bllTesouraria.Gerar_Historico_Movimento(dto_mov_historico);
                        dto_Entidade.ID_CONTA = dto_Entidade.ID_FORMAPAGAMENTO;
                        dto_Entidade.DebitarContaCorrente = decimal.Parse(txtvalor.Text);

                        if (bllTesouraria.AddSaldoConta(dto_Entidade))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Dízimo Lançado Com sucesso!");
                            Comercial.frmImprimir frmRemesa = new Comercial.frmImprimir(codigo, "DZ");
                            frmRemesa.ShowDialog();
                            this.Dispose();
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("Operação não concluída. Tente novamente");

                    }
                }
            }
            catch (Exception ex)
            {
                // By this point the tithe record is already stored by btngravar_Click, so the
                // message says the record exists but its money entry failed.
                DevExpress.XtraEditors.XtraMessageBox.Show("Dízimo registado, mas a entrada não foi concluída: " + ex.Message);
                this.Dispose();
            }
        }
        /// <summary>
        /// Checks run in order: empty value, no member chosen, value below 1 (0.50 is rejected),
        /// and an empty grid. Non-numeric text makes decimal.Parse throw, and the empty catch at
        /// the end then stops the handler without a message.
        /// </summary>
        private void btngravar_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtvalor.Text == "" || txtvalor.Text == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Insira o Valor!");
                    return;
                }
                if (dTO_dizimo.Idmembro == "" || dTO_dizimo.Idmembro == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione o Dizimista!");
                    return;
                }
                if (decimal.Parse(txtvalor.Text) < decimal.One)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Insira o Valor a Depositar!");
                    return;
                }
                if (gridView1.RowCount==0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione uma Forma de PAgamento!");
                    return;
                }
                dTO_dizimo.Valor = txtvalor.Text.Trim();
                // Parses the date editor's text with the current culture and stores it as
                // yyyy-MM-dd.
                dTO_dizimo.Data = Convert.ToDateTime(dat.Text).ToString("yyyy-MM-dd");
                if (Cadastra)
                {
                    // Idforma is set by cbxFormaPagamento_EditValueChanged ("1" or "3") or by
                    // btnforma_Click; until one of them runs, this check can fail.
                    if (dTO_dizimo.Idmembro != "" && dTO_dizimo.Valor != "" && dTO_dizimo.Idforma != "")
                    {
                        String codigo = _dizimo.Adddizimocontrole(dTO_dizimo, frmPrincipal.ID_UTILIZADOR);
                        // A null or empty code from Adddizimocontrole means nothing further runs
                        // and the form stays open.
                        if (!String.IsNullOrEmpty(codigo))
                        {
                            RegistarEntrada(codigo);
                        }
                    }
                    else DevExpress.XtraEditors.XtraMessageBox.Show("Prencha todos Campos!");
                }
                else
                {
                    // Edit mode only updates the record; no deposit or balance posting happens,
                    // and the form closes only when the update returns true.
                    if (_dizimo.upddizimocontrole(dTO_dizimo))
                    {
                        this.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }
            

        }
        public string descricao;
        public string codigo;
        /// <summary>
        /// Opens the tithe picker modally; an empty codigo means nothing was picked and the current
        /// selection is kept. Idmembro is derived from the chosen Iddizimo, which satisfies the
        /// member check when saving.
        /// </summary>
        private void btncondominio_Click(object sender, EventArgs e)
        {
            frmadddizimo frmadddizimo = new frmadddizimo(true);
            frmadddizimo.ShowDialog();
            if (frmadddizimo.codigo != "")
            {
                dTO_dizimo.Iddizimo = frmadddizimo.codigo;
                txtvalordizimar.Text = frmadddizimo.igreja;
                dTO_dizimo.Idmembro = _dizimo.IDMEmbro(dTO_dizimo).ToString();
                txtmembro.Text = frmadddizimo.descricao;
            }
        }
        /// <summary>
        /// Sets Idforma and its description from the delivery-form picker; the button is hidden by
        /// InitializeComponent, so in this layout the lookup handler is what sets Idforma.
        /// </summary>
        private void btnforma_Click(object sender, EventArgs e)
        {
            frmformaentregadizimo frmformaentregadizimo = new frmformaentregadizimo(true);
            frmformaentregadizimo.ShowDialog();
            if (frmformaentregadizimo.codigo != "")
            {
                txtforma.Text = frmformaentregadizimo.descricao;
                dTO_dizimo.Idforma = frmformaentregadizimo.codigo;
            }
        }

        /// <summary>
        /// Value 1 hides the BANCO column and loads cash balances; value 2 shows it and loads bank
        /// accounts; any other value, including the placeholder 0, empties the grid. The option
        /// code 2 is stored in Idforma as "3".
        /// </summary>
        private void cbxFormaPagamento_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxFormaPagamento.EditValue.ToString() == "1")
            {
                gridView1.Columns["BANCO"].Visible = false;
                dTO_dizimo.Idforma = "1";
                DesativarBanco();
            }
            else if (cbxFormaPagamento.EditValue.ToString() == "2") {
                gridView1.Columns["BANCO"].Visible = true;
                ActivarBanco();
                dTO_dizimo.Idforma = "3";
            }
            else
            {
                dgv_dados.DataSource = null;
            }
        }
        /// <summary>
        /// Errors from loading bank accounts propagate to the caller, which here is the lookup's
        /// change handler.
        /// </summary>
        private void ActivarBanco()
        {
            try
            {
                dgv_dados.DataSource = bll_forma_poagamento.Conta_Bancarias();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Any error while loading cash balances is ignored, leaving whatever data source the grid
        /// had before.
        /// </summary>
        private void DesativarBanco()
        {
            try
            {
                dgv_dados.DataSource = bll_forma_poagamento.Saldo_Caixa();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Disposing closes the form without saving.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: both buttons' Click events, the lookup's
        /// EditValueChanged and the form's Load. btnforma and txtforma sit outside the group and
        /// are hidden, and dat starts with a fixed designer value rather than the current date.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmaddcontroledizimo));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            label1 = new System.Windows.Forms.Label();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btngravar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            panelAreaHotel = new System.Windows.Forms.Panel();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtvalordizimar = new System.Windows.Forms.TextBox();
            dgv_dados = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            BANCO = new DevExpress.XtraGrid.Columns.GridColumn();
            SALDO = new DevExpress.XtraGrid.Columns.GridColumn();
            emitirrecibo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            Eliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            Edita = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            cbxFormaPagamento = new DevExpress.XtraEditors.LookUpEdit();
            dat = new DevExpress.XtraEditors.DateEdit();
            btncondominio = new DevExpress.XtraEditors.SimpleButton();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtmembro = new System.Windows.Forms.TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtvalor = new System.Windows.Forms.TextBox();
            btnforma = new DevExpress.XtraEditors.SimpleButton();
            txtforma = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panelAreaHotel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_dados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emitirrecibo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Eliminar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Edita).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxFormaPagamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dat.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            label1.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.CadetBlue;
            label1.Location = new System.Drawing.Point(261, 94);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(839, 34);
            label1.TabIndex = 38;
            label1.Text = "CONTROLE DE DÍZIMO";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupControl2
            // 
            groupControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 40F);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(flowLayoutPanel1);
            groupControl2.Controls.Add(panelAreaHotel);
            groupControl2.Location = new System.Drawing.Point(298, 131);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(773, 492);
            groupControl2.TabIndex = 37;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            flowLayoutPanel1.Controls.Add(btngravar);
            flowLayoutPanel1.Controls.Add(btnFechar);
            flowLayoutPanel1.Location = new System.Drawing.Point(2, 4);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(587, 63);
            flowLayoutPanel1.TabIndex = 30;
            // 
            // btngravar
            // 
            btngravar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btngravar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btngravar.Appearance.Options.UseBackColor = true;
            btngravar.Appearance.Options.UseBorderColor = true;
            btngravar.Appearance.Options.UseFont = true;
            btngravar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btngravar.AppearanceDisabled.Options.UseBackColor = true;
            btngravar.AppearanceDisabled.Options.UseBorderColor = true;
            btngravar.AutoWidthInLayoutControl = true;
            btngravar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btngravar.ImageOptions.Image");
            btngravar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btngravar.Location = new System.Drawing.Point(3, 3);
            btngravar.Name = "btngravar";
            btngravar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btngravar.Size = new System.Drawing.Size(82, 62);
            btngravar.TabIndex = 29;
            btngravar.Text = "Concluir";
            btngravar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btngravar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btngravar.Click += btngravar_Click;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.Appearance.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            btnFechar.Appearance.Options.UseBackColor = true;
            btnFechar.Appearance.Options.UseBorderColor = true;
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BackColor2 = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            btnFechar.AppearanceDisabled.Options.UseBackColor = true;
            btnFechar.AppearanceDisabled.Options.UseBorderColor = true;
            btnFechar.AutoWidthInLayoutControl = true;
            btnFechar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnFechar.ImageOptions.Image");
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnFechar.Location = new System.Drawing.Point(91, 3);
            btnFechar.Name = "btnFechar";
            btnFechar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnFechar.Size = new System.Drawing.Size(82, 62);
            btnFechar.TabIndex = 24;
            btnFechar.Text = "Fechar";
            btnFechar.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Exclamation;
            btnFechar.Click += btnFechar_Click;
            // 
            // panelAreaHotel
            // 
            panelAreaHotel.Controls.Add(labelControl5);
            panelAreaHotel.Controls.Add(txtvalordizimar);
            panelAreaHotel.Controls.Add(dgv_dados);
            panelAreaHotel.Controls.Add(labelControl3);
            panelAreaHotel.Controls.Add(cbxFormaPagamento);
            panelAreaHotel.Controls.Add(dat);
            panelAreaHotel.Controls.Add(btncondominio);
            panelAreaHotel.Controls.Add(labelControl4);
            panelAreaHotel.Controls.Add(txtmembro);
            panelAreaHotel.Controls.Add(labelControl2);
            panelAreaHotel.Controls.Add(labelControl1);
            panelAreaHotel.Controls.Add(txtvalor);
            panelAreaHotel.Dock = System.Windows.Forms.DockStyle.Fill;
            panelAreaHotel.Location = new System.Drawing.Point(2, 71);
            panelAreaHotel.Name = "panelAreaHotel";
            panelAreaHotel.Size = new System.Drawing.Size(769, 419);
            panelAreaHotel.TabIndex = 27;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Location = new System.Drawing.Point(8, 40);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(39, 16);
            labelControl5.TabIndex = 51;
            labelControl5.Text = "Igreja";
            // 
            // txtvalordizimar
            // 
            txtvalordizimar.Enabled = false;
            txtvalordizimar.Location = new System.Drawing.Point(192, 39);
            txtvalordizimar.Multiline = true;
            txtvalordizimar.Name = "txtvalordizimar";
            txtvalordizimar.Size = new System.Drawing.Size(373, 22);
            txtvalordizimar.TabIndex = 50;
            // 
            // dgv_dados
            // 
            dgv_dados.Dock = System.Windows.Forms.DockStyle.Bottom;
            dgv_dados.Location = new System.Drawing.Point(0, 148);
            dgv_dados.MainView = gridView1;
            dgv_dados.Name = "dgv_dados";
            dgv_dados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { emitirrecibo, Eliminar, Edita });
            dgv_dados.Size = new System.Drawing.Size(769, 271);
            dgv_dados.TabIndex = 189;
            dgv_dados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { BANCO, SALDO });
            gridView1.GridControl = dgv_dados;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 686;
            gridView1.OptionsFind.AllowFindPanel = false;
            gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            gridView1.OptionsFind.FindNullPrompt = "Pesquisar Produtos";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            // 
            // BANCO
            // 
            BANCO.Caption = "BANCO";
            BANCO.FieldName = "BANCO";
            BANCO.Name = "BANCO";
            BANCO.OptionsColumn.AllowFocus = false;
            BANCO.Visible = true;
            BANCO.VisibleIndex = 0;
            BANCO.Width = 88;
            // 
            // SALDO
            // 
            SALDO.Caption = "SALDO";
            SALDO.FieldName = "SALDO";
            SALDO.MinWidth = 21;
            SALDO.Name = "SALDO";
            SALDO.OptionsColumn.AllowFocus = false;
            SALDO.Visible = true;
            SALDO.VisibleIndex = 1;
            SALDO.Width = 88;
            // 
            // emitirrecibo
            // 
            emitirrecibo.AutoHeight = false;
            editorButtonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions1.Image");
            emitirrecibo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            emitirrecibo.Name = "emitirrecibo";
            emitirrecibo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // Eliminar
            // 
            Eliminar.AutoHeight = false;
            editorButtonImageOptions2.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions2.Image");
            Eliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            Eliminar.Name = "Eliminar";
            Eliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // Edita
            // 
            Edita.AutoHeight = false;
            editorButtonImageOptions3.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions3.Image");
            Edita.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            Edita.Name = "Edita";
            Edita.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new System.Drawing.Point(8, 123);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(91, 16);
            labelControl3.TabIndex = 47;
            labelControl3.Text = "Data Entrega:";
            // 
            // cbxFormaPagamento
            // 
            cbxFormaPagamento.Location = new System.Drawing.Point(192, 96);
            cbxFormaPagamento.Name = "cbxFormaPagamento";
            cbxFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxFormaPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID_OPCAO", "CODIGO", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DESCRICAO", "FORMAS DE PAGAMENTOS") });
            cbxFormaPagamento.Properties.NullText = "";
            cbxFormaPagamento.Size = new System.Drawing.Size(373, 20);
            cbxFormaPagamento.TabIndex = 27;
            cbxFormaPagamento.EditValueChanged += cbxFormaPagamento_EditValueChanged;
            // 
            // dat
            // 
            dat.EditValue = new DateTime(2022, 1, 31, 14, 3, 45, 109);
            dat.Location = new System.Drawing.Point(192, 122);
            dat.Name = "dat";
            dat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dat.Size = new System.Drawing.Size(85, 20);
            dat.TabIndex = 46;
            // 
            // btncondominio
            // 
            btncondominio.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btncondominio.ImageOptions.Image");
            btncondominio.Location = new System.Drawing.Point(571, 13);
            btncondominio.Name = "btncondominio";
            btncondominio.Size = new System.Drawing.Size(73, 22);
            btncondominio.TabIndex = 45;
            btncondominio.Text = "Buscar";
            btncondominio.Click += btncondominio_Click;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Location = new System.Drawing.Point(8, 15);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(57, 16);
            labelControl4.TabIndex = 44;
            labelControl4.Text = "Membro:";
            // 
            // txtmembro
            // 
            txtmembro.Enabled = false;
            txtmembro.Location = new System.Drawing.Point(192, 12);
            txtmembro.Multiline = true;
            txtmembro.Name = "txtmembro";
            txtmembro.Size = new System.Drawing.Size(373, 22);
            txtmembro.TabIndex = 43;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new System.Drawing.Point(8, 97);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(164, 16);
            labelControl2.TabIndex = 38;
            labelControl2.Text = "Forma de Entrega Dízimo:";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 58, 147);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(8, 70);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(39, 16);
            labelControl1.TabIndex = 36;
            labelControl1.Text = "Valor:";
            // 
            // txtvalor
            // 
            txtvalor.Location = new System.Drawing.Point(192, 64);
            txtvalor.Multiline = true;
            txtvalor.Name = "txtvalor";
            txtvalor.Size = new System.Drawing.Size(373, 22);
            txtvalor.TabIndex = 35;
            // 
            // btnforma
            // 
            btnforma.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnforma.ImageOptions.Image");
            btnforma.Location = new System.Drawing.Point(1128, 265);
            btnforma.Name = "btnforma";
            btnforma.Size = new System.Drawing.Size(73, 22);
            btnforma.TabIndex = 49;
            btnforma.Text = "Buscar";
            btnforma.Visible = false;
            btnforma.Click += btnforma_Click;
            // 
            // txtforma
            // 
            txtforma.Enabled = false;
            txtforma.Location = new System.Drawing.Point(1128, 236);
            txtforma.Multiline = true;
            txtforma.Name = "txtforma";
            txtforma.Size = new System.Drawing.Size(132, 22);
            txtforma.TabIndex = 48;
            txtforma.Visible = false;
            // 
            // frmaddcontroledizimo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1311, 713);
            Controls.Add(label1);
            Controls.Add(groupControl2);
            Controls.Add(btnforma);
            Controls.Add(txtforma);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmaddcontroledizimo";
            Text = "Controle de Dízimo";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frmaddcontroledizimo_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            panelAreaHotel.ResumeLayout(false);
            panelAreaHotel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_dados).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emitirrecibo).EndInit();
            ((System.ComponentModel.ISupportInitialize)Eliminar).EndInit();
            ((System.ComponentModel.ISupportInitialize)Edita).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxFormaPagamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dat.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dat.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btngravar;
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.Panel panelAreaHotel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dat;
        private DevExpress.XtraEditors.SimpleButton btncondominio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtmembro;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnforma;
        private System.Windows.Forms.TextBox txtforma;
        private System.Windows.Forms.TextBox txtvalor;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TextBox txtvalordizimar;
        private DevExpress.XtraGrid.GridControl dgv_dados;
        /// <summary>
        /// The view whose focused row RegistarEntrada reads for the codigo and DESCRICAO fields;
        /// its data source changes with the lookup selection.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn BANCO;
        private DevExpress.XtraGrid.Columns.GridColumn SALDO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit emitirrecibo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Eliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Edita;
        private DevExpress.XtraEditors.LookUpEdit cbxFormaPagamento;
    }
}
