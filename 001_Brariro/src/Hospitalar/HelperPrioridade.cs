// HelperPrioridade is not in this source: written from its callers (Hospitalar/frmconsultorio.cs,
// Comercial/frmListaRelatoriosHospitalar.cs), which hand it the grid events of lists that carry the
// triage priority column ("PERIORIDADE"). The priorities are the five texts the triage screen
// (frmtriagem, cbxperioridade) saves; each row is coloured by its priority, the colour of that
// priority on the triage scale the five texts name. What AtualizarBancoDeDados updated is shown by
// no caller or table of this source: it changes nothing here.
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Brariro.Hospitalar
{
    public static class HelperPrioridade
    {
        /// <summary>The colour of a triage priority, or Color.Empty for any other text.</summary>
        public static Color Cor(string prioridade)
        {
            switch ((prioridade ?? "").Trim())
            {
                case "Emergência": return Color.Red;
                case "Muito urgente": return Color.Orange;
                case "Urgente": return Color.Yellow;
                case "Pouco urgente": return Color.LimeGreen;
                case "Não urgente": return Color.DodgerBlue;
                default: return Color.Empty;
            }
        }

        public static void AtualizarBancoDeDados() { }

        /// <summary>Colours the priority cell of each row; a list without the column is left as it is.</summary>
        public static void ApplyRowCellStyle(object sender, RowCellStyleEventArgs e, string coluna)
        {
            GridView view = sender as GridView;
            if (view == null || e.Column == null || e.Column.FieldName != coluna) return;
            object valor = view.GetRowCellValue(e.RowHandle, coluna);
            Color cor = Cor(valor == null ? null : valor.ToString());
            if (cor.IsEmpty) return;
            e.Appearance.BackColor = cor;
        }

        /// <summary>The priority is shown as it was saved.</summary>
        public static void ApplyCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e, string coluna)
        {
            if (e.Column == null || e.Column.FieldName != coluna) return;
            if (e.Value != null) e.DisplayText = e.Value.ToString().Trim();
        }
    }
}
