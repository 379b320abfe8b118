using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;



namespace FE
{
    /// <summary>
    /// The answer given for each VAT correction; SimParaTodos also applies to the rest, and
    /// Cancelar stops the whole run.
    /// </summary>
    public enum DecisaoCorrecao
    {
        Sim,            // Corrigir este
        SimParaTodos,   // Corrigir este e todos os seguintes
        Nao,            // Não corrigir este
        Cancelar        // Parar tudo
    }
}
