// Stand-ins for screens that the main window (frmPrincipal), the Seguranca screens and the root files
// open but that are not in this source: one small class per missing name, deriving from FE.TelaAusente, in
// the namespace its callers use, with only the constructors and members they use. Such a job is
// absent, not working: the window only shows the screen's name and says it is not in this source.
// An absent screen is never the one open, so its `Instancia` stays null.
namespace Brariro
{
    public class frm_Diagnostico : FE.TelaAusente { }
    public class frm_EstadoObras : FE.TelaAusente { }
    public class frm_estatistica : FE.TelaAusente { }
    public class frm_fornecedor : FE.TelaAusente { }
    public class frm_historia_pagamentos : FE.TelaAusente { }
    public class frm_ImportarXML : FE.TelaAusente { }
    public class frm_ImportarXMLSAFT : FE.TelaAusente { }
    public class frm_ListarOrdemServico : FE.TelaAusente { }
    public class frm_lucro : FE.TelaAusente { }
    public class frm_ModuloEtiqueta : FE.TelaAusente { }
    public class frm_MovimentoBancarios : FE.TelaAusente { }
    public class frm_OrdemServico : FE.TelaAusente { }
    public class frm_Prazo : FE.TelaAusente { }
    public class frm_RelatorioMovimento : FE.TelaAusente { }
    public class frm_servicos : FE.TelaAusente { }
    public class frm_todos_pacotes : FE.TelaAusente { }
    public class frm_TodoTurnos : FE.TelaAusente { }
    public class frm_traducao : FE.TelaAusente { }
    public class frm_Transferencia : FE.TelaAusente { }
    public class frmaceitaconsultoria : FE.TelaAusente { }
    public class frmActivo : FE.TelaAusente { }
    public class frmAreaCondiminio : FE.TelaAusente
    {
        public frmAreaCondiminio(string texto) { }
        public frmAreaCondiminio(bool escolher, string texto) { }
        public string codigo = "";
        public string descricao = "";
    }
    public class frmareaconsumo : FE.TelaAusente { }
    public class frmatendimento : FE.TelaAusente { }
    public class frmBalancete : FE.TelaAusente { }
    public class frmCartao : FE.TelaAusente { }
    public class frmCartaoconsumo : FE.TelaAusente { }
    public class frmCentro : FE.TelaAusente { }
    public class frmConbalanceteConverte : FE.TelaAusente { }
    public class frmcondominio : FE.TelaAusente
    {
        public frmcondominio() { }
        public frmcondominio(bool escolher) { }
        public string codigo = "";
        public string descricao = "";
    }
    public class frmCozinha : FE.TelaAusente { }
    public class frmDepositoContaCorrente : FE.TelaAusente { }
    public class frmdiario : FE.TelaAusente { }
    public class frmdoclancamento : FE.TelaAusente { }
    public class frmEditarSenha : FE.TelaAusente
    {
        public bool Senha { get; set; }
    }
    public class frmEncomendaLocal : FE.TelaAusente { }
    public class frmEnviaBalancete : FE.TelaAusente { }
    public class frmEnviaCloud : FE.TelaAusente { }
    public class frmEnviaproduto : FE.TelaAusente
    {
        public frmEnviaproduto(string texto1, string texto2) { }
    }
    public class frmescalamedico : FE.TelaAusente { }
    public class frmExportaBalancete : FE.TelaAusente { }
    public class frmFluxo : FE.TelaAusente { }
    public class frmfluxoMapa : FE.TelaAusente { }
    public class frmGrafico : FE.TelaAusente
    {
        public static frmGrafico Instancia { get { return null; } }
        public void fechar() { Close(); }
    }
    public class frmImprimirEtiqueta : FE.TelaAusente { }
    public class frmInfoSuporte : FE.TelaAusente { }
    public class frmIRT : FE.TelaAusente { }
    public class frmlancamento : FE.TelaAusente { }
    public class frmlicencafillias : FE.TelaAusente { }
    public class frmListaAlunosMatriculasAnuladas : FE.TelaAusente { }
    public class frmListaAlunosTransferidos : FE.TelaAusente { }
    public class frmListaContratosContratos : FE.TelaAusente { }
    public class frmListaNivelAcesso : FE.TelaAusente { }
    public class frmListaProdutoBarra : FE.TelaAusente { }
    public class frmListaProdutoEliminados : FE.TelaAusente { }
    public class frmListaRelatorios : FE.TelaAusente { }
    public class frmListaRelatoriosCondominio : FE.TelaAusente { }
    public class frmListaRelatoriosRH : FE.TelaAusente { }
    public class frmListaTarifasPagamento : FE.TelaAusente
    {
        public frmListaTarifasPagamento(string texto) { }
    }
    public class FrmMapaFornecedor : FE.TelaAusente { }
    public class frmMesa : FE.TelaAusente { }
    public class frmMinhasObras : FE.TelaAusente { }
    public class frmModalidadeMultasContrato : FE.TelaAusente { }
    public class frmMovimentoBrariro : FE.TelaAusente { }
    public class frmNotaPagamentosEmpresa : FE.TelaAusente
    {
        public static int Id_finalidadePagamento;
        public static string fnalidade;
        public static string TIPO_FINALIDADE;
    }
    public class frmpaciente : FE.TelaAusente { }
    public class frmpedidoconsultoria : FE.TelaAusente { }
    public class frmPOSCONDOMINIO : FE.TelaAusente
    {
        public static frmPOSCONDOMINIO Instancia { get { return null; } }
        public void DadosCabeçalho(string casa, string proprietario) { }
        public void ListaDADOS(string idCasa) { }
        public void limpar() { }
    }
    public class frmPOSPORTARIA : FE.TelaAusente
    {
        public static frmPOSPORTARIA Instancia { get { return null; } }
        public void DadosCabeçalho(string casa, string proprietario, string rua) { }
        public void DadosCabeçalhoResponsavelPagamento(string responsavel) { }
        public void ListaDADOS(string idCasa) { }
    }
    public class frmPOSRESTAURANTE : FE.TelaAusente
    {
        public frmPOSRESTAURANTE(string texto1, string texto2) { }
        public static frmPOSRESTAURANTE Instancia { get { return null; } }
        public void Vermesa() { }
        public void buscarlistaCarrinho() { }
        public void EmptyClienteAdd(string nome, int codigo) { }
    }
    public class frmPOSRESTAURANTE2 : FE.TelaAusente { }
    public class frmpreatendimento : FE.TelaAusente { }
    public class frmProfissional : FE.TelaAusente { }
    public class frmregistacontabil : FE.TelaAusente { }
    public class frmregistarClienteEncomenda : FE.TelaAusente { }
    public class frmRegistoFalta : FE.TelaAusente { }
    public class frmResevaMesa : FE.TelaAusente { }
    public class frmresultadoexame : FE.TelaAusente { }
    public class frmsalas : FE.TelaAusente
    {
        public frmsalas() { }
        public frmsalas(bool escolher) { }
        public string codigo = "";
        public string descricao = "";
    }
    public class frmseguradora : FE.TelaAusente { }
    public class frmServicoTercializados : FE.TelaAusente { }
    public class frmtarifainternamento : FE.TelaAusente { }
}

