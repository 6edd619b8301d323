/*
 * Main window that lists vocabulary boxes and shows a statistics count for the selected one. Each
 * selection starts a background thread in mThreadClass, which loads the box and counts today's
 * total. It passes text back through Form1's public fields and Invoke. The isrunning, textboxText,
 * aktuellervokKasten and Hoch fields are shared between that thread and the UI. The open and
 * delete handlers check isrunning before touching the loaded box. The constructor also syncs the
 * data path in the registry and checks the stored registration key.
 */
using System;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WindowsMobile.Status;
using Microsoft.Win32;
using System.IO;
using System.Runtime.CompilerServices;


using CustomControls;

namespace VokabeltrainerPPC {
    /// <summary>
    /// Holds the form so the worker can read and write its public fields and controls.
    /// </summary>
    class mThreadClass {
        private Form1 ff1;

        public mThreadClass(Form1 pff1) {
            ff1 = pff1;
        }
        /// <summary>
        /// When called from the worker, it re-runs itself on the UI thread through Invoke and
        /// returns. Any Invoke exception is swallowed, for example when the form is already gone.
        /// On the UI thread it shows textboxText, switches to the waiting image while counting, and
        /// otherwise resets the arrow to "up" with Hoch false if the panel is hidden.
        /// </summary>
        private void SetzeText(object sender, EventArgs e) {
            if (ff1.hlStatistik.InvokeRequired == true) {
                try {
                    ff1.hlStatistik.Invoke(new EventHandler(SetzeText));
                }
                catch { }
                return;
            }
            ff1.hpEinUndAusblenden.Visible = true;

            ff1.hlStatistik.Text = ff1.textboxText;

            if (ff1.textboxText == Properties.Resources.Warten) {
                ff1.hpEinUndAusblenden.Image = Properties.Resources.WartenBild;
            }
            else if (ff1.hspStatistik.Visible == false) {
                ff1.hpEinUndAusblenden.Image = Properties.Resources.PfeilHoch;
                ff1.Hoch = false;
            }

            // Wenn gerechnet wird, soll die Statistik ausgeblendet werden
            ff1.hspStatistik.Visible = !(ff1.textboxText == Properties.Resources.Warten) && ff1.hspStatistik.Visible;
        }


        /// <summary>
        /// Runs on t1. The UI sets isrunning before the start, and every exit path clears it. The
        /// UI checks it before aborting the thread or deleting a box.
        /// </summary>
        public void AktualisiereStatistik() {
            try {
                ff1.isrunning = true;

                ff1.textboxText = Properties.Resources.Warten;
                SetzeText(this, new EventArgs());

                // Stored in the shared field so hmiÖffnen_Click can reuse the loaded box without
                // loading it again.
                ff1.aktuellervokKasten = mTools.GibVokabelkasten(ff1.aktuellAusgewählt);

                Manager m = new Manager(ff1.aktuellAusgewählt, ff1.aktuellervokKasten, true, new mFilter("", 0, "", false));

                ff1.textboxText = string.Format(Properties.Resources.GesamtAnzahlFürHeute, m.GesamtanzahlFürHeute.ToString());
                SetzeText(this, new EventArgs());

                ff1.isrunning = false;
            } catch (ThreadAbortException) {
                ff1.isrunning = false;
                ff1.textboxText = "";
                SetzeText(this, new EventArgs());

            } catch (Exception) {
                ff1.isrunning = false;
                ff1.textboxText = "Error";
                SetzeText(this, new EventArgs());
            }
        }

    }


	public partial class Form1 : Form {
		/// <summary>
		/// Written by the worker thread and read by SetzeText on the UI thread.
		/// </summary>
		public string textboxText = "";

		/// <summary>
		/// Name of the selected box, or "" when the selection is not a string.
		/// </summary>
		public string aktuellAusgewählt = "";
		private string Benutzername;
		private bool Reg;

		/// <summary>
		/// Null until a box is loaded, and set to null again before a deletion.
		/// </summary>
		public Vokabelkasten aktuellervokKasten;

