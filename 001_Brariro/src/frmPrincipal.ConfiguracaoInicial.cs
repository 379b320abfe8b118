/*
 * Runs the main form's start-up configuration and hosts a set of ribbon handlers.
 * backgroundWorker1_DoWork copies company references into static DTOs and shows or hides ribbon
 * items by company type and module. It then runs database scripts and queries, sets the version
 * caption, applies menu permissions through validarPermissoes, and translates menus when a
 * non-default language or the reader flag is active. GerarFaturaAutoCondominio, when enabled,
 * walks the condominiums and their houses, fills the cart for each house and issues one FT invoice
 * per non-empty cart. The other handlers open child or modal forms, most of them as single MDI
 * children guarded by SeFormularioEstaAbertoFrente, some behind licence, shift or internet checks.
 */
using BLL;
using BLL.Academico;
using BLL.BackOfice;
using BLL.Configuracoes;
using BLL.Contabilidade;
using BLL.Modulo;
using BLL.RH;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Microsoft.Reporting.WinForms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Brariro.BackOffice;
using Brariro.Comercial.Revenda;
using Brariro.Configurações;
using Brariro.Modulo_RH.RH;
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.XtraReports.UI;
using Brariro.BackOffice.Condominio_;
using Brariro.Comercial.Reservas_;
using Brariro.Contabilidade;
using Brariro.Farmacia;
using Brariro.Healthcare;
using Brariro.Healthcare.Marcacoes_;
using Brariro.Servico;
using Brariro.Servico.Relatorios;
using Brariro.Teste;
using Brariro.Comercial.Faturas_;
using Keyboard = System.Windows.Input.Keyboard;
using DevExpress.Utils;
using DevExpress.Utils.Win.Hook;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Brariro.Comercial.Faturas_.Parceiros;
using DAL.Configuracao;
using MODEL.Comercial;
using MODEL.Condominio;
using MODEL.Configuracao;
using Brariro.lic;
using AxWindowsMediaPlayer;
using Brariro.Academico;
using DevExpress.XtraSpreadsheet.Commands;
using ExcelDataReader;
using PDF.Relatorio;
using Security.DataSanitation;
using PagedList;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using BLL.Academico.E_Learning;
using DevExpress.XtraEditors.ViewInfo;
using System.Diagnostics.Eventing.Reader;
using Brariro.Seguranca;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using z_Test_Suit.ContaBancaria;
using DevExpress.Office.Model;
using System.Drawing.Drawing2D;
using DAL.Academico.E_Learning;
using BLL.Condominio;
using Brariro.CartaoPatronal;
using System.Windows.Threading;
using System.Media;
using System.Runtime.Remoting.Channels;
using DevExpress.Spreadsheet.Functions;
using z_Test_Suit.Form;