namespace Brariro.Armazem
{
    public class frmTermosElvavoRapido : FE.TelaAusente
    {
        public bool Confirma { get { return false; } }
    }
    public class frm_Armazem : FE.TelaAusente { }
    public class frm_DistribuicaArmazem : FE.TelaAusente { }
    public class frm_DistribuicaoPrateleira : FE.TelaAusente { }
    public class frm_Geral : FE.TelaAusente
    {
        public frm_Geral(string texto) { }
        public int _ID_CODIGO { get; private set; }
        public string _DESCRICAO { get; private set; }
    }
    public class frm_Modelos : FE.TelaAusente
    {
        public frm_Modelos(string texto) { }
    }
    public class frm_Prateleira : FE.TelaAusente { }
    public class frm_SectorZona : FE.TelaAusente { }
    public class frm_Zonas : FE.TelaAusente { }
    public class frmEncomendaDocumento : FE.TelaAusente { }
    public class frmEntradaHistorico : FE.TelaAusente { }
    public class frmEntradaMark : FE.TelaAusente { }
    public class frmListaEncomenda : FE.TelaAusente
    {
        public static frmListaEncomenda Instancia { get { return null; } }
        public int IdPedidos { get; set; }
    }
    public class frmlistaEntrada : FE.TelaAusente
    {
        public frmlistaEntrada(string texto) { }
        public static frmlistaEntrada Instancia { get { return null; } }
        public void fechar() { Close(); }
    }
    public class frmlistainventario : FE.TelaAusente
    {
        public frmlistainventario(string texto) { }
        public static frmlistainventario Instancia { get { return null; } }
        public void fechar() { Close(); }
    }
    public class frmLocalizacaoProduto : FE.TelaAusente
    {
        public static frmLocalizacaoProduto Instancia { get { return null; } }
        public int _ID_PRODUTO { get; set; }
        public bool Pesquisar_Por_Produto { get; set; }
        public void BuscarNavesPorProduto(int idProduto) { }
    }
    public class frmProdutoMakete : FE.TelaAusente { }
    public class frmSaftInventario : FE.TelaAusente { }
    public class frmsolicitaPacote : FE.TelaAusente { }
    public class frmTermosBioloRapido : FE.TelaAusente
    {
        public bool Confirma { get { return false; } }
    }
    public class ListarFilial : FE.TelaAusente { }
}

