/*
 * Runs a six-option multiple-choice quiz over the entries the Manager hands out. The constructor
 * calls GeneriereZufall and shows the first entry from gibNächste; ZeigeFür puts the right
 * translation on a random button and other entries on the other five, numbering the menu items to
 * match. Button and menu clicks both go through Verifizieren, which colours the answer, updates
 * Kasten, the counters and the statistics, and on the following click moves on. With no entry left
 * a summary appears and the form closes, and closing hands VokKasten and Kasten to
 * mTools.SchreibeVokabelkasten.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VokabelnRow = VokabeltrainerPPC.Vokabelkasten.VokabelnRow;
using System.ComponentModel;
using VokabeltrainerPPC.Properties;

namespace VokabeltrainerPPC
{
    public partial class fMultipleChoice : Form
    {
        private Manager manager;
        private bool reg;
        /// <summary>
        /// Option index 0 to 5 of the button with the right answer; -1 until the first entry is
        /// shown.
        /// </summary>
        private int richtigeLösung = -1;
        /// <summary>
        /// Only decides, when unregistered, whether each option text is shown or replaced by the
        /// Demo resource; the positions come from the time-seeded Random in ZeigeFür.
        /// </summary>
        Random ra = new Random();

        public fMultipleChoice(Manager pManager, bool preg)
        {
            InitializeComponent();
            manager = pManager;
            manager.GeneriereZufall();
            // The progress bar runs up to today's total, and the same total appears as the last
            // value of the status text.
            hcpFortschritt.MaxValue = manager.GesamtanzahlFürHeute;
            reg = preg;
            ZeigeFür(manager.gibNächste());
        }

        /// <summary>
        /// Maps a 0-based option index to its button; any index outside 0 to 5 gives null, so
        /// callers pass only richtigeLösung or loop indices.
        /// </summary>
        public Button GibButtonNachNummer(int Wahl)
        {
            switch (Wahl)
            {
                case 0:
                    return hb1;
                case 1:
                    return hb2;
                case 2:
                    return hb3;
                case 3:
                    return hb4;
                case 4:
                    return hb5;
                case 5:
                    return hb6;
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Same mapping as GibButtonNachNummer, for the menu items whose "N - " text prefix
        /// hmiA1_Click parses.
        /// </summary>
        public MenuItem GibMenuitemNachNummer(int Wahl)
        {
            switch (Wahl)
            {
                case 0:
                    return hmiA1;
                case 1:
                    return hmiA2;
                case 2:
                    return hmiA3;
                case 3:
                    return hmiA4;
                case 4:
                    return hmiA5;
                case 5:
                    return hmiA6;
                default:
                    break;
            }
            return null;
        }

        private void fMultipleChoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Left)
            {
                // The checks run from hb1 up to hb6 so a button that just got focus is not moved
                // again; hb1HatteFokus stops hb6, reached from hb1 by wrapping, from moving on to
                // hb5.
                bool hb1HatteFokus = hb1.Focused;
                if (hb1.Focused)
                {
                    hb6.Focus();
                }
                if (hb2.Focused)
                {
                    hb1.Focus();
                }
                if (hb3.Focused)
                {
                    hb2.Focus();
                }
                if (hb4.Focused)
                {
                    hb3.Focus();
                }
                if (hb5.Focused)
                {
                    hb4.Focus();
                }
                if (hb6.Focused && !hb1HatteFokus)
                {
                    hb5.Focus();
                }
                // Marking the key handled keeps the default arrow handling from running as well.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Right)
            {
                // The checks run from hb6 down to hb2 so a button that just got focus is not moved
                // again. hb1HatteFokus stops hb2, reached from hb1, from moving on to hb3.
                bool hb1HatteFokus = hb1.Focused;
                if (hb1.Focused)
                {
                    hb2.Focus();
                }
                if (hb6.Focused)
                {
                    hb1.Focus();
                }
                if (hb5.Focused)
                {
                    hb6.Focus();
                }
                if (hb4.Focused)
                {
                    hb5.Focus();
                }
                if (hb3.Focused)
                {
                    hb4.Focus();
                }
                if (hb2.Focused && !hb1HatteFokus)
                {
                    hb3.Focus();
                }
                e.Handled = true;
            }

        }

        private void ZeigeFür(VokabelnRow pRow)
        {
            // Clears the green and red marks left by Verifizieren for the previous entry.
            hb1.BackColor = hb2.BackColor = hb3.BackColor = hb4.BackColor = hb5.BackColor = hb6.BackColor = SystemColors.Control;
            if (pRow != null)
            {
                // Die Zufallsbreite mit aktueller Zeit initialisieren
                Random r = new Random((int)DateTime.Now.Ticks);
                // Die Stelle bestimmen, die die korrekte Lösung beinhaltet.
                richtigeLösung = r.Next(6);

                hlAnzeigeSprache.Beschriftung = manager.Sprache1();
                hlAnzeige.Text = manager.Sprache1(pRow);

                hlAbfrageSprache.Beschriftung = manager.Sprache2();
                // When unregistered each text is shown with a one-in-two chance, else the Demo
                // resource; button and menu item draw separately, so they can differ.
                GibButtonNachNummer(richtigeLösung).Text = reg || ra.Next(2) == 0 ? manager.Sprache2(pRow) : Resources.Demo;
                GibMenuitemNachNummer(richtigeLösung).Text = (richtigeLösung + 1) + " - " + (reg || ra.Next(2) == 0 ? manager.Sprache2(pRow) : Resources.Demo);

                // Zur korrekten Lösung noch 5 falsche anzeigen
                List<int> schonVerwendet = new List<int>();

                // Vorige soll immer dabei sein
                schonVerwendet.Add(manager.VorigerIndex);

                // Every index except richtigeLösung gets a wrong option; VorigerIndex and each
                // index drawn are listed so none is picked twice.
                for (int i = 0; i < 6; i++)
                {
                    if (i != richtigeLösung)
                    {
                        int falsch = 0;
                        do
                        {
                            // The loop ends only once an unlisted index is drawn, so the view
                            // needs at least five indices besides VorigerIndex.
                            falsch = r.Next(manager.Vokabeln.Count);
                        } while (schonVerwendet.Contains(falsch));
                        VokabelnRow rt = manager.Vokabeln.DefaultView[falsch].Row as VokabelnRow;
                        schonVerwendet.Add(falsch);
                        GibButtonNachNummer(i).Text = reg || ra.Next(2) == 0 ? manager.Sprache2(rt) : Resources.Demo;
                        GibMenuitemNachNummer(i).Text = (i + 1) + " - " + (reg || ra.Next(2) == 0 ? manager.Sprache2(rt) : Resources.Demo);
                    }

                    // With AnzRichtig 2 and AnzAbgefragt 3 this gives 66.67, rounded to 67; with
                    // no right answer it is 0 without dividing.
                    int ProzentRichtig = manager.AnzRichtig != 0 ? Convert.ToInt32(((float)manager.AnzRichtig / manager.AnzAbgefragt) * 100) : 0;

                    // Status gets, in order, the number asked, the number right, the percentage
                    // and today's total.
                    hlStatus.Beschriftung = string.Format(Resources.Status, new object[] { manager.AnzAbgefragt.ToString(), manager.AnzRichtig.ToString(), ProzentRichtig.ToString(), hcpFortschritt.MaxValue.ToString() });
                    hcpProzent.Value = ProzentRichtig;
                    hcpFortschritt.Value = manager.AnzAbgefragt;
                }
            }
            else
            {
                // No entry left: the summary uses the same status text, then Close triggers the
                // write in fMultipleChoice_Closing.
                int ProzentRichtig = manager.AnzRichtig != 0 ? Convert.ToInt32(((float)manager.AnzRichtig / manager.AnzAbgefragt) * 100) : 0;
                MessageBox.Show(Resources.Fertig + "\r\n" + string.Format(Resources.Status, new object[] { manager.AnzAbgefragt.ToString(), manager.AnzRichtig.ToString(), ProzentRichtig.ToString(), hcpFortschritt.MaxValue.ToString() }));
                this.Close();
            }
        }

        private void hb1_Click(object sender, EventArgs e)
        {
            // Turns the button name into a 0-based index, e.g. "hb4" gives 4 and then index 3.
            int Wahl = Convert.ToInt32((sender as Button).Name.Replace("hb", ""));
            Verifizieren(Wahl - 1);
        }

        private void Verifizieren(int Wahl)
        {

            // A non-null Aktuell means the shown entry is still unanswered; after it is judged
            // Aktuell is set to null, so the next click of any option moves on to the next entry
            // instead.
            if (manager.Aktuell != null)
            {
                if (Wahl == richtigeLösung)
                {
                    GibButtonNachNummer(Wahl).BackColor = Color.Green;

                    if (!manager.OhneVokabelkasten)
                    {
                        manager.Aktuell.zuletztgekonnt = DateTime.Now;

                        // A right answer moves the entry up one Kasten, a wrong one sends it back
                        // to Kasten 1; neither happens with OhneVokabelkasten.
                        manager.Aktuell.Kasten++;
                    }

                    manager.AnzRichtig++;

                    // All counts go into the first Statistik row; if there is none yet, one is
                    // added with the values of this answer.
                    if (manager.VokKasten.Statistik.Count > 0)
                    {
                        manager.VokKasten.Statistik[0].gelernt += 1;
                        manager.VokKasten.Statistik[0].richtig += 1;
                    }
                    else
                    {
                        manager.VokKasten.Statistik.AddStatistikRow(1, 1);
                    }
                }
                else
                {
                    GibButtonNachNummer(Wahl).BackColor = Color.Red;
                    GibButtonNachNummer(richtigeLösung).BackColor = Color.Green;

                    // Nur aktualisieren, wenn mit Vokabelkasten gearbeitet wird
                    if (!manager.OhneVokabelkasten)
                    {
                        manager.Aktuell.zuletztgekonnt = DateTime.Now;

                        manager.Aktuell.Kasten = 1;
                    }


                    if (manager.VokKasten.Statistik.Count > 0)
                    {
                        manager.VokKasten.Statistik[0].gelernt += 1;
                    }
                    else
                    {
                        manager.VokKasten.Statistik.AddStatistikRow(1, 0);
                    }
                }
                manager.AnzAbgefragt++;
                manager.Aktuell = null;
            }
            else
            {
                ZeigeFür(manager.gibNächste());
            }
        }

        private void hmiA1_Click(object sender, EventArgs e)
        {
            string s = (sender as MenuItem).Text;
            // Reads the number before the first '-' of the "N - text" label, e.g. "3 - word" gives
            // index 2.
            int Wahl = Convert.ToInt32(s.Split('-')[0].Trim());
            Verifizieren(Wahl - 1);
        }

        private void fMultipleChoice_Resize(object sender, EventArgs e)
        {
            // Integer division, so this holds only when the height is at least the width; then the
            // first three buttons stack on top.
            if (this.Height / this.Width >= 1)
            {
                hp1bis3.Dock = DockStyle.Top;
            }
            else
            {
                hp1bis3.Dock = DockStyle.Left;
                // In landscape the first three buttons take the left half of the screen's working
                // area.
                hp1bis3.Width = Screen.PrimaryScreen.WorkingArea.Width / 2;
            }
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fMultipleChoice_Closing(object sender, CancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Runs on every close, both the menu close and the one after the summary.
            mTools.SchreibeVokabelkasten(manager.VokKasten, manager.Kasten);
            Cursor.Current = Cursors.Default;
        }

    }
}
