/*
 * Lets the user enter a code. The first menu item writes it as RegKey into the program's registry
 * key only when mReg accepts it, shows a result message either way and closes; the second menu
 * item only closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VokabeltrainerPPC {
	public partial class fRegister : Form {

		private string Benutzername;

		public fRegister(string pBenutzername) {
			InitializeComponent();
			Benutzername = pBenutzername;
            hlBenutzername.Text = pBenutzername;
		}
		private void menuItem2_Click(object sender, EventArgs e) {
			Close();
		}

		private void menuItem1_Click(object sender, EventArgs e) {
			mReg m = new mReg(htbCode.Text);
			if (m.Valid()) {
				Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\CynoDor\\VokabeltrainerPPC", "RegKey", htbCode.Text);
				MessageBox.Show(Properties.Resources.Registriert);
			} else {
				MessageBox.Show(Properties.Resources.FalscherCode);
			}
			this.Close();
		}
	}
}
