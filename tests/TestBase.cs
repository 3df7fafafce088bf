/*
 * Test scaffolding that gives every test instance its own temporary settings and server folders.
 * It starts MainForm the way Program does and drives Windows Forms from the test thread. Private
 * fields and handlers are reached by reflection, while Pump and Answer keep the message loop
 * turning so background work finishes and modal dialogs are recorded and closed. The environment
 * variables and static fields it changes are process-wide, which is why parallel test runs are
 * switched off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VelneLio.WindowsClient.Code;
using VelneLio.WindowsClient.Code.BusinessLogic;
using VelneLio.WindowsClient.UI.Main;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelneLio.Tests {

    /// <summary>
    /// Each test gets its own settings and server folders; Start runs MainForm as Program does.
    /// </summary>
    public abstract class TestBase : IDisposable {

        /// <summary>
        /// A GUID in "N" format gives 32 hex digits without hyphens; xUnit builds a new instance
        /// per test, so each test writes under its own folder.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "velnelio-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds "TypeName: caption" for each modal dialog Answer handles; it keeps growing across
        /// Answer calls until a test clears it.
        /// </summary>
        protected readonly List<string> DialogsSeen = new List<string>();

        protected TestBase() {
            // Points the settings and server folders at this test's Root before anything reads
            // options, so no test sees another's files.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(this.Root, "config"));
            Environment.SetEnvironmentVariable("VELNELIO_SERVER_DIR", this.ServerDir);
            // BackgroundWorker completions post to the current context; installing this one routes
            // them to the test thread, where Pump and DoEvents run them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Directory.CreateDirectory(this.ServerDir);
            Restart();
        }

        protected string ServerDir {
            get { return Path.Combine(this.Root, "server"); }
        }

        /// <summary>
        /// What a new process would see: the options are read again from the settings file.
        /// </summary>
        protected static void Restart(params string[] args) {
            // Nulling the private static _current drops any options object left from an earlier
            // test or start.
            typeof(Options).GetField("_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(Program).GetField("_args", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, args);
        }

        protected MainForm Start(params string[] args) {
            Restart(args);
            // Same order as Program: language, login, then the main window; Show raises Load so
            // the form's startup work begins.
            Program.SetLanguageCode(Program.GetLanguageCode());
            Program.LogIn();
            MainForm form = new MainForm();
            form.Show();
            BackgroundWorkerIdle(form);
            return form;
        }

        /// <summary>
        /// Closes the main window, answering the exit form with OK.
        /// </summary>
        protected void Close(MainForm form) {
            // The exit form comes up as a modal dialog; Answer closes it with OK so Close does not
            // block.
            this.Answer(f => DialogResult.OK, form.Close);
            Application.DoEvents();
        }

        protected void BackgroundWorkerIdle(MainForm form) {
            System.ComponentModel.BackgroundWorker worker = Get<System.ComponentModel.BackgroundWorker>(form, "initialBackgroundWorker");
            // IsBusy is polled because the worker's completion is posted to this thread and only
            // runs while messages are pumped; the extra DoEvents handles messages that completion
            // queued.
            Pump(() => !worker.IsBusy);
            Application.DoEvents();
        }

        protected string SeedAccount(string id, params string[] lines) {
            string dir = Path.Combine(this.ServerDir, "accounts", id);
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "account.txt"), lines);
            return dir;
        }

        protected string UserDir {
            get { return Path.Combine(this.ServerDir, "accounts", Options.Current.LoggedInUser.UserUniqueID); }
        }

        protected string MakeFile(string relativePath, string text) {
            string path = Path.Combine(this.Root, "files", relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        protected static T Get<T>(object target, string name) {
            // Type.GetField does not return private fields declared on base classes, so the loop
            // walks up the hierarchy; the first match wins.
            for (Type type = target.GetType(); type != null; type = type.BaseType) {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        protected static object Call(object target, string name, params object[] args) {
            for (Type type = target.GetType(); type != null; type = type.BaseType) {
                MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (method != null) {
                    try {
                        return method.Invoke(target, args);
                    } catch (TargetInvocationException ex) {
                        // Rethrows the handler's own exception instead of the reflection wrapper,
                        // so failures show the real error.
                        throw ex.InnerException;
                    }
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        /// <summary>
        /// Calls a handler the way the control's event does.
        /// </summary>
        protected static void Click(object form, string handler) {
            Call(form, handler, form, EventArgs.Empty);
        }

        protected static void Pump(Func<bool> until, int milliseconds = 10000) {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is checked before any pumping, so a true one returns at once;
            // otherwise it polls every 10 ms and fails with "timed out" after 10 seconds by
            // default.
            while (!until()) {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action; each modal dialog that opens meanwhile is recorded in DialogsSeen (type
        /// name and caption) and handed to answer, whose result, unless None, closes it.
        /// </summary>
        protected void Answer(Func<Form, DialogResult> answer, Action action) {
            HashSet<Form> handled = new HashSet<Form>();
            // A Forms timer ticks on the UI thread, and ShowDialog's modal loop keeps dispatching
            // it while action is blocked inside that dialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += delegate {
                List<Form> open = new List<Form>();
                // Copied first because answering a dialog can close it and change OpenForms during
                // the loop.
                foreach (Form form in Application.OpenForms) {
                    open.Add(form);
                }
                foreach (Form form in open) {
                    // handled.Add is false for a form already seen, so each dialog is recorded and
                    // answered once, even if it stays open after a None answer.
                    if (form.Modal && form.Visible && handled.Add(form)) {
                        this.DialogsSeen.Add(form.GetType().Name + ": " + form.Text);
                        DialogResult result = answer(form);
                        if (result != DialogResult.None) {
                            // Setting DialogResult on a modal form closes it and makes ShowDialog
                            // return that value.
                            form.DialogResult = result;
                        }
                    }
                }
            };
            timer.Start();
            try {
                action();
            } finally {
                timer.Dispose();
            }
        }

        public void Dispose() {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms) {
                forms.Add(form);
            }
            forms.ForEach(form => form.Dispose());
            try {
                // An IOException, such as a file still in use, is ignored so cleanup cannot fail
                // the test.
                Directory.Delete(this.Root, true);
            } catch (IOException) {
            }
        }

    } // class
} // namespace
