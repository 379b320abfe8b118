// Stands in for the DevExpress.XtraEditors namespace (DevExpress is not served by any registry).
// Written from the program's calls: forms, user controls, the message box and the editors,
// each a real Windows Forms control holding EditValue/Text and raising the events the code handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A form with a kept look-and-feel.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) => ApplyAppearance(this, Appearance);
            IconOptions.Changed += (s, e) => { if (IconOptions.Icon != null) Icon = IconOptions.Icon; };
        }

        /// <summary>Puts an appearance's set colours on a form or user control (the font stays the designer's).</summary>
        internal static void ApplyAppearance(Control c, AppearanceObject a)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) c.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
        }

        /// <summary>
        /// The look-and-feel object is never read, so skin or style settings made on it change
        /// nothing here, unlike DevExpress, where a form's LookAndFeel sets the skin it is painted
        /// with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        /// <summary>The designer's stored background image and its layout: the form's own.</summary>
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
    }

    public class FormIconOptions
    {
        private Icon icon;
        internal event EventHandler Changed;
        public Icon Icon { get { return icon; } set { icon = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Only Icon reaches the form, through the Changed event. Image, SvgImage and ShowIcon are
        /// stored but never read, unlike DevExpress, where an Image or SvgImage set here becomes
        /// the form's icon and ShowIcon false hides it.
        /// </summary>
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    /// <summary>A user control with a kept look-and-feel.</summary>
    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => XtraForm.ApplyAppearance(this, Appearance); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Shows a Windows Forms message box and returns its answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// The flag is never read, so message text is always shown as plain text, with any tags as
        /// written, unlike DevExpress, where true makes the box render HTML-like formatting tags.
        /// </summary>
        public static bool AllowHtmlText { get; set; }

        /// <summary>
        /// Each overload shows the standard Windows Forms message box, unlike DevExpress, whose
        /// message box is its own skinned dialog. A null text or caption becomes an empty string
        /// before the call.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text ?? "");
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text ?? "", caption ?? "");
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text ?? "", caption ?? "", buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text ?? "", caption ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton);
        /// <summary>
        /// The look-and-feel argument is ignored and the call goes on to the overload without it,
        /// so the box takes no skin from it, unlike DevExpress, which paints the dialog with that
        /// look-and-feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text) => Show(text);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption) => Show(text, caption);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons) => Show(text, caption, buttons);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon);
        /// <summary>
        /// A null args gives DialogResult.None without showing anything. An Icon that is not a
        /// MessageBoxIcon value shows no icon.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args) => args == null ? DialogResult.None : MessageBox.Show(args.Owner, args.Text ?? "", args.Caption ?? "", ButtonsOf(args.Buttons), args.Icon is MessageBoxIcon i ? i : MessageBoxIcon.None);

        /// <summary>
        /// Maps any set of buttons to the nearest standard Windows Forms set, unlike DevExpress,
        /// which shows exactly the buttons given, in their order. The checks run in a fixed order,
        /// so Yes with Cancel wins first, then any Yes. For example, {Yes, No, Cancel} gives
        /// YesNoCancel, {Abort, Retry, Ignore} gives RetryCancel, and {No} alone matches nothing
        /// and falls through to a plain OK box.
        /// </summary>
        private static MessageBoxButtons ButtonsOf(DialogResult[] buttons)
        {
            if (buttons == null || buttons.Length == 0) return MessageBoxButtons.OK;
            var set = new List<DialogResult>(buttons);
            if (set.Contains(DialogResult.Yes) && set.Contains(DialogResult.Cancel)) return MessageBoxButtons.YesNoCancel;
            if (set.Contains(DialogResult.Yes)) return MessageBoxButtons.YesNo;
            if (set.Contains(DialogResult.Retry)) return MessageBoxButtons.RetryCancel;
            if (set.Contains(DialogResult.Cancel)) return MessageBoxButtons.OKCancel;
            return MessageBoxButtons.OK;
        }
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons) { Owner = owner; Text = text; Caption = caption; Buttons = buttons; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public object Icon { get; set; }
    }

    /// <summary>Base of the editors and other controls: keeps look-and-feel, tool tips and border.</summary>
    public class BaseControl : Control, ISupportInitialize
    {
        private string toolTip = "";
        private ToolTipController toolTipController;

        public BaseControl() { }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; ApplyToolTip(); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; ApplyToolTip(); } }
        public IStyleController StyleController { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        private void ApplyToolTip()
        {
            (toolTipController ?? ToolTipController.DefaultController).SetToolTip(this, SuperTip != null ? SuperTip.ToString() : toolTip);
        }
    }

    /// <summary>A control with an Appearance that is put on the Windows Forms colours and font.</summary>
    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Base of every editor: the settings (Properties), the value (EditValue) and its events.</summary>
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem properties;
        private object editValue;
        private int settingValue;
        private int initCount;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.SetOwner(this);
            SetStyle(ControlStyles.Selectable, true);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        public virtual string EditorTypeName => GetType().Name;

        /// <summary>The value edited; set from code or by the user.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Stores a new value (EditValueChanging can refuse it) and shows it.</summary>
        protected void SetEditValue(object value, bool updateControl)
        {
            if (value is string s && s.Length == 0 && editValue == null) { }
            if (Equals(editValue, value)) return;
            var changing = new ChangingEventArgs(editValue, value);
            OnEditValueChanging(changing);
            if (changing.Cancel) { if (!updateControl) ShowEditValue(); return; }
            editValue = changing.NewValue;
            if (updateControl)
            {
                settingValue++;
                try { ShowEditValue(); } finally { settingValue--; }
            }
            OnEditValueChanged();
        }

        /// <summary>True while the value is being put on the inner control from code.</summary>
        protected bool IsSettingValue => settingValue > 0;

        /// <summary>Puts EditValue on the inner control.</summary>
        protected virtual void ShowEditValue() { base.Text = Properties.GetDisplayText(editValue); }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public virtual bool IsModified { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public Image ErrorImage { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public virtual string DisplayText => Properties.GetDisplayText(EditValue);
        public object OldEditValue { get; private set; }
        public bool IsLoading => initCount > 0;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { Properties.CustomDisplayText += value; }
            remove { Properties.CustomDisplayText -= value; }
        }
        public event ConvertEditValueEventHandler ParseEditValue
        {
            add { Properties.ParseEditValue += value; }
            remove { Properties.ParseEditValue -= value; }
        }
        public event ConvertEditValueEventHandler FormatEditValue
        {
            add { Properties.FormatEditValue += value; }
            remove { Properties.FormatEditValue -= value; }
        }

        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            Properties.RaiseEditValueChanging(this, e);
            OldEditValue = e.OldValue;
        }

        protected virtual void OnEditValueChanged()
        {
            IsModified = true;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Called when a setting changes, to show it.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            Properties.Appearance.ApplyTo(this);
        }

        public override void BeginInit() { initCount++; }
        public override void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnPropertiesChanged(); }

        public virtual void Reset() { EditValue = null; }
        public virtual void SelectAll() { }
        public virtual bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (e.Cancel) return false; OnValidated(EventArgs.Empty); return true; }
        public void RefreshEditValue() { ShowEditValue(); }

        /// <summary>
        /// Always proposes a width of 100 whatever the content, with a height of the font height
        /// plus 7 but at least 20. For example, a 13-pixel font gives 20 and an 18-pixel font gives
        /// 25.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize) => new Size(100, Math.Max(20, Font.Height + 7));

        protected override void OnClick(EventArgs e) { base.OnClick(e); Properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Properties.RaiseDoubleClick(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(this, e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && FindForm() is Form f)
            {
                f.SelectNextControl(this, !e.Shift, true, true, true);
                e.Handled = true;
            }
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); Properties.RaiseKeyPress(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(this, e); }
    }

    /// <summary>An editor shown through an inner Windows Forms control whose events it passes on.</summary>
    public abstract class InnerControlEdit : BaseEdit
    {
        protected InnerControlEdit() { }

        /// <summary>Docks the inner control and forwards its input events as this editor's own.</summary>
        protected void HostInner(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(TranslateMouse(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(TranslateMouse(inner, e));
            inner.MouseClick += (s, e) => OnMouseClick(TranslateMouse(inner, e));
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(TranslateMouse(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseMove += (s, e) => OnMouseMove(TranslateMouse(inner, e));
            inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }

        private MouseEventArgs TranslateMouse(Control inner, MouseEventArgs e)
        {
            Point p = PointToClient(inner.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected abstract Control InnerControl { get; }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); InnerControl?.Focus(); }
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            Control inner = InnerControl;
            if (inner != null && BackColor.A == 255 && !(inner is CheckBox)) inner.BackColor = BackColor;
        }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (InnerControl != null) InnerControl.ForeColor = ForeColor; }
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (IsHandleCreated) PerformLayout(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Control inner = InnerControl;
            if (inner != null) Properties.Appearance.ApplyTo(inner);
        }
    }

    /// <summary>A one-line text editor (a TextBox inside).</summary>
    public class TextEdit : InnerControlEdit
    {
        private readonly TextBox box;

        public TextEdit()
        {
            box = CreateTextBox();
            HostInner(box);
            box.TextChanged += (s, e) => OnInnerTextChanged();
            box.Validated += (s, e) => ShowEditValueIfFormatted();
            Size = new Size(100, 20);
        }

        protected virtual TextBox CreateTextBox() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control InnerControl => box;
        protected TextBox TextBox => box;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value ?? ""; }
        }

        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public bool CanUndo => box.CanUndo;
        public string[] Lines { get { return box.Lines; } set { box.Lines = value; } }

        public override void SelectAll() { box.SelectAll(); }
        public void Select(int start, int length) { box.Select(start, length); }
        public void DeselectAll() { box.DeselectAll(); }
        public void ScrollToCaret() { box.ScrollToCaret(); }
        public void Copy() { box.Copy(); }
        public void Cut() { box.Cut(); }
        public void Paste() { box.Paste(); }
        public void Undo() { box.Undo(); }
        public void AppendText(string text) { box.AppendText(text); }

        protected override void ShowEditValue()
        {
            object v = Properties.RaiseFormatEditValue(this, EditValue);
            box.Text = box.Focused && !(v is string) ? Properties.EditFormat.GetDisplayText(v) : Properties.GetDisplayText(v);
        }

        private void ShowEditValueIfFormatted()
        {
            if (!(EditValue is string) && EditValue != null) ShowEditValue();
        }

        /// <summary>Typed text becomes the value (a number or date if the old value was one).</summary>
        protected virtual void OnInnerTextChanged()
        {
            OnTextChanged(EventArgs.Empty);
            if (IsSettingValue) return;
            object v = Properties.RaiseParseEditValue(this, ParseText(box.Text));
            SetEditValue(v, false);
        }

        protected virtual object ParseText(string text)
        {
            object old = EditValue;
            if (old == null || old is string) return text;
            try
            {
                if (text.Length == 0) return null;
                if (old is decimal) return decimal.Parse(text);
                if (old is double) return double.Parse(text);
                if (old is int) return int.Parse(text);
                if (old is long) return long.Parse(text);
                if (old is DateTime) return DateTime.Parse(text);
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            return text;
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (box == null) return;
            box.ReadOnly = Properties.ReadOnly;
            box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            box.PasswordChar = Properties.PasswordChar;
            box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            box.CharacterCasing = Properties.CharacterCasing;
            var h = Properties.Appearance.TextOptions.HAlignment;
            box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            if (Properties.BorderStyle == BorderStyles.NoBorder) box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            if (!IsSettingValue && EditValue != null) ShowEditValue();
        }
    }
}
