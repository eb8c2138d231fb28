/*
 * Fills the About dialog from the running assembly: its title attribute, or the assembly name when
 * that is missing or empty, plus its version, also repeated in the caption.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace XmlTagDiff
{
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();

            AssemblyName aName = Assembly.GetExecutingAssembly().GetName();
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));

            lblTitle.Text = (title != null && title.Title != "") ? title.Title : aName.Name;
            lblVersion.Text = "Version " + aName.Version;
            this.Text = "About " + lblTitle.Text;
        }
    }
}
