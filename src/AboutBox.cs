/*
 * Shows a fixed dialog naming the program, fills its version label from the running assembly's
 * version, and closes on OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace HandReview
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
