// Stand-in for FE.frmAcessoKanalFE (opened by the main window), an access confirmation that is not
// in this source. Absent: it never confirms.
namespace FE
{
    public class frmAcessoKanalFE : TelaAusente
    {
        public frmAcessoKanalFE(string filtro) { }

        public bool PermissaoFE { get; set; }

        public bool comfirmado { get; private set; }
    }
}
