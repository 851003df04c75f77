/*
 * Drives the SignalrClient window from tests. Config replaces the saved settings file, and Run
 * starts the program through clsAppController with a fresh frmMain, running a test action once the
 * window is shown and then closing it. While the action runs, a window timer closes every other
 * open form every 200 ms and records its caption and string fields in Dialogs, so modal message
 * boxes cannot block a test. The remaining helpers reach private controls by reflection, open
 * their tabs first, count finished jobs on the PDF print queue and poll conditions. The assembly
 * attribute runs tests one at a time because they share one settings file and the static Dialogs
 * list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SignalrClient;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SignalrClient.Tests
{
    /// <summary>Starts SignalrClient the way Program.Main does and works its window like a user.</summary>
    static class App
    {
        public static string Dir => AppDomain.CurrentDomain.BaseDirectory;
        public static string ConfigPath => Path.Combine(Dir, "SignalConfig.cfg");

        /// <summary>Text of each dialog the program showed (closed at once) during the last Run.</summary>
        public static readonly List<string> Dialogs = new List<string>();

        /// <summary>Removes the saved settings, then writes the given clsConfig XML elements (if any).</summary>
        public static void Config(string elements = null)
        {
            // File.Delete does not throw when the file is missing, and null elements leave no
            // settings file at all.
            File.Delete(ConfigPath);
            if (elements != null) File.WriteAllText(ConfigPath, "<clsConfig>" + elements + "</clsConfig>");
        }

        /// <summary>Runs the program through clsAppController; act runs on the window once it is shown, then it closes.</summary>
        public static void Run(Action<frmMain> act)
        {
            // An exception thrown in the Shown handler is captured instead of escaping into the
            // message loop, then rethrown after the run with its original stack.
            ExceptionDispatchInfo error = null;
            Dialogs.Clear();
            var form = new frmMain();
            // A Windows Forms timer ticks on the window thread, so it keeps firing inside the
            // message loop of a modal dialog opened by the test action.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) => CloseDialogs(form);
            form.Shown += (s, e) =>
            {
                closer.Start();
                try { act(form); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                finally { closer.Stop(); form.Close(); }
            };
            // The captured error is only rethrown after this call returns.
            new clsAppController(form).Run(new[] { "SignalrClient.exe" });
            error?.Throw();
        }

        private static void CloseDialogs(Form main)
        {
            // ToList copies the open forms first, because closing a form changes
            // Application.OpenForms during enumeration.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
            {
                // Every string field of the dialog, public or not, is read so that a custom
                // dialog's message text lands in Dialogs; null fields join as empty text.
                var texts = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(f) as string);
                Dialogs.Add(f.Text + " " + string.Join(" ", texts));
                f.Close();
            }
        }

        public static T Get<T>(frmMain form, string name)
        {
            // Only non-public instance fields are searched, and an unknown name gives a null
            // FieldInfo, so GetValue then throws.
            return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Shows the tab holding the control, as a user would, and returns the control.</summary>
        public static T Show<T>(frmMain form, string name) where T : Control
        {
            T c = Get<T>(form, name);
            // Walking up from the control selects each enclosing tab page in its TabControl, so a
            // control inside nested tabs ends up visible.
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            // DoEvents lets the tab switch be processed before the caller uses the control.
            Application.DoEvents();
            return c;
        }

        public static void Set(frmMain form, string name, string text) { Show<Control>(form, name).Text = text; }
        public static void Check(frmMain form, string name, bool value) { Show<CheckBox>(form, name).Checked = value; }
        /// <summary>
        /// PerformClick runs the Click handler at once, and DoEvents then handles messages that
        /// handler posted.
        /// </summary>
        public static void Click(frmMain form, string name) { Show<Button>(form, name).PerformClick(); Application.DoEvents(); }

        /// <summary>Jobs the PDF queue (scripts/cups.sh) has finished.</summary>
        public static int CompletedJobs()
        {
            var psi = new ProcessStartInfo("lpstat", "-W completed -o PDF") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // lpstat prints one line per completed job, so the count of non-empty lines is the
                // job count.
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
            }
        }

        public static bool WaitFor(Func<bool> done, int seconds = 30)
        {
            var sw = Stopwatch.StartNew();
            while (sw.Elapsed.TotalSeconds < seconds)
            {
                if (done()) return true;
                Thread.Sleep(250);
            }
            // One last check after the deadline still counts a condition that became true during
            // the final 250 ms sleep.
            return done();
        }
    }
}