		/// <summary>
		/// A new Thread is created for each selection because a finished Thread cannot be
		/// restarted; ts is reused.
		/// </summary>
		private Thread t1;
		private ThreadStart ts;

		private mThreadClass mtc;

		public bool isrunning;
		/// <summary>
		/// True while the statistics panel is expanded and the arrow points down.
		/// </summary>
		public bool Hoch;

		public Form1() {
			InitializeComponent();

			if (!Directory.Exists(mTools.Datapfad)) {
				Directory.CreateDirectory(mTools.Datapfad);
			}

			string Path;
			try {
				// GetValue returns null when the key is missing, so a first run always writes
				// Pfad.
				Path = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\CynoDor\\VokabeltrainerPPC", "Pfad", "");

				if (Path != mTools.Datapfad) {
					Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\CynoDor\\VokabeltrainerPPC\\", "Pfad", mTools.Datapfad);
				}
			} catch {
				MessageBox.Show(Properties.Resources.RegProblem);
			}

			mtc = new mThreadClass(this);
			ts = new ThreadStart(mtc.AktualisiereStatistik);

			Benutzername = SystemState.OwnerName;
			string RegKey = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\CynoDor\\VokabeltrainerPPC", "RegKey", "");
			if (RegKey != "" && RegKey != null) {
				mReg m = new mReg(RegKey);
				Reg = m.Valid();
				if (Reg == false) {
					MessageBox.Show(Properties.Resources.RegUngueltigNameGeändert);
					try {
						// Deleting the whole subtree also removes the stored Pfad value.
						Registry.LocalMachine.DeleteSubKeyTree("Software\\CynoDor\\VokabeltrainerPPC");
					}
					catch (Exception ex) {
						MessageBox.Show(ex.Message);
					}
				}
			} else {
				Reg = false;
			}

			if (Reg == false) {
				MessageBox.Show(Properties.Resources.BenuztDemo);
			}
			hgpW1.Beschriftung = Properties.Resources.Willkommen1;
			hgpW2.Beschriftung = Properties.Resources.Willkommen2;
		}

		private void Form1_Load(object sender, EventArgs e) {
			hlStatistik.Text = "";
			hpEinUndAusblenden.Visible = false;
			// Docks the statistics panel for the current orientation before the list is filled.
			Form1_Resize(sender, e);
			Aktualisiere();
		}
		private void Aktualisiere() {
			hlbVokabelkästen.Items.Clear();
			foreach (string elem in mTools.Kästen) {
				hlbVokabelkästen.Items.Add(elem);
			}
			hlKeineVokabelkästen.Visible = hlKeinVokabelkastenLink.Visible = mTools.Kästen.Count == 0;
			// Das Label neu zeichnen
			hpEinUndAusblenden_Click(this, new EventArgs());
			hpEinUndAusblenden.Visible = false;
		}
		#region Events bzw. Eventhandler
		private void hmiÖffnen_Click(object sender, EventArgs e) {
			if (hlbVokabelkästen.SelectedItem is string && (hlbVokabelkästen.SelectedItem as string) != "") {
				Cursor.Current = Cursors.WaitCursor;

				// A running worker may not have loaded the box yet, so it is aborted and the box
				// is loaded here. When no worker runs and the selection is unchanged, the worker's
				// already loaded box is reused.
				if (isrunning == true) {
					t1.Abort();
					aktuellervokKasten = mTools.GibVokabelkasten(hlbVokabelkästen.SelectedItem as string);
				} else if (aktuellAusgewählt != (hlbVokabelkästen.SelectedItem as string)) {
					aktuellervokKasten = mTools.GibVokabelkasten(hlbVokabelkästen.SelectedItem as string);
				}

				Cursor.Current = Cursors.Default;

				new fKasten((hlbVokabelkästen.SelectedItem as string), aktuellervokKasten,Reg).ShowDialog();
				// Recounts after the dialog, since the dialog may have changed the box.
				hlbVokabelkästen_SelectedIndexChanged(hlbVokabelkästen, new EventArgs());
			}
		}

