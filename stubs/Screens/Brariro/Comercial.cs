// Stand-ins for screens that the Comercial screens (and the main window) open or look for but that are
// not in this source: each is a plain window (FE.TelaAusente) that shows its name and says so. Such a
// job is absent, not working. Only the constructors and members their callers use are here; an absent
// screen is never the one open, so its `Instancia` stays null and what asks for it finds nothing.
namespace Brariro.Comercial
{
    /// <summary>Online orders ("Ver Encomendas"); the POS refreshes its history after a sale.</summary>
    public class frmFazerEncomenda : FE.TelaAusente
    {
        public static frmFazerEncomenda Instancia { get { return null; } }
        public void Historico() { }
    }

    /// <summary>Dynamic service screen ("Atendimento Dinámico"), a point of sale.</summary>
    public class frmAtendimentoDinamico : FE.TelaAusente
    {
        public static frmAtendimentoDinamico Instancia { get { return null; } }
        public bool EmptyCliente() { return true; }
        public void EmptyClienteAdd(string nome, int codigo) { }
        public void buscarlistaCarrinho() { }
    }

    /// <summary>Supplier order point of sale ("Encomenda Fornecedor").</summary>
    public class frmPOSFornecedor : FE.TelaAusente
    {
        public frmPOSFornecedor(string titulo, string tipo) { }
        public static frmPOSFornecedor Instancia { get { return null; } }
        public bool EmptyCliente() { return true; }
        public void EmptyClienteAdd(string nome, int codigo) { }
        public void buscarlistaCarrinho() { }
        public void AtribuirDesc() { }
    }

    /// <summary>A second point of sale the product tiles feed.</summary>
    public class frmPOS2 : FE.TelaAusente
    {
        public static frmPOS2 Instancia { get { return null; } }
        public bool EmptyCliente() { return true; }
        public void EmptyClienteAdd(string nome, int codigo) { }
        public void buscarlistaCarrinho() { }
        public void buscarlistaCarrinhoNovo(string codigo) { }
    }

    /// <summary>Global invoice point of sale ("Factura Global").</summary>
    public class frmPOSFG : FE.TelaAusente
    {
        public frmPOSFG(string titulo, string tipo) { }
        public static frmPOSFG Instancia { get { return null; } }
        public bool EmptyCliente() { return true; }
        public void EmptyClienteAdd(string nome, int codigo) { }
        public void buscarlistaCarrinho() { }
    }

    /// <summary>Substitute products list, closed when a product is added to the cart.</summary>
    public class frmSubistitutos : FE.TelaAusente
    {
        public frmSubistitutos(string tipo, string codigo) { }
        public static frmSubistitutos Instancia { get { return null; } }
        public void fechar() { Close(); }
    }

    /// <summary>The menu of a cart line (userCarrinho.menu): its options are not in this source.</summary>
    public class frmMenuCarrinho : FE.TelaAusente
    {
        public frmMenuCarrinho(string codigoProduto, string tipo, int idCarrinho) { }
    }
}

namespace Brariro.Hospitalar
{
    /// <summary>Internal exam point of sale: the product tiles add exams to its triage.</summary>
    public class frmPOSExameInterno : FE.TelaAusente
    {
        public static frmPOSExameInterno Instancia { get { return null; } }
        public static int _ID_TRIAGEMNOVO;
        public int _ID_TRIAGEM;
        public void buscarAnalises() { }
    }
}

