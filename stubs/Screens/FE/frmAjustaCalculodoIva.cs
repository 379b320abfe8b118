// Stand-in for FE.frmAjustaCalculodoIva (adjust a document's VAT), not in this source.
namespace FE
{
    public class frmAjustaCalculodoIva : TelaAusente
    {
        public frmAjustaCalculodoIva(string codigo) { }
    }
}