namespace Brariro.Comercial
{
    /// <summary>The list of enrolled candidates, opened from the enrolment screen.</summary>
    public class frmListaCandidatosInscritos : FE.TelaAusente
    {
        public frmListaCandidatosInscritos(string operacao) { }
    }
    /// <summary>Payment by bank reference of the rest of a document, opened from the payment screen.</summary>
    public class frmPagamentoReferenciaComercial : FE.TelaAusente
    {
        public string CodDocumento { get; set; }
        public decimal Total { get; set; }
        public bool Pago { get { return false; } }
    }
    /// <summary>The product tile of the manual point of sale (adds the chosen product to the cart).</summary>
    public class UserProduto : FE.TelaAusente
    {
        public void AddProduto(string tipo, string codigo) { }
    }
    /// <summary>The wait form the splash screen managers show (not in this source): a plain wait form.</summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm { }
    public class frm_Rotas : FE.TelaAusente { }
    public class frmBaixas : FE.TelaAusente
    {
        public frmBaixas(string texto) { }
    }
    public class frmCatgoria : FE.TelaAusente
    {
        public int ID_CATEGORIAA { get; private set; }
        public string decricao_categoria { get; private set; }
    }
    public class frmClasse : FE.TelaAusente { }
    public class frmCodProduto : FE.TelaAusente { }
    public class frmCompraFornecedor : FE.TelaAusente
    {
        public frmCompraFornecedor(string texto) { }
        public static string NOME_FORNECEDOR;
        public static int ID_FORNECEDOR;
    }
    public class frmContractoDeTRansporte : FE.TelaAusente { }
    public class frmControloPautasNotas : FE.TelaAusente { }
    public class frmDisciplina : FE.TelaAusente { }
    public class frmEmolumentosMensalidade : FE.TelaAusente { }
    public class frmEmpresa : FE.TelaAusente
    {
        public frmEmpresa(int numero) { }
    }
    public class frmEntradaOnline : FE.TelaAusente { }
    public class frmFactura : FE.TelaAusente
    {
        public static frmFactura Instancia { get { return null; } }
        public void buscarlistafACTURA(string pesquisa) { }
        public bool Compras { get; set; }
        public string operacao { get; set; }
        public void lista() { }
    }
    public class frmFacturaAnulacao : FE.TelaAusente
    {
        public static frmFacturaAnulacao Instancia { get { return null; } }
        public string operacao { get; set; }
        public void lista() { }
    }
    public class frmFacturaFE : FE.TelaAusente
    {
        public static frmFacturaFE Instancia { get { return null; } }
        public string operacao { get; set; }
        public void lista() { }
        public void buscarlistafACTURA(string texto) { }
    }
    public class frmHistoricoProdutos : FE.TelaAusente { }
    public class frmImportarProdutosDoServidor : FE.TelaAusente { }
    public class frmListaAlunosDevedoresdos : FE.TelaAusente { }
    public class frmListaAlunosMatriculados : FE.TelaAusente { }
    public class frmListaCandidatos : FE.TelaAusente
    {
        public static frmListaCandidatos Instancia { get { return null; } }
        public void listadados() { }
    }
    public class frmListaCliente : FE.TelaAusente
    {
        public static frmListaCliente Instancia { get { return null; } }
        public void listadados() { }
    }
    public class frmListaClientesRestaura : FE.TelaAusente
    {
        public frmListaClientesRestaura(string texto) { }
    }
    public class frmListaContratos : FE.TelaAusente { }
    public class frmListaContratoTransporte : FE.TelaAusente { }
    public class frmListaCriteriosAvaliacao : FE.TelaAusente { }
    public class frmListaEncarregados : FE.TelaAusente { }
    public class frmListaGestaoContrato : FE.TelaAusente { }
    public class frmListaIgrejas : FE.TelaAusente { }
    public class frmListaInscricao : FE.TelaAusente { }
    public class frmListaLogs : FE.TelaAusente { }
    public class frmListaProdutoStock : FE.TelaAusente
    {
        public static frmListaProdutoStock Instancia { get { return null; } }
        public void fechar() { Close(); }
    }
    public class frmListaProfessores : FE.TelaAusente { }
    public class frmListaTurmas : FE.TelaAusente { }
    public class frmListaUtilizadores : FE.TelaAusente { }
    public class frmListaVeiculos : FE.TelaAusente { }
    public class frmModalidadeMultas : FE.TelaAusente { }
    public class frmNivelAcademico : FE.TelaAusente { }
    public class frmNotificacao : FE.TelaAusente
    {
        public static frmNotificacao Instancia { get { return null; } }
        public void atualizar() { }
    }
    public class frmPagamentoEmolumentosContratos : FE.TelaAusente
    {
        public frmPagamentoEmolumentosContratos(string texto) { }
    }
    public class frmPagamentoFaturas : FE.TelaAusente
    {
        public static string nomeEntidade;
        public static int Id_entidade;
        public static string NIF;
        public static decimal contaCorrente;
    }
    public class frmPeriodoEscolar : FE.TelaAusente { }
    public class frmPOSENCOMENDA : FE.TelaAusente
    {
        public frmPOSENCOMENDA(string texto1, string texto2) { }
    }
    public class frmPOSServico : FE.TelaAusente
    {
        public frmPOSServico(string texto1, string texto2) { }
        public static frmPOSServico Instancia { get { return null; } }
        public bool ORDEMFECHADA { get; set; }
        public bool ORDEMENTRADA { get; set; }
        public int ID_ORDEM { get; set; }
        public int ID_CLIENTE { get; set; }
        public void EquipamentoCliente(string idCliente) { }
    }
    public class frmPromocaoLista : FE.TelaAusente { }
    public class frmProvas : FE.TelaAusente { }
    public class frmSala : FE.TelaAusente
    {
        public frmSala(bool opcao) { }
    }
    public class frmTurnosEscolarees : FE.TelaAusente { }
    public class frmVendasPendentes : FE.TelaAusente
    {
        public frmVendasPendentes(string texto) { }
    }
}

