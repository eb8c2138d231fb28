using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XmlTagDiff.Tests
{
    public class frmMainTests
    {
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
                Drop(form, "grpMaster", Write("master.xml", "<root><a><b>1</b><c>2</c></a><d /></root>"));
                Drop(form, "grpSlave", Write("second.xml", "<root><a><b>3</b></a></root>"));
                Find<Button>(form, "btnCompare").PerformClick();

                WaitFor(() => Find<Label>(form, "lblInfo").Text == "Comparison finished!");
                Assert.Equal("/root/a/c" + Environment.NewLine + "/root/d", Find<TextBox>(form, "txtResult").Text);
            });
        }

        string Write(string name, string xml)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, xml);
            return path;
        }

        static void RunOnUiThread(Action<frmMain> test)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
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
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception("The test failed on the UI thread.", error);
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Drags the file onto the group as a file manager does: DragEnter, then DragDrop only when
        /// the group accepted it.
        /// </summary>
        static DragDropEffects Drop(frmMain form, string group, string file)
        {
            GroupBox box = Find<GroupBox>(form, group);
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { file });
            DragEventArgs args = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            Raise(box, "OnDragEnter", args);
            if (args.Effect != DragDropEffects.None)
                Raise(box, "OnDragDrop", args);
            return args.Effect;
        }

        static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }
}
