using System;
using System.Linq;
using System.Windows.Forms;

namespace QM.Tests
{
    // Answers the modal dialogs a test's code opens, from a timer on the test's thread: the save dialog gets
    // fileName and Save (Cancel when fileName is null), once; a message box is closed.
    internal sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 200 };

        // Each Application.Exit an earlier test ran leaves a quit on this thread that would end the next modal
        // loop at once: throwaway modal windows take them up until one closes by its own hand.
        internal static void TakeQuits()
        {
            for (bool closedByItself = false; !closedByItself;)
                using (var drain = new Form { ShowInTaskbar = false, Opacity = 0, Size = new System.Drawing.Size(1, 1) })
                {
                    drain.Shown += (s, e) => drain.BeginInvoke(new Action(() => { if (drain.IsDisposed) return; closedByItself = true; drain.Close(); }));
                    drain.ShowDialog();
                }
        }

        internal Dialogs(string fileName)
        {
            TakeQuits();
            bool answered = false;
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    var buttons = form.Controls.OfType<Button>().ToList();
                    if (!answered && buttons.Any(b => b.Text == "Save"))
                    {
                        // Mono's save dialog: the second combo box is the file name. It is typed on one tick and
                        // Save pressed on a later one, once the dialog has let it stand.
                        var name = form.Controls.OfType<ComboBox>().ElementAt(1);
                        if (fileName != null && name.Text != fileName) { name.Text = fileName; continue; }
                        answered = true;
                        buttons.First(b => b.Text == (fileName == null ? "Cancel" : "Save")).PerformClick();
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                        form.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
