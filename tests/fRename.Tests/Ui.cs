using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace fRename.Tests
{
    /// <summary>
    /// Runs a test body on a UI thread, as the program does, and answers the modal dialogs
    /// that FormMain opens (message boxes, the overwrite question, the log dialog).
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes shown, in order.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The modal forms shown (message boxes and dialogs), in order.</summary>
        public static readonly List<Form> Dialogs = new List<Form>();

        /// <summary>
        /// The answer to a dialog, given the form and, for a message box, its text: a result to close it
        /// with, DialogResult.None when the answer has closed it itself, or null for the default
        /// (OK where the box has it, else No; Cancel for other forms).
        /// </summary>
        public static Func<Form, string, DialogResult?> Answer;

        public static void Run(Action<FormMain> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                Messages.Clear();
                Dialogs.Clear();
                seen.Clear();
                answered.Clear();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerOpenDialogs();
                timer.Start();
                FormMain form = null;
                try
                {
                    form = new FormMain();
                    form.Show();
                    body(form);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                    Answer = null;
                    if (form != null) form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }

        // A dialog is answered on the tick after the one that first sees it, so that it is laid out,
        // and through BeginInvoke, so that a dialog the answer opens is answered in turn. Mono shows
        // a file dialog's form again on the next ShowDialog, so a form is forgotten when it hides.
        private static readonly HashSet<Form> seen = new HashSet<Form>();
        private static readonly HashSet<Form> answered = new HashSet<Form>();

        private static void AnswerOpenDialogs()
        {
            var forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            foreach (Form f in forms)
            {
                if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                if (seen.Add(f))
                {
                    f.VisibleChanged -= Forget;
                    f.VisibleChanged += Forget;
                    continue;
                }
                answered.Add(f);
                Dialogs.Add(f);
                var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                string text = field == null ? null : (string)field.GetValue(f);
                if (text != null) Messages.Add(text);
                f.BeginInvoke((Action)(() =>
                {
                    DialogResult? answer = Answer == null ? null : Answer(f, text);
                    if (answer == null)
                    {
                        var buttons = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                        var kind = buttons == null ? MessageBoxButtons.OK : (MessageBoxButtons)buttons.GetValue(f);
                        answer = text == null ? DialogResult.Cancel
                            : kind == MessageBoxButtons.OK || kind == MessageBoxButtons.OKCancel ? DialogResult.OK : DialogResult.No;
                    }
                    if (answer != DialogResult.None && !f.IsDisposed && f.Visible) f.DialogResult = answer.Value;
                }));
            }
        }

        private static void Forget(object sender, EventArgs e)
        {
            var f = (Form)sender;
            if (f.Visible) return;
            seen.Remove(f);
            answered.Remove(f);
        }

        /// <summary>Types a path into an open or save file dialog and presses its Open or Save button.</summary>
        public static DialogResult PickFile(Form dialog, string path)
        {
            // Mono's file dialog holds two plain combo boxes: the file type, then the file name.
            var combos = new List<ComboBox>();
            Button accept = null;
            foreach (Control c in dialog.Controls)
            {
                if (c.GetType() == typeof(ComboBox)) combos.Add((ComboBox)c);
                if (c is Button && (c.Text == "Open" || c.Text == "Save")) accept = (Button)c;
            }
            combos[1].Text = path;
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(accept, new object[] { EventArgs.Empty });
            return DialogResult.None;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(target);
        }

        /// <summary>The texts of one column of a list, in row order.</summary>
        public static string[] Column(ListView list, int column)
        {
            var texts = new List<string>();
            foreach (ListViewItem item in list.Items) texts.Add(item.SubItems[column].Text);
            return texts.ToArray();
        }

        private static readonly System.Resources.ResourceManager resources =
            new System.Resources.ResourceManager("fRename.Properties.Resources", typeof(FormMain).Assembly);

        /// <summary>A string of the program's resources.</summary>
        public static string Res(string key)
        {
            return resources.GetString(key);
        }

        /// <summary>A new empty folder under the temp folder.</summary>
        public static string NewFolder(params string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), "fRenameTest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string name in files) File.WriteAllText(Path.Combine(dir, name), name);
            return dir;
        }
    }
}