namespace Brariro.Comercial.Relatorios
{
    /// <summary>
    /// The report printer the report lists and screens fill and show (one Imprimir... per report). The
    /// reports it builds are not in this source: each call leaves the window saying so.
    /// </summary>
    public class frmImprimirDados : FE.TelaAusente
    {
        public string numeroDocumento { get; set; }
        public string TipoDicumento { get; set; }
        public string ImprosoraEscolhida { get; set; }
        public void ImprimirAgendaMedico(params object[] dados) { }
        public void ImprimirDividasAsseguradora(params object[] dados) { }
        public void ImprimirDocumentosRetificados(params object[] dados) { }
        public void ImprimirFexoDeCaixa(params object[] dados) { }
        public void ImprimirFexoDeCaixaTicket(params object[] dados) { }
        public void ImprimirFichaMatricula(params object[] dados) { }
        public void ImprimirFluxoDeCaixa(params object[] dados) { }
        public void ImprimirFolhaAssinatura(params object[] dados) { }
        public void ImprimirHistoricoDeProduto(params object[] dados) { }
        public void ImprimirIVA(params object[] dados) { }
        public void ImprimirImventarioValorizado(params object[] dados) { }
        public void ImprimirLApioAContagem(params object[] dados) { }
        public void ImprimirListaAlunosInscritos(params object[] dados) { }
        public void ImprimirListaAlunosMatriculados(params object[] dados) { }
        public void ImprimirListaContratos(params object[] dados) { }
        public void ImprimirListaDeMembros(params object[] dados) { }
        public void ImprimirListaDevedores(params object[] dados) { }
        public void ImprimirListaDevedoresTransporte(params object[] dados) { }
        public void ImprimirListaDizimos(params object[] dados) { }
        public void ImprimirListaDizimosEntreuegePorDatas(params object[] dados) { }
        public void ImprimirListaDocumentos(params object[] dados) { }
        public void ImprimirListaDocumentosGerais(params object[] dados) { }
        public void ImprimirListaExistProdutosArmazem(params object[] dados) { }
        public void ImprimirListaExtratoAluno(params object[] dados) { }
        public void ImprimirListaGrafProdutosVendidos(params object[] dados) { }
        public void ImprimirListaHospedagem(params object[] dados) { }
        public void ImprimirListaLimpeza(params object[] dados) { }
        public void ImprimirListaLucroDestalhado(params object[] dados) { }
        public void ImprimirListaMarcacaoConsulta(params object[] dados) { }
        public void ImprimirListaOrfao(params object[] dados) { }
        public void ImprimirListaPregadores(params object[] dados) { }
        public void ImprimirListaProdutosServicos(params object[] dados) { }
        public void ImprimirListaProdutosVendidos(object dataInicio, object dataFim, object titulo, object dataHora, object idArtigo, object idCliente, object idUtilizador, int top, object relatorio, object total, object totalGeral, object preco, object imposto, bool stockLoja) { }
        public void ImprimirListaProdutosVendidosGrupo(params object[] dados) { }
        public void ImprimirListaQuartos(params object[] dados) { }
        public void ImprimirListaServicosTercerizados(params object[] dados) { }
        public void ImprimirListaViuvas(params object[] dados) { }
        public void ImprimirMehoresClientesVendedores(params object[] dados) { }
        public void ImprimirMehoresVendedoresPorValorLucro(params object[] dados) { }
        public void ImprimirMesalidadePaga(params object[] dados) { }
        public void ImprimirNotaPagamento(params object[] dados) { }
        public void ImprimirNumeroDeAlunosPorClasse(params object[] dados) { }
        public void ImprimirProdutosLote(params object[] dados) { }
        public void ImprimirQuebraDeCaixa(params object[] dados) { }
        public void ImprimirReferenciaPagamento(params object[] dados) { }
        public void ImprimirRelatorioBonusCliente(params object[] dados) { }
        public void ImprimirRelatorioGeralImposto(params object[] dados) { }
        public void ImprimirRelatorioInternamento(params object[] dados) { }
        public void ImprimirRelatorioSelo(params object[] dados) { }
        public void ImprimirRelatorioTriegem(params object[] dados) { }
        public void ImprimirSaldoCartaoCliente(params object[] dados) { }
        public void ImprimirSaldoGeral(params object[] dados) { }
        public void ImprimirSaldosCliente(params object[] dados) { }
        public void ImprimirTransferencia(params object[] dados) { }
        public void ImprimirTransportePago(params object[] dados) { }
    }
}

namespace Brariro.Comercial
{
    /// <summary>Prints a document (code, type) or a receipt (tipoRecibo, numeroRC): not in this source.</summary>
    public class frmImprimir : FE.TelaAusente
    {
        public frmImprimir(string codigo, string tipo) { }
        public string tipoRecibo { get; set; }
        public string numeroRC { get; set; }
        public string origem { get; set; }
        public bool VerificadoSenior { get; set; }
    }
}

namespace Brariro.Comercial
{
    /// <summary>Product list picked for a report or a bulk price ("Report", "Produto a Grosso", ...).</summary>
    public class frmListaProdutos : FE.TelaAusente
    {
        public frmListaProdutos(string operacao) { }
    }
}

namespace Brariro.Tesouraria
{
    /// <summary>Opening of the cash shift that a sale needs: absent, it never confirms.</summary>
    public class frm_AddAbertura : FE.TelaAusente
    {
        public bool confirma { get; private set; }
    }
}

