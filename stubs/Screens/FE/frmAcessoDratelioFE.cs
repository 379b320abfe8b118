// Stand-in for FE.frmAcessoDratelioFE, an access confirmation that is not in this source. Absent:
// it never confirms, so what it guards stays closed.
namespace FE
{
    public class frmAcessoDratelioFE : TelaAusente
    {
        public frmAcessoDratelioFE(string filtro) { }

        public bool comfirmado { get; private set; }
    }
}
