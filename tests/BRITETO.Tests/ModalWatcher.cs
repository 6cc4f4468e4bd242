using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

// Forms and message boxes are process-wide (Application.OpenForms), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BRITETO.Tests
{
    /// <summary>
    /// Closes the message boxes (and, on request, the dialogs) that a handler shows modally, after
    /// recording their text, so a test can run the handler on its own thread.
    /// </summary>
    public sealed class ModalWatcher : IDisposable
    {
        private readonly Timer timer = new Timer();
        private readonly List<Form> known = new List<Form>();
        private readonly List<Form> handled = new List<Form>();
        public readonly List<string> Messages = new List<string>();

        /// <summary>Called with each dialog (not a message box) that opens; the dialog is closed after it unless the action closed it.</summary>
        public Action<Form> OnDialog;

        public ModalWatcher()
        {
            foreach (Form f in Application.OpenForms)
            {
                known.Add(f);
            }
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>Leaves a form open: it belongs to the test.</summary>
        public void Keep(Form form)
        {
            known.Add(form);
        }

        private void Tick(object sender, EventArgs e)
        {
            // A dialog that is hidden again may come back (Mono reuses its file dialog form).
            handled.RemoveAll(f => !f.Visible);
            foreach (Form f in ToList())
            {
                if (known.Contains(f) || handled.Contains(f) || !f.Visible)
                {
                    continue;
                }
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                }
                else if (OnDialog != null)
                {
                    OnDialog(f);
                }
                if (!f.IsDisposed)
                {
                    f.Close();
                }
                if (f.Visible)
                {
                    handled.Add(f);
                }
            }
        }

        private static List<Form> ToList()
        {
            List<Form> forms = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                forms.Add(f);
            }
            return forms;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
