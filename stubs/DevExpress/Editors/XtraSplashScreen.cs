// Stands in for the DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm namespaces (DevExpress is not served by any registry).
// Written from the program's calls: a manager that shows and closes a wait form or splash screen,
// passing caption and description to it; the form is shown modeless and repainted on each change.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Base of the forms a SplashScreenManager shows.</summary>
    public class SplashFormBase : XtraForm
    {
        public SplashFormBase()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }

        /// <summary>Handles a command sent to the form; the program sends none through this stand-in.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A start-up splash screen.</summary>
    public class SplashScreen : SplashFormBase
    {
        public SplashScreen() { }
    }

    public enum SplashFormStartPosition { Default, Manual, CenterScreen }
    public enum ParentFormState { Locked, Unlocked }

    /// <summary>Shows and closes wait forms and splash screens.</summary>
    public class SplashScreenManager : Component
    {
        private static SplashScreenManager current;
        private readonly Form parentForm;
        private readonly Type formType;
        private Form shown;

        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) : this() { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        { this.parentForm = parentForm; formType = splashFormType; UseFadeIn = useFadeIn; UseFadeOut = useFadeOut; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool allowGlowEffect)
            : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, int closingDelay)
            : this(parentForm, splashFormType, useFadeIn, useFadeOut) { ClosingDelay = closingDelay; }

        /// <summary>The manager whose form is showing (null when none is).</summary>
        public static SplashScreenManager Default => current;

        public bool UseFadeIn { get; set; }
        public bool UseFadeOut { get; set; }
        public int ClosingDelay { get; set; }
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public bool IsSplashFormVisible => shown != null && !shown.IsDisposed && shown.Visible;

        // ---- static use ----
        public static void ShowForm(Type type) { ShowForm(null, type, true, true, false); }
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) { ShowForm(null, type, useFadeIn, useFadeOut, false); }
        public static void ShowForm(Form parentForm, Type type) { ShowForm(parentForm, type, true, true, false); }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (current != null && current.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been displayed.");
                return;
            }
            var manager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            manager.ShowWaitForm();
        }
        /// <summary>
        /// The ParentFormState argument is ignored in this stub, while in DevExpress a Locked state
        /// disables the parent form while the splash form shows.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, ParentFormState state) { ShowForm(parentForm, type, useFadeIn, useFadeOut, false); }

        public static void CloseForm() { CloseForm(false); }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current == null || !current.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not displayed.");
                current = null;
                return;
            }
            current.CloseWaitForm();
        }
        /// <summary>
        /// The closingDelay and parentForm arguments are ignored here and the form closes at once,
        /// while DevExpress waits closingDelay milliseconds before closing it.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) { CloseForm(throwExceptionIfAlreadyClosed); }

        public static void ShowDefaultWaitForm() { ShowDefaultWaitForm(null, null); }
        public static void ShowDefaultWaitForm(string description) { ShowDefaultWaitForm(null, description); }
        public static void ShowDefaultWaitForm(string caption, string description)
        {
            ShowForm(typeof(DefaultWaitForm));
            if (current == null) return;
            if (caption != null) current.SetWaitFormCaption(caption);
            if (description != null) current.SetWaitFormDescription(description);
        }
        /// <summary>
        /// The parent form, fade and throwExceptionIfAlreadyOpened arguments are ignored here, so a
        /// second call while a form shows returns quietly instead of throwing.
        /// </summary>
        public static void ShowDefaultWaitForm(Form parentForm, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, string caption, string description)
        { ShowDefaultWaitForm(caption, description); }
        public static void CloseDefaultWaitForm() { CloseForm(false); }

        // ---- instance use ----
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible || formType == null) return;
            // Called from a worker thread: the form is made on the program's window thread instead.
            Form ui = parentForm != null && !parentForm.IsDisposed && parentForm.IsHandleCreated ? parentForm : (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (ui != null && ui.IsHandleCreated && ui.InvokeRequired) { ui.Invoke(new Action(ShowWaitForm)); return; }
            var form = (Form)Activator.CreateInstance(formType);
            shown = form;
            current = this;
            if (parentForm != null && !parentForm.IsDisposed && parentForm.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(parentForm.Left + (parentForm.Width - form.Width) / 2, parentForm.Top + (parentForm.Height - form.Height) / 2);
            }
            // The form runs on the program's window thread and shows with no fade, whatever
            // UseFadeIn and UseFadeOut say. DevExpress runs splash and wait forms on a thread of
            // their own and plays those fades.
            form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            Form form = shown;
            shown = null;
            if (current == this) current = null;
            if (form == null || form.IsDisposed) return;
            OnForm(form, () => { form.Close(); form.Dispose(); });
        }

        public void SetWaitFormCaption(string caption)
        {
            if (shown is WaitForm w) OnForm(w, () => { w.SetCaption(caption); w.Refresh(); });
        }

        public void SetWaitFormDescription(string description)
        {
            if (shown is WaitForm w) OnForm(w, () => { w.SetDescription(description); w.Refresh(); });
        }

        /// <summary>Runs an action on the form's own thread.</summary>
        private static void OnForm(Form form, Action action)
        {
            if (form.IsDisposed) return;
            if (form.InvokeRequired) form.Invoke(action); else action();
        }

        protected override void Dispose(bool disposing) { if (disposing) CloseWaitForm(); base.Dispose(disposing); }
    }

    /// <summary>The wait form ShowDefaultWaitForm shows: one progress panel.</summary>
    internal class DefaultWaitForm : WaitForm
    {
        private readonly ProgressPanel panel = new ProgressPanel();

        public DefaultWaitForm()
        {
            ClientSize = new Size(260, 66);
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
        }

        public override void SetCaption(string caption) { base.SetCaption(caption); panel.Caption = caption; }
        public override void SetDescription(string description) { base.SetDescription(description); panel.Description = description; }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of a wait form: receives caption, description and commands.</summary>
    public class WaitForm : DevExpress.XtraSplashScreen.SplashFormBase
    {
        public WaitForm() { }
        public string Caption { get; private set; } = "";
        public string Description { get; private set; } = "";
        public virtual void SetCaption(string caption) { Caption = caption ?? ""; }
        public virtual void SetDescription(string description) { Description = description ?? ""; }
        public override void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A busy indicator with a caption and a description.</summary>
    public class ProgressPanel : BaseControl
    {
        private readonly Label captionLabel = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.BottomLeft, BackColor = Color.Transparent };
        private readonly Label descriptionLabel = new Label { AutoSize = false, Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.TopLeft, BackColor = Color.Transparent };
        private readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Left, Width = 36, MarqueeAnimationSpeed = 40 };
        private readonly Panel texts = new Panel { Dock = DockStyle.Fill, BackColor = Color.Transparent };

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            texts.Padding = new Padding(8, 0, 0, 0);
            texts.Controls.Add(descriptionLabel);
            texts.Controls.Add(captionLabel);
            Controls.Add(texts);
            Controls.Add(bar);
            Caption = "Please Wait";
            Description = "Loading ...";
            Size = new Size(246, 66);
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(captionLabel);
            AppearanceDescription.Changed += (s, e) => AppearanceDescription.ApplyTo(descriptionLabel);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public string Caption { get { return captionLabel.Text; } set { captionLabel.Text = value ?? ""; } }
        public string Description { get { return descriptionLabel.Text; } set { descriptionLabel.Text = value ?? ""; } }
        public bool ShowCaption { get { return captionLabel.Visible; } set { captionLabel.Visible = value; } }
        public WaitingAnimatorType WaitAnimationType { get; set; }
        public int LineAnimationElementHeight { get; set; }
        public int ImageHorzOffset { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; }
    }
}
