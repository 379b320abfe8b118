// Stands in for the DevExpress.XtraGrid.Views.Base namespace (DevExpress is not served by any registry).
// Written from the program's calls: the views' row and cell calls and their events. Row handles are
// the row indexes of the plain DataGridView that shows the data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, AnimateAllContent, AnimateFocusedItem, NeverAnimate }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Any view of a grid.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        internal void SetGrid(GridControl grid) { if (GridControl == null) GridControl = grid; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public int DetailHeight { get; set; } = 350;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        protected internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
        protected internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }
        protected internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { GridControl?.Bind(); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, while DevExpress holds back
        /// repainting and layout between the two calls.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>
        /// This only repaints the plain grid, while DevExpress RefreshData also reloads the rows
        /// from the data source.
        /// </summary>
        public virtual void RefreshData() { GridControl?.Grid.Refresh(); }
        public void Invalidate() { GridControl?.Grid.Invalidate(); }
        /// <summary>
        /// This always returns true after ending the edit, while DevExpress returns false when the
        /// editor's value fails validation and keeps the editor open.
        /// </summary>
        public bool PostEditor() { GridControl?.Grid.EndEdit(); return true; }
        public void CloseEditor() { GridControl?.Grid.EndEdit(); }
        public void ShowEditor() { GridControl?.Grid.BeginEdit(true); }
        /// <summary>
        /// This always returns true, while DevExpress returns false when the current row fails
        /// validation and is not saved.
        /// </summary>
        public virtual bool UpdateCurrentRow() { PostEditor(); CurrencyManager?.EndCurrentEdit(); SyncRows(); return true; }

        /// <summary>Rebinds the plain grid when its rows no longer match the list (Mono's grid can count an added row twice).</summary>
        internal void SyncRows()
        {
            var cm = CurrencyManager;
            var g = GridControl?.Grid;
            if (cm == null || g == null || g.Rows.Count == cm.Count) return;
            int pos = cm.Position;
            GridControl.Bind();
            if (pos >= 0 && pos < g.Rows.Count && this is ColumnView cv) cv.FocusedRowHandle = pos;
        }
        public void Focus() { GridControl?.Grid.Focus(); }

        internal CurrencyManager CurrencyManager
        {
            get
            {
                var g = GridControl?.Grid;
                if (g?.DataSource == null || g.BindingContext == null) return null;
                return g.BindingContext[g.DataSource, g.DataMember] as CurrencyManager;
            }
        }
    }

    /// <summary>A view with columns: answers the row and cell calls.</summary>
    public class ColumnView : BaseView
    {
        private DataGridView hooked;
        private int focusedHandle = GridControl.InvalidRowHandle;
        /// <summary>
        /// Values for fields an item does not have are kept here, keyed by item and then by field
        /// name. DevExpress instead passes the values of unbound columns through its
        /// CustomUnboundColumnData event.
        /// </summary>
        private readonly Dictionary<object, Dictionary<string, object>> unbound = new Dictionary<object, Dictionary<string, object>>();
        private bool building;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridColumn FocusedColumn { get; set; }
        public string ActiveFilterString { get; set; } = "";
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        internal bool AutoPopulate { get; set; } = true;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        internal void ColumnsChanged() { if (!building && GridControl != null && GridControl.MainView == this) GridControl.Bind(); }

        // ---- rows ----
        protected DataGridView Grid => GridControl?.Grid;

        /// <summary>The rows in the order shown (a row handle is an index into it).</summary>
        internal IList List => GridControl?.DataSource == null ? null : ListSource.GetList(GridControl.DataSource, GridControl.DataMember);

        public int RowCount => List?.Count ?? 0;

        /// <summary>
        /// This stub has no group rows, which DevExpress gives negative handles, so every valid
        /// handle here is a list index from 0 to RowCount - 1.
        /// </summary>
        public int FocusedRowHandle
        {
            get
            {
                int count = RowCount;
                if (count == 0) return GridControl.InvalidRowHandle;
                var g = Grid;
                if (g?.CurrentRow != null && g.CurrentRow.Index < count) return g.CurrentRow.Index;
                int pos = CurrencyManager?.Position ?? 0;
                return pos >= 0 && pos < count ? pos : 0;
            }
            set
            {
                if (value < 0 || value >= RowCount) return;
                var cm = CurrencyManager;
                if (cm != null && cm.Position != value) cm.Position = value;
                var g = Grid;
                if (g == null || value >= g.Rows.Count) return;
                var col = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (col != null) g.CurrentCell = g.Rows[value].Cells[col.Index];
                g.ClearSelection();
                g.Rows[value].Selected = true;
            }
        }

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetRowCellValue(int rowHandle, string fieldName) => GetItemValue(GetRow(rowHandle), fieldName);
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => DisplayText(Columns[fieldName], GetRowCellValue(rowHandle, fieldName));
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => DisplayText(column, GetRowCellValue(rowHandle, column));

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            object item = GetRow(rowHandle);
            if (item == null) return;
            SetItemValue(item, fieldName, value);
            if (Grid != null && rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns[fieldName], value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            object item = GetRow(rowHandle);
            var cm = CurrencyManager;
            if (item is DataRowView drv) drv.Delete();
            else if (cm != null) cm.RemoveAt(rowHandle);
            else if (List is IList list && !list.IsReadOnly && !list.IsFixedSize) list.RemoveAt(rowHandle);
            SyncRows();
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < RowCount; i++) if (Equals(Normalize(GetRowCellValue(i, fieldName)), Normalize(value))) return i;
            return GridControl.InvalidRowHandle;
        }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int i = Math.Max(0, startRowHandle); i < RowCount; i++) if (Equals(Normalize(GetRowCellValue(i, column)), Normalize(value))) return i;
            return GridControl.InvalidRowHandle;
        }
        private static object Normalize(object v) => v == null || v is DBNull ? null : (v is IConvertible && !(v is string) ? Convert.ToString(v) : v);


        // ---- selection ----
        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null) return new int[0];
            var rows = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && g.CurrentRow != null) rows = new[] { g.CurrentRow.Index };
            return rows;
        }
        public void SelectAll() { Grid?.SelectAll(); }

        // ---- columns ----
        public void PopulateColumns()
        {
            building = true;
            Columns.Clear();
            foreach (PropertyDescriptor pd in ItemProperties())
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Visible = true, Name = "col" + pd.Name });
            building = false;
            ColumnsChanged();
        }
        public void PopulateColumns(object dataSource) { PopulateColumns(); }

        private PropertyDescriptorCollection ItemProperties()
        {
            object ds = GridControl?.DataSource;
            if (ds == null) return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            return ListSource.GetItemProperties(ds, GridControl.DataMember);
        }

        // ---- values ----
        private object GetItemValue(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return null;
            if (item is DataRowView drv)
            {
                if (drv.Row.Table.Columns.Contains(fieldName))
                    return drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached && drv.IsNew == false ? null : drv[fieldName];
            }
            else
            {
                var pd = TypeDescriptor.GetProperties(item).Find(fieldName, true);
                if (pd != null) return pd.GetValue(item);
            }
            return unbound.TryGetValue(item, out var values) && values.TryGetValue(fieldName, out var v) ? v : null;
        }

        private void SetItemValue(object item, string fieldName, object value)
        {
            if (item is DataRowView drv)
            {
                if (drv.Row.Table.Columns.Contains(fieldName)) { drv[fieldName] = value ?? DBNull.Value; return; }
            }
            else
            {
                var pd = TypeDescriptor.GetProperties(item).Find(fieldName, true);
                if (pd != null && !pd.IsReadOnly) { pd.SetValue(item, value); return; }
            }
            if (!unbound.TryGetValue(item, out var values)) unbound[item] = values = new Dictionary<string, object>();
            values[fieldName] = value;
        }

        private string DisplayText(GridColumn column, object value)
        {
            if (value == null || value is DBNull) return "";
            if (column != null && column.DisplayFormat.FormatType != FormatType.None && column.DisplayFormat.FormatString.Length > 0)
                return column.DisplayFormat.GetDisplayText(value);
            if (column?.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            return Convert.ToString(value);
        }

        // ---- the plain grid ----
        internal void BuildGridColumns(DataGridView g)
        {
            Hook(g);
            var props = ItemProperties();
            g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            g.MultiSelect = OptionsSelection.MultiSelect;
            ApplyView(g);
            GridControl.ShowFindBox(OptionsFind.AlwaysVisible);
            // Columns are laid out by VisibleIndex alone, and GroupIndex is not read. DevExpress
            // groups rows by each column whose GroupIndex is zero or more.
            foreach (var col in Columns.Where(ShowsColumn).OrderBy(c => c.VisibleIndex))
            {
                var pd = props.Find(col.FieldName, true);
                Type t = pd?.PropertyType ?? typeof(object);
                DataGridViewColumn dc;
                if (t == typeof(bool) || t == typeof(bool?)) dc = new DataGridViewCheckBoxColumn();
                else if (t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t)) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else dc = new DataGridViewTextBoxColumn();
                dc.Name = string.IsNullOrEmpty(col.Name) ? col.FieldName : col.Name;
                dc.DataPropertyName = pd != null ? pd.Name : "";
                dc.HeaderText = col.Caption.Length > 0 || !col.OptionsColumn.ShowCaption ? col.Caption : col.FieldName;
                dc.Width = Math.Max(col.Width, 20);
                dc.ReadOnly = !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly;
                dc.Tag = col;
                g.Columns.Add(dc);
            }
        }

        internal virtual void ApplyView(DataGridView g) { }
        internal virtual bool ShowsColumn(GridColumn column) => column.Visible;

        private bool focusEventsSuspended;

        internal int SuspendFocusEvents() { focusEventsSuspended = true; return focusedHandle; }

        internal void ResumeFocusEvents(int before)
        {
            focusEventsSuspended = false;
            int now = FocusedRowHandle;
            focusedHandle = now;
            if (now != before) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(before, now));
        }

        private void Hook(DataGridView g)
        {
            if (hooked == g) return;
            hooked = g;
            g.CurrentCellChanged += (s, e) =>
            {
                int now = FocusedRowHandle;
                if (g.CurrentCell != null) FocusedColumn = g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
                if (focusEventsSuspended || now == focusedHandle) return;
                int prev = focusedHandle;
                focusedHandle = now;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            };
            g.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, col, g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (!g.IsCurrentCellDirty || g.CurrentCell == null) return;
                var col = g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
                if (g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var col = g.Columns[e.ColumnIndex].Tag as GridColumn;
                if (col != null)
                {
                    object value = e.Value;
                    if (string.IsNullOrEmpty(g.Columns[e.ColumnIndex].DataPropertyName)) value = GetRowCellValue(e.RowIndex, col.FieldName);
                    if (!(e.CellStyle == null || e.Value is bool || e.Value is byte[] || e.Value is Image))
                    {
                        string text = DisplayText(col, value);
                        var de = new CustomColumnDisplayTextEventArgs(col, value, text, e.RowIndex);
                        CustomColumnDisplayText?.Invoke(this, de);
                        e.Value = de.DisplayText;
                        e.FormattingApplied = true;
                    }
                    ApplyAppearance(col.AppearanceCell, e.CellStyle);
                }
                FormatCell(e.RowIndex, col, e.CellStyle);
            };
            g.DataError += (s, e) => { e.ThrowException = false; };
            g.Click += (s, e) => RaiseClick();
            g.DoubleClick += (s, e) => RaiseDoubleClick();
            g.KeyDown += (s, e) => RaiseKeyDown(e);
            g.KeyPress += (s, e) => RaiseKeyPress(e);
            g.MouseDown += (s, e) => RaiseMouseDown(e);
            g.MouseUp += (s, e) => RaiseMouseUp(e);
            g.SelectionChanged += (s, e) => OnSelectionChanged();
            g.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) OnRowClick(e.RowIndex, e.ColumnIndex >= 0 ? g.Columns[e.ColumnIndex].Tag as GridColumn : null, e); };
        }

        internal virtual void OnSelectionChanged() { }
        internal virtual void OnRowClick(int rowHandle, GridColumn column, DataGridViewCellMouseEventArgs e) { }
        internal virtual void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }

        internal static void ApplyAppearance(AppearanceObject a, DataGridViewCellStyle style)
        {
            if (a == null || style == null) return;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.IsFontSet) style.Font = a.Font;
        }
    }


    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
    }


    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowSearchNavButtons { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public bool ClearFindOnClose { get; set; } = true;
        public bool AllowMruItems { get; set; } = true;
        public bool SearchInPreview { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public Grid.GridFindPanelLocation FindPanelLocation { get; set; }
        public DevExpress.XtraEditors.FindPanelBehavior Behavior { get; set; }
    }


    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public Grid.GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class ColumnViewOptionsFilter
    {
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
    }
}
