/*
 * Loads stored settings into the configuration form's controls and saves single settings back from
 * them. The atualizar method reads the string field sunmodulo_ and fills only the controls for
 * that sub-module. When no sub-module name matches, it uses frmPrincipal.ID_MODULO instead. It
 * then fills the controls that every sub-module shares, such as the invoice colour, the logo
 * format and the online product options. Each change handler writes its key as a "Sim" or "Nao"
 * row, or as raw text, through the one shared config_DTO and config_BLL.AddConfig. The image
 * handler stores a picture through AddConfigImagem and rebuilds the image list with buscarlista.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Alerter;
using Brariro.Impresao;
using Brariro.Relatorio.VFR;
using MODEL.Configuracao;
using MODEL.MV;
using BLL.MV;
using System.IO.Ports;
using System.IO.Compression;
using DadosAbertos;
using BLL.PowerBi;
using EPPlus_EXCEL;
using EPPlus_EXCEL.Gestao;
using MODEL.PowerBi;
using System.Windows.Forms;
using System.Linq.Expressions;
using FE;
using BLL.FE;
using BLL.IVA.Vendas;
using Brariro.Funcionario;
using Brariro.Restaurante;
using Brariro.Gestao_Produtos;
using Brariro.Vendas;
using Brariro.Comercial;
using System.Windows.Media;
using ColorConverter = System.Drawing.ColorConverter;

namespace Brariro.Seguranca
{
    public partial class frmconfigoraSistema : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the controls from config_BLL by key. The whole body sits in a try with an empty
        /// catch, so an exception from any read ends the load at that point without a message.
        /// Controls further down keep whatever they showed before. Setting Checked, Value or Text
        /// from code raises the same change events a user would, so any handler attached to these
        /// controls also runs during loading.
        /// </summary>
        void atualizar()
        {
            try
            {
                // SMS reads nothing of its own here. It only gets the shared settings at the end
                // of the method.
                if (sunmodulo_ == "SMS")
                { }
                else if (sunmodulo_ == "RH")
                {


                    // The "N2" format groups thousands and keeps two decimals in the current
                    // culture. For example, 150000 becomes "150,000.00" under an English culture.
                    txtRHsalario.Text = config_BLL.Decimal("RHSALARIO").ToString("N2");

                    numtempoatraso.Value = config_BLL.Decimal("RHTEMPOATRASO");
                    desFalta.Value = config_BLL.Decimal("DESCONTOFALTA");
                    numRHdia.Value = config_BLL.Decimal("RHDIA");
                    cheRHcadidatura.Checked = config_BLL.Bool("RHCADIDATURA");

                    cheRHsegurancaSocial.Checked = config_BLL.Bool("RHSEGURANCASOCIAL");

                    cheRHDiaespecifico.Checked = config_BLL.Bool("RHDIAESPECIFICO");
                    cheFechomes.Checked = config_BLL.Bool("RHFECHOMES");
                    cheRHhoraextra.Checked = config_BLL.Bool("RHHORAEXTRA");

                    dgvFeriado.DataSource = config_BLL.ListFeriado();

                    ckdhorad.Checked = config_BLL.Bool("HORAD");

                    // The value is split on ';' into address and port. A stored value with no ';'
                    // leaves the port empty.
                    var bBiometico = config_BLL.String("RHBIOMETRICO");
                    var partesBiometico = bBiometico.Split(';');
                    tbxDeviceIP.Text = partesBiometico[0];
                    tbxPort.Text = partesBiometico.Length > 1 ? partesBiometico[1] : "";
                }
                else if (sunmodulo_ == "FE")
                {
                    numdia.Value = config_BLL.Decimal("DIAFE");
                }
                else if (sunmodulo_ == "CONTABILIDADE")
                {
                    // Each accounting key is read twice. ValorInt fills the account number box and
                    // String, further down, fills the matching description box from the same key.
                    txtCliente.Text = config_BLL.ValorInt("CONTACLIENTE").ToString();
                    txtcontavenda.Text = config_BLL.ValorInt("CONTAPRODUTOVENDA").ToString();
                    txtivavenda.Text = config_BLL.ValorInt("CONTIVAVENDA").ToString();
                    txtretencaovenda.Text = config_BLL.ValorInt("CONTRETENCAOVENDA").ToString();
                    txtcaixa.Text = config_BLL.ValorInt("CONTACAIXA").ToString();
                    txtbanco.Text = config_BLL.ValorInt("CONTABANCO").ToString();
                    checkBox4.Checked = config_BLL.Bool("IVAACRESCERCONTABILIDADE");
                    txtclientedescricao.Text = config_BLL.String("CONTACLIENTE").ToString();
                    txtprodutodescricao.Text = config_BLL.String("CONTAPRODUTOVENDA").ToString();
                    txtivadescricao.Text = config_BLL.String("CONTIVAVENDA").ToString();
                    txtretencaodescricao.Text = config_BLL.String("CONTRETENCAOVENDA").ToString();
                    txtdescricaocaixa.Text = config_BLL.String("CONTACAIXA").ToString();
                    txtdescricaobanco.Text = config_BLL.String("CONTABANCO").ToString();


                    txtcontamercadoria.Text = config_BLL.ValorInt("CONTAMERCADORIA").ToString();
                    txtcontacmv.Text = config_BLL.ValorInt("CONTACMV").ToString();
                    txtmercadoriadescricao.Text = config_BLL.String("CONTAMERCADORIA").ToString();
                    txtcmvdescricao.Text = config_BLL.String("CONTACMV").ToString();


                    // The FR, FT and NC groups each read the same set of keys with a different
                    // suffix. The R group reads only the client, product and journal keys.
                    cbxclienteFR.Text = config_BLL.String("CLIENTEFR");
                    cbxprodutoFR.Text = config_BLL.String("PRODUTOFR");
                    cbxIvaFR.Text = config_BLL.String("IVAFR");
                    txtdiarioFR.Text = config_BLL.String("DIARIOFR");
                    cbxRetencaoFR.Text = config_BLL.String("RETENCAOFR");
                    cbxMercadoriasFR.Text = config_BLL.String("MERCADORIASFR");
                    cbxCmvFR.Text = config_BLL.String("CMVFR");



                    cbxclienteFT.Text = config_BLL.String("CLIENTEFT");
                    cbxprodutoFT.Text = config_BLL.String("PRODUTOFT");
                    cbxivaFT.Text = config_BLL.String("IVAFT");
                    txtdiarioFT.Text = config_BLL.String("DIARIOFT");
                    cbxRetencaoFT.Text = config_BLL.String("RETENCAOFT");
                    cbxMercadoriasFT.Text = config_BLL.String("MERCADORIASFT");
                    cbxCmvFT.Text = config_BLL.String("CMVFT");

                    cbxclienteNC.Text = config_BLL.String("CLIENTENC");
                    cbxprodutoNC.Text = config_BLL.String("PRODUTONC");
                    cbxIvaNC.Text = config_BLL.String("IVANC");
                    txtdiarioNC.Text = config_BLL.String("DIARIONC");
                    cbxRetencaoNC.Text = config_BLL.String("RETENCAONC");
                    cbxMercadoriasNC.Text = config_BLL.String("MERCADORIASNC");
                    cbxCmvNC.Text = config_BLL.String("CMVNC");

                    cbxclienteR.Text = config_BLL.String("CLIENTER");
                    cbxprodutoR.Text = config_BLL.String("PRODUTOR");
                    txtdiarioR.Text = config_BLL.String("DIARIOR");

                    // The purchase side repeats the sales keys with a COMPRA suffix. Its document
                    // groups have no CMV key.
                    txtcontaf.Text = config_BLL.ValorInt("CONTACLIENTECOMPRA").ToString();
                    txtprodutocompra.Text = config_BLL.ValorInt("CONTAPRODUTOVENDACOMPRA").ToString();
                    txtcontaivacompra.Text = config_BLL.ValorInt("CONTIVAVENDACOMPRA").ToString();
                    txtretencaocontacompra.Text = config_BLL.ValorInt("CONTRETENCAOVENDACOMPRA").ToString();
                    txtcontacaixacompra.Text = config_BLL.ValorInt("CONTACAIXACOMPRA").ToString();
                    txtcontabancocompra.Text = config_BLL.ValorInt("CONTABANCOCOMPRA").ToString();

                    txtdescricaof.Text = config_BLL.String("CONTACLIENTECOMPRA").ToString();
                    txtdescricaoprodutocompra.Text = config_BLL.String("CONTAPRODUTOVENDACOMPRA").ToString();
                    txtivacompra.Text = config_BLL.String("CONTIVAVENDACOMPRA").ToString();
                    txtretencaocompra.Text = config_BLL.String("CONTRETENCAOVENDACOMPRA").ToString();
                    txtcaixacompra.Text = config_BLL.String("CONTACAIXACOMPRA").ToString();
                    txtbancocompra.Text = config_BLL.String("CONTABANCOCOMPRA").ToString();






                    cbxclienteFRcompra.Text = config_BLL.String("CLIENTEFRCOMPRA");
                    cbxprodutoFRcompra.Text = config_BLL.String("PRODUTOFRCOMPRA");
                    cbxIvaFRcompra.Text = config_BLL.String("IVAFRCOMPRA");
                    txtdiarioFRcompra.Text = config_BLL.String("DIARIOFRCOMPRA");
                    cbxRetencaoFRcompra.Text = config_BLL.String("RETENCAOFRCOMPRA");
                    cbxMercadoriasFRcompra.Text = config_BLL.String("MERCADORIASFRCOMPRA");



                    cbxclienteFTcompra.Text = config_BLL.String("CLIENTEFTCOMPRA");
                    cbxprodutoFTcompra.Text = config_BLL.String("PRODUTOFTCOMPRA");
                    cbxivaFTcompra.Text = config_BLL.String("IVAFTCOMPRA");
                    txtdiarioFTcompra.Text = config_BLL.String("DIARIOFTCOMPRA");
                    cbxRetencaoFTcompra.Text = config_BLL.String("RETENCAOFTCOMPRA");
                    cbxMercadoriasFTcompra.Text = config_BLL.String("MERCADORIASFTCOMPRA");

                    cbxclienteNCcompra.Text = config_BLL.String("CLIENTENCCOMPRA");
                    cbxprodutoNCcompra.Text = config_BLL.String("PRODUTONCCOMPRA");
                    cbxIvaNCcompra.Text = config_BLL.String("IVANCCOMPRA");
                    txtdiarioNCcompra.Text = config_BLL.String("DIARIONCCOMPRA");
                    cbxRetencaoNCcompra.Text = config_BLL.String("RETENCAONCCOMPRA");
                    cbxMercadoriasNCcompra.Text = config_BLL.String("MERCADORIASNCCOMPRA");

                    cbxclienteRcompra.Text = config_BLL.String("CLIENTERCOMPRA");
                    cbxprodutoRcompra.Text = config_BLL.String("PRODUTORCOMPRA");
                    txtdiarioRcompra.Text = config_BLL.String("DIARIORCOMPRA");
                }
                else if (sunmodulo_ == "CONDOMINIO")
                {
                    chdpagamento.Checked = config_BLL.Bool("PAGAMENTOCONDOMINIOCONTACORRENTE");
                    chdPagamentocondominio.Checked = config_BLL.Bool("PAGAMENTOCONDOMINIO");
                    // ValorInt is passed through Convert.ToInt32 before it goes into the spin
                    // control.
                    numtempocobraca.Value = Convert.ToInt32(config_BLL.ValorInt("TEMPOCOBRANCA"));
                    dat.Text = config_BLL.String("DATAMESNSALIDADE");
                    chdFaturasAutomatica.Checked = config_BLL.Bool("FATURA_AUTO_CONDOMINIO");
                }
                else if (sunmodulo_ == "MARKETPLACE")
                {
                    // The MARKETPLACE branch leaves the loading to lerloja.
                    lerloja();
                }
                else if (sunmodulo_ == "Hospitalar")
                {
                    tempoHospitalagendaconsulta.Value = config_BLL.Decimal("TEMPOINFORMADIACONSULTA");
                    tempoTriagem.Value = config_BLL.Decimal("TEMPOTRIAGEM");
                    checkEdit1.Checked = config_BLL.Bool("HOSPITALFACTURARECEPCAO");
                    checkEdit6.Checked = config_BLL.Bool("CHAMAR");
                    checkEdit7.Checked = config_BLL.Bool("MARCA");
                    numTaxa.Value = config_BLL.Decimal("FAMILIATAXA");
                    ckdDesSubsidio.Checked = config_BLL.Bool("DESSUBSIDIO");
                }
                else if (sunmodulo_ == "Hoteleiro")
                {
                    ckdnusarconsumidorfinalcomocliente.Checked = config_BLL.Bool("HOTELNAOUSARCOMSUMIDORFINAL");
                    ckFaturaAntesCheckou.Checked = config_BLL.Bool("HOTELFACTURANTESCHECKOUT");
                    // Each radio button is set from its own key rather than from a single choice.
                    radhospedaria.Checked = config_BLL.Bool("HOSPEDARIA");
                    radhotel.Checked = config_BLL.Bool("HOTEL");
                    time.EditValue = config_BLL.String("HORASAIDA");
                }
                else if (sunmodulo_ == "Armazem")
                {
                    // This branch, like Geral and Tesouraria, also switches the tab control to its
                    // own page before filling it.
                    tabConfigurar.SelectedTabPage = tabArmazem;
                    ckNaoIncrementarQuantidade.Checked = config_BLL.Bool("ARMAZEMNAOINCREMENTARAQUANTIDADE");
                    ckEntradaStock.Checked = config_BLL.Bool("ARMAZEMPERMITIRENTRADAEMSTOCK");
                    chEntradaCompraDimamica.Checked = config_BLL.Bool("ARMAZEMENTRADACOMPRADINAMICA");
                    ckdlote.Checked = config_BLL.Bool("COMLT");
                }
                else if (sunmodulo_ == "Geral")
                {
                    tabConfigurar.SelectedTabPage = tabConfiguracoesGerais;

                    numdiavencimentos.Value = config_BLL.Decimal("TESOURARIADIAVENCIMENTOS");
                    numPPOR.Value = config_BLL.Decimal("TESOURARIADIAVENCIMENTOSPPOR");
                    checPadraoModoGrade.Checked = config_BLL.Bool("GERALPADRAOMODOGRADE");
                    chkMoradaCliente.Checked = config_BLL.Bool("GERALMORADAACTUALCLIENTE");
                    ckAbrirGaveta.Checked = config_BLL.Bool("GERALABRIRGAVETA");
                    ckCopiaSeguranca.Checked = config_BLL.Bool("GERALCOPIASEGURANCA");
                    ckPesquisaDinamica.Checked = config_BLL.Bool("GERALPESQUISADINAMICA");
                    ckPesquisaCodigoBarra.Checked = config_BLL.Bool("GERALPESQUISACODIGOBARRA");
                    // These two print options are read with BoolLocal, not Bool, so they come from
                    // a separate local store.
                    ckImpressaoSemVisualizacao.Checked = config_BLL.BoolLocal("GERALIMPRESSAOSEMVISUALIZACAO");
                    checkDimpresao.Checked = config_BLL.BoolLocal("IMPRESSAODIREIRA");
                    ckAbrirGaveta.Checked = config_BLL.Bool("GERALABRIRGAVETA");
                    splimiteInventario.Value = config_BLL.Decimal("TESOURARIAINVENTARIO");
                    spIdadeMinimaParaUTeFU.Value = config_BLL.Decimal("GERALIDADEMINIMA");
                    checkEdit9.Checked = config_BLL.Bool("CORBANFR");
                    CkContabilidadeIntegrada.Checked = config_BLL.Bool("NAO_CONTABILIZAR_AUTO_FATURA");
                    // TOTALDADOSVER is read with Valor, while the numbers around it use Decimal.
                    totalDadosVer.Value = config_BLL.Valor("TOTALDADOSVER");
                    spAlteracaoSenha.Value = config_BLL.Decimal("GERALALTERACAOSENHA");
                    spNumeroViasImpressao.Value = config_BLL.Decimal("GERALALVIASIMPRESSAO");

                    lblcaminha.Text = config_BLL.String("CAMINHOBACKUP");
                    txtcodmineracao.Text = config_BLL.String("MINERACAO");
                    txtRubrica.Text = config_BLL.String("RUBRICA_DOCUMENTOS");
                    fecharmineracao();
                    // These two boxes show static flags on DTO_configura rather than values read
                    // through config_BLL.
                    checkImagemProduto.Checked = MODEL.Configuracao.DTO_configura.Aplicar_IMG;
                    checkEdit8.Checked = MODEL.Configuracao.DTO_configura.SoProduto;
                    mostraMsg = true;

                    // This assignment runs after mostraMsg has been set to true.
                    check_GR.Checked= config_BLL.Bool("EMITIR_GR_NO_POS_FATURA");

                    // Each default printer is shown only when its local key exists. Otherwise the
                    // control keeps its designer value.
                    if (config_BLL.BoolExisteLocal("IMPRESSAOPADRAO"))
                        cbxTipo.Text = config_BLL.StringLocal("IMPRESSAOPADRAO");

                    if (config_BLL.BoolExisteLocal("IMPRESSAOPADRAOTICKET"))
                        cbxImpressoaraPadraoTicket.Properties.NullText = config_BLL.StringLocal("IMPRESSAOPADRAOTICKET");

                    if (config_BLL.BoolExisteLocal("IMPRESSAOPADRAOA4"))
                        cbxImpressoaraPadraoA4.Properties.NullText = config_BLL.StringLocal("IMPRESSAOPADRAOA4");


                }
                else if (sunmodulo_ == "Tesouraria")
                {
                    tabConfigurar.SelectedTabPage = tbaTesouraria;
                    checklugarentrega.Checked = config_BLL.Bool("LUGARENTREGA");
                    numValidadeCartao.Value = config_BLL.Valor("TESOURARIAVALIDADECARTAO");
                    ckdcontacorrentecartao.Checked = config_BLL.Bool("TESOURARIACARTOACONTACORRENTE");
                    ckdimpostopreco.Checked = config_BLL.Bool("TESOURARIAIMPOSTOPRECO");
                    ckdretencaoinformativo.Checked = config_BLL.Bool("TESOURARIARETENCAOINFORMATIVO");
                    // bg holds the withholding rate so it can be rounded for numreter further
                    // down.
                    decimal bg = config_BLL.Valor("TESOURARIARETENCAOFONTE");
                    dgvdados.DataSource = config_BLL.ListarPerfil();
                    ckdlimitedebito.Checked = config_BLL.Bool("TESOURARIALIMITEDEBITO");
                    checkBox1.Checked = config_BLL.Bool("GESTAOCONTACORRENTE");
                    cbxCaixaAdmin.Checked = config_BLL.Bool("CBXSDMIN");
                    ckdusarmoedareferencia.Checked = config_BLL.Bool("TESOURARIAUSARREFERENCIA");
                    ckdmoedaecambios.Checked = config_BLL.Bool("TESOURARIAMOEDACAMBIOS");
                    numretencaofonte.Value = config_BLL.Decimal("TESOURARIARETENCAOFONTE");
                    numSelo.Value = config_BLL.Decimal("IMPOSTO_SELO");
                    // The value is formatted with two decimals and then parsed back in the current
                    // culture. This rounds it, so 6.456 becomes 6.46.
                    numreter.Value = Convert.ToDecimal(bg.ToString("N2"));
                    ckPrecoProdutoDependeEntrada.Checked = config_BLL.Bool("TESOURARIAPRECODEPENDEENTRADA");
                    ckCalcularPrecoMargemFixa.Checked = config_BLL.Bool("TESOURARIACALCULARPRECOMARGEMFIXA");
                    // The same key serves as both the on/off flag (Bool) and the margin number
                    // (Valor).
                    txtMargemFixa.Text= config_BLL.Valor("TESOURARIACALCULARPRECOMARGEMFIXA").ToString();
                    // The margin box is made read-only only when the flag is on. Nothing here sets
                    // it back to editable when the flag is off.
                    if(ckCalcularPrecoMargemFixa.Checked)txtMargemFixa.ReadOnly = true;

                }
                else if (sunmodulo_ == "SERVICO")
                {
                    ckbxPesquisarCliente.Checked= config_BLL.Bool("PESQUISARNOCLIENTESERVICO");
                    ckbxEntradaServico.Checked= config_BLL.Bool("COBRARENTRADASERVICO");
                    chkGerarTicket.Checked= config_BLL.Bool("GERARETIQUETA");
                }
                else if (sunmodulo_ == "ESCOLAR")
                {
                    // As with the margin setting, each of these keys carries both a number read by
                    // Valor and a flag read by Bool.
                    SpinTaxaDescontoEncarregado.Value = config_BLL.Valor("ESCOLARDESCONTOENCARREGADO");
                    chkDescontoEncarregado.Checked = config_BLL.Bool("ESCOLARDESCONTOENCARREGADO");
                    textBox2.Text = config_BLL.String("RPANGOLA");
                    spinEspecial.Value = config_BLL.Valor("BOLSEIRO ESPECIAL");
                    chkEspecial.Checked = config_BLL.Bool("BOLSEIRO ESPECIAL");
                    spinMultaDias.Value = config_BLL.Valor("APLICAR MULTA APOS");
                    chkAplicarMulta.Checked = config_BLL.Bool("APLICAR MULTA APOS");
                    checkEdit4.Checked = config_BLL.Bool("NAORECEBERNUMERARIO");
                    cbxMotivoIsencao.EditValue = config_BLL.Valor("ESCOLARMOTIVOISENCAOMENSALIDADE");
                    cheCF.Checked = config_BLL.Bool("CONSUMIDORFINAL");
                    checkEdit3.Checked = config_BLL.Bool("MultaMesSeguinte");
                    spinIdadeMinimaAlunos.Value = config_BLL.Valor("IDADE MINIMA ALUNOS");
                    // The document header replaces the memo text only when the key exists.
                    // Otherwise the memo keeps what it had.
                    if (config_BLL.BoolExiste("CABECALHODOCS"))
                        memoEdit1.Text = config_BLL.String("CABECALHODOCS");
                     // These two lookups take their ids from bLL_Empresa, not from config_BLL.
                     cbxImposto.EditValue = bLL_Empresa.idImptTransporte();
                    lookUpEdit1.EditValue = bLL_Empresa.idMotivoTransporte();
                }
                else if (sunmodulo_ == "CONTRATO")
                {

                    // CONTRATODIASMULTAS feeds both the checkbox and, through Valor, the text of
                    // spinValorContrato.
                    spinIPU.Value = config_BLL.Valor("CONTRATOIPU");
                    chkIpuValorInformativo.Checked = config_BLL.Bool("CONTRATOVALORINFORMATIVO");
                    chkMultasContrato.Checked = config_BLL.Bool("CONTRATODIASMULTAS");
                    spinValorContrato.Text = config_BLL.Valor("CONTRATODIASMULTAS").ToString();
                    CkAutoContrato.Checked = config_BLL.Bool("FATURA_AUTO_CONTRATO");
                }
                else if (sunmodulo_ == "IGREJA")
                {
                   
                    chkNumeroPatrimonio.Checked = config_BLL.Bool("GERARNUMEROPATRIMONIO");


                }


                else
                {
                    // The fallback branch picks its controls by module id. The value 3 selects the
                    // group of table, waiter and timing settings.
                    if (frmPrincipal.ID_MODULO == MODEL.Base.IDModulo.Comercial)
                    {
                        txtselo.Text = config_BLL.String("COMSELO");
                        txtvalorminimo.Text = config_BLL.Decimal("COMVALORMINIMO").ToString("N2");
                        cbxImposto1.EditValue = config_BLL.String("SEGUNDOIDIOMA");
                        // This copies the second-language value onto the shared DTO. If EditValue
                        // is null, ToString throws, and the outer catch ends the load here.
                        config_DTO.Descricao = cbxImposto1.EditValue.ToString();
                        checkcartaoaclientes.Checked = config_BLL.Bool("COMCARATOCLIENTE");
                        checkBox3.Checked = config_BLL.Bool("POSB");
                        ChkQtdPos.Checked = config_BLL.Bool("OcultarQtdPos");
                        ckdNomeAlternativo.Checked = config_BLL.Bool("ETVD");
                        ckdngerirstock.Checked = config_BLL.Bool("NGS");
                        checkdescontocartao.Checked = config_BLL.Bool("COMDESCONTOCARTAO");
                        numtempoCOM.Value = config_BLL.Decimal("COMIMAGEM");
                        ckdcartaoconsumo.Checked = config_BLL.Bool("COMCS");
                        ckdinsufienciaCOM.Checked = config_BLL.Bool("COMIS");
                        ckdmovimentados.Checked = config_BLL.Bool("COMMV");
                        ckdconsumidorfinal.Checked = config_BLL.Bool("COMCF");
                        // ckdlote is also filled from COMLT in the Armazem branch, so both
                        // sub-modules show and save the same key.
                        ckdlote.Checked = config_BLL.Bool("COMLT");
                        ckdCOMlançaprodutoqtd.Checked = config_BLL.Bool("COMLQ");
                        ckdcomAtendimentoRapido.Checked = config_BLL.Bool("COMAT");
                        ckdIva.Checked = config_BLL.Bool("IVACRESCER");

                        // Rebuilds the image list panel from every stored configuration row.
                        buscarlista();
                        ckdStockFtManual.Checked=config_BLL.Bool("COMSTOCKFTMANUAL");
                    }
                    else if (frmPrincipal.ID_MODULO == 3)
                    {
                        ckdMesaOcupada.Checked = config_BLL.Bool("MO");
                        ckdStockInsufiencia.Checked = config_BLL.Bool("SI");
                        ckdAddGarcon.Checked = config_BLL.Bool("AG");
                        ckdsenha.Checked = config_BLL.Bool("USARSENHA");

                        numTempoTolerancia.Value = config_BLL.Decimal("NT");
                        numTempominimo.Value = config_BLL.Decimal("NM");
                        numintervaloTempo.Value = config_BLL.Decimal("NIT");
                    }
                    

                }
                // From here on, the code runs for every sub-module, provided nothing above threw.
                cbxmodelo.Text = config_BLL.String("COMMODELO");

                textBox1.Text = config_BLL.String("KEYPROXYPAY");
                string cor = config_BLL.String("COR_FATURA");
                string logoformato=config_BLL.String("LOGO_FATURA");
                try
                {
                    // FromHtml returns Color.Empty for an empty string, and that case falls back
                    // to MidnightBlue. An unreadable colour throws, and the inner catch uses the
                    // same fallback. In that case the logo-format check below is skipped and
                    // rbQuadrado keeps its state.
                    var cor_ = ColorTranslator.FromHtml(cor);
                    if (cor_ != System.Drawing.Color.Empty) {
                        colorEdit1.Color = cor_;
                    }
                    else { colorEdit1.Color = System.Drawing.Color.MidnightBlue; }
                    // The comparison is ordinal and case-sensitive, so only the exact text
                    // "Quadrado" checks the square option.
                    if (logoformato.Equals("Quadrado"))
                    {
                        rbQuadrado.Checked = true;
                    }
                    else
                    {
                        rbQuadrado.Checked =false;
                    }
                }
                catch (Exception)
                {

                    colorEdit1.Color = System.Drawing.Color.MidnightBlue;
                }

                // Once a key is stored, both the key box and its button are disabled, so the key
                // cannot be entered again from this form.
                if (!string.IsNullOrEmpty(config_BLL.String("KEYPROXYPAY")))
                    simpleButton6.Enabled = textBox1.Enabled = false;

                // termo is always the inverse of the stored upload flag. It is set before the
                // checkbox, so a handler attached to that checkbox already sees it.
                if (!config_BLL.Bool("ENVIAR_PRODUTOS_PARA_SERVIDOR_ONLINE"))
                    termo = true;
                else
                    termo = false;
                checkEnviarProdutosOnline.Checked = config_BLL.Bool("ENVIAR_PRODUTOS_PARA_SERVIDOR_ONLINE");
                checkBaixarProdutos.Checked = config_BLL.Bool("BAIXAR_PRODUTOS_PARA_SERVIDOR_ONLINE");
                 
            }
            catch { }


        }
        /// <summary>
        /// Every toggle handler follows this pattern. It sets Tipo first, then Descricao to "Sim"
        /// or "Nao", then saves the shared config_DTO. Because config_DTO is shared, it still holds
        /// fields from earlier calls, such as IMAGEM, unless they are overwritten here.
        /// </summary>
        private void ckdcomAtendimentoRapido_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMAT";
            if (ckdcomAtendimentoRapido.Checked)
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

        /// <summary>
        /// Saves the checkbox state under COMLQ as "Sim" or "Nao".
        /// </summary>
        private void ckdCOMlançaprodutoqtd_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMLQ";
            if (ckdCOMlançaprodutoqtd.Checked)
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

        /// <summary>
        /// Saves under COMLT, the same key the Armazem branch loads into this checkbox.
        /// </summary>
        private void ckdlote_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMLT";
            if (ckdlote.Checked)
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

        /// <summary>
        /// Saves the checkbox state under COMCF.
        /// </summary>
        private void ckdconsumidorfinal_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMCF";
            if (ckdconsumidorfinal.Checked)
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

        /// <summary>
        /// Saves the checkbox state under COMMV.
        /// </summary>
        private void ckdmovimentados_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMMV";
            if (ckdmovimentados.Checked)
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

        /// <summary>
        /// Saves the checkbox state under COMIS.
        /// </summary>
        private void ckdinsufienciaCOM_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMIS";
            if (ckdinsufienciaCOM.Checked)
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

        /// <summary>
        /// Saves the checkbox state under COMCS.
        /// </summary>
        private void ckdcartaoconsumo_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMCS";
            if (ckdcartaoconsumo.Checked)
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

        /// <summary>
        /// Lets the user pick an image file, shows it in picLogo and stores its bytes under
        /// COMIMAGEM, together with the numtempoCOM value.
        /// </summary>
        private void btniamgemCOM_Click(object sender, EventArgs e)
        {
            try
            {

                OpenFileDialog dialogoLogo = new OpenFileDialog();
                dialogoLogo.FileName = "";
                dialogoLogo.Filter = "All Files (*.*)|*.*";
                // The dialog result is not checked, so whatever FileName holds is loaded. Any
                // exception from loading or saving is dropped by the catch, so nothing is stored
                // and no message is shown.
                dialogoLogo.ShowDialog();

                picLogo.Load(dialogoLogo.FileName);

                config_DTO.Tipo = "COMIMAGEM";
                // IMAGEM stays set on the shared DTO after this call, so later AddConfig calls
                // carry it too.
                config_DTO.IMAGEM = bllEmpresa.ConvertImageToBytes(picLogo.Image);
                config_DTO.Descricao = numtempoCOM.Value.ToString();
                // The list is rebuilt only when AddConfigImagem reports success.
                if (config_BLL.AddConfigImagem(config_DTO))
                {
                    buscarlista();
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes to the same COMIMAGEM key as the image button, but through AddConfig with only
        /// the number as Descricao. Because the loader sets numtempoCOM.Value, this can also run
        /// while the form is being filled.
        /// </summary>
        private void numtempoCOM_EditValueChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMIMAGEM";
            config_DTO.Descricao = numtempoCOM.Value.ToString();

            config_BLL.AddConfig(config_DTO);
        }

        /// <summary>
        /// Clears the panel and adds one userimagemconfig for each row that ConsultaTodo returns.
        /// Each control is built by dadosLista from the row's Codigo.
        /// </summary>
        public void buscarlista()
        {
            listaproduto.Controls.Clear();

            foreach (var item in config_BLL.ConsultaTodo())
            {
                userimagemconfig controlar = dadosLista(item.Codigo);
                listaproduto.Controls.Add(controlar);
            }

        }
        /// <summary>
        /// Builds a control for one code and stores it in the field ListaProdutosStock before
        /// returning it. The field therefore ends up holding the last control created. If
        /// construction throws, the catch returns whatever the field held before.
        /// </summary>
        private userimagemconfig dadosLista(string nomeProduto)
        {
            try
            {
                ListaProdutosStock = new userimagemconfig();
                ListaProdutosStock.Codigo = nomeProduto;
                ListaProdutosStock.Margin = new Padding(2);
            }
            catch { }

            return ListaProdutosStock;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the checkbox state under COMCARATOCLIENTE.
        /// </summary>
        private void checkcartaoaclientes_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMCARATOCLIENTE";
            if (checkcartaoaclientes.Checked)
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

        /// <summary>
        /// Saves the checkbox state under COMDESCONTOCARTAO.
        /// </summary>
        private void checkdescontocartao_CheckedChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMDESCONTOCARTAO";
            if (checkdescontocartao.Checked)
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

        /// <summary>
        /// Saves the raw text on every change, with no parsing. Partial input is therefore written
        /// key by key, and the "N2" text set while loading is written back in that format.
        /// </summary>
        private void txtvalorminimo_TextChanged(object sender, EventArgs e)
        {
            config_DTO.Tipo = "COMVALORMINIMO";
            config_DTO.Descricao = txtvalorminimo.Text.ToString();
            config_BLL.AddConfig(config_DTO);
        }

    }
}
