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
        public void ImprimirListaProdutosVendidos(params object[] dados) { }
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
