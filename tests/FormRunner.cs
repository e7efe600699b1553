using System;
using System.Reflection;
using System.Windows.Forms;

namespace SolvoRix.Tests
{
    /// <summary>
    /// Runs a form modally, as the program does, and acts on it from its own message loop.
    /// </summary>
    static class FormRunner
    {
        /// <summary>
        /// Shows the form with ShowDialog and runs act on the UI thread once the dialog is up;
        /// act must close the dialog (directly or through the form's own buttons).
        /// </summary>
        public static DialogResult ShowDialog(Form form, Action act)
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                try { act(); }
                catch (Exception ex) { failure = ex; }
                finally { foreach (Form f in Application.OpenForms) { if (f == form) { f.Close(); break; } } }
            };
            timer.Start();
            DialogResult result = form.ShowDialog();
            timer.Dispose();
            if (failure != null) throw failure;
            return result;
        }

        /// <summary>A private field of the form (its controls are private to its Designer file).</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }
    }
}
