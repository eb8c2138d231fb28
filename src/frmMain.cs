using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Threading;
using System.Reflection;
using System.Drawing;

namespace XmlTagDiff
{
    public partial class frmMain : Form
    {
        Thread compareThread;
        string droppedFile = string.Empty;

        public frmMain()
        {
            InitializeComponent();

            AssemblyName aName = Assembly.GetExecutingAssembly().GetName();
            string name = aName.Name;

            object[] objects = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            if (objects.Length > 0)
            {
                AssemblyTitleAttribute title = (AssemblyTitleAttribute)objects[0];
                // An empty title falls back to the assembly name, and the version is added either
                // way.
                if (title.Title != "")
                    name = title.Title;
            }
            this.Text = name + " " + aName.Version;
        }

        private void btnMainBrowse_Click(object sender, EventArgs e)
        {
            DialogResult res = dlgOpenFile.ShowDialog();

            if (res == DialogResult.OK)
                txtMaster.Text = dlgOpenFile.FileName;

            // Compare becomes available only when both paths are filled; the drop handlers use the
            // same check.
            if (!string.IsNullOrEmpty(txtMaster.Text) && !string.IsNullOrEmpty(txtCompareWith.Text))
            {
                lblInfo.Text = "Press Compare button to start!";
                btnCompare.Enabled = true;
            }
        }

        private void btnCompareWithBrowse_Click(object sender, EventArgs e)
        {
            DialogResult res = dlgOpenFile.ShowDialog();

            if (res == DialogResult.OK)
                txtCompareWith.Text = dlgOpenFile.FileName;

            if (!string.IsNullOrEmpty(txtMaster.Text) && !string.IsNullOrEmpty(txtCompareWith.Text))
            {
                lblInfo.Text = "Press Compare button to start!";
                btnCompare.Enabled = true;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The compare thread is a foreground thread and would keep the process alive after
            // Application.Exit, so it is aborted first.
            if (compareThread != null && compareThread.IsAlive)
            {
                compareThread.Abort();
                compareThread = null;
            }

            Application.Exit();
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtMaster.Text) && !string.IsNullOrEmpty(txtCompareWith.Text))
            {
                compareThread = new Thread(Compare);
                compareThread.Start(new string[] { txtMaster.Text, txtCompareWith.Text });
            }
        }