namespace Brariro.Comercial.Relatorios
{
}

namespace Brariro.Condominio
{
    public class frmaddanimal : FE.TelaAusente { }
    public class frmCondfuncionario : FE.TelaAusente { }
    public class frmlistataxa : FE.TelaAusente { }
    public class frmMorador : FE.TelaAusente { }
    public class frmMoradorBloqueados : FE.TelaAusente { }
    public class frmPagarFaturas : FE.TelaAusente { }
    public class frmProprietario : FE.TelaAusente { }
    public class frmservicointernoexecutar : FE.TelaAusente { }
}

namespace Brariro.Contabilidade
{
    public class frmAbertura : FE.TelaAusente { }
    public class frmAnoExercico : FE.TelaAusente { }
    public class frmEnviaBalanceteLocal : FE.TelaAusente { }
    public class frmFecho : FE.TelaAusente { }
    public class frmListaEmpresaContabilidade : FE.TelaAusente
    {
        public bool acesso { get { return false; } }
    }
    public class frmMovimentoExtrato : FE.TelaAusente { }
    public class frmSaftContabilidade : FE.TelaAusente { }
}

namespace Brariro.Imobilizado
{
    public class frmRLAmortizacao : FE.TelaAusente { }
}

namespace Brariro.Contabilidade.Modelos
{
    public class frm_escolher_Declaracoes : FE.TelaAusente { }
    public class frmCadConpaninha : FE.TelaAusente { }
}

