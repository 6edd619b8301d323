/*
 * Shows an about dialog: the constructor fills the labels from the user name, the assembly version
 * and the registration state, and the register menu item, enabled only while unregistered, opens
 * fRegister modally for that user name.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using VokabeltrainerPPC.Properties;

namespace VokabeltrainerPPC
{
    public partial class fInfo : Form
    {
        private string Benutzername;

        public fInfo(string pBenutzername, bool pRegistriert)
        {
            InitializeComponent();
            Benutzername = pBenutzername;
            hlProgramm.Text += " - " + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "\r\n" + (pRegistriert ? Resources.reg : Resources.Demo);
            hlUsername.Text = Benutzername;
            hmiRegistrieren.Enabled = !pRegistriert;
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void hmiRegistrieren_Click(object sender, EventArgs e)
        {
            fRegister f = new fRegister(Benutzername);
            f.ShowDialog();
            f.Dispose();
        }

    }
}
