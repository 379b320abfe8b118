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