namespace Brariro.Comercial
{
    /// <summary>Number pad that asks a value (price, quantity, amount handed over): absent, never concluded.</summary>
    public class frmValorNumerico : FE.TelaAusente
    {
        public frmValorNumerico(string codigo, string tipo, bool v, decimal valor) { }
        public frmValorNumerico(string codigo, string tipo, bool v, decimal valor, bool v2, string operacao, string referencia) { }
        public string borderou { get; set; }
        public decimal debito { get; set; }
        public bool Recibo { get; set; }
        public bool Concluido { get; private set; }
    }

    /// <summary>Asks a product's unit of measure when it is sold.</summary>
    public class frmmedida : FE.TelaAusente
    {
        public frmmedida(string codigo, string tipo) { }
        public bool confirma { get; private set; }
    }

    /// <summary>Asks the parts of a composite product.</summary>
    public class frmProdutosComposto : FE.TelaAusente
    {
        public frmProdutosComposto(string tipo, string codigo) { }
        public bool Confirma { get; private set; }
    }

    /// <summary>Asks a product's serial number.</summary>
    public class frmNumeroSerie : FE.TelaAusente
    {
        public frmNumeroSerie(string codigo, string tipo) { }
        public bool Confirma { get; private set; }
    }

    /// <summary>Asks one alternative value (final consumer's name, card reference, ...).</summary>
    public class frmalternativo : FE.TelaAusente
    {
        public frmalternativo(string operacao, string titulo) { }
        public static frmalternativo Instancia { get { return null; } }
        public bool confirma { get; private set; }
        public string dados { get; set; }
        public void debita(string cartao, decimal valor) { }
    }

    /// <summary>Asks a reason or a note (observation, cancellation reason).</summary>
    public class frmMotivo : FE.TelaAusente
    {
        public frmMotivo(string operacao) { }
        public bool vf { get; set; }
        public string Motivo { get; set; }
        public bool confirma { get; private set; }
    }

    /// <summary>The customer-facing display of the point of sale.</summary>
    public class frmTelaPOS : FE.TelaAusente
    {
        public frmTelaPOS(string tipo) { }
        public static frmTelaPOS Instancia { get { return null; } }
        public void fechar() { Close(); }
        public void buscarlistaCarrinho() { }
    }

    /// <summary>Looks up a product for a stock entry.</summary>
    public class frmLocalizarProdutosEntradas : FE.TelaAusente
    {
        public frmLocalizarProdutosEntradas(string operacao) { }
        public static int Id_Produto;
        public static string descricao;
        public bool confirma { get; private set; }
    }

    /// <summary>Asks a customer card's PIN.</summary>
    public class frmPInCartaocliente : FE.TelaAusente
    {
        public bool confirma { get; private set; }
        public string Pin { get; set; }
    }

    /// <summary>Stock entry from the point of sale.</summary>
    public class frmEntradaEmStock : FE.TelaAusente
    {
        public string[] DadosPOS { get; set; }
    }

    /// <summary>Marketplace document being sold in the point of sale.</summary>
    public class frmDocumentoMarkectPlace : FE.TelaAusente
    {
        public static frmDocumentoMarkectPlace Instancia { get { return null; } }
        public string IDDOCUMENTO { get; set; }
    }

    /// <summary>Alert of a pending order.</summary>
    public class frmalertaencomenda : FE.TelaAusente
    {
        public void showAlert(params object[] dados) { }
    }

    /// <summary>Delivery note (guia de remessa) details of a document.</summary>
    public class frmQuiaRemessa : FE.TelaAusente
    {
        public frmQuiaRemessa(string cliente, string tipo, int idCliente) { }
        public bool Confirma { get; private set; }
    }

    /// <summary>Taxes of a document.</summary>
    public class frmimpostadocumento : FE.TelaAusente
    {
        public frmimpostadocumento(string tipo) { }
    }

    /// <summary>Change of the point of sale's operation.</summary>
    public class frmMudarOperacao : FE.TelaAusente { }

    /// <summary>Conversion of a document by its reference.</summary>
    public class frmConvertReferencia : FE.TelaAusente
    {
        public static frmConvertReferencia Instancia { get { return null; } }
    }

    /// <summary>Transport note (guia) of a document.</summary>
    public class frmguia : FE.TelaAusente
    {
        public frmguia(string tipo) { }
    }

