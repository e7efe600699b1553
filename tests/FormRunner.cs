using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// the tests share one database and one display
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolvoRix.Tests
{
    /// <summary>
    /// Runs a form modally, as the program does, and acts on it from its own message loop.
    /// </summary>
    static class FormRunner
    {
        static FormRunner()
        {
            // The test host has its own config file: give the program the settings of the
            // App.config that it ships with, which point at this machine's stand-ins.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(fm_Main).Assembly.Location);
            ClientSettingsSection section = (ClientSettingsSection)config.GetSectionGroup("applicationSettings").Sections["SolvoRix.Properties.Settings"];
            foreach (SettingElement setting in section.Settings)
            {
                Properties.Settings.Default[setting.Name] = setting.Value.ValueXml.InnerText;
            }
        }

        /// <summary>Call first in every test class, so the settings are the program's.</summary>
        public static void UseProgramSettings() { }

        /// <summary>
        /// Shows the form with ShowDialog and runs each step on the UI thread, one message loop
        /// turn apart; a step that opens a modal box lets the next step act on it. After the
        /// last step the form is closed if it is still open.
        /// </summary>
        public static DialogResult ShowDialog(Form form, params Action[] steps)
        {
            Exception failure = null;
            bool done = false;
            Timer pending = null;
            Action<int> schedule = null;
            schedule = i =>
            {
                Timer timer = new Timer { Interval = 150 };
                pending = timer;
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    timer.Dispose();
                    if (done) return;
                    if (!form.Visible && i == 0)
                    {
                        // the form shows before the first step acts on it
                        schedule(i);
                        return;
                    }
                    if (i < steps.Length && failure == null)
                    {
                        schedule(i + 1);
                        try { steps[i](); }
                        catch (Exception ex) { failure = ex; }
                    }
                    else
                    {
                        // the dialogs the steps left open first, then the form
                        foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        {
                            if (open == form || open.Modal) open.Close();
                        }
                    }
                };
                timer.Start();
            };
            schedule(0);
            DialogResult result = form.ShowDialog();
            // no step of this dialog may act on the next test's
            done = true;
            pending.Stop();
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
