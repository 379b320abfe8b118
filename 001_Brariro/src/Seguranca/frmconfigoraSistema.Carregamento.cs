/*
 * Hosts the system settings form, which opens on one tab page chosen by the submodule string given
 * to the constructor. The constructor stores that string, and the Load handler then fills lookups
 * (languages, taxes, exemption reasons, printers) and registers the open form in _instancia. Load
 * then runs a chain of string comparisons, falling back to the main module ID, to pick the one tab
 * page to show and set the title. Checkbox and numeric editors save each change straight away
 * through config_BLL.AddConfig, using a single shared config_DTO whose Tipo holds a setting code
 * and Descricao its value. IsDeviceConnected keeps the status bar, the connect button text and the
 * device connection in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using System.Security.Policy;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reading returns the backing field. Writing stores the new state first and then updates
        /// the status bar and button caption to match, so the caption always shows the action the
        /// button offers next.
        /// </summary>
        public bool IsDeviceConnected {
            get
            {
                return isDeviceConnected;
            }
            set {
                isDeviceConnected = value;
                // When connected, the button offers "Disconnect"; when not, it offers "Connect".
                if (isDeviceConnected)
                {
                    ShowStatusBar("The device is connected !!", true);
                    btnConnect.Text = "Disconnect";
                }
                else
                {
                    ShowStatusBar("The device is diconnected !!", true);
                    // Assigning false calls objZkeeper.Disconnect on every assignment, even when
                    // the flag was already false.
                    objZkeeper.Disconnect();
                    btnConnect.Text = "Connect";

                }
            }
        }
        /// <summary>
        /// Business and data objects are created once with the form and reused by all its handlers.
        /// </summary>
        BLL.Contabilidade.BLL_contabilista _Contabilista = new BLL.Contabilidade.BLL_contabilista();
        BLL.Configuracoes.BLL_Dados dados = new BLL.Configuracoes.BLL_Dados();
        BLL.Utilitarios.BLL_Empresa bllEmpresa = new BLL.Utilitarios.BLL_Empresa();
        /// <summary>
        /// Shared by every setting handler below: each one overwrites Tipo and Descricao before
        /// calling AddConfig, so the object only ever holds the last setting written.
        /// </summary>
        MODEL.Restaurante.config_DTO config_DTO = new MODEL.Restaurante.config_DTO();
        BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();
        BLL.Comercial.BLL_Produto bLL_Produto= new BLL.Comercial.BLL_Produto();
        MODEL.Comercial.DTO_Produto dTO_Produto=new MODEL.Comercial.DTO_Produto();
        MODEL.Configuracao.DTO_Market dto_Market = new MODEL.Configuracao.DTO_Market();

        BLL.Utilitarios.BLL_Empresa  bLL_Empresa = new BLL.Utilitarios.BLL_Empresa();
        BLL.Escolar.BLL_Matricula bLL_Matricula = new BLL.Escolar.BLL_Matricula();
        BLL.Configuracoes.BLL_Suporte suporte = new BLL.Configuracoes.BLL_Suporte();
        BLL.Comercial.BLL_Motivo_isencao bll_motivo_isencao = new BLL.Comercial.BLL_Motivo_isencao();
        BLL.Comercial.BLL_Produto bll_produto = new BLL.Comercial.BLL_Produto();
        BLL.Configuracoes.BLL_Criptografia criptografia = new BLL.Configuracoes.BLL_Criptografia();
        BLL.Sollazo.bllPagamentosSollazo bllDordalio = new BLL.Sollazo.bllPagamentosSollazo();
        BLL.Configuracoes.BLL_Dados blldados = new BLL.Configuracoes.BLL_Dados();
        BLL.Modulo.BLL_Maketplace Maketplace = new BLL.Modulo.BLL_Maketplace();

        Boolean validar = false, validarConfiguracao = false;
        BLL.Biometrico.DeviceManipulator manipulator = new BLL.Biometrico.DeviceManipulator();
        /// <summary>
        /// Starts false through the field itself, not the property, so building the form shows no
        /// status message and calls no Disconnect.
        /// </summary>
        private bool isDeviceConnected = false;

        /// <summary>
        /// Set to a title only when the submodule is "Tesouraria"; for every other submodule it
        /// stays empty.
        /// </summary>
        public string tesouraria = "";

        /* variavel global para receber os dados do Imposto na combox do Imposto*/
        BLL.Comercial.BLL_Imposto bll_Imposto = new BLL.Comercial.BLL_Imposto();
        Comercial.userimagemconfig ListaProdutosStock = new Comercial.userimagemconfig();
        int servico = 0;
        bool vfMotivo = false;

        BLL.Armazem.BLL_MarkGeral markGeral = new BLL.Armazem.BLL_MarkGeral(); 
        // funcao que actualiza o MOTIVO ISENCAO na tabela produto 
        Boolean  termo = true;
        List<string> lista_dados = new List<string>();
        DataTable tabela_ = new DataTable();
        bool mostraMsg = false;
        BLL.Comercial.BLL_Compra_Fornecedor bLL_Compra_Fornecedor = new BLL.Comercial.BLL_Compra_Fornecedor();
        BLL.Utilitarios.regional regional = new BLL.Utilitarios.regional();
        BLL.Contabilidade.BLL_scriptContabilidade scriptContabilidade = new BLL.Contabilidade.BLL_scriptContabilidade();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the form is passed to
        /// RenameComponents. The submodule name is stored here because the Load handler reads it
        /// later to choose the tab.
        /// </summary>
        public  frmconfigoraSistema(string Submodulo)
        {
            InitializeComponent();
           
            CL_TraduzirForm.RenameComponents(this);
            sunmodulo_ = Submodulo;

            if (sunmodulo_ == "CONTABILIDADE")
            {
                // The accounting signatures tab is built here in the constructor, before Load
                // runs, and only for the exact string "CONTABILIDADE".
                CriarAbaAssinaturasContabilidade();
            }
        }
        

        /// <summary>
        /// Returns whatever _instancia holds; the Load handler assigns the current form to it, so
        /// the value depends on which form has loaded.
        /// </summary>
        public static frmconfigoraSistema Instancia
        {
            get
            {
                return _instancia;
            }
        }

        /// <summary>
        /// Passes the fixed value 14 and the selected exemption reason ID and returns the BLL
        /// result unchanged. Convert.ToInt32 on a null EditValue gives 0, and a non-numeric value
        /// throws FormatException.
        /// </summary>
        private bool updateMotivoISencaoProduuto()
        {
            if (bll_produto.updateMotivoIsencao(14, Convert.ToInt32(cbxMotivoIsencao.EditValue)))
                return true;
            else
                return false;
        }
         
        public void Fehcar()
        {
            // Disposing the form closes it; the caller should not use the form afterwards.
            this.Dispose();
        }

        private void groupBox22_Enter(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// Sends the name of each printer installed on this machine to InseritImpressora. Load
        /// calls this every time the form opens, so the same names are sent on each opening.
        /// </summary>
        private void actualizarImpressoras()
        {
            foreach (string ss in PrinterSettings.InstalledPrinters)
            {
                config_BLL.InseritImpressora(ss);
            }
        }
        //funcao para listar motivo da iSencao
        public void listMotivoIsencao()
        {
            // The combo shows NORMA_APLICAVEL but its EditValue holds ID, which is the value
            // updateMotivoISencaoProduuto converts and saves. The description box is made
            // read-only here.
            cbxMotivoIsencao.Properties.DataSource = bll_motivo_isencao.ListarMotivoIsencao();
            cbxMotivoIsencao.Properties.DisplayMember = "NORMA_APLICAVEL";
            cbxMotivoIsencao.Properties.ValueMember = "ID";
             txtDescicaoMotivoIsencao.ReadOnly = true;
        }
        public void listMotivoIsencaoEscolar()
        {
            // Binds the same exemption list to lookUpEdit1; any exception is swallowed, which
            // leaves the lookup unbound without an error shown.
            try
            {
                DataTable data= bll_motivo_isencao.ListarMotivoIsencao();
                lookUpEdit1.Properties.DataSource = data;
                lookUpEdit1.Properties.DisplayMember = "NORMA_APLICAVEL";
                lookUpEdit1.Properties.ValueMember = "ID";
            }
            catch (Exception)
            {
            }
        }
        //funcao para listar imposto
        public void listImposto()
        {
            // The user sees DESCRICAO, and EditValue carries ID_IMPOSTO.
            cbxImposto.Properties.DataSource = bll_Imposto.ListarImposto();
            cbxImposto.Properties.DisplayMember = "DESCRICAO";
            cbxImposto.Properties.ValueMember = "ID_IMPOSTO";
        }
        private void Listaculturas()
        {
            // The relative path is resolved against the process's current directory, so the
            // workbook must sit under Files\Traducao there.
            string path = "Files\\Traducao\\Idiomas_Codigos.xlsx";
            DataTable listaCultura = BLL.Configuracoes.Bll_idiomas.ReadExcelFileNovo(path);
            // The display and value members are set before DataSource is assigned, so the rows
            // bind with the right columns from the start.
            cbxImposto1.Properties.DisplayMember = "Nome";
            cbxImposto1.Properties.ValueMember = "Identificador";
            cbxImposto1.Properties.DataSource = listaCultura;

        }

        /// <summary>
        /// Shared setup runs before any tab is chosen: languages, icon, access profiles, regime,
        /// then printers. _instancia is set only after these loads succeed, so an exception earlier
        /// leaves it unassigned.
        /// </summary>
        private void frmconfigoraRestaurante_Load(object sender, EventArgs e)
        {
            Listaculturas();
            this.Icon = BLL.Modulo.BLL_icon.Icon();
            CarregarPerfilAcesso();
            CarregarRegime();
            listarRegimeEmpresa();
            // Printers are inserted before CarregarImpressoars, so a printer installed since the
            // last run is already stored when the list is loaded.
            actualizarImpressoras(); CarregarImpressoars();listMotivoIsencao();
            _instancia = this;
            // Hidden by default; only the "MARKETPLACE" branch makes it visible again.
            tabMarketplace.PageVisible = false;
            // For module 4, tax and exemption lookups are loaded. If the company regime is "GERAL"
            // the tax combo is enabled. Otherwise it is disabled and shows "Isento", and the
            // exemption lookup is disabled too.
            if (Brariro.frmPrincipal.ID_MODULO == 4)
            {
                listImposto();
                listMotivoIsencaoEscolar();
                if (bLL_Empresa.buscarRegimeEmpresa()== "GERAL") {
                    listImposto();
                    cbxImposto.Enabled = true;
                }
                else
                {
                    cbxImposto.Enabled = false;
                    cbxImposto.Text = "Isento";
                    lookUpEdit1.Enabled = false;
                }
                
            }
            // The default currency is shown for every submodule; whether it can be edited is
            // decided at the end of Load.
            txtmoedaPadrao.Text = config_BLL.MoedaPadra();
            //Modulo Comercial==============================================================////

            //===========================================================================///
            if (sunmodulo_ == "dasdasd")
            {
                atualizar();
                tabComercial.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabComercial;
                this.Text = "Configuraçoes Comercial";
            }
            //Modulo RH==================================================================////

            //==========================================================================///
            else if (sunmodulo_ == "RH")
            {
                atualizar();
                tabRH.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabRH;
                tipodeEmpresa();
                this.Text = "Configuraçoes RH";
            }
            //Modulo Contabilidade==================================================================////

            //===========================================================================///
            else if (sunmodulo_ == "CONTABILIDADE")
            {
                atualizar();
                TabContabilidade.PageVisible = true;
                tabConfigurar.SelectedTabPage = TabContabilidade;
                this.Text = "Configuraçoes Contabilidade";

            }
            //Modulo Marketplace==================================================================////

            //===========================================================================///
            else if (sunmodulo_ == "MARKETPLACE")
            {
                atualizar();
                tabMarketplace.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabMarketplace;
                this.Text = "Configuraçoes Marketplace";

            }
            //Modulo Condominio==================================================================////
            //===========================================================================///
            else if (sunmodulo_ == "CONDOMINIO")
            { 
                atualizar();
                ModCondominio.PageVisible = true;
                tabConfigurar.SelectedTabPage = ModCondominio;
                this.Text = "Configuraçoes Condomínio";
            }
            //Modulo Hospitalar==================================================================////
            //===========================================================================///
            else if (sunmodulo_ == "Hospitalar") {
                atualizar();
                tabHospitalar.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabHospitalar;
                this.Text = "Configuraçoes Hospitalar";
            }
            //==================================MODULO HOTELEIRO=========================///
            else
            if (sunmodulo_ == "Hoteleiro") {
                atualizar();
                tabHoteleiro.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabHoteleiro;
                this.Text = "Configuraçoes Hoteleiro";
            }
            //Modulo Armazem==================================================================////
            //===========================================================================///
            else if (sunmodulo_ == "Armazem")
            {
                // The armazem title is assigned before atualizar runs, in the same way tesouraria
                // is set in its branch.
                armazem = "Configurações Armazém";
                atualizar();
                tabArmazem.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabArmazem;
                this.Text = "Configuraçoes Armazém";
            }
            //Modulo Geral==================================================================////
            //===========================================================================///
            else
            if (sunmodulo_ == "Geral") {
                // Only this branch changes the form's Name as well as its Text.
                this.Name = "Configurações Geral";
                atualizar();
                tabConfiguracoesGerais.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabConfiguracoesGerais;
                this.Text = "Configuraçoes Geral";
            }
            //Modulo Tesouraria==================================================================////
            //===========================================================================///
            else
            if (sunmodulo_ == "Tesouraria") {
                tesouraria = "Configurações Tesouraria";
                atualizar();
                tbaTesouraria.PageVisible = true;
                tabConfigurar.SelectedTabPage = tbaTesouraria;
                this.Text = "Configuraçoes Tesouraria";
            }
            else
            if (sunmodulo_ == "SMS")
            {
               // SMS skips atualizar: ConfigSMS runs before the page is shown, and
               // CarregarDadosSMS fills it after selection.
               ConfigSMS();
               tabSMS.PageVisible = true;
               tabConfigurar.SelectedTabPage = tabSMS;
               CarregarDadosSMS();
               this.Text = "Configuraçoes SMS";
            }
            #region Servicos

            //Serviço ==================================================================////
            //===========================================================================///
            else
            if (sunmodulo_ == "SERVICO")
            {
                atualizar();
                tabServico.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabServico;
                this.Text = "Configuraçoes Serviço";
            }
            #endregion
            #region Escolar
            else
            if (sunmodulo_ == "ESCOLAR")
            {
                // This branch leaves the window title unchanged.
                atualizar();
                tabEscolar.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabEscolar;

            }
            #endregion
         
            #region Contrato
            else
            if (sunmodulo_ == "CONTRATO")
            {
                atualizar();
                tabContrato.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabContrato;
                this.Text = "Configuraçoes Contrato";
            }
            #endregion
            #region Igreja
            else
            if (sunmodulo_ == "IGREJA")
            {
                atualizar();
                tabIgreja.PageVisible = true;
                tabConfigurar.SelectedTabPage = tabIgreja;
                this.Text = "Configuraçoes Igreja";
            }


            #endregion
            /*==================================MODULO COMERCIAL=========================*/
            else
            {
                // When no submodule string matches, the main module ID decides: the Comercial ID,
                // 3 (restaurant) or 6 (service). Here the page is made visible before atualizar
                // runs. Any other ID shows no page and never calls atualizar.
                if (Brariro.frmPrincipal.ID_MODULO == MODEL.Base.IDModulo.Comercial)
                {
                    tabComercial.PageVisible = true;
                    atualizar();
                    tabConfigurar.SelectedTabPage = tabComercial;
                    this.Text = "Configuraçoes Comercial";
                   
                }
                /*==================================MODULO RESTAURANTE=========================*/

                else if (frmPrincipal.ID_MODULO == 3) {
                    tabRestaurante.PageVisible = true;
                    atualizar();
                    tabConfigurar.SelectedTabPage = tabRestaurante;
                    this.Text = "Configuraçoes Restaurante";
                   
                }
                /*==================================MODULO SERVIÇO=========================*/

              
                else
                {
                    if (frmPrincipal.ID_MODULO==6)
                    {
                        //Serviço==================================================================////
                        //===========================================================================///
                        tabServico.PageVisible = true;
                        atualizar();
                        tabConfigurar.SelectedTabPage = tabServico;
                        this.Text = "Configuraçoes Serviço";
                    }
                }
            }
            // With the INTERNACIONALIZACAO flag on, the currency checkboxes appear and the default
            // currency becomes editable. There is no else branch, so otherwise they keep the state
            // set in the designer.
            if (config_BLL.Bool("INTERNACIONALIZACAO"))
            {
                ckdmoedaecambios.Visible = ckdusarmoedareferencia.Visible = txtmoedaPadrao.Enabled = true;
            }

        }

        #region Seguranca de Restaurante

        //função de verificar se o utilizador esta hebilitado em fazer adicionar garçon

        //===============================================
        private void ckdAddGarcon_CheckedChanged(object sender, EventArgs e)
        {
            // Each check change saves at once: unchecking stores Tipo "AG" with Descricao "Nao",
            // and checking stores "Sim". The same pattern is used under codes "SI" and "MO" below.
            config_DTO.Tipo = "AG";
            if (ckdAddGarcon.Checked == true)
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
        //função de verificar se o utilizador esta hebilitado em verificar Stock Insuficiente

        //===============================================
        private void ckdStockInsufiencia_CheckedChanged(object sender, EventArgs e)
        {
            // Saved under code "SI" with "Sim" or "Nao", matching the checkbox state.
            config_DTO.Tipo = "SI";
            if (ckdStockInsufiencia.Checked == true)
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
        //função de verificar se o utilizador ira Verificar se a mesa esta Ocupada

        //===============================================
        private void ckdMesaOcupada_CheckedChanged(object sender, EventArgs e)
        {
            // Saved under code "MO" with "Sim" or "Nao", matching the checkbox state.
            config_DTO.Tipo = "MO";
            if (ckdMesaOcupada.Checked == true)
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
        #endregion

        private void frmconfigoraRestaurante_Click(object sender, EventArgs e)
        {

        }
        //guardar alteração do campo numTempoTolerancia
        private void numTempoTolerancia_EditValueChanged(object sender, EventArgs e)
        {
                // Fires on every change of the value, so each spinner step writes a row.
                // Value.ToString() follows the current culture, so a value of 2.5 can be stored as
                // "2,5" on a culture that uses a comma.
                config_DTO.Tipo = "NT";
                config_DTO.Descricao = numTempoTolerancia.Value.ToString(); 
                config_BLL.AddConfig(config_DTO);
        }
        //guardar alteração do campo numTempominimo
        private void numTempominimo_EditValueChanged(object sender, EventArgs e)
        {
            // Same immediate save under code "NM", formatted the same culture-dependent way.
            config_DTO.Tipo = "NM";
            config_DTO.Descricao = numTempominimo.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }
        //guardar alteração do campo numintervaloTempo
        private void numintervaloTempo_EditValueChanged(object sender, EventArgs e)
        {
            // Same immediate save under code "NIT", formatted the same culture-dependent way.
            config_DTO.Tipo = "NIT";
            config_DTO.Descricao = numintervaloTempo.Value.ToString();
            config_BLL.AddConfig(config_DTO);
        }
    }
}
