// Stand-in for FE.frmErroEstado (a document's state errors at the tax authority), not in this
// source.
namespace FE
{
    public class frmErroEstado : TelaAusente
    {
        public frmErroEstado(string erro, string requestId, string estadoAGT, string codigo, string data) { }
    }
}
