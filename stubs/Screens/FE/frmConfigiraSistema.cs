// Stand-in for frmConfigiraSistema, the electronic-invoice setup screen, which is not in this
// source. Absent: it never reports the setup as concluded.
namespace FE
{
    public class frmConfigiraSistema : TelaAusente
    {
        public frmConfigiraSistema() { }

        public frmConfigiraSistema(bool inicial) { this.inicial = inicial; }

        public bool inicial { get; set; }

        public bool Concluir { get; private set; }
    }
}
