// Stands in for the DevExpress.XtraGrid.Views.Grid namespace (DevExpress is not served by any registry).
// Written from the program's calls: the table view, its options, appearances and row events.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the table view on a plain DataGridView: the grid control calls ApplyView,
    /// FormatCell, OnRowClick and OnSelectionChanged, and the view passes them on as its own
    /// events. FormatCell applies styles in order: the base row, then the odd or even row, then the
    /// appearances filled in by the RowStyle and RowCellStyle handlers, each one laid over the
    /// last. CalcHitInfo moves a point from grid-control coordinates into the inner DataGridView
    /// and reads the row and column from its hit test.
    /// </summary>
    public enum GridFindPanelLocation { Default, Panel, GroupPanel, Top, TopCenter, Bottom, BottomCenter }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public GridAnimationType AnimationType { get; set; }
        public DevExpress.XtraEditors.WaitAnimationOptions WaitAnimationOptions { get; set; }
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; }
    }

    public class GridOptionsScrollAnnotations
    {
        public DefaultBoolean ShowSelectedRows { get; set; }
    }

    /// <summary>The table view of a grid.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string GroupFormat { get; set; } = "";

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event EventHandler SelectionChanged;
        /// <summary>Kept; the plain grid edits every cell with a text box.</summary>
        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            var info = new ViewInfo.GridHitInfo();
            var g = GridControl?.Grid;
            if (g == null) return info;
            var pt = g.PointToClient(GridControl.PointToScreen(point));
            var ht = g.HitTest(pt.X, pt.Y);
            if (ht.RowIndex >= 0) info.RowHandle = ht.RowIndex;
            if (ht.ColumnIndex >= 0) info.Column = g.Columns[ht.ColumnIndex].Tag as GridColumn;
            return info;
        }

        public void BestFitColumns() { GridControl?.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }
        public void BestFitColumns(bool visibleRowsOnly) { BestFitColumns(); }
        /// <summary>
        /// This does nothing in this stub, unlike DevExpress, where it expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; }

        internal override void ApplyView(DataGridView g)
        {
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        internal override void OnSelectionChanged() { SelectionChanged?.Invoke(this, EventArgs.Empty); }

        internal override void OnRowClick(int rowHandle, GridColumn column, DataGridViewCellMouseEventArgs e)
        {
            var me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            RowClick?.Invoke(this, new RowClickEventArgs(me, rowHandle));
        }

        internal override void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            ApplyAppearance(Appearance.Row, style);
            if (OptionsView.EnableAppearanceOddRow && rowHandle % 2 == 1) ApplyAppearance(Appearance.OddRow, style);
            if (OptionsView.EnableAppearanceEvenRow && rowHandle % 2 == 0) ApplyAppearance(Appearance.EvenRow, style);
            if (RowStyle != null)
            {
                var a = new AppearanceObject();
                RowStyle(this, new RowStyleEventArgs(rowHandle, a));
                ApplyAppearance(a, style);
            }
            if (RowCellStyle != null && column != null)
            {
                var a = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, a));
                ApplyAppearance(a, style);
            }
        }
    }
}


namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What a point of the grid is over.</summary>
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; internal set; }
        public bool InRow => RowHandle >= 0;
    }
}
