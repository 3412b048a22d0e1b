/*
 * Drives the main form on a dedicated STA thread and cleans up after each test. Run saves the
 * option file's bytes, runs the body, then closes each form Open recorded, deletes each folder
 * TempFolder made, and restores or deletes the option file before rethrowing any failure on the
 * caller's thread. Drop and Key raise the form's protected drag-drop and key-down handlers through
 * reflection. Answering replies to modal dialogs from a timer whose ticks still fire inside a
 * dialog's own message loop while the action is blocked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SubNameBatchEdit;

namespace SubNameBatchEdit.Tests {
    /// <summary>
    /// Drives the real main form on its own STA thread, as Program runs it, and puts the options
    /// file and the temporary folders back after each test.
    /// </summary>
    static class FormHarness {
        /// <summary>
        /// Both lists are static, so they gather whatever any body under Run opens or creates, and
        /// Run's finally empties them.
        /// </summary>
        static readonly List<Form> opened = new List<Form>();
        static readonly List<string> folders = new List<string>();

        public static string OptionFile {
            get { return Application.UserAppDataPath + "\\SubNameBatchEditConf.ini"; }
        }

        public static void Run(Action body) {
            Exception error = null;
            var thread = new Thread(() => {
                // Taken before the body so a test that changes options leaves the file as it found
                // it; null means there was no file, so it is deleted afterwards.
                byte[] saved = File.Exists(OptionFile) ? File.ReadAllBytes(OptionFile) : null;
                try {
                    body();
                }
                catch (Exception e) {
                    error = e;
                }
                finally {
                    foreach (Form form in opened) {
                        form.Close();
                    }
                    opened.Clear();
                    foreach (string folder in folders) {
                        Directory.Delete(folder, true);
                    }
                    folders.Clear();
                    if (saved != null) {
                        File.WriteAllBytes(OptionFile, saved);
                    }
                    else {
                        File.Delete(OptionFile);
                    }
                }
            });
            // Windows Forms controls expect a single-threaded apartment, which Program's Main gets
            // from its STAThread attribute.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2))) {
                throw new TimeoutException("The form did not finish.");
            }
            if (error != null) {
                // Rethrows on the test thread while keeping the original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static frmSubNameBatchEdit Open() {
            var form = new frmSubNameBatchEdit();
            opened.Add(form);
            form.Show();
            // Processes the messages that Show queued, so the form is ready before the test reads
            // its controls.
            Application.DoEvents();
            return form;
        }

        public static string TempFolder() {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            folders.Add(folder);
            return folder;
        }

        public static T Find<T>(Control parent, string name) where T : Control {
            // Searches every nested control; Single throws when the name matches no control or
            // more than one.
            return (T) parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name) {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>Hands the paths to the list as a file drop from the desktop.</summary>
        public static void Drop(Control parent, string list, params string[] paths) {
            // The paths go in under the FileDrop format, as a desktop drop would carry them; key
            // state and position are zero, and Link is both allowed and chosen.
            var args = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0,
                                         DragDropEffects.Link, DragDropEffects.Link);
            Raise(Find<ListView>(parent, list), "OnDragDrop", args);
        }

        public static void Key(Control parent, string list, Keys keys) {
            Raise(Find<ListView>(parent, list), "OnKeyDown", new KeyEventArgs(keys));
        }

        static void Raise(Control control, string method, EventArgs args) {
            // OnDragDrop and OnKeyDown are protected on Control, so reflection calls them, which
            // raises the DragDrop or KeyDown event to the form's own handlers.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                           .Invoke(control, new object[] {args});
        }

        public static string[] Names(Control parent, string list) {
            return Find<ListView>(parent, list).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        public static void Select(Control parent, string list, params int[] rows) {
            // Adds to the current selection; rows already selected stay selected.
            foreach (int row in rows) {
                Find<ListView>(parent, list).Items[row].Selected = true;
            }
        }

        public static Action<Form> Answer(DialogResult result) {
            return dialog => dialog.DialogResult = result;
        }

        public static Action<Form> Press(string button) {
            return dialog => Click(dialog, button);
        }

        /// <summary>
        /// Runs the action and answers the modal dialogs it opens, in order. A dialog past the
        /// answers given is cancelled. Returns what each dialog said: a message box's text, else
        /// the dialog's first label, else its name.
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers) {
            var said = new List<string>();
            var answered = new HashSet<Form>();
            // The timer ticks on this thread; while action waits inside a modal dialog, that
            // dialog's message loop still dispatches the ticks.
            var timer = new System.Windows.Forms.Timer {Interval = 50};
            timer.Tick += (sender, e) => {
                // Picks the newest modal form not yet handled; the set keeps a dialog that is
                // still closing from being answered twice.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !answered.Contains(f));
                if (dialog == null) {
                    return;
                }
                answered.Add(dialog);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Label label = dialog.Controls.OfType<Label>().FirstOrDefault();
                // What the dialog said: the private msgbox_text field where the dialog type has
                // one, else its first label, else its name.
                said.Add(text != null ? (string) text.GetValue(dialog) : label != null ? label.Text : dialog.Name);
                // said.Count is now this dialog's 1-based place, so with two answers given, a
                // third dialog is cancelled.
                if (said.Count <= answers.Length) {
                    answers[said.Count - 1](dialog);
                }
                else {
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try {
                action();
            }
            finally {
                timer.Stop();
                timer.Dispose();
            }
            return said;
        }
    }
}
