// Stands in for the DevExpress.XtraEditors.Repository namespace (DevExpress is not served by any registry).
// Written from the program's calls: the settings ("Properties") of each editor, also used as grid cell editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor; the editor owning it (if any) applies them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private int initCount;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>The editor these settings belong to; null for a grid column's editor.</summary>
        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwner(BaseEdit owner) { OwnerEdit = owner; }

        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool IsLoading => initCount > 0;
        public string AccessibleName { get; set; }
        public string XlsxFormatString { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnPropertiesChanged(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        /// <summary>The text shown for a value: format, then the CustomDisplayText handler.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            string text = editValue == null || editValue == DBNull.Value ? NullText : DisplayFormat.GetDisplayText(editValue);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(editValue, text);
                CustomDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }
        /// <summary>
        /// With a non-null format this overload only formats the value: it never substitutes
        /// NullText for null or DBNull and never raises CustomDisplayText, unlike DevExpress, where
        /// this overload also raises CustomDisplayText.
        /// </summary>
        public string GetDisplayText(FormatInfo format, object editValue) => format == null ? GetDisplayText(editValue) : format.GetDisplayText(editValue);

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null || item == this) return;
            Appearance.Assign(item.Appearance);
            readOnly = item.readOnly; AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused; BorderStyle = item.BorderStyle;
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
            EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
            NullText = item.NullText; Name = item.Name; Tag = item.Tag;
            EditValueChanged += item.EditValueChanged; EditValueChanging += item.EditValueChanging;
            CustomDisplayText += item.CustomDisplayText; ParseEditValue += item.ParseEditValue; FormatEditValue += item.FormatEditValue;
            Click += item.Click; DoubleClick += item.DoubleClick; KeyDown += item.KeyDown; KeyUp += item.KeyUp; KeyPress += item.KeyPress;
            Enter += item.Enter; Leave += item.Leave;
        }

        public virtual RepositoryItem Clone()
        {
            var copy = (RepositoryItem)Activator.CreateInstance(GetType());
            copy.Assign(this);
            return copy;
        }

        protected internal virtual void OnPropertiesChanged() { if (initCount == 0) OwnerEdit?.OnPropertiesChanged(); }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        protected internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        protected internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        protected internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        protected internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        protected internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        protected internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        protected internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        protected internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); ParseEditValue(sender, e); return e.Value;
        }
        protected internal object RaiseFormatEditValue(object sender, object value)
        {
            if (FormatEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); FormatEditValue(sender, e); return e.Value;
        }
    }

    /// <summary>Settings of a TextEdit.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        private int maxLength;
        private CharacterCasing characterCasing;

        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettingsProperties MaskSettings { get; } = new MaskSettingsProperties();
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public bool UseMaskAsDisplayFormat { get { return Mask.UseMaskAsDisplayFormat; } set { Mask.UseMaskAsDisplayFormat = value; } }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool AllowNullInput { get; set; } = true;
        public HorzAlignment TextAlign { get { return Appearance.TextOptions.HAlignment; } set { Appearance.TextOptions.HAlignment = value; } }
        public AutoCompleteMode AutoComplete { get; set; }
        public ContextMenuStrip ContextMenuStrip { get; set; }
        public ContextMenu ContextMenu { get; set; }


        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t)
            {
                passwordChar = t.passwordChar; maxLength = t.maxLength; characterCasing = t.characterCasing;
                Mask.MaskType = t.Mask.MaskType; Mask.EditMask = t.Mask.EditMask; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat;
                NullValuePrompt = t.NullValuePrompt;
            }
        }

        public override string GetDisplayText(object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable f
                && (Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric || Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.DateTime))
            {
                // When a Numeric or DateTime mask is used as the display format, this path returns
                // the masked text straight away, so NullText and CustomDisplayText handlers are
                // skipped for non-null values; in DevExpress the CustomDisplayText event still
                // fires for masked text.
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(editValue);
        }
    }

    /// <summary>Settings of a ButtonEdit: its buttons and how the text part behaves.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
            if (AddsDefaultButton) Buttons.Add(new EditorButton(DefaultButtonKind));
        }

        protected virtual bool AddsDefaultButton => false;
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public EditorButtonImageOptions ContextImageOptions { get; } = new EditorButtonImageOptions();

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        protected internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                textEditStyle = b.textEditStyle;
                Buttons.BeginUpdate(); Buttons.Clear(); foreach (var x in b.Buttons) Buttons.Add(x); Buttons.EndUpdate();
                ButtonClick += b.ButtonClick; ButtonPressed += b.ButtonPressed;
            }
        }
    }

    /// <summary>Settings of the editors with a drop-down.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override bool AddsDefaultButton => true;
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;

        public bool PopupSizeable { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event ClosedEventHandler Closed;
        public event CloseUpEventHandler CloseUp;

        protected internal void RaiseQueryPopUp(object sender, CancelEventArgs e) { QueryPopUp?.Invoke(sender, e); }
        protected internal void RaisePopup(object sender, EventArgs e) { Popup?.Invoke(sender, e); }
        protected internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
        protected internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBaseAutoSearchEdit : RepositoryItemPopupBase { }

    /// <summary>Settings of a ComboBoxEdit: its items.</summary>
    public class RepositoryItemComboBox : RepositoryItemPopupBaseAutoSearchEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ImmediatePopup { get; set; }
        public bool AutoComplete { get; set; } = true;
        public HighlightStyle HighlightedItemStyle { get; set; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); SelectedValueChanged?.Invoke(sender, e); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Assign(c.Items); Sorted = c.Sorted; SelectedIndexChanged += c.SelectedIndexChanged; }
        }
    }

    public enum HighlightStyle { Default, Standard, Skinned }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox { }

    /// <summary>Settings shared by the lookups: the data source and which fields show and key it.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBaseAutoSearchEdit
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public RepositoryItemLookUpEditBase() { NullText = "[EditValue is null]"; }

        internal event EventHandler DataChanged;

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource != null) DevExpress.XtraEditors.ListData.Watch(dataSource, OnListChanged, false);
                dataSource = value;
                if (dataSource != null) DevExpress.XtraEditors.ListData.Watch(dataSource, OnListChanged, true);
                OnDataChanged();
            }
        }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataChanged(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool ImmediatePopup { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public bool ShowFooter { get; set; } = true;
        public bool HighlightedItemStyle { get; set; }

        private void OnListChanged(object sender, ListChangedEventArgs e) { OnDataChanged(); }
        private void OnDataChanged() { if (!IsLoading) DataChanged?.Invoke(this, EventArgs.Empty); }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!IsLoading) DataChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The data-source row whose ValueMember equals the key.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            foreach (object row in DevExpress.XtraEditors.ListData.Rows(dataSource))
            {
                object v = string.IsNullOrEmpty(valueMember) ? row : DevExpress.XtraEditors.ListData.GetValue(row, valueMember);
                if (SameValue(v, keyValue)) return row;
            }
            return null;
        }

        /// <summary>A field of the row at an index of the data source.</summary>
        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            int i = 0;
            foreach (object row in DevExpress.XtraEditors.ListData.Rows(dataSource)) { if (i++ == rowIndex) return DevExpress.XtraEditors.ListData.GetValue(row, fieldName); }
            return null;
        }
        public object GetDataSourceValue(LookUpColumnInfo column, int rowIndex) => GetDataSourceValue(column?.FieldName, rowIndex);

        public object GetDisplayValueByKeyValue(object keyValue)
        {
            object row = GetDataSourceRowByKeyValue(keyValue);
            return row == null ? null : DevExpress.XtraEditors.ListData.GetValue(row, displayMember);
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) return NullText;
            object d = GetDisplayValueByKeyValue(editValue);
            return d == null ? Convert.ToString(editValue) : Convert.ToString(d);
        }

        public void ForceInitialize() { OnDataChanged(); }

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            return Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture) == Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { displayMember = l.displayMember; valueMember = l.valueMember; DataSource = l.dataSource; }
        }
    }

    /// <summary>Settings of a LookUpEdit: also the columns of its list.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public HeaderClickMode HeaderClickMode { get; set; }

        /// <summary>Makes a column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            IList list = DevExpress.XtraEditors.ListData.ListOf(DataSource);
            if (list == null) return;
            foreach (PropertyDescriptor p in DevExpress.XtraEditors.ListData.ItemProperties(list)) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.BeginUpdate(); Columns.Clear(); foreach (var c in l.Columns) Columns.Add(c); Columns.EndUpdate(); }
        }
    }

    public enum HeaderClickMode { Default, AutoSearch, Sorting }

    /// <summary>Settings of the grid lookups. The drop-down grid view (PopupView) belongs with the grid stand-in.</summary>
    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public bool AutoComplete { get; set; }
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public enum TimeEditStyle { SpinButtons, TouchUI }

    /// <summary>Settings of a TimeEdit.</summary>
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    /// <summary>Settings of a DateEdit: the range and the time part's settings.</summary>
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool VistaEditTime { get; set; }
        public CalendarView CalendarView { get; set; }
    }

    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }

    /// <summary>Settings of a SpinEdit: the range, the step and whether decimals are kept.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue, maxValue, increment = 1m;
        private bool isFloatValue = true;

        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnPropertiesChanged(); } }

        /// <summary>Decimal places shown: from the mask ("n2", "c", "d"...) or the float setting.</summary>
        internal int DecimalPlaces()
        {
            string m = Mask.EditMask ?? "";
            if (m.Length > 0)
            {
                char c = char.ToLowerInvariant(m[0]);
                if ((c == 'n' || c == 'f' || c == 'c' || c == 'p') && m.Length > 1 && int.TryParse(m.Substring(1), out int d)) return Math.Min(d, 10);
                if (c == 'd') return 0;
                if (c == 'c' || c == 'n' || c == 'f') return 2;
                int dot = m.IndexOf('.');
                if (dot >= 0) return Math.Min(10, m.Length - dot - 1);
                if (m.Trim('#', '0', ',').Length == 0) return 0;
            }
            return isFloatValue ? 2 : 0;
        }
    }

    /// <summary>Settings of a MemoEdit.</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
    }

    /// <summary>Settings of a CheckEdit: its caption and the values meaning checked and unchecked.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";
        private bool allowGrayed;

        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get { return allowGrayed; } set { allowGrayed = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public bool AllowHtmlString { get; set; }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); CheckStateChanged?.Invoke(sender, e); }
    }

    public class CheckBoxOptions { public CheckBoxOptionsStyle Style { get; set; } }

    /// <summary>Settings of a RadioGroup: its items and columns.</summary>
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    /// <summary>Settings of a PictureEdit.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public Image ErrorImage { get; set; }
    }

    public enum PictureStoreMode { Default, Image, ByteArray }

    /// <summary>Settings of a ProgressBarControl.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100, step = 10;
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public enum ProgressViewStyle { Broken, Solid }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private int speed = 100;
        private bool stopped;
        public int MarqueeAnimationSpeed { get { return speed; } set { speed = value; OnPropertiesChanged(); } }
        public bool Stopped { get { return stopped; } set { stopped = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase { }

    /// <summary>Settings of a CheckedComboBoxEdit: its items or data source and the separator.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool AllowMultiSelect { get; set; }
        public bool IncrementalSearch { get; set; }
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemHypertextLabel : RepositoryItem { }
    public class RepositoryItemBreadCrumbEdit : RepositoryItemPopupBase { }
    public class RepositoryItemPopupGalleryEdit : RepositoryItemPopupBase { }

    /// <summary>The editors a grid or other container keeps for its cells.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public RepositoryItemCollection() { }
        public RepositoryItemCollection(object owner) { }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        public RepositoryItem Add(string editorName)
        {
            Type t = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorName);
            RepositoryItem item = t != null ? (RepositoryItem)Activator.CreateInstance(t) : new RepositoryItemTextEdit();
            Add(item);
            return item;
        }
    }

    /// <summary>A component that keeps repository items shared by several containers.</summary>
    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) : this() { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    /// <summary>The newer way to set a mask: kept by name.</summary>
    public class MaskSettingsProperties
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name ?? ""] = value; }
        public T Get<T>(string name) { return values.TryGetValue(name ?? "", out var v) && v is T t ? t : default(T); }
        /// <summary>
        /// Configure&lt;T&gt;() does nothing in this stub, so calling it never switches the editor
        /// to that kind of mask; in DevExpress it selects that mask type and the settings that go
        /// with it.
        /// </summary>
        public void Configure<T>() { }
        /// <summary>
        /// The action is never run and no settings object of type T is made, so anything the caller
        /// writes inside the action is dropped; in DevExpress the action is applied to the mask
        /// settings of that kind.
        /// </summary>
        public void Configure<T>(Action<T> action) where T : new() { }
    }
}