namespace Brariro.Contrato
{
    public class frmClausulas : FE.TelaAusente { }
    public class frmListaDevedores : FE.TelaAusente { }
    public class frmListarAdendas : FE.TelaAusente
    {
        public frmListarAdendas(string texto) { }
    }
}

namespace Brariro.Hospitalar
{
    public class frmareahospitalar : FE.TelaAusente { }
    public class frmatendimentorecepcao : FE.TelaAusente { }
    public class frmatendimentorecepcaoExterno : FE.TelaAusente { }
    public class frmCiddez : FE.TelaAusente
    {
        public frmCiddez() { }
        public frmCiddez(bool escolher) { }
        public string codigo = "";
    }
    public class frmespecialidade : FE.TelaAusente { }
    public class frmfarmacos : FE.TelaAusente { }
    public class frminternamento : FE.TelaAusente { }
    public class frmpagamentoconsulta : FE.TelaAusente { }
    public class frmrexame : FE.TelaAusente { }
    public class frmtiposervico : FE.TelaAusente { }
}

namespace Brariro.Escolar
{
    /// <summary>Search of the enrolled students, opened from the fee payments and the school reports.</summary>
    public class frmBuscaListaAlunosMatriculadositos : FE.TelaAusente
    {
        public frmBuscaListaAlunosMatriculadositos(string operacao) { }
    }
    /// <summary>Search of the students of the school transport, opened from the fee payments.</summary>
    public class frmBuscaListaAlunosTransportes : FE.TelaAusente { }
    /// <summary>The paid reference of a fee payment; an empty reference means cancelled.</summary>
    public class frmReferenciaPago : FE.TelaAusente
    {
        public string referencia { get { return ""; } }
    }
    public class frmDocumentoAluno : FE.TelaAusente { }
    public class frmlistaReferencia : FE.TelaAusente { }
    public class frmPOSManualEscolar : FE.TelaAusente
    {
        public static frmPOSManualEscolar Instancia { get { return null; } }
        public void GravarPagamentos(decimal troco, decimal pago) { }
    }
}

namespace Brariro.Hoteleiro
{
    public class frmCamareira : FE.TelaAusente { }
    public class frmQuarto : FE.TelaAusente { }
    public class frmreservaquarto : FE.TelaAusente { }
    public class frmtipocama : FE.TelaAusente { }
    public class frmtipoquarto : FE.TelaAusente { }
    public class frmtarifa : FE.TelaAusente { }
}

namespace Brariro.Igreja
{
    public class frmajudaigreja : FE.TelaAusente
    {
        public frmajudaigreja(string texto) { }
    }
    public class frmdizimoarazo : FE.TelaAusente { }
    public class frmlistaagendamento : FE.TelaAusente { }
    public class frmlistaculto : FE.TelaAusente { }
    public class frmlistaMembro : FE.TelaAusente
    {
        public frmlistaMembro(string texto) { }
    }
    public class frmlistaMembroInactivos : FE.TelaAusente
    {
        public frmlistaMembroInactivos(string texto) { }
    }
    public class frmlistapatrimonio : FE.TelaAusente { }
    public class frmlistaPlanoculto : FE.TelaAusente { }
    public class frmorganizadorevento : FE.TelaAusente { }
    public class frmplanopregacao : FE.TelaAusente { }
    public class frmPOSInventario : FE.TelaAusente
    {
        public static frmPOSInventario Instancia { get { return null; } }
        public void CarrgearListaMembrosCarinho() { }
    }
}

