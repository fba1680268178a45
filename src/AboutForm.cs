using System;
using System.Reflection;
using System.Windows.Forms;

namespace au.com.daldalio.OnTheSync
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            // Major.Minor, as in the main window's title.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            this.lblName.Text =
                Program.strAppName + " " +
                version.Major.ToString() + "." + version.Minor.ToString();
        }
    }
}
