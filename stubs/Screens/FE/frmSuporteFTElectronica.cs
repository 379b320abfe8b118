// Stand-in for FE.frmSuporteFTElectronica (opened by the main window), not in this source.
namespace FE
{
    public class frmSuporteFTElectronica : TelaAusente
    {
    }
}