    /// <summary>Discount calculator of the point of sale.</summary>
    public class frmcalcularDesconto : FE.TelaAusente
    {
        public decimal valor { get; set; }
        public decimal percentagem { get; private set; }
        public bool confirma { get; private set; }
    }

    /// <summary>Manual invoice details (number, date, time) of a document.</summary>
    public class frmfacturaManual : FE.TelaAusente
    {
        public frmfacturaManual(decimal total, string codigo, string tipo) { }
        public string Documento { get; set; }
        public bool confirmar { get; private set; }
        public string Data { get; set; }
        public string Hora { get; set; }
    }

    /// <summary>Promotions of a category or product.</summary>
    public class frmPromocoes : FE.TelaAusente
    {
        public static int ID_produto;
        public static decimal Qtd;
        public static string nomeProduto;
        public static decimal percentage;
    }

    /// <summary>Partial cancellation of a document.</summary>
    public class frmAnulacaoParcial : FE.TelaAusente
    {
        public frmAnulacaoParcial(string codigo) { }
        public frmAnulacaoParcial(string codigo, string operacao) { }
        public bool confirma { get; private set; }
    }

    /// <summary>Partial cancellation of a hotel document.</summary>
    public class frmAnulacaoParcialHoteleiro : FE.TelaAusente
    {
        public frmAnulacaoParcialHoteleiro(string codigo) { }
    }

    /// <summary>Staff list of one kind (Camareira, Garson, Limpeza).</summary>
    public class frmListarFuncionarios : FE.TelaAusente
    {
        public frmListarFuncionarios(string tipo) { }
    }

    /// <summary>Contact of an entity (customer, student candidate, member).</summary>
    public class frm_AddContacto : FE.TelaAusente
    {
        public frm_AddContacto(string operacao) { }
        public int ID_ENTIDADE { get; set; }
    }

    /// <summary>Bank account picker.</summary>
    public class frm_ContaBancaria : FE.TelaAusente
    {
        public frm_ContaBancaria(string operacao) { }
        public int id_conta { get; private set; }
        public string numero_conta { get; private set; }
        public string banco { get; private set; }
    }

    /// <summary>Payment purposes (notes of payment).</summary>
    public class frmNotaPagamentos : FE.TelaAusente
    {
        public static int Id_finalidadePagamento;
        public static string TIPO_FINALIDADE;
        public static string fnalidade;
    }

    /// <summary>Products to compose a product.</summary>
    public class frmPesquisarProdutosCoposicao : FE.TelaAusente
    {
        public frmPesquisarProdutosCoposicao(string operacao) { }
    }

    /// <summary>Product search (stock entry).</summary>
    public class frmBuscarProduto : FE.TelaAusente
    {
        public frmBuscarProduto(string operacao, bool v1, bool v2) { }
    }

    /// <summary>Courses (school).</summary>
    public class frmCursos : FE.TelaAusente
    {
        public frmCursos(int codigo, string descricao) { }
    }

    /// <summary>Course list to pick from (school).</summary>
    public class frmCursoLista : FE.TelaAusente
    {
        public frmCursoLista(string operacao) { }
    }

    /// <summary>Documents of a staff member.</summary>
    public class frm_AddDocumentoFuncionario : FE.TelaAusente { }

    /// <summary>Patient record (hospital).</summary>
    public class frm_CadPaciente : FE.TelaAusente
    {
        public frm_CadPaciente(string operacao, object dados) { }
    }

    /// <summary>Models of a brand.</summary>
    public class frm_Modelo : FE.TelaAusente
    {
        public static frm_Modelo Instancia { get { return null; } }
        public void ListarModelo() { }
    }

    /// <summary>Student candidate record (school).</summary>
    public class frm_Candidato : FE.TelaAusente
    {
        public static frm_Candidato Instancia { get { return null; } }
        public string PROFISSAO { get; set; }
        public int ID_PROFISSAO { get; set; }
        public void GetDadosProfissao() { }
        public string ENCARREGADO { get; set; }
        public int ID_ENCARREGADO { get; set; }
        public void GetDadosEncarregado() { }
        public string HABILITACAO { get; set; }
        public int ID_HABILITACAO { get; set; }
        public void GetDadosHabilitacao() { }
        public string DESCFRICAO_PAIS { get; set; }
        public int ID_PAIS { get; set; }
        public void GetDadosPais() { }
    }

