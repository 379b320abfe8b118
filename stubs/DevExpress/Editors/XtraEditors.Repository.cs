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
        public int EditValueChangedDelay { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool ExportMode { get; set; }
        public bool IsLoading => initCount > 0;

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
        public string GetDisplayText(FormatInfo format, object editValue) => format == null ? GetDisplayText(editValue) : format.GetDisplayText(editValue);

        /// <summary>Makes a new editor with a copy of these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            BaseEdit edit = EditorFactory.Create(this);
            edit.Properties.Assign(this);
            return edit;
        }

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
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool AllowNullInput { get; set; } = true;
        public DefaultBoolean AllowMouseWheel { get; set; }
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
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(editValue);
        }
    }

    /// <summary>The newer way to set a mask: kept by name.</summary>
    public class MaskSettingsProperties
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public string MaskManagerType { get; set; }
        public string MaskExpression { get { return Get<string>("mask"); } set { Set("mask", value); } }
        public void Set(string name, object value) { values[name ?? ""] = value; }
        public T Get<T>(string name) { return values.TryGetValue(name ?? "", out var v) && v is T t ? t : default(T); }
        public void Configure<T>() { }
        public void Configure<T>(Action<T> action) where T : new() { }
    }

    /// <summary>Makes the editor that matches a repository item.</summary>
    internal static class EditorFactory
    {
        public static BaseEdit Create(RepositoryItem item)
        {
            string name = item.GetType().Name;
            if (name.StartsWith("RepositoryItem")) name = name.Substring("RepositoryItem".Length);
            Type t = typeof(BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + name);
            if (t != null && typeof(BaseEdit).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                return (BaseEdit)Activator.CreateInstance(t);
            return new TextEdit();
        }
    }
}
