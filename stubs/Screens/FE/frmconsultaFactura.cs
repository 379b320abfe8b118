// Stand-in for FE.frmconsultaFactura (query one document at the tax authority), not in this source.
namespace FE
{
    public class frmconsultaFactura : TelaAusente
    {
        public frmconsultaFactura(string codigo) { }
    }
}
