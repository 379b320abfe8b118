// Stands in for the DevExpress.XtraEditors namespace (DevExpress is not served by any registry): the value editors.
// Written from the program's calls: each editor is a real Windows Forms control (a TextBox, ComboBox, DateTimePicker,
// NumericUpDown, CheckBox ... inside) that holds EditValue and Text and raises the events the code handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum FindPanelBehavior { Default, Filter, Search }
    public enum WaitAnimationOptions { Default, Indicator, Panel }

    /// <summary>A text editor with buttons at its side (ButtonClick tells which).</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.LeftToRight, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }
        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        /// <summary>Buttons the inner control already draws itself (a ComboBox's arrow, a picker's calendar button).</summary>
        protected virtual bool IsBuiltInButton(EditorButton b) => false;

        private void BuildButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!eb.Visible || IsBuiltInButton(eb)) continue;
                EditorButton current = eb;
                // Side buttons are plain Windows Forms buttons showing DisplayText or the button
                // image in a fixed small font, not the skinned buttons with glyphs that DevExpress
                // draws.
                var b = new Button
                {
                    Text = eb.DisplayText(),
                    Image = eb.ImageOptions.Image,
                    Enabled = eb.Enabled,
                    Width = eb.Width > 0 ? eb.Width : (eb.ImageOptions.Image != null ? eb.ImageOptions.Image.Width + 8 : 22),
                    Dock = DockStyle.None,
                    Margin = Padding.Empty,
                    TabStop = false,
                    Height = Math.Max(18, Height),
                    FlatStyle = FlatStyle.Standard,
                    Padding = Padding.Empty,
                    Font = new Font(FontFamily.GenericSansSerif, 7f),
                };
                b.Click += (s, e) => PerformButtonClick(current);
                buttonPanel.Controls.Add(b);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (buttonPanel != null) foreach (Control c in buttonPanel.Controls) c.Height = Math.Max(18, Height);
        }

        /// <summary>Raises ButtonPressed and ButtonClick for a button.</summary>
        public virtual void PerformButtonClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox == null) return;
            TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
        }
    }

    /// <summary>Base of the editors with a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;

        public virtual bool IsPopupOpen => false;
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }

        protected bool RaiseQueryPopUp() { var e = new CancelEventArgs(); QueryPopUp?.Invoke(this, e); Properties.RaiseQueryPopUp(this, e); return !e.Cancel; }
        protected void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this, EventArgs.Empty); }
        protected void RaiseClosed(PopupCloseMode mode) { var e = new ClosedEventArgs(mode); Closed?.Invoke(this, e); Properties.RaiseClosed(this, e); }
        protected void RaiseCloseUp(CloseUpEventArgs e) { CloseUp?.Invoke(this, e); Properties.RaiseCloseUp(this, e); }

        protected override bool IsBuiltInButton(EditorButton b) =>
            b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown || b.Kind == ButtonPredefines.Down;

        public override void PerformButtonClick(EditorButton button)
        {
            if (IsBuiltInButton(button)) { ShowPopup(); return; }
            base.PerformButtonClick(button);
        }
    }

    /// <summary>Base of the editors shown through a ComboBox.</summary>
    public abstract class ComboHostEdit : PopupBaseEdit
    {
        private ComboBox combo;
        private int filling;

        protected ComboHostEdit()
        {
            TextBox.Visible = false;
            TextBox.Dock = DockStyle.None;
            combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = true, MaxDropDownItems = 12 };
            HostInner(combo);
            combo.BringToFront();
            combo.SelectedIndexChanged += (s, e) => { if (filling == 0) OnComboSelectedIndexChanged(); };
            combo.TextChanged += (s, e) => { if (filling == 0) OnComboTextChanged(); };
            combo.DropDown += (s, e) => RaisePopup();
            combo.DropDownClosed += (s, e) => RaiseClosed(PopupCloseMode.Normal);
            combo.KeyPress += (s, e) => { if (BlocksTyping) e.Handled = true; };
            combo.KeyDown += (s, e) => { if (BlocksTyping && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)) { e.SuppressKeyPress = true; if (e.KeyCode == Keys.Delete && Properties.AllowNullInput) EditValue = null; } };
            combo.MouseClick += (s, e) => { if (BlocksTyping && !combo.DroppedDown && !Properties.ReadOnly) ShowPopup(); };
        }

        protected ComboBox Combo => combo;
        protected override Control InnerControl => combo ?? (Control)TextBox;

        /// <summary>True when the text part only shows the choice.</summary>
        protected virtual bool BlocksTyping => Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;

        protected void BeginFill() { filling++; }
        protected void EndFill() { filling--; }

        public override string Text
        {
            get { return combo != null ? combo.Text : base.Text; }
            set { if (combo != null) combo.Text = value ?? ""; else base.Text = value; }
        }

        public override bool IsPopupOpen => combo != null && combo.DroppedDown;
        public override void ShowPopup() { if (combo != null && Enabled && !Properties.ReadOnly && RaiseQueryPopUp()) combo.DroppedDown = true; }
        public override void ClosePopup() { if (combo != null) combo.DroppedDown = false; }
        public override void SelectAll() { combo?.SelectAll(); }

        protected abstract void OnComboSelectedIndexChanged();
        protected virtual void OnComboTextChanged() { OnTextChanged(EventArgs.Empty); }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (combo == null) return;
            TextBox.Visible = false;
            combo.Enabled = true;
        }
    }

    /// <summary>A drop-down list of Properties.Items; the text may also be typed.</summary>
    public class ComboBoxEdit : ComboHostEdit
    {
        public ComboBoxEdit()
        {
            Properties.Items.CollectionChanged += (s, e) => FillItems();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        /// <summary>Setting the text chooses the matching item, or keeps the text as the value.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (Combo == null) { base.Text = value; return; }
                int i = IndexOf(value);
                EditValue = i >= 0 ? Properties.Items[i] : (string.IsNullOrEmpty(value) ? null : value);
            }
        }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { Combo.SelectedIndex = value >= -1 && value < Combo.Items.Count ? value : -1; }
        }

        public object SelectedItem
        {
            get { return Combo.SelectedIndex >= 0 ? Properties.Items[Combo.SelectedIndex] : null; }
            set { int i = IndexOf(value); if (i >= 0) SelectedIndex = i; else EditValue = value; }
        }

        private void FillItems()
        {
            BeginFill();
            try
            {
                object value = EditValue;
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (object o in Properties.Items) Combo.Items.Add(o ?? "");
                Combo.EndUpdate();
                int i = IndexOf(value);
                Combo.SelectedIndex = i;
                if (i < 0) Combo.Text = value == null ? "" : Properties.GetDisplayText(value);
            }
            finally { EndFill(); }
        }

        private int IndexOf(object value)
        {
            if (value == null) return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object item = Properties.Items[i];
                if (Equals(item, value) || (item is ComboBoxItem ci && Equals(ci.Value, value))) return i;
            }
            string s = Convert.ToString(value);
            for (int i = 0; i < Properties.Items.Count; i++) if (Convert.ToString(Properties.Items[i]) == s) return i;
            return -1;
        }

        protected override void ShowEditValue()
        {
            if (Combo == null) return;
            BeginFill();
            try
            {
                int i = IndexOf(EditValue);
                if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
                if (i < 0) Combo.Text = EditValue == null ? "" : Properties.GetDisplayText(EditValue);
            }
            finally { EndFill(); }
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnComboSelectedIndexChanged()
        {
            int i = Combo.SelectedIndex;
            if (i >= 0) SetEditValue(Properties.Items[i], false);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        protected override void OnComboTextChanged()
        {
            base.OnComboTextChanged();
            if (Combo.SelectedIndex < 0 && !BlocksTyping) SetEditValue(Combo.Text, false);
        }
    }

    /// <summary>One row of a lookup's list: its shown text, its key value and the data row.</summary>
    internal sealed class LookUpListItem
    {
        public LookUpListItem(string text, object value, object row) { Text = text; Value = value; Row = row; }
        public string Text { get; }
        public object Value { get; }
        public object Row { get; }
        public override string ToString() => Text;
    }

    /// <summary>Base of the lookups: lists Properties.DataSource by DisplayMember and keeps the ValueMember as EditValue.</summary>
    public class LookUpEditBase : ComboHostEdit
    {
        private readonly List<LookUpListItem> items = new List<LookUpListItem>();

        public LookUpEditBase()
        {
            Combo.DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.DataChanged += (s, e) => FillItems();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        /// <summary>
        /// Every key typed into a lookup is swallowed here, so rows cannot be found by typing; a
        /// DevExpress lookup lets the user type to search its list by default.
        /// </summary>
        protected override bool BlocksTyping => true;

        /// <summary>Index of the chosen row in the data source (-1 when none).</summary>
        public int ItemIndex
        {
            get { return Combo.SelectedIndex; }
            set { if (value >= 0 && value < items.Count) EditValue = items[value].Value; else EditValue = null; }
        }

        public override string Text
        {
            get { return Combo.SelectedIndex >= 0 ? items[Combo.SelectedIndex].Text : (EditValue == null ? "" : Convert.ToString(EditValue)); }
            set
            {
                int i = items.FindIndex(x => x.Text == value);
                if (i >= 0) EditValue = items[i].Value;
                else if (string.IsNullOrEmpty(value)) EditValue = null;
            }
        }

        public override string DisplayText => Text;

        /// <summary>The data row of the chosen value.</summary>
        public object GetSelectedDataRow() => Combo.SelectedIndex >= 0 ? items[Combo.SelectedIndex].Row : null;

        /// <summary>A field of the chosen row.</summary>
        public object GetColumnValue(string fieldName)
        {
            object row = GetSelectedDataRow();
            return row == null ? null : ListData.GetValue(row, fieldName);
        }
        public object GetColumnValue(LookUpColumnInfo column) => column == null ? null : GetColumnValue(column.FieldName);

        internal void FillItems()
        {
            BeginFill();
            try
            {
                items.Clear();
                foreach (object row in ListData.Rows(Properties.DataSource))
                {
                    object value = string.IsNullOrEmpty(Properties.ValueMember) ? row : ListData.GetValue(row, Properties.ValueMember);
                    object display = string.IsNullOrEmpty(Properties.DisplayMember) ? row : ListData.GetValue(row, Properties.DisplayMember);
                    items.Add(new LookUpListItem(FormatDisplay(display), value, row));
                }
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var i in items) Combo.Items.Add(i);
                Combo.EndUpdate();
                Combo.SelectedIndex = IndexOfValue(EditValue);
            }
            finally { EndFill(); }
        }

        private string FormatDisplay(object display)
        {
            if (display == null || display == DBNull.Value) return "";
            return Properties.DisplayFormat.FormatType != FormatType.None || Properties.DisplayFormat.FormatString.Length > 0
                ? Properties.DisplayFormat.GetDisplayText(display) : Convert.ToString(display);
        }

        internal int IndexOfValue(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            int i = items.FindIndex(x => Equals(x.Value, value));
            if (i >= 0) return i;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            return items.FindIndex(x => x.Value != null && Convert.ToString(x.Value, CultureInfo.InvariantCulture) == s);
        }

        internal int Count => items.Count;

        protected override void ShowEditValue()
        {
            if (Combo == null) return;
            BeginFill();
            try { Combo.SelectedIndex = IndexOfValue(EditValue); }
            finally { EndFill(); }
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnComboSelectedIndexChanged()
        {
            int i = Combo.SelectedIndex;
            SetEditValue(i >= 0 ? items[i].Value : null, false);
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnComboTextChanged() { }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); }
    }

    /// <summary>A lookup over Properties.DataSource with Properties.Columns for its list.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        /// <summary>
        /// Properties.Columns has no effect here: the list shows one text per row taken from
        /// DisplayMember, while a DevExpress LookUpEdit shows the listed columns in its drop-down.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    /// <summary>A lookup whose list is a grid view in the real library; listed here by DisplayMember.</summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        /// <summary>
        /// No search box is offered here; the DevExpress SearchLookUpEdit popup has a find panel
        /// for filtering its rows.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>Reads rows and fields of a data source (DataTable, DataView, list, binding source).</summary>
    internal static class ListData
    {
        public static IEnumerable Rows(object dataSource)
        {
            if (dataSource == null) yield break;
            IList list = ListOf(dataSource);
            if (list != null) { foreach (object o in list) yield return o; yield break; }
            if (dataSource is IEnumerable e && !(dataSource is string)) foreach (object o in e) yield return o;
        }

        public static IList ListOf(object dataSource)
        {
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            return null;
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? Null(drv[field]) : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(field) ? Null(dr[field]) : null;
            if (row is IDictionary d) return d.Contains(field) ? d[field] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }

        private static object Null(object v) => v == DBNull.Value ? null : v;

        /// <summary>The fields of a list's rows (a DataView's columns, or the item type's properties).</summary>
        public static PropertyDescriptorCollection ItemProperties(IList list)
        {
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            Type t = list.GetType();
            if (t.IsGenericType) return TypeDescriptor.GetProperties(t.GetGenericArguments()[0]);
            if (t.IsArray) return TypeDescriptor.GetProperties(t.GetElementType());
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        /// <summary>Subscribes to a data source's changes (a DataTable's or binding list's).</summary>
        public static void Watch(object dataSource, ListChangedEventHandler handler, bool add)
        {
            IList list = ListOf(dataSource);
            if (list is IBindingList bl) { if (add) bl.ListChanged += handler; else bl.ListChanged -= handler; }
        }
    }

    /// <summary>A date editor (a DateTimePicker inside; blank while EditValue is null).</summary>
    public class DateEdit : PopupBaseEdit
    {
        private DateTimePicker picker;
        private int showing;

        public DateEdit()
        {
            TextBox.Visible = false;
            TextBox.Dock = DockStyle.None;
            picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };
            HostInner(picker);
            picker.BringToFront();
            picker.ValueChanged += (s, e) => { if (showing == 0) OnPickerValueChanged(); };
            picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && !Properties.ReadOnly && Properties.AllowNullInput) EditValue = null; };
            ShowEditValue();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override Control InnerControl => picker ?? (Control)TextBox;

        /// <summary>The date shown (DateTime.MinValue when empty).</summary>
        public DateTime DateTime
        {
            get { return ToDate(EditValue) ?? DateTime.MinValue; }
            set { EditValue = value; }
        }

        public DateTime DateOnly => DateTime.Date;

        public override string Text
        {
            get { return ToDate(EditValue) is DateTime d ? d.ToString(Pattern()) : ""; }
            set
            {
                if (string.IsNullOrEmpty(value)) { EditValue = null; return; }
                if (DateTime.TryParse(value, out DateTime d)) EditValue = d;
            }
        }

        internal static DateTime? ToDate(object v)
        {
            if (v is DateTime d) return d;
            if (v is DateTimeOffset o) return o.DateTime;
            if (v is string s && DateTime.TryParse(s, out DateTime p)) return p;
            return null;
        }

        private string Pattern()
        {
            string f = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f) && Properties.Mask.UseMaskAsDisplayFormat) f = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(f)) f = Properties.EditFormat.FormatString;
            if (string.IsNullOrEmpty(f) || f == "d") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (f == "g") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            if (f == "G") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            if (f.Length == 1) return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            return f;
        }

        protected override void ShowEditValue()
        {
            if (picker == null) return;
            showing++;
            try
            {
                DateTime? d = ToDate(EditValue);
                if (d.HasValue)
                {
                    DateTime v = d.Value;
                    if (v < picker.MinDate) v = picker.MinDate;
                    if (v > picker.MaxDate) v = picker.MaxDate;
                    picker.CustomFormat = Pattern();
                    picker.Value = v;
                }
                else picker.CustomFormat = " ";
            }
            finally { showing--; }
            OnTextChanged(EventArgs.Empty);
        }

        private void OnPickerValueChanged()
        {
            picker.CustomFormat = Pattern();
            DateTime v = picker.Value;
            if (ToDate(EditValue) is DateTime old && !Properties.VistaEditTime) v = v.Date + old.TimeOfDay;
            else if (!Properties.VistaEditTime && Properties.DisplayFormat.FormatString.IndexOf('H') < 0 && Properties.DisplayFormat.FormatString.IndexOf('h') < 0) v = v.Date;
            SetEditValue(v, false);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Always false here, even while the picker's calendar is dropped down; DevExpress reports
        /// true while its calendar popup is open.
        /// </summary>
        public override bool IsPopupOpen => false;
        /// <summary>
        /// Opens the Windows picker's own calendar through an Alt+Down keystroke and never raises
        /// Popup or Closed; DevExpress shows its calendar popup and raises those events.
        /// </summary>
        public override void ShowPopup() { if (picker != null && RaiseQueryPopUp()) { picker.Focus(); SendKeys.Send("%{DOWN}"); } }

        protected override bool IsBuiltInButton(EditorButton b) => base.IsBuiltInButton(b) || b.Kind == ButtonPredefines.Glyph && b.ImageOptions.Image == null && string.IsNullOrEmpty(b.Caption);

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (picker == null) return;
            TextBox.Visible = false;
            picker.Enabled = !Properties.ReadOnly;
            DateTime min = Properties.MinValue, max = Properties.MaxValue;
            showing++;
            try
            {
                picker.MinDate = DateTimePicker.MinimumDateTime;
                picker.MaxDate = DateTimePicker.MaximumDateTime;
                if (min > DateTimePicker.MinimumDateTime && min < DateTimePicker.MaximumDateTime) picker.MinDate = min;
                if (max > picker.MinDate && max < DateTimePicker.MaximumDateTime) picker.MaxDate = max;
            }
            finally { showing--; }
            ShowEditValue();
        }
    }

    /// <summary>A time editor (a DateTimePicker with up/down buttons inside).</summary>
    public class TimeEdit : ButtonEdit
    {
        private DateTimePicker picker;
        private int showing;

        public TimeEdit()
        {
            TextBox.Visible = false;
            TextBox.Dock = DockStyle.None;
            picker = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            HostInner(picker);
            picker.BringToFront();
            picker.ValueChanged += (s, e) => { if (showing == 0) { SetEditValue(picker.Value, false); OnTextChanged(EventArgs.Empty); } };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override Control InnerControl => picker ?? (Control)TextBox;

        public DateTime Time { get { return DateEdit.ToDate(EditValue) ?? DateTime.MinValue; } set { EditValue = value; } }
        public TimeSpan TimeSpan => Time.TimeOfDay;
        public override string Text { get { return picker != null ? picker.Text : base.Text; } set { if (DateTime.TryParse(value, out DateTime d)) EditValue = d; } }

        protected override void ShowEditValue()
        {
            if (picker == null) return;
            showing++;
            try
            {
                if (EditValue is TimeSpan ts) picker.Value = DateTime.Today + ts;
                else if (DateEdit.ToDate(EditValue) is DateTime d && d >= DateTimePicker.MinimumDateTime) picker.Value = d;
            }
            finally { showing--; }
        }
    }

    /// <summary>A number editor (a NumericUpDown inside); EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        private NumericUpDown spin;
        private int showing;

        public SpinEdit()
        {
            TextBox.Visible = false;
            TextBox.Dock = DockStyle.None;
            spin = new NumericUpDown { Minimum = -1000000000000m, Maximum = 1000000000000m, ThousandsSeparator = false };
            HostInner(spin);
            spin.BringToFront();
            spin.ValueChanged += (s, e) => { if (showing == 0) { SetEditValue(spin.Value, false); OnTextChanged(EventArgs.Empty); } };
            spin.TextChanged += (s, e) => { if (showing == 0) OnTextChanged(EventArgs.Empty); };
            ApplyRange();
            SetEditValueQuiet(0m);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override Control InnerControl => spin ?? (Control)TextBox;

        private void SetEditValueQuiet(decimal v) { showing++; try { base.EditValue = v; } finally { showing--; } }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value == null || value == DBNull.Value || value is decimal) { base.EditValue = value; return; }
                if (value is string s && s.Trim().Length == 0) { base.EditValue = null; return; }
                base.EditValue = ToDecimal(value);
            }
        }

        public override string Text
        {
            get { return spin != null ? spin.Text : base.Text; }
            set { if (decimal.TryParse(value, out decimal d)) EditValue = d; else if (string.IsNullOrEmpty(value)) EditValue = null; }
        }

        internal static decimal ToDecimal(object v)
        {
            if (v == null || v == DBNull.Value) return 0m;
            try { return Convert.ToDecimal(v, v is string ? CultureInfo.CurrentCulture : CultureInfo.InvariantCulture); }
            catch (FormatException) { return 0m; }
            catch (InvalidCastException) { return 0m; }
            catch (OverflowException) { return 0m; }
        }

        private void ApplyRange()
        {
            if (spin == null) return;
            decimal min = Properties.MinValue, max = Properties.MaxValue;
            if (min == 0 && max == 0) { min = -1000000000000m; max = 1000000000000m; }
            if (max < min) max = min;
            spin.Minimum = min; spin.Maximum = max;
            spin.Increment = Properties.Increment <= 0 ? 1 : Properties.Increment;
            spin.DecimalPlaces = Properties.DecimalPlaces();
        }

        protected override void ShowEditValue()
        {
            if (spin == null) return;
            showing++;
            try
            {
                decimal v = ToDecimal(EditValue);
                if (v < spin.Minimum) v = spin.Minimum;
                if (v > spin.Maximum) v = spin.Maximum;
                spin.Value = v;
                spin.Text = EditValue == null ? "" : spin.Text;
            }
            finally { showing--; }
            OnTextChanged(EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (spin == null) return;
            TextBox.Visible = false;
            spin.ReadOnly = Properties.ReadOnly;
            spin.Increment = Properties.Increment;
            ApplyRange();
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox() => new TextBox { AutoSize = false, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, WordWrap = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox == null) return;
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.AcceptsTab = Properties.AcceptsTab;
            TextBox.AcceptsReturn = Properties.AcceptsReturn;
        }
    }

    /// <summary>A check box; EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : InnerControlEdit
    {
        private readonly CheckBox box = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true, BackColor = Color.Transparent };
        private int showing;

        public CheckEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            HostInner(box);
            box.CheckStateChanged += (s, e) => { if (showing == 0) OnBoxChanged(); };
            showing++;
            try { base.EditValue = Properties.ValueUnchecked; } finally { showing--; }
            Size = new Size(75, 19);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control InnerControl => box;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked { get { return box.CheckState == CheckState.Checked; } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public CheckState CheckState
        {
            get { return box.CheckState; }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value ?? ""; } }

        private CheckState StateOf(object v)
        {
            if (Equals(v, Properties.ValueChecked) || (v is bool b1 && b1 && Properties.ValueChecked is bool)) return CheckState.Checked;
            if (Equals(v, Properties.ValueUnchecked) || (v is bool b2 && !b2 && Properties.ValueUnchecked is bool)) return CheckState.Unchecked;
            if (v is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            if (v == null || v == DBNull.Value) return Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            string s = Convert.ToString(v);
            if (s == Convert.ToString(Properties.ValueChecked) || s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase)) return CheckState.Checked;
            return CheckState.Unchecked;
        }

        protected override void ShowEditValue()
        {
            CheckState old = box.CheckState;
            showing++;
            try { box.CheckState = StateOf(EditValue); } finally { showing--; }
            if (old != box.CheckState) RaiseChecked();
        }

        private void OnBoxChanged()
        {
            CheckState st = box.CheckState;
            SetEditValue(st == CheckState.Checked ? Properties.ValueChecked : st == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed, false);
            RaiseChecked();
        }

        private void RaiseChecked()
        {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            box.ThreeState = Properties.AllowGrayed;
            Properties.Appearance.ApplyTo(box);
        }
    }

    /// <summary>An on/off switch (a check box shown as a button).</summary>
    public class ToggleSwitch : CheckEdit
    {
        /// <summary>
        /// It looks like a plain check box here, not the sliding switch DevExpress draws; Toggled
        /// is raised whenever CheckedChanged is, including when EditValue is set in code.
        /// </summary>
        public ToggleSwitch() { CheckedChanged += (s, e) => Toggled?.Invoke(this, EventArgs.Empty); }
        public event EventHandler Toggled;
    }

    /// <summary>A set of radio buttons from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
        private int showing;

        public RadioGroup()
        {
            Controls.Add(panel);
            Properties.Items.CollectionChanged += (s, e) => BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        private void BuildButtons()
        {
            panel.SuspendLayout();
            panel.Controls.Clear();
            int n = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            panel.ColumnCount = cols;
            panel.RowCount = Math.Max(1, (n + cols - 1) / cols);
            panel.ColumnStyles.Clear();
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int i = 0; i < n; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, Enabled = Properties.Items[i].Enabled, AutoSize = true, Checked = i == SelectedIndex };
                rb.CheckedChanged += (s, e) => { if (showing == 0 && rb.Checked) { SetEditValue(Properties.Items[index].Value, false); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } };
                panel.Controls.Add(rb);
            }
            panel.ResumeLayout();
        }

        protected override void ShowEditValue()
        {
            int sel = SelectedIndex;
            showing++;
            try { for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel; }
            finally { showing--; }
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An image editor (a PictureBox inside); EditValue is the image or its bytes.</summary>
    public class PictureEdit : InnerControlEdit
    {
        private readonly PictureBox box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };

        public PictureEdit() { HostInner(box); Size = new Size(100, 96); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control InnerControl => box;

        public Image Image { get { return box.Image; } set { EditValue = value; } }

        protected override void ShowEditValue()
        {
            object v = EditValue;
            if (v is Image img) box.Image = img;
            else if (v is byte[] bytes && bytes.Length > 0)
            {
                try { box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; }
            }
            else box.Image = null;
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: box.SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is shown as Zoom here, which also enlarges small images; DevExpress
                // Squeeze keeps an image that fits at its own size and only shrinks larger ones.
                case PictureSizeMode.Squeeze: box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
        }
    }

    /// <summary>A progress bar; Position is the value.</summary>
    public class ProgressBarControl : InnerControlEdit
    {
        private readonly ProgressBar bar = new ProgressBar();

        public ProgressBarControl() { HostInner(bar); Size = new Size(100, 18); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override Control InnerControl => bar;
        protected ProgressBar Bar => bar;

        public int Position { get { return Convert.ToInt32(EditValue ?? 0); } set { EditValue = value; } }
        public void Increment(int value) { Position = Position + value; }
        public void Reset() { Position = Properties.Minimum; }

        protected override void ShowEditValue()
        {
            int v = Convert.ToInt32(EditValue ?? 0);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            int min = Properties.Minimum, max = Math.Max(Properties.Minimum, Properties.Maximum);
            bar.Minimum = min; bar.Maximum = max;
            bar.Step = Properties.Step;
        }
    }

    /// <summary>A progress bar that runs without an end.</summary>
    public class MarqueeProgressBarControl : InnerControlEdit
    {
        private readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 50 };
        public MarqueeProgressBarControl() { HostInner(bar); Size = new Size(100, 18); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override Control InnerControl => bar;
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            bar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : Math.Max(1, Properties.MarqueeAnimationSpeed);
        }
    }

    /// <summary>A colour editor: a text box showing the colour and a button opening the colour dialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        public ColorEdit()
        {
            TextBox.ReadOnly = true;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }

        /// <summary>Only the first drop-down button is shown (the settings may list it twice).</summary>
        protected override bool IsBuiltInButton(EditorButton b) => base.IsBuiltInButton(b) && FirstDropDown() != b;

        private EditorButton FirstDropDown()
        {
            foreach (EditorButton x in Properties.Buttons) if (base.IsBuiltInButton(x)) return x;
            return null;
        }

        /// <summary>
        /// Any button, not only the drop-down one, opens the system colour dialog here before
        /// ButtonClick is raised; DevExpress ColorEdit opens its own palette popup from the
        /// drop-down button only.
        /// </summary>
        public override void PerformButtonClick(EditorButton button)
        {
            if (Properties.ReadOnly) return;
            using (var d = new ColorDialog { Color = Color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
            base.PerformButtonClick(button);
        }

        protected override void ShowEditValue()
        {
            Color c = Color;
            TextBox.BackColor = c.IsEmpty || c.A < 255 ? SystemColors.Window : c;
            TextBox.Text = c.IsEmpty ? "" : (c.IsNamedColor ? c.Name : string.Format("{0}, {1}, {2}", c.R, c.G, c.B));
        }
    }

    /// <summary>A drop-down of check boxes; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        /// <summary>
        /// The list has no select-all entry, unlike the DevExpress CheckedComboBoxEdit, which shows
        /// one at the top of its drop-down by default.
        /// </summary>
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { AutoClose = true };
        private readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };

        public CheckedComboBoxEdit()
        {
            var host = new ToolStripControlHost(list) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => { ReadChecks(); RaiseClosed(PopupCloseMode.Normal); };
            TextBox.ReadOnly = true;
            TextBox.Click += (s, e) => ShowPopup();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        /// <summary>Only the first drop-down button is shown (the settings may list it twice).</summary>
        protected override bool IsBuiltInButton(EditorButton b) => base.IsBuiltInButton(b) && FirstDropDown() != b;
        public override bool IsPopupOpen => dropDown.Visible;

        private EditorButton FirstDropDown()
        {
            foreach (EditorButton x in Properties.Buttons) if (base.IsBuiltInButton(x)) return x;
            return null;
        }

        /// <summary>The items listed: Properties.Items, or the rows of Properties.DataSource.</summary>
        private List<CheckedListBoxItem> Source()
        {
            var result = new List<CheckedListBoxItem>();
            if (Properties.DataSource != null)
            {
                foreach (object row in ListData.Rows(Properties.DataSource))
                {
                    object value = string.IsNullOrEmpty(Properties.ValueMember) ? row : ListData.GetValue(row, Properties.ValueMember);
                    object text = string.IsNullOrEmpty(Properties.DisplayMember) ? row : ListData.GetValue(row, Properties.DisplayMember);
                    result.Add(new CheckedListBoxItem(value, Convert.ToString(text)));
                }
            }
            else result.AddRange(Properties.Items);
            return result;
        }

        private HashSet<string> CheckedValues()
        {
            var set = new HashSet<string>();
            string s = Convert.ToString(EditValue);
            foreach (string part in s.Split(Properties.SeparatorChar)) if (part.Trim().Length > 0) set.Add(part.Trim());
            return set;
        }

        public override void ShowPopup()
        {
            if (!Enabled || Properties.ReadOnly || !RaiseQueryPopUp()) return;
            var set = CheckedValues();
            list.Items.Clear();
            foreach (var item in Source()) list.Items.Add(item, set.Contains(Convert.ToString(item.Value)) || item.CheckState == CheckState.Checked && EditValue == null);
            list.Size = new Size(Math.Max(Width, 120), Math.Min(240, Math.Max(1, list.Items.Count) * list.ItemHeight + 6));
            ((ToolStripControlHost)dropDown.Items[0]).Size = list.Size;
            dropDown.Show(this, new Point(0, Height));
            RaisePopup();
        }

        public override void ClosePopup() { dropDown.Close(); }

        public override void PerformButtonClick(EditorButton button)
        {
            if (button != null && button == FirstDropDown()) { ShowPopup(); return; }
            base.PerformButtonClick(button);
        }

        private void ReadChecks()
        {
            var parts = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
            {
                var item = (CheckedListBoxItem)list.Items[i];
                bool on = list.GetItemChecked(i);
                item.CheckState = on ? CheckState.Checked : CheckState.Unchecked;
                if (on) parts.Add(Convert.ToString(item.Value));
            }
            EditValue = string.Join(Properties.SeparatorChar + " ", parts);
        }

        public void SetEditValue(object value) { EditValue = value; }
        public void RefreshEditValue() { ShowEditValue(); }

        protected override void ShowEditValue()
        {
            var set = CheckedValues();
            var texts = new List<string>();
            foreach (var item in Source()) if (set.Contains(Convert.ToString(item.Value))) texts.Add(item.ToString());
            TextBox.Text = texts.Count == 0 ? (EditValue == null ? Properties.NullText : "") : string.Join(Properties.SeparatorChar + " ", texts);
            OnTextChanged(EventArgs.Empty);
        }
    }
}
