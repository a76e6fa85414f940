using System;
using System.Linq;
using System.Windows.Forms;

namespace PaymentOnlineAPI.Tests
{
    /// <summary>
    /// Drives a modal dialog: a WinForms Timer, started before the call that shows it, finds the
    /// form in Application.OpenForms and runs the test's steps on it; a failing step closes the
    /// form and is thrown after the call.
    /// </summary>
    static class Dialogs
    {
        public static T While<TForm, T>(Action<TForm> steps, Func<T> call) where TForm : Form
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try { steps(form); }
                catch (Exception exc) { failure = exc; form.Close(); }
            };
            timer.Start();
            T result = call();
            timer.Dispose();
            if (failure != null) throw new Exception("Dialog steps failed", failure);
            return result;
        }

        public static T Get<T>(Form form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
