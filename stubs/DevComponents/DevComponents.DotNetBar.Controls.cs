// Stand-in for DevComponents DotNetBar (not served), namespace DevComponents.DotNetBar.Controls:
// the grid and its numeric column, on the framework's DataGridView.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>The styled grid: the framework's DataGridView.</summary>
    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>A column of numbers, edited as text and aligned right.</summary>
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn
    {
        public DataGridViewDoubleInputColumn()
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>Style of the cells' editor: kept, not drawn.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>Step of the editor's up and down keys.</summary>
        public double Increment { get; set; } = 1D;

        public override object Clone()
        {
            DataGridViewDoubleInputColumn column = (DataGridViewDoubleInputColumn)base.Clone();
            column.BackgroundStyle.Class = BackgroundStyle.Class;
            column.BackgroundStyle.CornerType = BackgroundStyle.CornerType;
            column.Increment = Increment;
            return column;
        }
    }
}
