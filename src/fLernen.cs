/*
 * Runs one quiz session driven by the Manager. The constructor asks it to prepare the words, sets
 * the progress bar to today's total and shows the first word. Each Prüfen call either grades the
 * open word or loads the next one, with manager.Aktuell marking which step is due. Grading updates
 * the word's compartment, the session counts and the box's Statistik row. Closing the form writes
 * the box back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VokabelnRow = VokabeltrainerPPC.Vokabelkasten.VokabelnRow;
using System.ComponentModel;
using VokabeltrainerPPC.Properties;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// The quiz: like fMultipleChoice, but the answer is typed into htbAntwort.
    /// </summary>
    public class fLernen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private Label hlAnzeige;
        private TextBox htbAntwort;
        private Button hbPrüfen;
        private Label hlLösung;
        private Panel hpStatus;
        private cProzentanzeige hcpFortschritt;
        private cProzentanzeige hcpProzent;
        private GradientPanel hlAnzeigeSprache;
        private GradientPanel hlStatus;
        private GradientPanel hlAbfrageSprache;

        private Manager manager;
        private bool reg;
        /// <summary>
        /// Used only when reg is false, to pick between the solution and the Demo text.
        /// </summary>
        Random ra = new Random();

        public fLernen(Manager pManager, bool preg)
        {
            InitializeComponent();
            manager = pManager;
            // Called before today's total is read and before the first word is fetched.
            manager.GeneriereZufall();
            hcpFortschritt.MaxValue = manager.GesamtanzahlFürHeute;
            reg = preg;
            // If the first row is already null, the summary appears at once and the form closes.
            ZeigeFür(manager.gibNächste());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designercode
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.hlAnzeigeSprache = new VokabeltrainerPPC.GradientPanel();
            this.hlAnzeige = new System.Windows.Forms.Label();
            this.hlAbfrageSprache = new VokabeltrainerPPC.GradientPanel();
            this.htbAntwort = new System.Windows.Forms.TextBox();
            this.hbPrüfen = new System.Windows.Forms.Button();
            this.hlLösung = new System.Windows.Forms.Label();
            this.hpStatus = new System.Windows.Forms.Panel();
            this.hlStatus = new VokabeltrainerPPC.GradientPanel();
            this.hcpFortschritt = new VokabeltrainerPPC.cProzentanzeige(this.components);
            this.hcpProzent = new VokabeltrainerPPC.cProzentanzeige(this.components);
            this.hpStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Prüfen";
            this.menuItem1.Click += new System.EventHandler(this.hbPrüfen_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Menü";
            this.menuItem2.MenuItems.Add(this.menuItem3);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "Beenden";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // hlAnzeigeSprache
            // 
            this.hlAnzeigeSprache.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlAnzeigeSprache.EndColor = System.Drawing.Color.White;
            this.hlAnzeigeSprache.Name = "hlAnzeigeSprache";
            this.hlAnzeigeSprache.Schriftart = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.hlAnzeigeSprache.Size = new System.Drawing.Size(240, 20);
            this.hlAnzeigeSprache.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.hlAnzeigeSprache.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hlAnzeige
            // 
            this.hlAnzeige.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlAnzeige.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.hlAnzeige.Name = "hlAnzeige";
            this.hlAnzeige.Size = new System.Drawing.Size(240, 60);
            this.hlAnzeige.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hlAbfrageSprache
            // 
            this.hlAbfrageSprache.Dock = System.Windows.Forms.DockStyle.Top;
            this.hlAbfrageSprache.EndColor = System.Drawing.Color.White;
            this.hlAbfrageSprache.Name = "hlAbfrageSprache";
            this.hlAbfrageSprache.Size = new System.Drawing.Size(240, 20);
            this.hlAbfrageSprache.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.hlAbfrageSprache.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // htbAntwort
            // 
            this.htbAntwort.Dock = System.Windows.Forms.DockStyle.Top;
            this.htbAntwort.Name = "htbAntwort";
            this.htbAntwort.TabIndex = 0;
            this.htbAntwort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.htbAntwort_KeyPress);
            // 
            // hbPrüfen
            // 
            this.hbPrüfen.Dock = System.Windows.Forms.DockStyle.Top;
            this.hbPrüfen.Name = "hbPrüfen";
            this.hbPrüfen.Size = new System.Drawing.Size(240, 28);
            this.hbPrüfen.TabIndex = 1;
            this.hbPrüfen.Text = "Prüfen";
            this.hbPrüfen.Click += new System.EventHandler(this.hbPrüfen_Click);
            // 
            // hlLösung
            // 
            this.hlLösung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlLösung.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.hlLösung.Name = "hlLösung";
            this.hlLösung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hpStatus
            // 
            this.hpStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.hpStatus.Controls.Add(this.hlStatus);
            this.hpStatus.Controls.Add(this.hcpFortschritt);
            this.hpStatus.Controls.Add(this.hcpProzent);
            this.hpStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hpStatus.Name = "hpStatus";
            this.hpStatus.Size = new System.Drawing.Size(240, 48);
            // 
            // hlStatus
            // 
            this.hlStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hlStatus.EndColor = System.Drawing.Color.White;
            this.hlStatus.Horizontal = false;
            this.hlStatus.Name = "hlStatus";
            this.hlStatus.Schriftart = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.hlStatus.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.hlStatus.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hcpFortschritt
            // 
            this.hcpFortschritt.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.hcpFortschritt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hcpFortschritt.Name = "hcpFortschritt";
            this.hcpFortschritt.Size = new System.Drawing.Size(240, 8);
            this.hcpFortschritt.Value = 0;
            this.hcpFortschritt.Vordergrundfarbe = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            // 
            // hcpProzent
            // 
            this.hcpProzent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.hcpProzent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hcpProzent.Name = "hcpProzent";
            this.hcpProzent.Size = new System.Drawing.Size(240, 8);
            this.hcpProzent.Vordergrundfarbe = System.Drawing.Color.DarkGreen;
            // 
            // fLernen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 320);
            // Docking runs from the last added control to the first, so hlLösung fills what is left.
            this.Controls.Add(this.hlLösung);
            this.Controls.Add(this.hbPrüfen);
            this.Controls.Add(this.htbAntwort);
            this.Controls.Add(this.hlAbfrageSprache);
            this.Controls.Add(this.hlAnzeige);
            this.Controls.Add(this.hlAnzeigeSprache);
            this.Controls.Add(this.hpStatus);
            this.Menu = this.mainMenu1;
            this.Name = "fLernen";
            this.Text = "Abfragen";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.fLernen_Closing);
            this.hpStatus.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Shows the next word with an empty answer box and updates the status line and bars. A
        /// null row ends the session: the summary is shown and the form closes.
        /// </summary>
        private void ZeigeFür(VokabelnRow pRow)
        {
            // Percentage of right answers, rounded by Convert.ToInt32: 2 right of 3 asked gives
            // 66.67, shown as 67. With no right answers it is 0 and no division takes place.
            int ProzentRichtig = manager.AnzRichtig != 0 ? Convert.ToInt32(((float)manager.AnzRichtig / manager.AnzAbgefragt) * 100) : 0;
            // The four values fill Resources.Status in this order: asked, right, percent, today's
            // total.
            string status = string.Format(Resources.Status, new object[] { manager.AnzAbgefragt.ToString(), manager.AnzRichtig.ToString(), ProzentRichtig.ToString(), hcpFortschritt.MaxValue.ToString() });
            if (pRow != null)
            {
                hlAnzeigeSprache.Beschriftung = manager.Sprache1();
                hlAnzeige.Text = manager.Sprache1(pRow);
                hlAbfrageSprache.Beschriftung = manager.Sprache2();
                htbAntwort.Text = "";
                hlLösung.Text = "";
                htbAntwort.Focus();

                hlStatus.Beschriftung = status;
                hcpProzent.Value = ProzentRichtig;
                // The progress bar counts asked words against the MaxValue set in the constructor.
                hcpFortschritt.Value = manager.AnzAbgefragt;
            }
            else
            {
                MessageBox.Show(Resources.Fertig + "\r\n" + status);
                this.Close();
            }
        }

        /// <summary>
        /// Works in two steps as fMultipleChoice.Verifizieren does: while a word is open, a check
        /// grades it and sets Aktuell to null; the next check loads the following word.
        /// </summary>
        private void Prüfen()
        {
            if (manager.Aktuell != null)
            {
                // Both sides are trimmed and compared case-insensitively in the current culture,
                // so " Haus " matches "haus".
                bool richtig = string.Equals(htbAntwort.Text.Trim(), manager.Sprache2(manager.Aktuell).Trim(), StringComparison.CurrentCultureIgnoreCase);

                // Nur aktualisieren, wenn mit Vokabelkasten gearbeitet wird
                if (!manager.OhneVokabelkasten)
                {
                    manager.Aktuell.zuletztgekonnt = DateTime.Now;
                    // A right answer moves the word up one compartment (3 becomes 4), a wrong one
                    // sends it back to 1; no upper limit is applied here.
                    manager.Aktuell.Kasten = richtig ? manager.Aktuell.Kasten + 1 : 1;
                }
                if (richtig)
                {
                    manager.AnzRichtig++;
                }
                // Row 0 of Statistik is created with the first graded answer and then incremented
                // in place.
                if (manager.VokKasten.Statistik.Count > 0)
                {
                    manager.VokKasten.Statistik[0].gelernt += 1;
                    manager.VokKasten.Statistik[0].richtig += richtig ? 1 : 0;
                }
                else
                {
                    manager.VokKasten.Statistik.AddStatistikRow(1, richtig ? 1 : 0);
                }

                hlLösung.ForeColor = richtig ? Color.Green : Color.Red;
                // The condition is (reg || ra.Next(2) == 0); when reg is false, Next(2) gives 0 or
                // 1, so the solution shows about half the time and Resources.Demo otherwise.
                hlLösung.Text = reg || ra.Next(2) == 0 ? manager.Sprache2(manager.Aktuell) : Resources.Demo;
                manager.AnzAbgefragt++;
                // Clearing Aktuell marks the word as graded, so the next check loads the following
                // word.
                manager.Aktuell = null;
            }
            else
            {
                ZeigeFür(manager.gibNächste());
            }
        }

        private void hbPrüfen_Click(object sender, EventArgs e)
        {
            Prüfen();
        }

        private void htbAntwort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter checks instead of being typed.
            if (e.KeyChar == '\r')
            {
                // Handled keeps the Enter character out of the text box.
                e.Handled = true;
                Prüfen();
            }
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            // Goes through fLernen_Closing, so the box is saved here too.
            Close();
        }

        private void fLernen_Closing(object sender, CancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The box is only written here, so every way of closing the form saves it.
            mTools.SchreibeVokabelkasten(manager.VokKasten, manager.Kasten);
            Cursor.Current = Cursors.Default;
        }
    }
}
