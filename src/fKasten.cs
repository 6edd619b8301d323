/*
 * Shows one named vocabulary box as a form with a statistics panel, and starts the learning,
 * multiple-choice and entry dialogs on it. The box data lives in VokKasten, which each dialog
 * receives, directly or through a Manager built with the current Filter and direction. After a
 * dialog closes, VokKasten is taken back from the Manager and StatistikAktualisieren rebuilds the
 * statistics panel. The filter checkbox and the resize handler only change state used by later
 * clicks and by the layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Drawing;
using VokabeltrainerPPC.Properties;

namespace VokabeltrainerPPC
{
    public class fKasten : System.Windows.Forms.Form
    {
        #region Felder
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private MenuItem menuItem1;
        private MenuItem hmiLernen;
        private MenuItem hmiEingeben;
        private MenuItem hmiMenü;
        private Button hbLernen;
        private Button hbEingeben;
        private Panel panel1;
        private CheckBox hcbOhneVokabelkasten;
        private RadioButton hrb2nach1;
        private RadioButton hrb1nach2;
        private MenuItem hmiZurück;
        private MenuItem hmiAbfragen;
        private MenuItem hmiMultipleChoice;
        private ContextMenu contextMenu1;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        /// <summary>
        /// Starts as an empty filter and is replaced only by
        /// hcbOhneVokabelkasten_CheckStateChanged; every Manager created by a learning click
        /// receives whichever instance is current.
        /// </summary>
        private mFilter Filter = new mFilter("",0,"",false);
        private Panel panel2;
        private MenuItem hmiStatistik;
        private GradientPanel gradientPanel1;
        private GradientPanel gradientPanel2;
        private CustomControls.ScrollablePanel hspStatistik;
        private string Kasten;
        private Vokabelkasten VokKasten;
        /// <summary>
        /// Passed unchanged to the learning and multiple-choice dialogs; this form does not read it
        /// otherwise.
        /// </summary>
        private bool reg;
        #endregion
        #region Ereignisse
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Designercode
        /// <summary>
        /// Besides layout, this wires the handlers: hmiEingeben and hbEingeben share one handler,
        /// and the context menu items menuItem3 and menuItem4 reuse the query and multiple-choice
        /// handlers, so hbLernen's popup and the main menu start the same dialogs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fKasten));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.hmiLernen = new System.Windows.Forms.MenuItem();
            this.hmiAbfragen = new System.Windows.Forms.MenuItem();
            this.hmiMultipleChoice = new System.Windows.Forms.MenuItem();
            this.hmiEingeben = new System.Windows.Forms.MenuItem();
            this.hmiMenü = new System.Windows.Forms.MenuItem();
            this.hmiZurück = new System.Windows.Forms.MenuItem();
            this.hmiStatistik = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hcbOhneVokabelkasten = new System.Windows.Forms.CheckBox();
            this.hrb1nach2 = new System.Windows.Forms.RadioButton();
            this.hrb2nach1 = new System.Windows.Forms.RadioButton();
            this.gradientPanel2 = new GradientPanel();
            this.hbLernen = new System.Windows.Forms.Button();
            this.hbEingeben = new System.Windows.Forms.Button();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.hspStatistik = new CustomControls.ScrollablePanel();
            this.gradientPanel1 = new GradientPanel();
            this.panel1.SuspendLayout();
            this.gradientPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.hmiMenü);
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.MenuItems.Add(this.hmiLernen);
            this.menuItem1.MenuItems.Add(this.hmiEingeben);
            // 
            // hmiLernen
            // 
            resources.ApplyResources(this.hmiLernen, "hmiLernen");
            this.hmiLernen.MenuItems.Add(this.hmiAbfragen);
            this.hmiLernen.MenuItems.Add(this.hmiMultipleChoice);
            // 
            // hmiAbfragen
            // 
            resources.ApplyResources(this.hmiAbfragen, "hmiAbfragen");
            this.hmiAbfragen.Click += new System.EventHandler(this.hmiAbfragen_Click);
            // 
            // hmiMultipleChoice
            // 
            resources.ApplyResources(this.hmiMultipleChoice, "hmiMultipleChoice");
            this.hmiMultipleChoice.Click += new System.EventHandler(this.hmiMultipleChoice_Click);
            // 
            // hmiEingeben
            // 
            resources.ApplyResources(this.hmiEingeben, "hmiEingeben");
            this.hmiEingeben.Click += new System.EventHandler(this.hbEingeben_Click);
            // 
            // hmiMenü
            // 
            resources.ApplyResources(this.hmiMenü, "hmiMenü");
            this.hmiMenü.MenuItems.Add(this.hmiZurück);
            this.hmiMenü.MenuItems.Add(this.hmiStatistik);
            // 
            // hmiZurück
            // 
            resources.ApplyResources(this.hmiZurück, "hmiZurück");
            this.hmiZurück.Click += new System.EventHandler(this.hmiZurück_Click);
            // 
            // hmiStatistik
            // 
            resources.ApplyResources(this.hmiStatistik, "hmiStatistik");
            this.hmiStatistik.Click += new System.EventHandler(this.hmiStatistik_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.hcbOhneVokabelkasten);
            this.panel1.Controls.Add(this.hrb1nach2);
            this.panel1.Controls.Add(this.hrb2nach1);
            this.panel1.Controls.Add(this.gradientPanel2);
            this.panel1.Name = "panel1";
            // 
            // hcbOhneVokabelkasten
            // 
            resources.ApplyResources(this.hcbOhneVokabelkasten, "hcbOhneVokabelkasten");
            this.hcbOhneVokabelkasten.Name = "hcbOhneVokabelkasten";
            this.hcbOhneVokabelkasten.CheckStateChanged += new System.EventHandler(this.hcbOhneVokabelkasten_CheckStateChanged);
            // 
            // hrb1nach2
            // 
            resources.ApplyResources(this.hrb1nach2, "hrb1nach2");
            this.hrb1nach2.Checked = true;
            this.hrb1nach2.Name = "hrb1nach2";
            // 
            // hrb2nach1
            // 
            resources.ApplyResources(this.hrb2nach1, "hrb2nach1");
            this.hrb2nach1.Name = "hrb2nach1";
            this.hrb2nach1.TabStop = false;
            // 
            // gradientPanel2
            // 
            resources.ApplyResources(this.gradientPanel2, "gradientPanel2");
            this.gradientPanel2.Controls.Add(this.hbLernen);
            this.gradientPanel2.Controls.Add(this.hbEingeben);
            this.gradientPanel2.EndColor = System.Drawing.SystemColors.Window;
            this.gradientPanel2.Name = "gradientPanel2";
            this.gradientPanel2.StartColor = System.Drawing.SystemColors.ActiveCaption;
            // 
            // hbLernen
            // 
            resources.ApplyResources(this.hbLernen, "hbLernen");
            this.hbLernen.Name = "hbLernen";
            this.hbLernen.Click += new System.EventHandler(this.hbLernen_Click);
            // 
            // hbEingeben
            // 
            resources.ApplyResources(this.hbEingeben, "hbEingeben");
            this.hbEingeben.Name = "hbEingeben";
            this.hbEingeben.Click += new System.EventHandler(this.hbEingeben_Click);
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem3);
            this.contextMenu1.MenuItems.Add(this.menuItem4);
            // 
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
            this.menuItem3.Click += new System.EventHandler(this.hmiAbfragen_Click);
            // 
            // menuItem4
            // 
            resources.ApplyResources(this.menuItem4, "menuItem4");
            this.menuItem4.Click += new System.EventHandler(this.hmiMultipleChoice_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.hspStatistik);
            this.panel2.Controls.Add(this.gradientPanel1);
            this.panel2.Name = "panel2";
            // 
            // hspStatistik
            // 
            resources.ApplyResources(this.hspStatistik, "hspStatistik");
            this.hspStatistik.Name = "hspStatistik";
            // 
            // gradientPanel1
            // 
            resources.ApplyResources(this.gradientPanel1, "gradientPanel1");
            this.gradientPanel1.Beschriftung = "Statistik";
            this.gradientPanel1.EndColor = System.Drawing.SystemColors.Window;
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.gradientPanel1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fKasten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "fKasten";
            this.Resize += new System.EventHandler(this.fKasten_Resize);
            this.panel1.ResumeLayout(false);
            this.gradientPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region Methoden
        /// <summary>
        /// The radio button captions are taken from the first Sprachen row, so the box must contain
        /// at least one language row before this form is built.
        /// </summary>
        public fKasten(string pName, Vokabelkasten pvokKasten, bool preg)
        {
            InitializeComponent();
            Cursor.Current = Cursors.WaitCursor;
            Kasten = pName;
            reg = preg;
            this.Text = this.Text + " - " + Kasten;
            VokKasten = pvokKasten;
            hrb1nach2.Text = VokKasten.Sprachen[0].Sprache1 + " -> " + VokKasten.Sprachen[0].Sprache2;
            hrb2nach1.Text = VokKasten.Sprachen[0].Sprache2 + " -> " + VokKasten.Sprachen[0].Sprache1;
            StatistikAktualisieren(this, hspStatistik, VokKasten, true);              
            Cursor.Current = Cursors.Default;
        }
        #region hbEingeben_Click
        private void hbEingeben_Click(object sender, EventArgs e)
        {
            // VokKasten is passed by ref so the entry dialog can replace the field itself; the
            // statistics below are rebuilt from whatever the field holds once the dialog returns.
            fVokabelnEingeben fV = new fVokabelnEingeben(Kasten, ref VokKasten);
            fV.ShowDialog();
            fV.Dispose();
            Cursor.Current = Cursors.WaitCursor;
            StatistikAktualisieren(this, hspStatistik, VokKasten, true);
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Zurückmenü_Click
        private void hmiZurück_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region LernenMenü_Multiple_Choice_Click
        private void hmiMultipleChoice_Click(object sender, EventArgs e)
        {
            // hrb1nach2.Checked selects the direction, so hrb2nach1 being checked is passed as
            // false.
            Manager mMan = new Manager(Kasten, VokKasten, hrb1nach2.Checked, Filter);
            // Multiple choice needs more than five vocabulary entries in the Manager; with five or
            // fewer only the zuwenig message is shown.
            if (mMan.Vokabeln.Count > 5)
            {
                // gibNächste serves here as a probe for a pending entry; zumAnfang is then called
                // before the Manager goes to the dialog, and a null result shows the Fertig
                // message instead.
                if (mMan.gibNächste() != null)
                {
                    mMan.zumAnfang();
                    fMultipleChoice fT = new fMultipleChoice(mMan, reg);
                    fT.ShowDialog();
                    Cursor.Current = Cursors.WaitCursor;
                    // The Manager's VokKasten is copied back so the statistics and later dialogs
                    // use the box as the dialog left it.
                    VokKasten = mMan.VokKasten;
                    StatistikAktualisieren(this, hspStatistik, VokKasten, true);
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.Fertig);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.zuwenig);
            }            
        }
        #endregion
        #region StatistikMenü_Click
        private void hmiStatistik_Click(object sender, EventArgs e)
        {
            // The separate statistics form gets its panel filled with the same routine before it
            // is shown, including the today line.
            fStatistik fL = new fStatistik();
            StatistikAktualisieren(this, fL.hspStatistik, VokKasten, true);
            fL.ShowDialog();
            fL.Dispose();
        }
        #endregion
        #region Statistik aktualisieren
        /// <summary>
        /// Rebuilds the panel from scratch: it disposes the old child controls, counts entries per
        /// box, asks a Manager for today's count per box, then stacks summary panels and one label
        /// plus bar per box. The added heights are summed and handed to SetScrollHeight. Box
        /// numbers are 1-based, so box n is counted at index n-1.
        /// </summary>
        public static void StatistikAktualisieren(Form form, CustomControls.ScrollablePanel pScrollablePanel, Vokabelkasten pVokKasten, bool pMitHeute)
        {
            Graphics g = form.CreateGraphics();
            // Children are disposed from the end because disposing a control removes it from the
            // collection, so indexing from the end stays valid.
            for (int i = pScrollablePanel.Contents.Controls.Count - 1; i >= 0; i--)
                pScrollablePanel.Contents.Controls[i].Dispose();
            pScrollablePanel.Contents.Controls.Clear();
            int höchsteKastennummer = 0;
            foreach (Vokabelkasten.VokabelnRow r in pVokKasten.Vokabeln)
            {
                if (höchsteKastennummer < r.Kasten)
                {
                    höchsteKastennummer = r.Kasten;
                }
            }
            // Example: entries in boxes 1, 1 and 3 give höchsteKastennummer 3 and KastenanzList
            // [2, 0, 1]; box 2 keeps its zero because both lists are prefilled with one zero per
            // box up to the highest number.
            List<int> KastenanzList = new List<int>(höchsteKastennummer + 1);
            List<int> KastenheuteList = new List<int>(höchsteKastennummer + 1);
            for (int höchsteKastennummerzähler = 0; höchsteKastennummerzähler < höchsteKastennummer; höchsteKastennummerzähler++)
            {
                KastenanzList.Add(0);
            }
            for (int höchsteKastennummerzähler = 0; höchsteKastennummerzähler < höchsteKastennummer; höchsteKastennummerzähler++)
            {
                KastenheuteList.Add(0);
            }
            // An empty filter and a blank name are used so today's counts cover the whole box
            // regardless of the form's current filter.
            Manager mMan = new Manager("", pVokKasten, true, new mFilter("", 0, "", false));
            foreach (Vokabelkasten.VokabelnRow r in pVokKasten.Vokabeln)
            {
                KastenanzList[r.Kasten - 1]++;
            }
            for (int i = 0; i < höchsteKastennummer; i++)
            {
                KastenheuteList[i] = mMan.GesamtanzahlFürHeuteFürKasten(i + 1);
            }
            // gesmax becomes the common MaxValue of all bars, so the fullest box draws a full bar;
            // in the example above it is 2.
            int gesmax = 0;
            for (int i = 0; i < höchsteKastennummer; i++)
            {
                if (KastenanzList[i] > gesmax)
                {
                    gesmax = KastenanzList[i];
                }
            }            
            GradientPanel gR = new GradientPanel();
            gR.Dock = DockStyle.Top;
            gR.Height = (int)g.MeasureString("(", gR.Schriftart).Height;
            // The percentage is richtig / gelernt * 100 from the first Statistik row, e.g. 30 of
            // 40 gives 75.00; with no row or zero correct answers it is 0.
            float prozrichtige = (pVokKasten.Statistik.Count > 0 ? pVokKasten.Statistik[0].richtig : 0) != 0 ? (pVokKasten.Statistik.Count > 0 ? pVokKasten.Statistik[0].richtig : 0) / (pVokKasten.Statistik.Count > 0 ? pVokKasten.Statistik[0].gelernt : 0f) * 100f : 0f;
            gR.Beschriftung = string.Format(Resources.GesamtStatistik, (pVokKasten.Statistik.Count > 0 ? pVokKasten.Statistik[0].richtig.ToString() : "0"), (pVokKasten.Statistik.Count > 0 ? pVokKasten.Statistik[0].gelernt.ToString() : "0"), prozrichtige.ToString("F2"));     
            gR.EndColor = SystemColors.ActiveCaption;
            gR.StartColor = SystemColors.Control;
            gR.Gradient = true;
            gR.Horizontal = true;
            pScrollablePanel.Contents.Controls.Add(gR);
            int scrollHeight = gR.Height;
            gR = new GradientPanel();
            gR.Dock = DockStyle.Top;
            gR.Height = (int)g.MeasureString("(", gR.Schriftart).Height;
            gR.Beschriftung = string.Format(Resources.Gesamt, (pVokKasten.Vokabeln.Count).ToString());
            gR.EndColor = SystemColors.ActiveCaption;
            gR.StartColor = SystemColors.Control;
            gR.Gradient = true;
            gR.Horizontal = true;
            pScrollablePanel.Contents.Controls.Add(gR);
            scrollHeight += gR.Height;          
            if (pMitHeute)
            {
                Label hlbl = new Label();
                hlbl.Dock = DockStyle.Top;
                hlbl.Text = string.Format(Resources.Heute,mMan.GesamtanzahlFürHeute.ToString());
                hlbl.Height = (int)g.MeasureString("(", gR.Schriftart).Height;
                scrollHeight += hlbl.Height;
                pScrollablePanel.Contents.Controls.Add(hlbl);
            }
            // With Dock Top, WinForms stacks controls added later above earlier ones, so looping
            // from the highest box down and adding each label after its bar puts box 1 first, each
            // label above its bar.
            for (int höchsteKastennummerzähler = KastenanzList.Count - 1; höchsteKastennummerzähler >= 0; höchsteKastennummerzähler--)
            {
                cProzentanzeige cp = new cProzentanzeige();
                cp.Dock = DockStyle.Top;
                // Each bar is 4 pixels high; Value is the box total and Value2 the count due
                // today, drawn in the second foreground colour.
                cp.Height = 4;
                cp.MaxValue = gesmax;
                cp.Width = (pScrollablePanel.Contents.Width);
                cp.Value = KastenanzList[höchsteKastennummerzähler];
                cp.BackColor = pScrollablePanel.BackColor;
                cp.Vordergrundfarbe = SystemColors.ActiveCaption;
                cp.Vordergrundfarbe2 = SystemColors.InactiveCaption;
                cp.Value2 = KastenheuteList[höchsteKastennummerzähler];
                scrollHeight += cp.Height;
                pScrollablePanel.Contents.Controls.Add(cp);
                Label hlKasten = new Label();
                hlKasten.Dock = DockStyle.Top;
                hlKasten.Text = string.Format(Resources.Kasten,(höchsteKastennummerzähler + 1).ToString()) + ":\t" + KastenanzList[höchsteKastennummerzähler] + " (" + KastenheuteList[höchsteKastennummerzähler] + ")";
                hlKasten.Height = (int)g.MeasureString("(", gR.Schriftart).Height;
                scrollHeight += hlKasten.Height;
                pScrollablePanel.Contents.Controls.Add(hlKasten);
            }
            pScrollablePanel.SetScrollHeight(scrollHeight);
            g.Dispose();
        }
        #endregion
        #region hmiAbfragen_Click
        /// <summary>
        /// Same probe as the multiple-choice handler, but without the minimum of six entries.
        /// </summary>
        private void hmiAbfragen_Click(object sender, EventArgs e)
        {
            Manager mMan = new Manager(Kasten, VokKasten, hrb1nach2.Checked, Filter);
            if (mMan.gibNächste() != null)
            {
                mMan.zumAnfang();
                fLernen fT = new fLernen(mMan, reg);
                fT.ShowDialog();
                fT.Dispose();
                Cursor.Current = Cursors.WaitCursor;
                // Copy back the Manager's box before refreshing, as in multiple choice.
                VokKasten = mMan.VokKasten;
                StatistikAktualisieren(this, hspStatistik, VokKasten, true);
                Cursor.Current = Cursors.Default;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Resources.Fertig);
            }
        }
        #endregion
        #region hbLernen_Click
        private void hbLernen_Click(object sender, EventArgs e)
        {
            // Opens the context menu at the button's position within its parent, offering the
            // query and multiple-choice dialogs.
            contextMenu1.Show(hbLernen.Parent,hbLernen.Location);             
        }
        #endregion
        #region Größenänderung
        private void fKasten_Resize(object sender, EventArgs e)
        {
            // Integer division, so the result is 1 or more only when the height is at least the
            // width: 240 by 320 gives 1 and docks the statistics at the bottom, 320 by 240 gives 0
            // and docks them on the right.
            if (this.Height / this.Width >= 1)
            {
                panel2.Dock = DockStyle.Bottom;
                // The panel size is a fraction of the primary screen's working area, not of the
                // form.
                panel2.Height = (int)(Screen.PrimaryScreen.WorkingArea.Height* 0.3544776f);
            }
            else
            {
                panel2.Dock = DockStyle.Right;
                panel2.Width = (int)(Screen.PrimaryScreen.WorkingArea.Width * 0.440625f);
            }
        }
        #endregion
        /// <summary>
        /// Checking opens the extended-filter dialog and builds the filter from its fields.
        /// Cancelling unchecks the box, which raises this event again and resets Filter through the
        /// else branch, so a cancelled dialog leaves an empty filter.
        /// </summary>
        private void hcbOhneVokabelkasten_CheckStateChanged(object sender, EventArgs e)
        {
            if (hcbOhneVokabelkasten.Checked)
            {
                fErweitert fE = new fErweitert();
                if (fE.ShowDialog() == DialogResult.OK)
                {
                    Filter = new mFilter(fE.htbSuchwort.Text, (int)fE.hnudKastenFilter.Value, fE.htbLektion.Text, fE.hcbOhneVokabelkasten.Checked);
                }
                else
                {
                    hcbOhneVokabelkasten.Checked = false;
                }
                fE.Dispose();
            }
            else
            {
                Filter = new mFilter("", 0, "", false);
            }
        }
        #endregion
    }
}
