/*
 * Event handlers for a settings form that turn each control's state into a Tipo/Descricao pair on
 * the shared config_DTO field and store it through config_BLL.AddConfig. Every handler reuses the
 * same DTO object, so each one sets Tipo and then Descricao (and sometimes Valor), and calls
 * AddConfig last. Most check boxes map to "Sim"/"Nao", numeric editors store their value as text,
 * the ProxyPay key is encrypted first and the invoice colour is stored as HTML colour text.
 * ExisteVenda gates the NGS setting by looking at the POS table, and CarregarDadosSMS fills the
 * SMS fields, decrypting the password. CriarAbaAssinaturasContabilidade builds a whole tab at run
 * time; its save button writes two config entries and updates or inserts the active row of
 * tb_representantelegal.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stores NGS as "Sim" only when ExisteVenda returns true. Otherwise the box is unchecked
        /// again, which raises this handler a second time through the else branch, so "Nao" is
        /// stored instead.
        /// </summary>
        private void ckdngerirstock_CheckedChanged(object sender, EventArgs e)
        {

            config_DTO.Tipo = "NGS";

            if (ckdngerirstock.Checked)
            {
                if (ExisteVenda())
                {
                    config_DTO.Descricao = "Sim";
                    config_BLL.AddConfig(config_DTO);
                }
                else
                    ckdngerirstock.Checked = false;
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }



        }

        /// <summary>
        /// Returns true when BaixaPOS yields no rows. When it yields rows, it first shows a message
        /// naming the user found through BaixaPOSDocumento("ID_UTILIZADOR") and then returns false.
        /// Any exception also gives false, so a failed lookup keeps the stock box from being
        /// checked.
        /// </summary>
        private bool ExisteVenda()
        {

            try
            {


                BLL.Comercial.POSBLL POS_BLL = new BLL.Comercial.POSBLL();

                if (POS_BLL.BaixaPOS().Rows.Count == 0)
                {
                    return true;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Este Produto Encontra-se Numa Venda em curso no Utilzador :" + POS_BLL.Utilizador(POS_BLL.BaixaPOSDocumento("ID_UTILIZADOR")));
                    return false;
                }


            }
            catch
            {
                return false;

            }


        }


        /// <summary>
        /// Persists CORBANFR as "Sim" or "Nao". Exceptions from AddConfig are swallowed, so a
        /// failed save leaves the box changed with nothing shown to the user.
        /// </summary>
        private void checkEdit9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                config_DTO.Tipo = "CORBANFR";


                if (checkEdit9.Checked)
                {

                    config_DTO.Descricao = "Sim";
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }
            }
            catch
            {


            }
        }

        private void cbxImposto1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {

                config_DTO.Tipo = "SEGUNDOIDIOMA";

                // A null EditValue makes ToString throw; the empty catch then drops the change
                // without saving anything.
                config_DTO.Descricao = cbxImposto1.EditValue.ToString();
                config_BLL.AddConfig(config_DTO);
            }
            catch
            {


            }
        }

        private void cbx_Senders_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtcodmineracao_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // An empty box saves nothing and shows a message instead. Only the text returned by
            // criptografia.Criptografar is passed to AddConfig, never the plain key.
            if (!String.IsNullOrEmpty(textBox1.Text))
            {

                config_DTO.Tipo = "KEYPROXYPAY";

                config_DTO.Descricao = criptografia.Criptografar(textBox1.Text.ToString());
                config_BLL.AddConfig(config_DTO);

            }
            else
                MessageBox.Show("Key ProxyPay e Obrigatorio");
        }

        /// <summary>
        /// Saves on every text change, so typing "abc" calls AddConfig three times, with "a", "ab"
        /// and "abc". There is no try/catch here, so a failing save escapes from the event handler.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
             config_DTO.Tipo = "RPANGOLA";

                config_DTO.Descricao = textBox2.Text.ToString();
                config_BLL.AddConfig(config_DTO);
        }

        private void chdFaturasAutomatica_CheckedChanged(object sender, EventArgs e)
        {




            // Sets Tipo once before the branch; both branches then only differ in the Descricao
            // they send.
            config_DTO.Tipo = "FATURA_AUTO_CONDOMINIO";
            if (chdFaturasAutomatica.Checked)
            {

                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }



        }

        private void cbxCaixaAdmin_CheckedChanged(object sender, EventArgs e)
        {
            // Same "Sim"/"Nao" mapping as the other check boxes, but written as a single AddConfig
            // call after the branch.
            config_DTO.Tipo = "CBXSDMIN";
            if (cbxCaixaAdmin.Checked)
                config_DTO.Descricao = "Sim";
            else
                config_DTO.Descricao = "Nao";
            config_BLL.AddConfig(config_DTO);
        }

        private void CkAutoContrato_CheckedChanged(object sender, EventArgs e)
        {




            config_DTO.Tipo = "FATURA_AUTO_CONTRATO";
            if (CkAutoContrato.Checked)
            {

                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }



        }

        private void colorEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The pattern match skips the save when the sender is not a ColorEdit.
                if (sender is ColorEdit colorEdit)
                {
                    System.Drawing.Color cor = colorEdit.Color;
                    // ColorTranslator.ToHtml turns the picked colour into HTML colour text, for
                    // example "#FF0000" for red 255, green 0, blue 0; that text is what COR_FATURA
                    // holds.
                    string corHex = ColorTranslator.ToHtml(cor);

                    config_DTO.Tipo = "COR_FATURA";




                    config_DTO.Descricao = corHex;
                    config_BLL.AddConfig(config_DTO);

                }
            }
            catch (Exception)
            {


            }
        }

        private void rbQuadrado_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Both radio buttons write LOGO_FATURA. Only the one becoming checked saves, so
                // switching from Rectangulo to Quadrado stores one value, not one per button.
                if (rbQuadrado.Checked)
                {
                    config_DTO.Tipo = "LOGO_FATURA";

                    config_DTO.Descricao = "Quadrado";
                    config_BLL.AddConfig(config_DTO);
                }


            }
            catch (Exception)
            {


            }
        }

        private void rbRectangulo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Unchecking this button stores nothing here; the newly checked rbQuadrado handler
                // writes the value instead.
                if (rbRectangulo.Checked)
                {
                    config_DTO.Tipo = "LOGO_FATURA";

                    config_DTO.Descricao = "Rectangulo";
                    config_BLL.AddConfig(config_DTO);
                }

            }
            catch (Exception)
            {


            }
        }

        private void numSelo_EditValueChanged(object sender, EventArgs e)
        {

            // IMPOSTO_SELO is stored twice over: as text in Descricao and as a number in Valor.
            // Valor then stays on the shared DTO for later handlers that do not set it.
            config_DTO.Tipo = "IMPOSTO_SELO";

            config_DTO.Descricao = numSelo.Value.ToString();

            config_DTO.Valor = numSelo.Value;

            config_BLL.AddConfig(config_DTO);
        }


        private void label143_Click(object sender, EventArgs e)
        {

        }

        private void numPPOR_EditValueChanged(object sender, EventArgs e)
        {
            // Only Descricao is set; Valor keeps whatever an earlier handler left on the shared
            // DTO.
            config_DTO.Tipo = "TESOURARIADIAVENCIMENTOSPPOR";

            config_DTO.Descricao = numPPOR.Value.ToString();


            config_BLL.AddConfig(config_DTO);
        }

        private void CkContabilidadeIntegrada_CheckedChanged(object sender, EventArgs e)
        {


            try
            {

                // A checked box stores "Sim" under NAO_CONTABILIZAR_AUTO_FATURA, and an unchecked
                // box stores "Nao".
                config_DTO.Tipo = "NAO_CONTABILIZAR_AUTO_FATURA";
                if (CkContabilidadeIntegrada.Checked)
                {

                    config_DTO.Descricao = "Sim";
                    config_BLL.AddConfig(config_DTO);
                }
                else
                {
                    config_DTO.Descricao = "Nao";
                    config_BLL.AddConfig(config_DTO);
                }
            }
            catch
            {


            }
        }

        private void ChkQtdPos_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "OcultarQtdPos";
            if (ChkQtdPos.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }
        }

        private void simpleButton10_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a true result from FormulasAtualizar shows the success message; a false
                // result or an exception shows nothing.
                if (scriptContabilidade.FormulasAtualizar())
                {
                    MessageBox.Show("Formula Atualizada com sucesso.");
                }

            }
            catch
            {


            }
        }

        private void numDiaFE_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Stores the value of numdia as text under DIAFE.
                config_DTO.Tipo = "DIAFE";

                config_DTO.Descricao = numdia.Value.ToString();

                config_BLL.AddConfig(config_DTO);

            }
            catch
            {


            }

        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {
            try
            {

                Cl_AlteraProdutos alteraProdutos = new Cl_AlteraProdutos();

                // Passes the percentage and whether rbAdd is checked to Cl_AlteraProdutos.load.
                // Any exception is swallowed, and no message is shown on success or on failure.
                alteraProdutos.load(NumPercentagem.Value, rbAdd.Checked);



            }
            catch (Exception)
            {


            }
        }

        private void cheCF_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "CONSUMIDORFINAL";
            if (cheCF.Checked)
            {
                config_DTO.Descricao = "Sim";
                config_BLL.AddConfig(config_DTO);
            }
            else
            {
                config_DTO.Descricao = "Nao";
                config_BLL.AddConfig(config_DTO);
            }

        }

        private void checkEdit5_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            try
            {



                frmAcessoKanal acesso = new frmAcessoKanal();

                acesso.ShowDialog();

                // txtRubrica is only enabled when frmAcessoKanal closes with comfirmado set; any
                // other close returns with the editor left as it was.
                if (!acesso.comfirmado) return;

                txtRubrica.Enabled = true;

            }
            catch (Exception)
            {


            }
        }

        private void txtRubrica_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saving on Leave writes RUBRICA_DOCUMENTOS once per exit from the editor rather than on
        /// every edit. The editor is then disabled again, so another change needs another pass
        /// through simpleButton12_Click.
        /// </summary>
        private void txtRubrica_Leave(object sender, EventArgs e)
        {
            try
            {

                config_DTO.Tipo = "RUBRICA_DOCUMENTOS";

                config_DTO.Descricao = txtRubrica.Text;
                // Valor is reset to 0 because the shared DTO may still hold the number numSelo put
                // there.
                config_DTO.Valor = 0;

                config_BLL.AddConfig(config_DTO);


                txtRubrica.Enabled = false;




            }
            catch (Exception)
            {


            }

        }
        private void button1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Fills the SMS fields from the first row of DadosSollazo, decrypting SENHA, and then
        /// calls CarregarSender. An empty table or any exception leaves the fields as they were.
        /// </summary>
        private void CarregarDadosSMS()
        {

            try
            {
                DataTable dadosSms = config_BLL.DadosSollazo();

                if (dadosSms.Rows.Count != 0)
                {
                    txt_Telefone.Text = dadosSms.Rows[0]["TELEFONE"].ToString();

                    txt_Sender.Text = dadosSms.Rows[0]["IDENTIFICADOR"].ToString();

                    txt_Senha.Text = criptografia.Descriptografar(dadosSms.Rows[0]["SENHA"].ToString());


                    CarregarSender();

                }


            }
            catch
            {


            }


        }


        /// <summary>
        /// Builds the signatures tab in code: two group boxes of labelled TextEdits and a save
        /// button. The button's handler is a lambda that closes over those local editors. A load
        /// step fills the editors before the tab is appended to xtraTabControl1.
        /// </summary>
        private void CriarAbaAssinaturasContabilidade()
        {
            XtraTabPage tabAssinaturas = new XtraTabPage();
            tabAssinaturas.Text = "Assinaturas dos Relatórios";
            tabAssinaturas.Name = "tabAssinaturas";
            
            GroupBox groupAdmin = new GroupBox();
            groupAdmin.Text = "Administrador Financeiro (Assinatura à Esquerda)";
            groupAdmin.Location = new System.Drawing.Point(20, 20);
            groupAdmin.Size = new System.Drawing.Size(600, 150);
            
            Label lblAdminNome = new Label();
            lblAdminNome.Text = "Nome Completo:";
            lblAdminNome.Location = new System.Drawing.Point(20, 35);
            lblAdminNome.AutoSize = true;
            
            TextEdit txtAdminNome = new TextEdit();
            txtAdminNome.Name = "txtAssinaturaAdminNome";
            txtAdminNome.Location = new System.Drawing.Point(150, 32);
            txtAdminNome.Size = new System.Drawing.Size(430, 26);
            
            Label lblAdminCargo = new Label();
            lblAdminCargo.Text = "Cargo:";
            lblAdminCargo.Location = new System.Drawing.Point(20, 75);
            lblAdminCargo.AutoSize = true;
            
            TextEdit txtAdminCargo = new TextEdit();
            txtAdminCargo.Name = "txtAssinaturaAdminCargo";
            txtAdminCargo.Location = new System.Drawing.Point(150, 72);
            txtAdminCargo.Size = new System.Drawing.Size(430, 26);
            
            groupAdmin.Controls.Add(lblAdminNome);
            groupAdmin.Controls.Add(txtAdminNome);
            groupAdmin.Controls.Add(lblAdminCargo);
            groupAdmin.Controls.Add(txtAdminCargo);
            
            GroupBox groupTOC = new GroupBox();
            groupTOC.Text = "Técnico Oficial de Contas (Assinatura à Direita)";
            groupTOC.Location = new System.Drawing.Point(20, 190);
            groupTOC.Size = new System.Drawing.Size(600, 150);
            
            Label lblTOCNome = new Label();
            lblTOCNome.Text = "Nome Completo:";
            lblTOCNome.Location = new System.Drawing.Point(20, 35);
            lblTOCNome.AutoSize = true;
            
            TextEdit txtTOCNome = new TextEdit();
            txtTOCNome.Name = "txtAssinaturaTOCNome";
            txtTOCNome.Location = new System.Drawing.Point(150, 32);
            txtTOCNome.Size = new System.Drawing.Size(430, 26);
            
            Label lblTOCOrdem = new Label();
            lblTOCOrdem.Text = "Nº de Inscrição:";
            lblTOCOrdem.Location = new System.Drawing.Point(20, 75);
            lblTOCOrdem.AutoSize = true;
            
            TextEdit txtTOCOrdem = new TextEdit();
            txtTOCOrdem.Name = "txtAssinaturaTOCOrdem";
            txtTOCOrdem.Location = new System.Drawing.Point(150, 72);
            txtTOCOrdem.Size = new System.Drawing.Size(430, 26);
            
            groupTOC.Controls.Add(lblTOCNome);
            groupTOC.Controls.Add(txtTOCNome);
            groupTOC.Controls.Add(lblTOCOrdem);
            groupTOC.Controls.Add(txtTOCOrdem);

            SimpleButton btnSalvarAssinaturas = new SimpleButton();
            btnSalvarAssinaturas.Text = "Gravar Assinaturas";
            btnSalvarAssinaturas.Location = new System.Drawing.Point(20, 360);
            btnSalvarAssinaturas.Size = new System.Drawing.Size(180, 40);
            // The lambda captures the local TextEdits, so each click reads their current text
            // rather than the text they had when the tab was built.
            btnSalvarAssinaturas.Click += (s, e) => {
                try {
                    DAL.Configuracao.DAL_create_BD DAL_create_BD = new DAL.Configuracao.DAL_create_BD();
                    
                    // The admin name and cargo go through the shared config_DTO as two separate
                    // AddConfig calls; the second call overwrites Tipo and Descricao set by the
                    // first.
                    config_DTO.Tipo = "CON_ASSINATURA_ADMIN_NOME";
                    config_DTO.Descricao = txtAdminNome.Text;
                    config_BLL.AddConfig(config_DTO);
                    
                    config_DTO.Tipo = "CON_ASSINATURA_ADMIN_CARGO";
                    config_DTO.Descricao = txtAdminCargo.Text;
                    config_BLL.AddConfig(config_DTO);

                    // If an active row exists, it is updated in place; otherwise a new row is
                    // inserted with ESTADO 'ACTIVO'. Single quotes are doubled before
                    // concatenation, so the text a'b is sent as a''b.
                    bool existeContabilista = DAL_create_BD.LeituraBool("select * from tb_representantelegal where ESTADO = 'ACTIVO'");
                    if (existeContabilista) {
                        DAL_create_BD.executarComando(
                            "update tb_representantelegal set Nome_do_Contabilista = '" + txtTOCNome.Text.Replace("'", "''") + 
                            "', Numero_da_Ordem = '" + txtTOCOrdem.Text.Replace("'", "''") + "' where ESTADO = 'ACTIVO'");
                    } else {
                        DAL_create_BD.executarComando(
                            "insert into tb_representantelegal (Nome_do_Contabilista, Numero_da_Ordem, ESTADO) values ('" + 
                            txtTOCNome.Text.Replace("'", "''") + "', '" + txtTOCOrdem.Text.Replace("'", "''") + "', 'ACTIVO')");
                    }
                    
                    XtraMessageBox.Show("Configurações de assinaturas gravadas com sucesso!", "Configurações", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex) {
                    // Any failure, including one after the admin entries were already saved, is
                    // reported with the exception message.
                    XtraMessageBox.Show("Erro ao gravar assinaturas: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            
            // Load failures are swallowed, which leaves the editors blank, but the tab is still
            // built and added.
            try {
                DAL.Configuracao.DAL_create_BD DAL_create_BD_Load = new DAL.Configuracao.DAL_create_BD();
                
                // The admin fields are read back with config_BLL.String under the same keys the
                // save button writes.
                txtAdminNome.Text = config_BLL.String("CON_ASSINATURA_ADMIN_NOME");
                txtAdminCargo.Text = config_BLL.String("CON_ASSINATURA_ADMIN_CARGO");
                
                // Both the TOC name and number are read from the row whose ESTADO is 'ACTIVO'.
                txtTOCNome.Text = DAL_create_BD_Load.Leitura("select * from tb_representantelegal where ESTADO = 'ACTIVO'", "Nome_do_Contabilista");
                txtTOCOrdem.Text = DAL_create_BD_Load.Leitura("select * from tb_representantelegal where ESTADO = 'ACTIVO'", "Numero_da_Ordem");
                // If no name comes back, the same two reads are retried with ESTADO 'Activo', so
                // rows stored with that casing are still shown.
                if (string.IsNullOrEmpty(txtTOCNome.Text))
                {
                    txtTOCNome.Text = DAL_create_BD_Load.Leitura("select * from tb_representantelegal where ESTADO = 'Activo'", "Nome_do_Contabilista");
                    txtTOCOrdem.Text = DAL_create_BD_Load.Leitura("select * from tb_representantelegal where ESTADO = 'Activo'", "Numero_da_Ordem");
                }
                
            }
            catch {}
            
            tabAssinaturas.Controls.Add(groupAdmin);
            tabAssinaturas.Controls.Add(groupTOC);
            tabAssinaturas.Controls.Add(btnSalvarAssinaturas);
            
            // The new page is appended after the tabs already in xtraTabControl1.
            xtraTabControl1.TabPages.Add(tabAssinaturas);
        }

        /// <summary>
        /// When called with disposing true, releases the designer components container and then
        /// lets the base form free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