namespace Brariro
{
    public partial class frmPrincipal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
          /// <summary>
          /// Runs the whole start-up configuration in one pass. Several later steps read values set
          /// by earlier ones, so the order of the blocks matters: config_DTO must be filled before
          /// validarPermissoes, and the visibility rules by module run before the menus are
          /// translated.
          /// </summary>
          private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
           {
            #region CONFIGURAÇÃO DO SISTEMA 

            // config_DTO keeps this access level and module for the rest of the load.
            // validarPermissoes reuses the same object and only changes its Codigo, so these two
            // fields must be set before that call.
            config_DTO.ID_NIVEL_ACESSO = ID_NIVEL_ACESSO;
            config_DTO.ID_MODULO = ID_MODULO;
            MODEL.Armazem.DTO_Referencias.IDNIVEL = ID_NIVEL_ACESSO;
            // The static DTO_Referencias fields are filled from bllfilial once, here, so any code
            // that reads them later sees this company's identifiers, name, phone and confirmation
            // code.
            MODEL.Armazem.DTO_Referencias.REFERENCIA_CENTRAL = bllfilial.NIF_CENTRAL();
            MODEL.Armazem.DTO_Referencias.REFERENCIA_ENCOMENDA = bllfilial.NIF();
            MODEL.Armazem.DTO_Referencias.NOME_EMPRESA = bllfilial.NOME_EMPRESA();
            MODEL.Armazem.DTO_Referencias.TELEFONE = bllfilial.TEL();
            MODEL.Armazem.DTO_Referencias.CODIGO_DE_CONFIRMA = bllfilial.CODIGO_DE_CONFIRMACAO();

            // When TipoEmpresa returns true, the branch stores the NIF_FILHAR reference and hides
            // the warehouse, branch-dashboard, fast-send, branch-price and stock-entry buttons,
            // leaving only btnEncomenda forced visible. When it returns false, none of these items
            // are touched here.
            if (bllfilial.TipoEmpresa())
            {
                MODEL.Armazem.DTO_Referencias.REFERENCIA_EMPRESA = bllfilial.NIF_FILHAR();
                btnGTArmazem.Visibility = BarItemVisibility.Never;
                btnEncomenda.Visibility = BarItemVisibility.Always;
                btnDashFilhais.Visibility = BarItemVisibility.Never;
                btnenviorapido.Visibility = BarItemVisibility.Never;
                btnAlterarPrecoFilial.Visibility = BarItemVisibility.Never;
                btnenviaprodutofilhar.Visibility = BarItemVisibility.Never;
                btnEntradaEmSctock.Visibility = BarItemVisibility.Never;
                btnfilharcad.Visibility = BarItemVisibility.Never;
            }
            // This check compares the module name as text, while the later checks use numeric
            // module ids. In the "Gestão de Armazéns" module, ribbonPageGroup74 is hidden and
            // transfers are disabled; in every other module, the group is shown and barSubItem4
            // and barButtonItem33 are disabled.
            if (this.Modulo == "Gestão de Armazéns")
            {
                this.ribbonPageGroup74.Visible = false;
                btnEntradaEmSctock.Visibility = BarItemVisibility.Never;
                btnTransferenciaArmazem.Enabled = false;

            }
            else
            {
                this.ribbonPageGroup74.Visible = true;
                this.barSubItem4.Enabled = false;
                this.barButtonItem33.Enabled = false;
            }


            // The accounting script runs on every load, before any module-specific work. Any
            // exception it throws is not caught in this method.
            BLL_scriptContabilidade scriptContabilidade = new BLL_scriptContabilidade();
            scriptContabilidade.ScriptContabilidade();
            // For module id 9 only, a patient code is generated when
            // paciente_BLL.verificarGeradorCodP reports it is needed. Any exception in that step
            // is discarded, so the rest of the load still runs.
            if (MODEL.Configuracao.DTO_configura.IDMUDULO == 9)
            {
                #region Paciente
                try
                {
                    if (paciente_BLL.verificarGeradorCodP())
                    {
                        suporteComercial.gerarCodPaciente();
                    }
                }
                catch (Exception)
                {
                }

                #endregion
            }

            //Configurações de Imagem no PDF
            Aplicar_IMG = config_BLL.Bool("IMG_EMP_POS");
            // The PDF image flag is kept both in the form field Aplicar_IMG and in the static
            // DTO_configura. Code that reads either copy gets the same value from this load.
            DTO_configura.Aplicar_IMG = Aplicar_IMG;
            DTO_configura.SoProduto = config_BLL.Bool("SO_PRODUTO_POS");

            getDaosLogados();

            // For every module id other than 5, these items are hidden outright. This comes after
            // the earlier Enabled changes, so hiding wins whatever was set above.
            if (MODEL.Configuracao.DTO_configura.IDMUDULO != 5)
            {
                this.barSubItem4.Visibility = BarItemVisibility.Never; barButtonItem33.Visibility = BarItemVisibility.Never; barSubItem5.Visibility = BarItemVisibility.Never;
                ribbonPageGroup7.Visible = false;
                this.btnFRArmazem.Visibility = BarItemVisibility.Never; this.btnFTrmazem.Visibility = BarItemVisibility.Never; barButtonItem29.Visibility = BarItemVisibility.Never;
                barButtonItem70.Visibility = BarItemVisibility.Never; barButtonItem1.Visibility = BarItemVisibility.Never;
            }
            #region Versão de Software Local
            // The caption depends on whether an FE build is present. With FE, it joins the FE
            // software version and the FE build suffix; without FE, it joins the plain software
            // version and the Bversiom suffix.
            if (FE.TesteFe.ExisteFE) this.lbl_versao.Caption = "Versão " + nomeSoftware.VersaoSoftwareFE() + DAL_create_BD.VersaoFeCompilacao;
            else this.lbl_versao.Caption = "Versão " + nomeSoftware.VersaoSoftware() + DAL_create_BD.Bversiom;


            #endregion
            // addEmolumentosProdutos runs after the version caption is set and before the
            // diagnostic and automatic queries.
            addEmolumentosProdutos();
            #region QUERYS
            // Diagnostic creation and the automatic query run always run. ciddez only runs for
            // module id 9, but farmacos runs in every module.
            BLL_Erro_Query_Brariro bll_erro = new BLL_Erro_Query_Brariro();
            bll_produto.criarDiagnostico();
            bll_erro.executeQueryAutomatica();
            if(MODEL.Configuracao.DTO_configura.IDMUDULO == 9)ciddez_BLL.ciddez();
            ciddez_BLL.farmacos();
            #endregion
            // Permissions are applied before translation, so translation renames items whatever
            // their enabled state.
            validarPermissoes();
            #region Traduzir Menus

            // Translation is skipped only when the language is "Português (Predefinido)" and the
            // reader flag is off. For example, the default language with Leitor true still
            // translates, and any other language translates whatever the flag.
            if (BLL.Configuracoes.Bll_idiomas.Idioma != "Português (Predefinido)" || (BLL.Configuracoes.Bll_idiomas.Leitor && BLL.Configuracoes.Bll_idiomas.Idioma == "Português (Predefinido)"))
            {
                //Acessos
                CL_TraduzirForm.RenameBarButtonItem(this.btnTerminarSessao);
                CL_TraduzirForm.RenameBarButtonItem(this.btnEncerrar);
                CL_TraduzirForm.RenameBarButtonItem(this.btnAlterarModulo);
                CL_TraduzirForm.RenameBarButtonItem(this.btnAldariaSuporte);
                CL_TraduzirForm.RenameBarButtonItem(this.btnAldariaAgente);
                CL_TraduzirForm.RenameBarButtonItem(this.btnAldariaTecnico);
                CL_TraduzirForm.RenameBarButtonItem(this.btnCancelar);
                CL_TraduzirForm.RenameBarButtonItem(this.btnPortais);
                //Sub_Menus
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem15);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem13);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem41);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.btnProdutos);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem12);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.btnSaidas);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.btnInventarioArmazem);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.btnRelactoriosComerciall);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.btnClientesComercial);
                CL_TraduzirForm.RenameBarSubItemAndChildren(this.btnCadastrosBasicosArmazem);
                BLL.Configuracoes.Bll_idiomas.Menu_Traducao(this.btnOcorrencias);

                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup5);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup6);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup8);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup9);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup10);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(rbpModoFacil);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup11);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup13);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup14);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup15);//Comercial
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup3); BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup62); BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup4);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup27);

                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup16);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup17);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup18);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup19);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup20);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup21);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup22);

                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup69);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup61);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup41);
                BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup48);

                // Each block below translates the groups that belong to one module id in the
                // ID_MODULO field. The ifs are independent, but ID_MODULO holds one value, so at
                // most one block runs per load.
                if (ID_MODULO == 5)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup7);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup2);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup9);

                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem4);

                }
                if (ID_MODULO == 2)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup34);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup35);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup72);
                    CL_TraduzirForm.RenameBarSubItemAndChildren(barSubItem40);
                }
                if (ID_MODULO == 3)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup32);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup33);

                }
                if (ID_MODULO == 4)
                {
                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem24);
                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem27);

                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup50);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup51);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup52);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup53);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup54);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup55);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup56);
                }
                if (ID_MODULO == 7)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup47);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup49);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup1);
                }
                if (ID_MODULO == 6)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup23);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup24);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup25);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup46);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup26);

                }
                if (ID_MODULO == 8)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup57);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup44);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup45);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup58);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup59);
                }
                if (ID_MODULO == 12)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup18);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup31);
                }
                if (ID_MODULO == 9)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup36);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup37);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup38);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup39);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup40);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup41);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup42);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup43);

                    CL_TraduzirForm.RenameBarSubItemAndChildren(barSubItem19);
                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem19);
                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem9);
                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem10);
                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem11);
                    CL_TraduzirForm.RenameBarSubItemAndChildren(this.barSubItem6);
                }
                if (ID_MODULO == 10)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup64);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup65);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup66);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup67);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(this.ribbonPageGroup70);
                }
                if (ID_MODULO == 11)
                {
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup63);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup68);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup71);
                    BLL.Configuracoes.Bll_idiomas.Menu_TraducaoGrupos(ribbonPageGroup30);
                }

            }
            #endregion
            #endregion

        
        }

        /// <summary>
        /// Issues automatic FT invoices for every house of every condominium, only for module id 10
        /// and only when the FATURA_AUTO_CONDOMINIO setting is on. A wait form stays up while it
        /// works. Any exception stops the whole run silently, and the finally block closes the wait
        /// form.
        /// </summary>
        private void GerarFaturaAutoCondominio()
        {

            if (MODEL.Configuracao.DTO_configura.IDMUDULO == 10)
            {
                SplashScreenManager.ShowDefaultWaitForm();
                try
                {

                    // When verificarSaft("FT") reports the FT series as blocked, the user sees
                    // msgBloqueiado and the method returns before any invoice is made. The finally
                    // block still closes the wait form.
                    if (BLL.bllVerificacaoGeral.verificarSaft("FT"))
                    {
                        XtraMessageBox.Show(BLL.bllVerificacaoGeral.msgBloqueiado);
                        return;
                    }

                    #region Gerar Faturas Automáticas
                    if (config_BLL.Bool("FATURA_AUTO_CONDOMINIO"))
                    {
                        SplashScreenManager.Default.SetWaitFormCaption("Carregando dados do Condóminio...");
                        SplashScreenManager.Default.SetWaitFormDescription("Aguarde...");
                        BLL_POS bll_pos = new BLL_POS();
                        FaturaDTO faturadto = new FaturaDTO();
                        BLL_lancamentoManual lancamentos = new BLL_lancamentoManual();
                        // The static house id is cleared once before the loops start.
                        DTO_POSCONDOMINIO.IDCASA = "";
                        // Tipo "FT" is set before the loops because the cart query and
                        // posBLL.ID_Factura both read it from this same DTO.
                        faturadto.Desconto = faturadto.Iva = faturadto.Debito = 0;
                        faturadto.Tipo = "FT";


                        //Lista Todos os Condómino
                        System.Data.DataTable condominios = bll_pos.Listarcondominio();
                        // The same faturadto object is reused for every house. Each house's
                        // invoice therefore overwrites the fields of the one before it.
                        System.Data.DataTable casas = new System.Data.DataTable();

                        //Percorre o Condominio
                        for (int ii = 0; ii < condominios.Rows.Count; ii++)
                        {

                            //Lista Todas casas do Condomino
                            casas = bll_pos.ListaCasa(condominios.Rows[ii]["ID_CONDOMINIO"].ToString(), "", "", "0");

                            //Percorre a Lista das Casas
                            for (int i = 0; i < casas.Rows.Count; i++)
                            {

                                //Alimenta Variaveis;
                                string ID_CASA = casas.Rows[i]["ID_CASA"].ToString();
                                // These columns supply the invoice text: DESCRICAO becomes both
                                // the product added to the cart and the invoice Observacao.
                                string Nome = casas.Rows[i]["Nome"].ToString();
                                string Obs = casas.Rows[i]["DESCRICAO"].ToString();
                                string Endereco = casas.Rows[i]["Rua"].ToString();
                                string CLIENTE_F = casas.Rows[i]["ID_ENTIDADE"].ToString();

                                // A fresh UseCasaCondominio is created per house and used only to
                                // add that house's lines to the cart.
                                Brariro.Condominio.UseCasaCondominio TabelaCasa = new Brariro.Condominio.UseCasaCondominio();

                                //Esvazia o Carrinho
                                bll_pos.LimparCarrinho();

                                //Adiciona o Produto
                                CadastraProduto(Obs);

                                //Alimenta os carrinho
                                TabelaCasa.AdicionarCarrinhoAuto(ID_CASA, Obs, Nome, CLIENTE_F, "FT");
                                SplashScreenManager.Default.SetWaitFormDescription("Gerando Faturas...");

                                //Soma Valores para Fatura
                                System.Data.DataTable linhasCarrinho = bll_pos.ListaCarrinhopos("FT");
                                // The totals start at zero for each house, then this house's cart
                                // lines are added into the faturadto fields.
                                faturadto.Desconto = faturadto.Iva = faturadto.Debito = 0;
                                for (int ijk = 0; ijk < linhasCarrinho.Rows.Count; ijk++)
                                {
                                    // Each value goes through ToString and Convert.ToDecimal, so a
                                    // cell that does not parse as a decimal in the current culture
                                    // throws. The outer catch then ends the whole run, not just
                                    // this house.
                                    faturadto.Debito += Convert.ToDecimal(linhasCarrinho.Rows[ijk]["PRECO"].ToString());
                                    faturadto.Iva += Convert.ToDecimal(linhasCarrinho.Rows[ijk]["IVA"].ToString());
                                    faturadto.Desconto += Convert.ToDecimal(linhasCarrinho.Rows[ijk]["DESCONTO"].ToString());
                                }

                                //Gerar Fatura
                                if (bll_pos.ListaCarrinhopos(faturadto.Tipo).Rows.Count > 0)
                                {
                                    // The wait form is closed before turno() so any dialog it
                                    // shows is not hidden behind it. It is reopened afterwards for
                                    // the invoice step.
                                    SplashScreenManager.CloseDefaultWaitForm();
                                    if (!turno())
                                    {
                                        // When turno() returns false, break leaves only the loop
                                        // over this condominium's houses. The outer loop then
                                        // moves on to the next condominium, which asks turno()
                                        // again for its first non-empty cart.
                                        break;
                                    }
                                    SplashScreenManager.ShowDefaultWaitForm();
                                    SplashScreenManager.Default.SetWaitFormCaption("Gerando Fatura...");
                                    SplashScreenManager.Default.SetWaitFormDescription("Iniciando...");

                                    // The invoice code is requested with Tipo already set to "FT"
                                    // on the DTO.
                                    faturadto.Codigo = posBLL.ID_Factura(faturadto);
                                    // The delivery text always starts with this fixed sentence.
                                    // The LUGARENTREGA setting then appends either the client's
                                    // location for ClienteFacturaDTO.CLIENTEID or the company's
                                    // location.
                                    faturadto.Lugar_entrega = "Os bens/Serviços foram colocados à disposição do adquirente na data do documento. ";
                                    if (config_BLL.Bool("LUGARENTREGA"))
                                        faturadto.Lugar_entrega += posBLL.LUGARCLIENTE(ClienteFacturaDTO.CLIENTEID);
                                    else
                                        faturadto.Lugar_entrega += posBLL.LUGAREMPRESA();
                                    // The client fields are read from the static ClienteFacturaDTO
                                    // at this point, after AdicionarCarrinhoAuto has run for this
                                    // house.
                                    faturadto.Pagamento = "Null";
                                    faturadto.ClienteID = ClienteFacturaDTO.CLIENTEID;
                                    faturadto.Desconto = faturadto.Desconto;
                                    faturadto.Observacao = Obs;
                                    faturadto.ID_CARTAO = ID_CASA;
                                    // Valor keeps the summed prices, and Debito becomes the total
                                    // payable. For example, prices 100 and 50 give Debito 150;
                                    // with Iva 21 and Desconto 10, Valor is 150 and Debito becomes
                                    // 150 + 21 - 10 = 161.
                                    faturadto.Valor = faturadto.Debito;
                                    faturadto.Iva = faturadto.Iva;
                                    faturadto.Retencao = 0;
                                    faturadto.Debito = faturadto.Debito + faturadto.Iva - faturadto.Desconto;
                                    faturadto.Credito = 0;
                                    faturadto.Cliente = ClienteFacturaDTO.CLIENTE;
                                    faturadto.Municipio = ClienteFacturaDTO.MUNICIPIO;
                                    faturadto.Pais = "Angola";
                                    faturadto.Endereco = ClienteFacturaDTO.ENDERECO;
                                    faturadto.Id_Utilizador = ID_UTILIZADOR;
                                    // VenderFT_Auto receives the fully filled DTO. It is called
                                    // once per house whose cart is not empty.
                                    bll_pos.VenderFT_Auto(faturadto);

                                }
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception)
                {
                }
                finally
                {

                    SplashScreenManager.CloseDefaultWaitForm();
                }
            }
            else if(MODEL.Configuracao.DTO_configura.IDMUDULO == 7)
            {
                try
                {

                }
                catch (Exception)
                {
                }
            }

        }


        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void btnProcessamentoAuto_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirProcessamentoAutomatico();
        }
        /// <summary>
        /// Public, so other code can open this form as well as the ribbon button. A new MDI child
        /// is created only when SeFormularioEstaAbertoFrente returns false for this form type.
        /// </summary>
        public void AbrirProcessamentoAutomatico()
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frmProcessamentoAutomaticoNovo)))
            {
                Brariro.RH.frmProcessamentoAutomaticoNovo frmProcessamentoAutomatico = new Brariro.RH.frmProcessamentoAutomaticoNovo();
                frmProcessamentoAutomatico.MdiParent = this;
                frmProcessamentoAutomatico.Show();
            }
        }

        /// <summary>
        /// Same single-instance pattern: a new frmFuncionario is shown only when none is reported
        /// open.
        /// </summary>
        private void btnFuncionariosRh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frmFuncionario)))
            {
                Brariro.RH.frmFuncionario frmFuncionario = new Brariro.RH.frmFuncionario();
                frmFuncionario.MdiParent = this;
                frmFuncionario.Show();
            }

        }

        private void btnCandidatosRH_ItemClick(object sender, ItemClickEventArgs e)
        {

            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frmListaCandidato)))
            {
                Brariro.RH.frmListaCandidato frm = new Brariro.RH.frmListaCandidato();
                frm.MdiParent = this;
                frm.Show();
            }
        }

        private void btnProcessamentoManual_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirPrecessamentoManual();
        }

        /// <summary>
        /// Public entry point for the individual processing form, shown as a single MDI child under
        /// this window.
        /// </summary>
        public void AbrirPrecessamentoManual()
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frmProcessamentoIndividual)))
            {
                Brariro.RH.frmProcessamentoIndividual frmProcessamentoIndividual = new Brariro.RH.frmProcessamentoIndividual();
                frmProcessamentoIndividual.MdiParent = this;
                frmProcessamentoIndividual.Show();
            }
        }

        /// <summary>
        /// Opens the holiday-booking list once as an MDI child of the main form.
        /// </summary>
        private void btnMArcacaoFerias_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frmListaMarcacaoFerias)))
            {
                Brariro.RH.frmListaMarcacaoFerias frmListaMarcacaoFerias = new Brariro.RH.frmListaMarcacaoFerias();
                frmListaMarcacaoFerias.MdiParent = this;
                frmListaMarcacaoFerias.Show();
            }
        }
        //Credito
        private void btnCredito_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the credits list once as an MDI child.
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frm_ListarCreditos)))
            {
                Brariro.RH.frm_ListarCreditos frm_ListarCreditos = new Brariro.RH.frm_ListarCreditos();
                frm_ListarCreditos.MdiParent = this;
                frm_ListarCreditos.Show();
            }
        }
        //Debito
        private void btnDebito_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the debit form once as an MDI child.
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.RH.frmDebito)))
            {
                Brariro.RH.frmDebito frmDebito = new Brariro.RH.frmDebito();
                frmDebito.MdiParent = this;
                frmDebito.Show();
            }
        }

        /// <summary>
        /// Both branches open a new frmconfigoraSistema with "RH". When an instance already exists,
        /// Fehcar is called on it first, so the open settings window is replaced rather than
        /// reused.
        /// </summary>
        private void btnConfuracoesRh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Brariro.Seguranca.frmconfigoraSistema formconfigora = Brariro.Seguranca.frmconfigoraSistema.Instancia;
            if (formconfigora != null)
            {
                formconfigora.Fehcar();
                Brariro.Seguranca.frmconfigoraSistema frmConfiguracao = new Brariro.Seguranca.frmconfigoraSistema("RH");
                frmConfiguracao.MdiParent = this;
                frmConfiguracao.Show();
            }
            else
            {
                Brariro.Seguranca.frmconfigoraSistema frmConfiguracao = new Brariro.Seguranca.frmconfigoraSistema("RH");
                frmConfiguracao.MdiParent = this;
                frmConfiguracao.Show();
            }
        }

        /// <summary>
        /// The order-sending dialog requires ContaLicenca first and then a working internet
        /// connection. Without a connection, only a message is shown. The dialog is modal, so the
        /// main form waits until it closes.
        /// </summary>
        private void btnenviaencomenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {

                if (BLL_Dados.verificarConnexaoInternet())
                {
                    Brariro.Comercial.frmPOSENCOMENDA posencomend = new Brariro.Comercial.frmPOSENCOMENDA("ENCOMENDA", "ENC");
                    posencomend.ShowDialog();
                }
                else
                    XtraMessageBox.Show("Não tem acesso a Internete!");

            }
        }

        /// <summary>
        /// Behind the licence check only; the order form opens as a modal dialog, not an MDI child.
        /// </summary>
        private void btnverencomenda_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {
                Brariro.Comercial.frmFazerEncomenda frmEncomenda = new Brariro.Comercial.frmFazerEncomenda();
                frmEncomenda.ShowDialog();
            }
        }

        /// <summary>
        /// The balloon tip always reports a successful backup. The first argument is the display
        /// timeout in milliseconds.
        /// </summary>
        private void alerta()
        {
            this.notifyIcon1.ShowBalloonTip(100000, "Notificação", "Backup Concluido com Sucesso!", ToolTipIcon.Info);
        }

        private void barButtonItem84_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Behind the licence check only; the local-order form opens modally.
            if (ContaLicenca())
            {
                frmEncomendaLocal encomendaLocal = new frmEncomendaLocal();
                encomendaLocal.ShowDialog();
            }

        }

        /// <summary>
        /// The online stock-entry form needs three things: a passing licence check, a passing shift
        /// check from turno(), and no instance already reported open. Only then is it created as an
        /// MDI child.
        /// </summary>
        private void barButtonItem85_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ContaLicenca())
            {

                if (turno())
                {
                    if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmEntradaOnline)))
                    {
                        Brariro.Comercial.frmEntradaOnline entradaestock = new Brariro.Comercial.frmEntradaOnline();
                        entradaestock.MdiParent = this;
                        entradaestock.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the client card list once as an MDI child, with no licence or shift check.
        /// </summary>
        private void barButtonItem86_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaCartaoCliente)))
            {
                Brariro.Comercial.frmListaCartaoCliente frmListaCartaoCliente = new Brariro.Comercial.frmListaCartaoCliente();
                frmListaCartaoCliente.MdiParent = this;
                frmListaCartaoCliente.Show();
            }
        }

        private void barButtonItem87_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the article-detail dialog modally, with false passed to its constructor.
            Brariro.Servico.frmAddDetalheArtigo form = new Brariro.Servico.frmAddDetalheArtigo(false);
            form.ShowDialog();
        }

        private void btnDetalheExame_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the service-category dialog modally.
            Brariro.Servico.frmCategoriaServico frmCategoriaServico = new Brariro.Servico.frmCategoriaServico();
            frmCategoriaServico.ShowDialog();
        }

        private void btnDetalhesProdutos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The auxiliary-data form is opened modally in its "DETALHES" mode.
            Brariro.RH.frmDadosAuxiliar form = new Brariro.RH.frmDadosAuxiliar("DETALHES");
            form.ShowDialog();
        }

        private void btnRLT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the restaurant reports list once as an MDI child.
            if (!SeFormularioEstaAbertoFrente(typeof(Brariro.Comercial.frmListaRelatoriosRestaurante)))
            {
                Brariro.Comercial.frmListaRelatoriosRestaurante form = new Brariro.Comercial.frmListaRelatoriosRestaurante();
                form.MdiParent = this;
                form.Show();
            }
        }

        private void barButtonItem14_ItemClick_1(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Enables the Comercial and Armazém menu items by the permissions of the logged-in access
        /// level in the current module (config_DTO, set at the start of the load), one permission
        /// code per item as the access-level editor names them.
        /// </summary>
        private void validarPermissoes()
        {
            // Each tuple pairs a permission code with the ribbon item it controls. Adding a new
            // item here needs its code written exactly as the permission store expects it.
            var itens = new (string codigo, BarItem item)[]
            {
                ("armazemComer", btnArmazemComercial), ("CadastroBasicoComer", btnCadastrosBasicosComercial),
                ("CartaoConsumoComer", btnCartaoConsumoComercial), ("ClientesComer", btnClientesComercial),
                ("configuracoesComer", btnConfigComercial), ("FacturaComer", btnFacturaComercial),
                ("FacturaReciboComer", btnFaturaReciboComercial), ("GuiaRemessaComer", btnGuiaRemessaComercial),
                ("HistoricoProdutosComer", btnHistoricoProdutosComercial), ("operacoesPendentesComer", btnOperacoesPendentesComercial),
                ("OrcamentoComer", btnOrcamentoComercial), ("PPComer", btnProformaComercial),
                ("RelatoriosComer", btnRelactoriosComercial), ("RelatorioEstatisticaComer", btnRelatoriosEstatisticaComercial),
                ("armazemArm", btnArmazem), ("cadastrosBasicosArm", btnCadastrosBasicosArmazem),
                ("CategoriasArm", btnCategoriaArmazem), ("ClientesArm", btnClientesArmazem),
                ("fornecedoresArm", btnFornecedoresArmazem), ("MarcasArm", btnMarcasArmazem),
                ("ModelosArm", btnModeloArmazem), ("PratileirasArm", btnPrateleirasArmazem),
                ("PrazosArm", btnPrazoEncomendaArmazem), ("SectoresArm", btnSectoresArmazem),
                ("SubCategoriasArm", btnSubCategoriaArmazem), ("Zonas(Naves)Arm", btnZonasArmazem),
                ("EtiquetasArm", btnEtiquetaArmazem), ("ConfiguracoesArm", btnConfiguracoesArmazem),
                ("FacturaReciboArm", btnFRArmazem), ("InventarioArm", btnInventarioArmazem),
                ("InventárioPorCategoriaArm", btnAddCategoriasArmazem), ("RelatoriosArm", btnRelatorioArmazem),
                ("transferenciaArmazem", btnTransferenciaArmazem), ("HistoricoProdutoArma", btnHistoricoProdutosArmazem),
            };
            // Each item's Enabled state is set straight from the check, so items without
            // permission stay visible but disabled. Because config_DTO is reused, Codigo is left
            // at the last code in the array once the loop ends.
            foreach (var (codigo, item) in itens)
            {
                config_DTO.Codigo = codigo;
                item.Enabled = config_BLL.validarPermissoes(config_DTO);
            }
        }
    }
}