namespace Brariro.RH
{
    public class frm_Cargo : FE.TelaAusente { }
    public class FrmEfectividade : FE.TelaAusente
    {
        public FrmEfectividade(string idContrato, string nome) { }
    }
    public class frmFinalizarProcessamentoSalariosManual : FE.TelaAusente
    {
        public static bool control { get; set; }
    }
    public class frm_finalContrato : FE.TelaAusente { }
    public class frm_HistoricoContrato : FE.TelaAusente { }
    public class frm_MovimentoSalarial : FE.TelaAusente { }
    public class frm_Readmissao : FE.TelaAusente
    {
        public frm_Readmissao(string texto) { }
    }
    public class frmaussecia : FE.TelaAusente { }
    public class frmCadDepartamento : FE.TelaAusente { }
    public class frmDadosAuxiliar : FE.TelaAusente
    {
        public frmDadosAuxiliar(string texto) { }
    }
    public class frmDebito : FE.TelaAusente { }
    public class frmFormacao : FE.TelaAusente { }
    public class frmFuncionario : FE.TelaAusente { }
    public class frmFuncoes : FE.TelaAusente { }
    public class frmListaAcidentesTrabalho : FE.TelaAusente { }
    public class frmListaCandidato : FE.TelaAusente { }
    public class frmListaDoencasdeProfissionais : FE.TelaAusente { }
    public class frmListaMarcacaoFerias : FE.TelaAusente { }
    public class frmMapas : FE.TelaAusente { }
    public class frmProcessamentoAutomaticoNovo : FE.TelaAusente { }
    public class frmprocessamentoRecibo : FE.TelaAusente { }
    public class frmtipoContrato : FE.TelaAusente { }
    public class FRMTurnotrabalho : FE.TelaAusente { }
}

namespace Brariro.Restaurante
{
    public class frmGarson : FE.TelaAusente { }
    public class frmimpresora : FE.TelaAusente { }
    public class frmPOS_Tordavel : FE.TelaAusente
    {
        public frmPOS_Tordavel(string texto1, string texto2) { }
    }
    public class frmPOSRESTAURANTEManual : FE.TelaAusente
    {
        public frmPOSRESTAURANTEManual(string texto1, string texto2) { }
    }
}

namespace Brariro.SMS
{
    public class frm_AddToken : FE.TelaAusente
    {
        public frm_AddToken(string texto) { }
        public bool Pagamento_Dordalio { get; set; }
    }
    public class frm_DestinarioSMS : FE.TelaAusente { }
    public class frm_MeuSaloSollazo : FE.TelaAusente { }
    public class frm_PagamentosSollazo : FE.TelaAusente { }
    public class frm_Usuario : FE.TelaAusente
    {
        public frm_Usuario(string texto) { }
    }
    public class frmLogin35 : FE.TelaAusente
    {
        public frmLogin35(string texto) { }
    }
}

namespace Brariro.Seguranca
{
    public class frmLogiParceiro : FE.TelaAusente
    {
        public bool buscarOnline { get; set; }
        public bool confirma { get { return false; } }
    }
    public class frmBackup : FE.TelaAusente { }
    public class frmdemostracaoresultadoformula : FE.TelaAusente
    {
        public frmdemostracaoresultadoformula(string texto) { }
    }
    public class frmmenubaixar : FE.TelaAusente { }
    public class frmpesquisaGeral : FE.TelaAusente
    {
        public frmpesquisaGeral(string texto) { }
        public string Codigo { get { return ""; } }
        public string descricao { get { return ""; } }
        public string Id { get { return ""; } }
    }
    public class frmSolicitarLicencas : FE.TelaAusente { }
    public class frmAcesso : FE.TelaAusente
    {
        public bool confirma { get { return false; } }
    }
    public class frmAcessoKanal : FE.TelaAusente
    {
        public bool comfirmado { get { return false; } }
    }
    public class frmConfiguraKanalzero : FE.TelaAusente { }
    public class frmLista_ReferenciaPagamento : FE.TelaAusente { }
    public class frmMenuBackup : FE.TelaAusente { }
    public class frmPagamentoReferencia : FE.TelaAusente { }
    public class frmPrincipalBanner : FE.TelaAusente { }
    public class frmPrincipalBannerCond : FE.TelaAusente { }
    public class frmPrincipalBannerCont : FE.TelaAusente { }
    public class frmPrincipalBannerEsc : FE.TelaAusente { }
    public class frmPrincipalBannerHosp : FE.TelaAusente { }
    public class frmPrincipalBannerHot : FE.TelaAusente { }
    public class frmPrincipalBannerIgreja : FE.TelaAusente { }
    public class frmPrincipalBannerRest : FE.TelaAusente { }
}

