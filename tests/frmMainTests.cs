/*
 * Drives the main window end to end with xUnit: each test builds a frmMain on its own STA thread
 * through RunOnUiThread and clicks its controls, found by name. Modal dialogs are answered by
 * Answer, whose WinForms timer ticks inside the dialog's modal loop, so it must be armed before
 * the click that opens the dialog; it records the dialog in the static answered field. Drag and
 * drop is simulated by invoking Control's protected drag handlers through reflection. Because
 * answered, the clipboard and the open-forms list are shared, tests run one at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XmlTagDiff.Tests
{
    public class frmMainTests
    {
        /// <summary>
        /// Last dialog found by an Answer timer; tests read it after the dialog closes, and one
        /// test clears it to wait for a new one.
        /// </summary>
        static Form answered;
        /// <summary>
        /// A fresh temp folder per test, since xUnit builds a new instance for each test; Write
        /// puts every input and output file here.
        /// </summary>
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        [Fact]
        public void StartShowsAssemblyTitleAndVersion()
        {
            RunOnUiThread(form => Assert.Equal("XML Tag Diff 1.0.1.0", form.Text));
        }

        [Fact]
        public void CompareListsMasterLeafPathsMissingFromSecondFile()
        {
            RunOnUiThread(form =>
            {
                Compare(form);
                // Only master leaf paths absent from the second file are listed: /root/a/b exists
                // in both and drops out even though its text differs.
                Assert.Equal("/root/a/c" + Environment.NewLine + "/root/d", Find<TextBox>(form, "txtResult").Text);

                // A malformed file stops the compare and its error is shown; the program goes on.
                answered = null;
                // Armed first; the timer keeps ticking until the error dialog appears, and
                // WaitFor's message pumping lets it run.
                Answer("OK", null);
                Drop(form, "grpSlave", Write("second.xml", "<root><a>"));
                Find<Button>(form, "btnCompare").PerformClick();
                // Waits until the dialog has been found and clicked closed, not merely shown.
                WaitFor(() => answered != null && !answered.Visible);
                Assert.Equal("Comparison stopped!", Find<Label>(form, "lblInfo").Text);
                Assert.True(Find<Button>(form, "btnCompare").Enabled);
            });
        }

        [Fact]
        public void BrowseFillsEachBoxAndEnablesCompareOnceBothAreFilled()
        {
            string master = Write("master.xml", "<root />");
            string second = Write("second.xml", "<root />");
            RunOnUiThread(form =>
            {
                Answer("Open", master);
                // PerformClick returns only after the timer has answered and closed the dialog.
                Find<Button>(form, "btnMainBrowse").PerformClick();
                Assert.Equal(master, Find<TextBox>(form, "txtMaster").Text);

                // With one box empty Compare stays disabled and a click does nothing.
                Find<Button>(form, "btnCompare").PerformClick();
                Assert.False(Find<Button>(form, "btnCompare").Enabled);
                Assert.Equal("Select files to compare!", Find<Label>(form, "lblInfo").Text);

                Answer("Cancel", null);
                Find<Button>(form, "btnCompareWithBrowse").PerformClick();
                Assert.Equal("", Find<TextBox>(form, "txtCompareWith").Text);

                Answer("Open", second);
                Find<Button>(form, "btnCompareWithBrowse").PerformClick();
                Assert.Equal(second, Find<TextBox>(form, "txtCompareWith").Text);
                Assert.True(Find<Button>(form, "btnCompare").Enabled);
                Assert.Equal("Press Compare button to start!", Find<Label>(form, "lblInfo").Text);
            });
        }

        [Fact]
        public void DropTakesXmlFilesAndRefusesOthers()
        {
            string xml = Write("master.xml", "<root />");
            string txt = Write("notes.txt", "text");
            RunOnUiThread(form =>
            {
                GroupBox master = Find<GroupBox>(form, "grpMaster");
                // DragEnter alone colours the group by file type: green for the .xml file here,
                // pink for the .txt below.
                DragEventArgs args = DragEnter(form, "grpMaster", xml);
                Assert.Equal(Color.PaleGreen, master.BackColor);
                // The same args go on to the drop, as a real drag carries its data from enter to
                // drop; the drop also restores the default colour.
                Raise(master, "OnDragDrop", args);
                Assert.Equal(xml, Find<TextBox>(form, "txtMaster").Text);
                Assert.Equal(Control.DefaultBackColor, master.BackColor);

                GroupBox second = Find<GroupBox>(form, "grpSlave");
                // Effect None refuses the drop; no drop is raised, so the box stays empty.
                Assert.Equal(DragDropEffects.None, DragEnter(form, "grpSlave", txt).Effect);
                Assert.Equal(Color.LightPink, second.BackColor);
                Raise(second, "OnDragLeave", EventArgs.Empty);
                Assert.Equal(Control.DefaultBackColor, second.BackColor);
                Assert.Equal("", Find<TextBox>(form, "txtCompareWith").Text);
            });
        }

        [Fact]
        public void StopAbortsARunningCompare()
        {
            RunOnUiThread(form =>
            {
                // Returns the worker thread so the test can check below that it really ends, not
                // just that the UI resets.
                Thread compare = StartLongCompare(form);
                Find<Button>(form, "btnStop").PerformClick();

                Assert.Equal("Comparison stopped!", Find<Label>(form, "lblInfo").Text);
                Assert.True(Find<Button>(form, "btnCompare").Enabled);
                Assert.True(compare.Join(5000));
            });
        }

        [Fact]
        public void CopyToClipboardPutsResultOnClipboard()
        {
            RunOnUiThread(form =>
            {
                Compare(form);
                Find<Button>(form, "btnToClipboard").PerformClick();
                // Clipboard access needs the STA thread that RunOnUiThread sets up.
                Assert.Equal(Find<TextBox>(form, "txtResult").Text, Clipboard.GetText());
            });
        }

        [Fact]
        public void SaveFileWritesResultToChosenFile()
        {
            string path = Path.Combine(dir, "result.txt");
            RunOnUiThread(form =>
            {
                Compare(form);
                // The timer types the temp path into the save dialog and clicks Save before the
                // click below returns.
                Answer("Save", path);
                Find<Button>(form, "btnSaveFile").PerformClick();
                Assert.Equal(Find<TextBox>(form, "txtResult").Text, File.ReadAllText(path));
            });
        }

        [Fact]
        public void AboutShowsTitleAndVersionAndOkClosesIt()
        {
            RunOnUiThread(form =>
            {
                Answer("OK", null);
                Find<Button>(form, "btnAbout").PerformClick();

                // The About box is inspected after OK closed it, so it is no longer visible.
                Assert.IsType<AboutBox1>(answered);
                Assert.Equal("XML Tag Diff", Find<Label>(answered, "lblTitle").Text);
                Assert.Equal("Version 1.0.1.0", Find<Label>(answered, "lblVersion").Text);
                Assert.False(answered.Visible);
            });
        }

        [Fact]
        public void ExitEndsTheProgramAndARunningCompare()
        {
            RunOnUiThread(form =>
            {
                Thread compare = StartLongCompare(form);
                Exception error = null;
                // Records any exception that escapes the worker thread, so the test can assert
                // that none did.
                UnhandledExceptionEventHandler handler = (sender, e) => error = (Exception)e.ExceptionObject;
                AppDomain.CurrentDomain.UnhandledException += handler;

                // The click is queued on a timer because Application.Run below blocks this thread
                // until the form closes.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    timer.Stop();
                    // As in StartLongCompare, the compare is left to block on its Invoke first.
                    Thread.Sleep(300);
                    Find<Button>(form, "btnExit").PerformClick();
                };
                timer.Start();
                // Returns as Program.Main would, once Exit has ended the message loop.
                Application.Run(form);

                // A compare that is not aborted goes on and fails on the closed window.
                Assert.True(compare.Join(5000));
                // Unsubscribed so the static AppDomain event does not keep this handler for later
                // tests.
                AppDomain.CurrentDomain.UnhandledException -= handler;
                Assert.Null(error);
            });
        }

        void Compare(frmMain form)
        {
            // Master leaves are /root/a/b, /root/a/c and /root/d; the second file has only
            // /root/a/b, which gives the two paths expected.
            Drop(form, "grpMaster", Write("master.xml", "<root><a><b>1</b><c>2</c></a><d /></root>"));
            Drop(form, "grpSlave", Write("second.xml", "<root><a><b>3</b></a></root>"));
            Find<Button>(form, "btnCompare").PerformClick();
            // WaitFor pumps messages, so the worker's calls back to this thread can run while
            // waiting.
            WaitFor(() => Find<Label>(form, "lblInfo").Text == "Comparison finished!");
        }

        /// <summary>
        /// Starts a compare that runs for long and returns its thread, waiting on this thread.
        /// </summary>
        Thread StartLongCompare(frmMain form)
        {
            // 20000 repeated elements keep the compare running long enough to be stopped midway.
            Drop(form, "grpMaster", Write("big.xml", "<root>" + string.Concat(Enumerable.Repeat("<a><b /></a>", 20000)) + "</root>"));
            Drop(form, "grpSlave", Write("second.xml", "<root />"));
            Find<Button>(form, "btnCompare").PerformClick();
            WaitFor(() => Find<Label>(form, "lblInfo").Text == "Comparison started!");
            // Mono on arm64 crashes when an abort lands in running managed code, so the compare is
            // left to block on its next Invoke to this thread before a test aborts it.
            Thread.Sleep(1000);
            // Read by reflection from frmMain's private field, as the form exposes no handle to
            // its worker.
            return (Thread)typeof(frmMain).GetField("compareThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        string Write(string name, string xml)
        {
            // A repeated name overwrites the earlier file, as when the malformed second.xml
            // replaces the one Compare wrote.
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, xml);
            return path;
        }

        /// <summary>
        /// Runs a test on a new STA thread, as WinForms dialogs and the clipboard need, and
        /// rethrows its failure on the xUnit thread.
        /// </summary>
        static void RunOnUiThread(Action<frmMain> test)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    // The form is disposed when the test returns; without Application.Run the test
                    // itself pumps messages through WaitFor or modal dialogs.
                    using (frmMain form = new frmMain())
                    {
                        form.Show();
                        test(form);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            // A background thread cannot keep the test process alive if it hangs past the join
            // timeout.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "The test did not end.");
            // Exceptions are caught on the thread rather than left to end the process, and wrapped
            // here with the original kept inside.
            if (error != null)
                throw new Exception("The test failed on the UI thread.", error);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too; index 0 throws when no control has that name.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static void WaitFor(Func<bool> condition)
        {
            // Gives up after 30 seconds; the final Assert then reports the condition that never
            // became true.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Answers the next dialog as a user does: types the file name, if any, and clicks the button.
        /// </summary>
        static void Answer(string button, string fileName)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Takes the newest visible form other than the main window; until one appears the
                // tick returns and retries.
                answered = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !(f is frmMain));
                if (answered == null)
                    return;
                timer.Stop();
                // Each editable combo box on the dialog receives the file name, which fills a file
                // dialog's name field.
                foreach (ComboBox box in answered.Controls.OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                    box.Text = fileName;
                // The button is matched by its visible text, such as Open, Save, Cancel or OK.
                answered.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
            timer.Start();
        }

        static DragEventArgs DragEnter(frmMain form, string group, string file)
        {
            // Wraps the single path in the string-array FileDrop format a real file drag carries.
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { file });
            DragEventArgs args = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(Find<GroupBox>(form, group), "OnDragEnter", args);
            return args;
        }

        static void Drop(frmMain form, string group, string file)
        {
            // A drop is always preceded by its enter, so the form sees the same sequence as a real
            // drag.
            Raise(Find<GroupBox>(form, group), "OnDragDrop", DragEnter(form, group, file));
        }

        static void Raise(Control control, string method, EventArgs args)
        {
            // Calls the protected On method, which raises the public event so handlers attached to
            // the group box run.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }
}