        /// <summary>
        /// Funkcija koja poredi tagove u nizu fajlova
        /// </summary>
        /// <param name="files">the master and the second file's paths, read on the UI thread</param>
        private void Compare(object files)
        {
            string[] paths = (string[])files;

            // The UI is switched to the running state first, which clears the old result and
            // disables Compare before any file is read.
            StartStopCompare(true, false);

            StreamReader reader = null;
            StreamReader reader2 = null;

            try
            {
                //lista stringova u koju ce se smestiti svi izvuceni tagovi
                List<string> aMaster = new List<string>(); 

                //ucitavanje glavnog fajla iz kog ce se izvuci tagovi
                reader = new StreamReader(paths[0]);

                //ucitava se xml fajl iz kog ce se kasnije izvuci listu tagova
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
                // The DTD is parsed, but with no XmlResolver no external DTD or entity file is
                // fetched.
                XDocument doc = XDocument.Load(XmlReader.Create(reader, settings));

                //XDocument.Descendants vraca sve tagove u fajlu, koji se dalje filtriraju tako da 
                //se gledaju samo oni koji nemaju decu, odnosno poslednji tagovi u nizu
                IEnumerable<XElement> master = doc.Descendants().Where(e => !e.Elements().Any());

                //svi tagovi koji nemaju decu, se prolaze i od njih se formira string, koji se smesta u listu
                foreach (XElement elem in master)
                {
                    string nodeName = string.Empty;
                    XElement curElem = elem;
                    while (curElem != null)
                    {
                        //prosledjeni tag (bez dece) se smesta u string nodeName, koja se prosledjuje u listu
                        nodeName = "/" + curElem.Name + nodeName;

                        //uzima se roditelj proslednjenog taga iz glavnog fajla i ponovo se proverava da li ima roditelja
                        //ukoliko ima, cilje se ponovi dok se ne dodju do gore tod fajla, i svi roditeljski tagovi se smeste u naziv taga detata
                        curElem = curElem.Parent;
                        // Invoke blocks this thread until the UI thread has repainted the bar, so the
                        // marquee keeps moving during the walk.
                        UpdateProgress();
                    }

                    // Repeated elements give the same path more than once, and each copy is kept.
                    aMaster.Add(nodeName);
                    UpdateProgress();
                }

                //druga lista stringova, u koju se skladiste tagovi, po istom principu kao prva
                List<string> aCompare = new List<string>(); 
                reader2 = new StreamReader(paths[1]);

                //XDocument.Descendants vraca sve tagove u fajlu, koji se dalje filtriraju tako da 
                //se gledaju samo oni koji nemaju decu, odnosno poslednji tagovi u nizu
                XDocument doc2 = XDocument.Load(XmlReader.Create(reader2, settings));
                // The second file is reduced to leaf paths the same way as the master, so both lists
                // can be compared as plain strings.
                IEnumerable<XElement> compare = doc2.Descendants().Where(e => !e.Elements().Any());

                //tagovi se prolaze i od njih se ponovo pravi string, takav kao i u prvom fjalu
                foreach (XElement elem in compare)
                {
                    string nodeName = string.Empty;
                    XElement curElem = elem;
                    while (curElem != null)
                    {
                        nodeName = "/" + curElem.Name + nodeName;
                        curElem = curElem.Parent;
                        UpdateProgress();
                    }

                    aCompare.Add(nodeName);
                    UpdateProgress();
                }

                //ovde se vrsi poredjenje stringova iz Master liste sa onima iz compare liste
                foreach (string val in aMaster)
                {
                    //ukoliko dodje do razlike u stringovima, taj string se ispisuje u resultu
                    if (!aCompare.Contains(val))
                        AddText(val);
                    UpdateProgress();
                }

                StartStopCompare(false, true);
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                // A missing or malformed file ends the compare as a stop, and the reason is shown.
                StartStopCompare(false, false);
                this.BeginInvoke((MethodInvoker)delegate { MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); });
            }
            finally
            {
                //zatvaranje toka citanja fajlova
                if (reader != null)
                    reader.Close();
                if (reader2 != null)
                    reader2.Close();
            }
        }

        /// <summary>
        /// Funkcija koja dodaje tekst u text box
        /// </summary>
        /// <param name="text">string koji ce biti dodat</param>
        private void AddText(string text)
        {
            // Controls may be touched only from the thread that created them, so a call from the
            // worker re-enters this method on the UI thread.
            if (txtResult.InvokeRequired)
            {
                AddTextCallback d = new AddTextCallback(AddText);
                txtResult.Invoke(d, new object[] { text });
            }
            else
                if (string.IsNullOrEmpty(txtResult.Text))
                    txtResult.Text += text;
                else
                    txtResult.Text += Environment.NewLine + text;
        }

        private void UpdateProgress()
        {
            if (this.InvokeRequired)
            {
                UpdateProgressCallback d = new UpdateProgressCallback(UpdateProgress);
                this.Invoke(d);
            }
            else
                prgProgress.Update();
        }

        /// <summary>
        /// finished is read only when start is false, to tell a normal end from a stop.
        /// </summary>
        private void StartStopCompare(bool start, bool finished)
        {
            if (this.InvokeRequired)
            {
                StartStopCompareCallback d = new StartStopCompareCallback(StartStopCompare);
                this.Invoke(d, new object[] { start, finished });
            }
            else
                if (start)
                {
                    lblInfo.Text = "Comparison started!";
                    prgProgress.Style = ProgressBarStyle.Marquee;
                    prgProgress.MarqueeAnimationSpeed = 10;
                    prgProgress.Value = 0;
                    prgProgress.Enabled = true;
                    btnCompare.Enabled = false;
                    btnStop.Enabled = true;
                    txtResult.Enabled = false;
                    // Results are appended by AddText, so the previous run's text must be cleared
                    // here.
                    txtResult.Text = string.Empty;
                }
                else
                {
                    if (finished)
                        lblInfo.Text = "Comparison finished!";
                    else
                        lblInfo.Text = "Comparison stopped!";

                    // A speed of 0 stops the marquee animation, and Blocks style with Value 0
                    // shows an empty bar.
                    prgProgress.MarqueeAnimationSpeed = 0;
                    prgProgress.Style = ProgressBarStyle.Blocks;
                    prgProgress.Value = 0;
                    prgProgress.Enabled = false;
                    btnCompare.Enabled = true;
                    btnStop.Enabled = false;
                    txtResult.Enabled = true;
                }
        }

        private delegate void AddTextCallback(string text);
        private delegate void UpdateProgressCallback();
        private delegate void StartStopCompareCallback(bool start, bool finished);

        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, ControlThread = true)]
        private void btnStop_Click(object sender, EventArgs e)
        {
            if (compareThread != null)
            {
                // Abort ends Compare with a ThreadAbortException, so its own closing
                // StartStopCompare call never runs and the UI is reset here instead.
                compareThread.Abort();
                compareThread = null;

                StartStopCompare(false, false);
            }
        }

        private void btnToClipboard_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txtResult.Text);
        }

        private void btnSaveFile_Click(object sender, EventArgs e)
        {
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(dlgSaveFile.FileName, txtResult.Text);
            }
        }

        private void grpMaster_DragEnter(object sender, DragEventArgs e)
        {
            GetFile(true, e);
        }

        private void grpMaster_DragDrop(object sender, DragEventArgs e)
        {
            // The colour set on DragEnter is cleared once the drop is done.
            grpMaster.BackColor = DefaultBackColor;

            txtMaster.Text = droppedFile;

            if (!string.IsNullOrEmpty(txtMaster.Text) && !string.IsNullOrEmpty(txtCompareWith.Text))
            {
                lblInfo.Text = "Press Compare button to start!";
                btnCompare.Enabled = true;
            }
        }

        private void grpMaster_DragLeave(object sender, EventArgs e)
        {
            grpMaster.BackColor = DefaultBackColor;
        }

        private void grpSlave_DragDrop(object sender, DragEventArgs e)
        {
            grpSlave.BackColor = DefaultBackColor;

            txtCompareWith.Text = droppedFile;

            if (!string.IsNullOrEmpty(txtMaster.Text) && !string.IsNullOrEmpty(txtCompareWith.Text))
            {
                lblInfo.Text = "Press Compare button to start!";
                btnCompare.Enabled = true;
            }
        }

        private void grpSlave_DragEnter(object sender, DragEventArgs e)
        {
            GetFile(false, e);
        }

        private void grpSlave_DragLeave(object sender, EventArgs e)
        {
            grpSlave.BackColor = DefaultBackColor;
        }

        private void GetFile(bool isMaster, DragEventArgs e)
        {
            // Only the first dropped file is used, and its extension is checked
            // case-insensitively. It is stored on DragEnter and read later by the DragDrop handler
            // of either box.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            if (files != null && files.Count() > 0 && Path.GetExtension(files[0]).ToLower() == ".xml")
            {
                // A rejected drag leaves Effect at None, so no DragDrop event follows for it.
                e.Effect = DragDropEffects.Link;

                droppedFile = files[0];

                if (isMaster)
                    grpMaster.BackColor = Color.PaleGreen;
                else
                    grpSlave.BackColor = Color.PaleGreen;
            }
            else
            {
                if (isMaster)
                    grpMaster.BackColor = Color.LightPink;
                else
                    grpSlave.BackColor = Color.LightPink;
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }
    }
}
