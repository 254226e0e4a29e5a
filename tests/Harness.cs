// Starts the add-in the way the start does (Valsavo.Start.Host), on one UI thread kept for the
// whole run, and answers what a job opens: it clicks ribbon items by the module's names for them,
// fills a dialog's controls by name, presses its buttons, and lets the trial dialog through as a
// user does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Valsavo.Start;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valsavo.Tests
{
    public sealed class Session : IDisposable
    {
        /// <summary>
        /// Hidden control created on the dedicated UI thread; every Ui, Begin and Invoke call
        /// marshals through it, so it is shared by all sessions of the run.
        /// </summary>
        static Control _ui;
        static readonly object _lock = new object();

        public Host Host { get; private set; }
        public Excel.Application App => Host.App;

        /// <summary>
        /// Opens the given files through the same host start as the real add-in and shows its host
        /// form, all on the UI thread.
        /// </summary>
        public static Session Start(params string[] files)
        {
            lock (_lock)
            {
                // The check sits under the lock, so only the first session starts the UI thread;
                // later sessions reuse it.
                if (_ui == null)
                {
                    var ready = new ManualResetEvent(false);
                    var thread = new Thread(() =>
                    {
                        _ui = new Control();
                        _ui.CreateControl();
                        // Reading Handle forces the window handle to exist on this thread; Invoke
                        // and BeginInvoke need it, and ready is only signalled afterwards.
                        var h = _ui.Handle;
                        ready.Set();
                        // Runs a message loop with no main form, so the thread keeps pumping until
                        // the process ends.
                        System.Windows.Forms.Application.Run();
                    });
                    // Windows Forms and the Excel COM objects need a single-threaded apartment.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    // Blocks until _ui has a handle, so the Ui calls below cannot run before the
                    // loop can take them.
                    ready.WaitOne();
                }
            }
            var s = new Session();
            s.Host = Ui(() => { var host = Host.Start(files); host.App.HostForm.Show(); return host; });
            return s;
        }

        /// <summary>
        /// Synchronous marshal to the UI thread; it also works while a modal dialog is up, because
        /// ShowDialog keeps pumping messages.
        /// </summary>
        public static T Ui<T>(Func<T> f) => (T)_ui.Invoke(f);
        public static void Ui(Action a) => _ui.Invoke(a);

        public Excel.Worksheet Sheet => Ui(() => (Excel.Worksheet)App.ActiveSheet);

        /// <summary>Sets cells from the top-left address, row by row.</summary>
        public void Put(string topLeft, params object[][] rows) => Ui(() =>
        {
            // Offsets are zero-based from the top-left cell: rows[1][2] with "B2" lands in D3.
            var start = Sheet.Range[topLeft];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++)
                    ((Excel.Range)start.Offset[r, c]).Value2 = rows[r][c];
        });

        public object Get(string address) => Ui(() => Sheet.Range[address].Value2);

        public void Select(string address) => Ui(() => Sheet.Range[address].Select());

        /// <summary>Clicks the ribbon item the module names so; waits until its handler returns,
        /// answering the trial dialog with Continue, or until a form named in waitFor opens.</summary>
        public void Click(string itemName, params string[] waitFor)
        {
            // Queued with BeginInvoke rather than Invoke, so the test thread stays free to fill
            // and press dialogs that the handler opens modally.
            var done = Begin(() => (FindItem(Host.Ribbon.Items, itemName) ?? throw new InvalidOperationException("no ribbon item " + itemName)).PerformClick());
            // Remembered so a later Press can wait for this handler to finish after its dialog
            // closes.
            _pending = done;
            Wait(done, waitFor, true);
        }

        /// <summary>Presses a button of an open form by name (or by its text for message boxes).</summary>
        public void Press(string formName, string button, params string[] waitFor)
        {
            Form pressed = null;
            // Snapshot of the visible forms, used below to notice any form that opens after the
            // press.
            var before = Ui(() => OpenForms());
            var done = Begin(() =>
            {
                pressed = FindForm(formName);
                var b = (ButtonBase)FindControl(pressed, button);
                // Other button kinds, such as check boxes and radio buttons, are only focused by
                // Select, not toggled.
                if (b is Button bb) bb.PerformClick(); else b.Select();
            });
            Wait(done, waitFor, false);
            // A modal dialog that closed hands back to the clicked job's code after its ShowDialog:
            // wait until that code ends or opens another form.
            var end = DateTime.Now.AddSeconds(10);
            // Polls every 50 ms for up to 10 seconds, and only while a clicked job is still
            // running.
            while (_pending != null && !_pending.WaitOne(50) && DateTime.Now < end)
            {
                // Stops early if the press failed to find the form, the pressed form stayed open,
                // a new form appeared, or another modal form is up.
                if (Ui(() => pressed == null || pressed.Visible || OpenForms().Any(f => !before.Contains(f) || (f != pressed && f.Modal)))) break;
            }
            // Lets queued messages such as close and repaint run before the test reads state.
            Ui(() => System.Windows.Forms.Application.DoEvents());
        }

        ManualResetEvent _pending;

        /// <summary>Sets a control of an open form: text, checked state or number.</summary>
        public void Fill(string formName, string control, object value) => Ui(() =>
        {
            var c = FindControl(FindForm(formName), control);
            switch (c)
            {
                // value must be a bool here, or the cast throws on the UI thread.
                case CheckBox cb: cb.Checked = (bool)value; break;
                case RadioButton rb: rb.Checked = (bool)value; break;
                case NumericUpDown n: n.Value = Convert.ToDecimal(value); break;
                // Only an int selects by index; any other value for a ComboBox falls through and
                // sets its Text.
                case ComboBox cbo when value is int i: cbo.SelectedIndex = i; break;
                default: c.Text = Convert.ToString(value); break;
            }
        });

        public T Control<T>(string formName, string control) where T : Control =>
            Ui(() => (T)FindControl(FindForm(formName), control));

        public bool IsOpen(string formName) => Ui(() => OpenForms().Any(f => Is(f, formName)));

        /// <summary>
        /// Reads each open message box's caption and its text from a private field by reflection;
        /// if the field is missing, only the caption and ": " appear.
        /// </summary>
        public string MessageText() => Ui(() => string.Join("\n", OpenForms()
            .Where(f => f.GetType().Name == "MessageBoxForm")
            .Select(f => f.Text + ": " + f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f))));

        public void WaitFor(string formName, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!IsOpen(formName))
            {
                if (DateTime.Now > end)
                    throw new TimeoutException(formName + " did not open; open: " + string.Join(",", Ui(() => OpenForms().Select(f => f.Name + "/" + f.GetType().Name).ToArray())) + " " + MessageText());
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs the action on the UI thread without waiting and returns an event that is set
        /// whether the action succeeds or throws.
        /// </summary>
        ManualResetEvent Begin(Action a)
        {
            var done = new ManualResetEvent(false);
            // Cleared for each action, so Wait reports only the failure of the last one begun.
            _error = null;
            _ui.BeginInvoke((Action)(() => { try { a(); } catch (Exception e) { _error = e; } finally { done.Set(); } }));
            return done;
        }

        void Wait(ManualResetEvent done, string[] waitFor, bool answerTrial, int ms = 30000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done.WaitOne(50))
            {
                // Answering the trial dialog goes back to the top of the loop, so completion is
                // checked again before waitFor.
                if (answerTrial && IsOpen("frmTrial")) { Press("frmTrial", "btnContinue"); continue; }
                // Returning here leaves the handler still running, with its form open for the test
                // to use.
                if (waitFor.Any(IsOpen)) return;
                if (DateTime.Now > end)
                    throw new TimeoutException("the action did not end; open: " + string.Join(",", Ui(() => OpenForms().Select(f => f.Name + "/" + f.GetType().Name).ToArray())) + " " + MessageText());
            }
            Ui(() => System.Windows.Forms.Application.DoEvents());
            // The UI-thread exception is rethrown on the test thread as the inner exception.
            if (_error != null) throw new InvalidOperationException("the action failed", _error);
        }

        Exception _error;

        static bool Is(Form f, string name) => f.Name == name || f.GetType().Name == name;

        /// <summary>
        /// Hidden forms are left out, so a form that has been closed or hidden counts as not open.
        /// </summary>
        static List<Form> OpenForms() => System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();

        /// <summary>
        /// LastOrDefault takes the most recently opened form that matches, such as a nested dialog
        /// of the same type.
        /// </summary>
        static Form FindForm(string name) => OpenForms().LastOrDefault(f => Is(f, name))
            ?? throw new InvalidOperationException(name + " is not open");

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Tries names first through every nested container, then button captions with mnemonic
        /// ampersands removed, so "&amp;OK" matches "OK".
        /// </summary>
        static Control FindControl(Form f, string name) =>
            All(f).FirstOrDefault(c => c.Name == name) ?? All(f).FirstOrDefault(c => c is ButtonBase && c.Text.Replace("&", "") == name)
            ?? throw new InvalidOperationException(f.Name + " has no control " + name);

        static ToolStripItem FindItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name) return item;
                // Descends into drop-down items, so items inside ribbon menus are found by name
                // too.
                if (item is ToolStripDropDownItem dd && FindItem(dd.DropDownItems, name) is ToolStripItem found) return found;
            }
            return null;
        }

        public void Dispose() => Ui(() =>
        {
            // Other forms are closed first, and the host form last.
            foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != Host.App.HostForm).ToList())
                f.Close();
            Host.App.HostForm.Close();
        });
    }
}