		private void hmiNeuerVokabelkasten_Click(object sender, EventArgs e) {
			fSprache fs = new fSprache();
			fs.Text = Properties.Resources.NeuerVokabelkasten;
			if (fs.ShowDialog() == DialogResult.OK) {
				mTools.NeuerVokabelkasten(fs.htbName.Text, fs.htbSprache1.Text, fs.htbSprache2.Text);
				Aktualisiere();
			}
			fs.Dispose();
		}

		private void hmiVokabelkastenLöschen_Click(object sender, EventArgs e) {
			try {
				// Deleting is refused while the worker may still hold the box.
				if (isrunning == false) {
					if (hlbVokabelkästen.SelectedIndex > -1 && MessageBox.Show(Properties.Resources.VokabelkastenLöschen, Properties.Resources.Frage,
																				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
																				== DialogResult.Yes) {
						// GarbageCollector leeren und Feld schließen
						aktuellervokKasten = null;
						System.GC.Collect();
						Application.DoEvents();

						// SelectedIndex > -1 was checked above, so this name refers to an existing
						// list entry.
						mTools.LöscheVokabelkasten(hlbVokabelkästen.SelectedItem as string);
						Aktualisiere();
					}
				} else {
					MessageBox.Show(Properties.Resources.WartenAufAbschluss);
				}
			} catch (Exception ee) {
				MessageBox.Show(ee.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
		}

		private void menuItem5_Click(object sender, EventArgs e) {
			this.Close();
		}

		private void hmiInfo_Click(object sender, EventArgs e) {
			fInfo f = new fInfo(Benutzername, Reg);
			f.ShowDialog();
		}

		private void hlbVokabelkästen_SelectedIndexChanged(object sender, EventArgs e) {
			aktuellAusgewählt = ((hlbVokabelkästen.SelectedItem is string) ? (hlbVokabelkästen.SelectedItem as string) : "");

			// Only one counting thread runs at a time. The aborted thread is waited for, and DoEvents
			// meanwhile lets the UI thread process its final Invoke.
			if (isrunning == true) {
				t1.Abort();
				while (!t1.Join(10))
					Application.DoEvents();
			}

			t1 = new Thread(ts);
			t1.IsBackground = true;

			// Set before the start, so that nothing deletes or opens the box before the worker runs.
			isrunning = true;
			t1.Start();

			// Hidden until SetzeText makes it visible again when the worker reports.
			hpEinUndAusblenden.Visible = false;
		}

		private void hlKeinVokabelkastenLink_Click(object sender, EventArgs e) {
			hmiNeuerVokabelkasten_Click(sender, e);
		}

		/// <summary>
		/// Expanding refills the panel from the loaded box through fKasten.StatistikAktualisieren.
		/// Collapsing only hides it.
		/// </summary>
		private void hpEinUndAusblenden_Click(object sender, EventArgs e) {
			if (isrunning == false && aktuellervokKasten != null) {
				if (Hoch == false) {
					hspStatistik.Visible = true;
					fKasten.StatistikAktualisieren(this, hspStatistik, aktuellervokKasten, false);
					hpEinUndAusblenden.Image = Properties.Resources.PfeilRunter;
					Hoch = true;
				} else {
					hspStatistik.Visible = false;
					hpEinUndAusblenden.Image = Properties.Resources.PfeilHoch;
					Hoch = false;
				}
			} else {
				hspStatistik.Visible = false;
			}
		}
		#endregion
		#region Methoden

		private void Form1_Resize(object sender, EventArgs e) {
			// A height/width ratio of 1 or more counts as portrait. For example, a 240×320 window
			// gives 1.33, so the panel docks at the bottom.
			if (((float)this.Height / this.Width) >= 1f) {
				hspStatistik.Dock = DockStyle.Bottom;
				// With a 320-pixel working-area height this gives (int)83.58 = 83 pixels.
				hspStatistik.Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * 0.26119402f);
			} else {
				hspStatistik.Dock = DockStyle.Right;
				// In landscape the panel takes half the working-area width, for example 160 of 320
				// pixels.
				hspStatistik.Width = Screen.PrimaryScreen.WorkingArea.Width / 2;

			}
		}

		#endregion

	}

}
