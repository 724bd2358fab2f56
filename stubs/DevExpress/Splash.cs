// Stand-in for DevExpress (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm): a wait form shown
// without a modal loop on the calling thread, so code that polls IsSplashFormVisible goes on.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of the program's wait forms: SendCommand reaches ProcessCommand.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
    }


    /// <summary>The wait form's caption and description, drawn as text.</summary>
    public class ProgressPanel : Control
    {
        string description = "";
        public ProgressPanel() { Size = new Size(246, 66); }
        public string Caption { get => Text; set { Text = value; Invalidate(); } }
        public string Description { get => description; set { description = value; Invalidate(); } }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Caption, bold, new Point(12, 14), ForeColor);
                TextRenderer.DrawText(e.Graphics, Description, Font, new Point(12, 20 + bold.Height), ForeColor);
            }
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;


    /// <summary>Shows one wait form at a time; Default is the manager of the form on screen.</summary>
    public class SplashScreenManager
    {
        Form form;
        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Type type) => ShowForm(null, type);
        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, true, true, false);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("The splash form has already been displayed.");
                return;
            }
            var f = (Form)Activator.CreateInstance(type);
            Default = new SplashScreenManager { form = f };
            if (parentForm != null && parentForm.Visible)
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new Point(parentForm.Left + (parentForm.Width - f.Width) / 2, parentForm.Top + (parentForm.Height - f.Height) / 2);
            }
            f.Show();
            f.Refresh();
        }
        public static void CloseForm() => CloseForm(true);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var d = Default;
            if (d == null)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("The splash form is not displayed.");
                return;
            }
            Default = null;
            d.form.Close();
            d.form.Dispose();
        }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) => CloseForm(throwExceptionIfAlreadyClosed);

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;
        public void SendCommand(Enum cmd, object arg)
        {
            (form as WaitForm)?.ProcessCommand(cmd, arg);
            form?.Refresh();
        }
        public void SetWaitFormCaption(string caption) { (form as WaitForm)?.SetCaption(caption); form?.Refresh(); }
    }
}
