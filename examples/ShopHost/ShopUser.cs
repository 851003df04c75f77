/*
 * Answers the add-in's dialogs as they appear in the shop program. A timer calls Look every 200
 * ms. Look copies the open forms and skips those without a handle, hidden ones and the two
 * excluded window types, so each other form is handled once. The sign-up dialog has its accept
 * button clicked. Any other form has its text read by reflection, added to Messages, logged by its
 * first line and closed. Clicks and closes are posted with BeginInvoke so they run on the form's
 * own thread.
 */
namespace ShopHost
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The person at the shop program: answers the add-in's dialogs as they open. The sign-up
    /// dialog is sent as filled in; a message box is read (its text is recorded) and closed.
    /// </summary>
    public sealed class ShopUser : IDisposable
    {
        /// <summary>
        /// Calls Look on thread-pool threads, first after 200 ms, so a slow tick can overlap the
        /// next and no tick runs on the UI thread.
        /// </summary>
        private readonly System.Threading.Timer moTimer;
        /// <summary>
        /// Forms already handled. Add returning false is what skips a form on later ticks, and the
        /// lock keeps overlapping ticks from handling one form twice.
        /// </summary>
        private readonly HashSet<Form> moSeen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public Action<string> Log = s => { };

        public ShopUser()
        {
            moTimer = new System.Threading.Timer(_ => Look(), null, 200, 200);
        }

        private void Look()
        {
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
            catch (Exception) { return; }
            foreach (Form f in forms)
            {
                try
                {
                    if (!f.IsHandleCreated || !f.Visible || f.GetType().Name == "frmCatalogWindow" || f.GetType().Name == "frmDebugInfo")
                        continue;
                    lock (moSeen)
                        if (!moSeen.Add(f))
                            continue;
                    if (f.GetType().Name == "frmIxleRiaSignup")
                    {
                        Log("  [user] sign-up dialog: clicks Send");
                        f.BeginInvoke((Action)(() => ((IButtonControl)f.AcceptButton).PerformClick()));
                        continue;
                    }
                    string text = TextOf(f);
                    lock (Messages) Messages.Add(text);
                    Log("  [user] message box \"" + f.Text + "\": " + FirstLine(text) + " -> closes it");
                    f.BeginInvoke((Action)(() => f.Close()));
                }
                catch (Exception)
                {
                }
            }
        }

        private static string FirstLine(string s)
        {
            int i = s.IndexOfAny(new[] { '\r', '\n' });
            return i < 0 ? s : s.Substring(0, i);
        }

        /// <summary>A message box's text: the longest string field of the box.</summary>
        private static string TextOf(Form f)
        {
            string best = "";
            // Walks from the dialog's own type up to Form, excluding Form itself, so only fields
            // declared below Form are read. The longest string wins, ties keep the first one
            // found, and with none the result is empty. Example: fields "OK" and "Stock is low"
            // give "Stock is low".
            for (Type t = f.GetType(); t != null && t != typeof(Form); t = t.BaseType)
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (fi.FieldType == typeof(string) && fi.GetValue(f) is string s && s.Length > best.Length)
                        best = s;
            return best;
        }

        public void Dispose()
        {
            moTimer.Dispose();
        }
    }
}
