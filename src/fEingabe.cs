using System;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// The frame of the small input dialogs: OK and Abbrechen in the menu, and the fields one
    /// below the other, each under its label.
    /// </summary>
    public class fEingabe : Form
    {
        private MainMenu mainMenu1;
        private MenuItem hmiOK;
        private MenuItem hmiAbbrechen;
        private int nächsteZeile = 8;

        public fEingabe()
        {
            this.mainMenu1 = new MainMenu();
            this.hmiOK = new MenuItem("OK", new EventHandler(this.hmiOK_Click));
            this.hmiAbbrechen = new MenuItem("Abbrechen", new EventHandler(this.hmiAbbrechen_Click));
            this.mainMenu1.MenuItems.Add(this.hmiOK);
            this.mainMenu1.MenuItems.Add(this.hmiAbbrechen);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
        }

        /// <summary>
        /// Puts the field with its label below the ones before it and gives it back.
        /// </summary>
        protected T Zeile<T>(string pBeschriftung, T pFeld, int pBreite) where T : Control
        {
            Label l = new Label();
            l.Text = pBeschriftung;
            l.SetBounds(4, nächsteZeile, 232, 16);
            pFeld.SetBounds(4, nächsteZeile + 18, pBreite, 21);
            this.Controls.Add(l);
            this.Controls.Add(pFeld);
            nächsteZeile += 48;
            this.ClientSize = new System.Drawing.Size(240, nächsteZeile + 32);
            return pFeld;
        }

        /// <summary>
        /// Takes over what was entered; OK closes the dialog only when this gives true.
        /// </summary>
        protected virtual bool Übernehmen()
        {
            return true;
        }

        private void hmiOK_Click(object sender, EventArgs e)
        {
            if (Übernehmen())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void hmiAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