    /// <summary>Teacher record (school).</summary>
    public class frmProfessor : FE.TelaAusente
    {
        public static frmProfessor Instancia { get { return null; } }
        public string PROFISSAO { get; set; }
        public int ID_PROFISSAO { get; set; }
        public void GetDadosProfissao() { }
        public string ENCARREGADO { get; set; }
        public int ID_ENCARREGADO { get; set; }
        public void GetDadosEncarregado() { }
        public string HABILITACAO { get; set; }
        public int ID_HABILITACAO { get; set; }
        public void GetDadosHabilitacao() { }
        public string DESCFRICAO_PAIS { get; set; }
        public int ID_PAIS { get; set; }
        public void GetDadosPais() { }
    }

    /// <summary>Vehicle record.</summary>
    public class frm_CadVeiculo : FE.TelaAusente
    {
        public static frm_CadVeiculo Instancia { get { return null; } }
        public string MARCA { get; set; }
        public int ID_MARCA { get; set; }
        public void GetDadosMarca() { }
        public string MODELO { get; set; }
        public int ID_MODELO { get; set; }
        public void GetDadosModelo() { }
    }
}

namespace Brariro.Tesouraria
{
    /// <summary>Payment of an invoice (entry or exit).</summary>
    public class frmPagamentoFactura : FE.TelaAusente
    {
        public frmPagamentoFactura(string operacao) { }
        public int Id_Entidade { get; set; }
        public decimal TOTAL { get; set; }
        public string NOME_ENTIDADE { get; set; }
        public string REF { get; set; }
        public System.Windows.Forms.TextBox txtValor = new System.Windows.Forms.TextBox();
        public bool confirma { get; private set; }
        public void RegistaPagamentorecibo(string codigo) { }
    }

    /// <summary>Payment purpose record.</summary>
    public class frm_CadFinalidadePagamento : FE.TelaAusente { }
}

namespace Brariro.Contabilidade
{
    /// <summary>Account picker of the chart of accounts.</summary>
    public class frmListaConta : FE.TelaAusente
    {
        public string Codigo { get; set; }
        public string conta { get; set; }
        public string descricao { get; set; }
    }
}

namespace Brariro.Armazem
{
    /// <summary>Units of measure.</summary>
    public class frmUnidade : FE.TelaAusente
    {
        public frmUnidade(bool selecionar) { }
        public string codigo { get; set; }
        public string descricao { get; set; }
    }

    /// <summary>Product types.</summary>
    public class frmCadTipoProduto : FE.TelaAusente
    {
        public frmCadTipoProduto(bool selecionar) { }
        public string Codigo { get; set; }
        public string conta { get; set; }
    }
}

namespace Brariro.Seguranca
{
    /// <summary>The exit menu (log out, switch module, close): absent, it chooses nothing (fecha 0).</summary>
    public class frmMenuFechar : FE.TelaAusente
    {
        public int fecha { get; private set; }
    }
}

namespace FE.SolicitarNIF
{
    /// <summary>Update of an entity's tax number with the tax authority.</summary>
    public class frmAtualizarNif : FE.TelaAusente
    {
        public frmAtualizarNif(int idEntidade, string nome, string nifAtual) { }
        public bool comfirmado { get; private set; }
    }
}

namespace Brariro.Comercial
{
    /// <summary>Edits a product's serial number; the new one is read from numeroSerie.</summary>
    public class frmEditarNumeroSerie : FE.TelaAusente
    {
        public frmEditarNumeroSerie(string numeroSerie) { frmEditarNumeroSerie.numeroSerie = numeroSerie; }
        public static string numeroSerie;
    }
}

namespace Brariro.Armazem
{
    /// <summary>Picks a supplier or a branch (entity) by its kind.</summary>
    public class frmBuscar_Fornecedor : FE.TelaAusente
    {
        public frmBuscar_Fornecedor(string operacao) { }
        public static frmBuscar_Fornecedor Instancia { get { return null; } }
        public void listEntidades() { }
        public int ID_ENTIDADE { get; private set; }
    }

    /// <summary>Picks several branches at once.</summary>
    public class frmlistavariafilhais : FE.TelaAusente
    {
        public frmlistavariafilhais(string operacao) { }
        public bool confirma { get; private set; }
        public System.Collections.Generic.List<string> listaFilias { get; } = new System.Collections.Generic.List<string>();
    }
}
