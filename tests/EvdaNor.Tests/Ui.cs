using System;
using System.Linq;
using System.Windows.Forms;

namespace EvdaNor.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: answers modal dialogs from a timer on the UI
    /// thread while the program waits in ShowDialog.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Runs act once on the next visible form for which match is true.
        /// </summary>
        public static void When(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Presses the button of the next message box that gives this answer.
        /// </summary>
        public static void AnswerMessageBox(DialogResult answer)
        {
            When(f => f.GetType().Name.Contains("MessageBox"),
                 f => f.Controls.OfType<Button>().First(b => b.Text == answer.ToString()).PerformClick());
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            ((IButtonControl)Find<Control>(parent, name)).PerformClick();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