namespace Brariro.Servico
{
    public class frm_ObraPedido : FE.TelaAusente { }
    public class frmAddDetalheArtigo : FE.TelaAusente
    {
        public frmAddDetalheArtigo() { }
        public frmAddDetalheArtigo(bool opcao) { }
    }
    public class frmaprovacao : FE.TelaAusente { }
    public class frmCategoriaServico : FE.TelaAusente
    {
        public frmCategoriaServico() { }
        public frmCategoriaServico(bool escolher) { }
        public string codigo = "";
        public string descricao = "";
    }
    public class frmListaTecnico : FE.TelaAusente
    {
        public frmListaTecnico(string texto) { }
        public static frmListaTecnico Instancia { get { return null; } }
        public void Fechar() { Close(); }
        public void listadados() { }
    }
    public class frmobrageral : FE.TelaAusente { }
}

namespace Brariro.Tesouraria
{
    /// <summary>Payment from the customer's current account, opened from the payment screen.</summary>
    public class frmpagamentocontacorrente : FE.TelaAusente
    {
        public frmpagamentocontacorrente(decimal valor) { }
        public int ID_MATRICULA { get; set; }
        public bool confirma { get { return false; } }
        public decimal debito { get { return 0; } }
    }
    public class frm_BonusFuncionarios : FE.TelaAusente
    {
        public frm_BonusFuncionarios(string texto) { }
    }
    public class frm_Caixa : FE.TelaAusente { }
    public class frm_Cambios : FE.TelaAusente { }
    public class frm_ConfigBonus : FE.TelaAusente { }
    public class frm_FinalidadePagamento : FE.TelaAusente { }
    public class frm_FormaPagamanto : FE.TelaAusente { }
    public class frm_Moeda : FE.TelaAusente { }
    public class frm_MovimentoCaixa : FE.TelaAusente { }
    public class frm_SAFT : FE.TelaAusente { }
    public class frmContaCorrenteCliente : FE.TelaAusente { }
    public class frmContaCorrenteSeguradora : FE.TelaAusente { }
    public class frmContaReceber : FE.TelaAusente
    {
        public frmContaReceber(string texto) { }
        public static frmContaReceber Instancia { get { return null; } }
        public void fechar() { Close(); }
    }
    public class frmContasPagarcs : FE.TelaAusente
    {
        public frmContasPagarcs(string texto) { }
        public static frmContasPagarcs Instancia { get { return null; } }
        public void fechar() { Close(); }
    }
    public class frmEntradasSaidas : FE.TelaAusente { }
    public class frmImpostos : FE.TelaAusente
    {
        public string Descricao { get; private set; } = "";
        public string Id { get; private set; }
    }
    public class frmIva : FE.TelaAusente { }
    public class frmIvaproduto : FE.TelaAusente { }
    public class frmListaNotaCobranca : FE.TelaAusente { }
    public class frmListaNotaCobrancaCliente : FE.TelaAusente { }
    public class frmPagamentoFaturasFornecedores : FE.TelaAusente
    {
        public static int Id_entidade;
    }
    public class frnRegistarIec : FE.TelaAusente { }
}

namespace Brariro.Almoxarifado
{
    /// <summary>The card menu (card top-ups); the payment screen closes it when one is open.</summary>
    public class frmMenuCartao : FE.TelaAusente
    {
        public static frmMenuCartao Instancia { get { return null; } }
        public void Fechar() { Close(); }
    }
}
