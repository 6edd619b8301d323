/*
 * Drives the program end to end through its windows. Each test opens Form1 or an fKasten window,
 * and a Bedienung created before the click answers the modal dialogs that the click opens, fills
 * their controls through private fields and records every message box text. The click blocks until
 * its dialog closes. So assertions inside a Bei action run while that dialog is open, and those
 * after the using block run once it is gone. An exception inside an action surfaces when the
 * Bedienung is disposed. Results are finally checked against what mTools reads back from the
 * store.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using VokabeltrainerPPC.Properties;
using Xunit;
using static VokabeltrainerPPC.Tests.Bedienung;

namespace VokabeltrainerPPC.Tests
{
    /// <summary>
    /// One test a job of the program, started as the user starts it.
    /// </summary>
    public class JobTests : Testkasten
    {
        /// <summary>
        /// Registry key of the program's settings. The start test expects the data path in its Pfad
        /// value, and the Info test expects no RegKey value there.
        /// </summary>
        private const string Schlüssel = "HKEY_LOCAL_MACHINE\\Software\\CynoDor\\VokabeltrainerPPC";

        /// <summary>
        /// Shows the main window without blocking the test. A Bedienung must already exist, because
        /// constructing Form1 already shows the demo message box (see the registration test in
        /// RegelTests), which would otherwise wait for a user.
        /// </summary>
        private static Form1 Starten()
        {
            Form1 f = new Form1();
            f.Show();
            return f;
        }

        /// <summary>
        /// The list of box names in the main window, read through its private field.
        /// </summary>
        private static ListBox Liste(Form1 f)
        {
            return Feld<ListBox>(f, "hlbVokabelkästen");
        }

        /// <summary>Selects the box in the main window and waits until its count is shown.</summary>
        private void Auswählen(Form1 f)
        {
            Liste(f).SelectedItem = Name;
            // Done means isrunning is false again and the label has left both the empty and the
            // waiting text. After ten seconds WartenBis gives up, and the assertions that follow
            // fail instead of hanging.
            WartenBis(() => !f.isrunning && f.hlStatistik.Text != "" && f.hlStatistik.Text != Resources.Warten);
        }

        /// <summary>
        /// The window works on the passed object itself: the search test sees a dialog's change
        /// directly in vk. So tests shape the box in memory before this call.
        /// </summary>
        private fKasten KastenFenster(Vokabelkasten vk)
        {
            fKasten k = new fKasten(Name, vk, false);
            k.Show();
            return k;
        }

        [Fact]
        public void Start_ZeigtDemoHinweisUndDieKästen()
        {
            // The box must be in the store before start, so the list is filled and the no-boxes
            // label stays hidden.
            Neu("Haus=house");
            using (Bedienung b = new Bedienung())
            {
                Form1 f = Starten();
                // In demo mode the start shows exactly one message box: the demo notice.
                Assert.Equal(new[] { Resources.BenuztDemo }, b.Meldungen);
                Assert.Equal(Resources.Willkommen1, Feld<GradientPanel>(f, "hgpW1").Beschriftung);
                Assert.Equal(Resources.Willkommen2, Feld<GradientPanel>(f, "hgpW2").Beschriftung);
                // The list mirrors the store in the name order that mTools.Kästen gives.
                Assert.Equal(mTools.Kästen, Liste(f).Items.Cast<string>());
                Assert.Contains(Name, mTools.Kästen);
                Assert.False(Feld<Label>(f, "hlKeineVokabelkästen").Visible);
                Assert.True(Directory.Exists(mTools.Datapfad));
                // Starting is expected to create the data folder and record its path in the
                // registry.
                Assert.Equal(mTools.Datapfad, Registry.GetValue(Schlüssel, "Pfad", ""));
                f.Close();
            }
        }

        [Fact]
        public void NeuerKasten_FragtNameUndSprachenUndSpeichert()
        {
            // The same fSprache dialog is answered twice. The first OK, with only the name filled,
            // must be refused with KeineEingabe (asserted below). Only the second OK, with both
            // languages filled, closes it.
            using (Bedienung b = new Bedienung().Bei<fSprache>(fs =>
            {
                fs.htbName.Text = Name;
                Klick(fs, "hmiOK");
                fs.htbSprache1.Text = "Deutsch";
                fs.htbSprache2.Text = "Latein";
                Klick(fs, "hmiOK");
            }))
            {
                Form1 f = Starten();
                Klick(f, "hmiNeuerVokabelkasten");
                Assert.Equal(new[] { Resources.BenuztDemo, Resources.KeineEingabe }, b.Meldungen);
                Assert.Contains(Name, Liste(f).Items.Cast<string>());
                // Read back from the file, which proves the new box was saved with both languages
                // in its Sprachen row.
                Assert.Equal("Latein", mTools.GibVokabelkasten(Name).Sprachen[0].Sprache2);
                f.Close();
            }
        }

        [Fact]
        public void Auswahl_ZähltHeuteFälligeUndPfeilZeigtStatistik()
        {
            Vokabelkasten vk = Neu("Haus=house", "Baum=tree", "alt=old");
            // The third word sits in compartment 3 and was known just now, so it is not due. That
            // leaves the two untouched words due today.
            vk.Vokabeln[2].Kasten = 3;
            vk.Vokabeln[2].zuletztgekonnt = DateTime.Now;
            mTools.SchreibeVokabelkasten(vk, Name);
            using (new Bedienung())
            {
                Form1 f = Starten();
                Auswählen(f);
                // Due count shown after the count finishes: Haus and Baum, so 2.
                Assert.Equal(string.Format(Resources.GesamtAnzahlFürHeute, 2), f.hlStatistik.Text);
                Klick(f, "hpEinUndAusblenden");
                Assert.True(f.hspStatistik.Visible);
                // Two header rows plus a bar and a label for each compartment up to the highest in
                // use, which is 3: 2 + 2·3 = 8 controls.
                Assert.Equal(2 + 2 * 3, f.hspStatistik.Contents.Controls.Count);
                Klick(f, "hpEinUndAusblenden");
                Assert.False(f.hspStatistik.Visible);
                f.Close();
            }
        }

        [Fact]
        public void Löschen_WartetAufZählungDannEntferntKastenNachJa()
        {
            Neu("Haus=house");
            // Answers in order. Three OKs cover the demo notice and the two waiting notices. Yes
            // then confirms the delete question.
            using (Bedienung b = new Bedienung(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Yes))
            {
                Form1 f = Starten();
                // Pretending a count is still running makes delete refuse with the waiting
                // message.
                f.isrunning = true;
                Klick(f, "hmiVokabelkastenLöschen");
                Assert.Equal(Resources.WartenAufAbschluss, b.Meldungen.Last());
                f.isrunning = false;
                Liste(f).SelectedItem = Name;
                // Calling the selection handler directly starts a new count. So the next delete is
                // refused again, even though isrunning was reset by hand.
                Ereignis(f, "hlbVokabelkästen_SelectedIndexChanged", EventArgs.Empty);
                Klick(f, "hmiVokabelkastenLöschen");
                Assert.Equal(2, b.Meldungen.Count(m => m == Resources.WartenAufAbschluss));
                // Only after that count finishes does delete ask its question, which the fourth
                // queued result answers with Yes.
                Auswählen(f);
                Klick(f, "hmiVokabelkastenLöschen");
                Assert.Equal(Resources.VokabelkastenLöschen, b.Meldungen.Last());
                Assert.DoesNotContain(Name, Liste(f).Items.Cast<string>());
                // The box file is gone too, not just the list entry.
                Assert.False(File.Exists(Path.Combine(mTools.Datapfad, Name + ".xml")));
                f.Close();
            }
        }

        [Fact]
        public void Öffnen_ZeigtKastenMitRichtungenUndStatistik()
        {
            Vokabelkasten vk = Neu("Haus=house", "Baum=tree", "alt=old");
            vk.Vokabeln[2].Kasten = 2;
            // The third word goes to compartment 2. One statistics row records 4 asked and 3
            // right.
            vk.Statistik.AddStatistikRow(4, 3);
            mTools.SchreibeVokabelkasten(vk, Name);
            string titel = null, richtungen = null, zeilen = null;
            using (new Bedienung().Bei<fKasten>(k =>
            {
                titel = k.Text;
                richtungen = Feld<RadioButton>(k, "hrb1nach2").Text + "|" + Feld<RadioButton>(k, "hrb2nach1").Text;
                // Each row is turned into text: header panels by caption, labels by text, and any
                // other control, the bars, as Balken.
                zeilen = string.Join("|", Feld<CustomControls.ScrollablePanel>(k, "hspStatistik").Contents.Controls.Cast<Control>()
                    .Select(c => c is GradientPanel ? ((GradientPanel)c).Beschriftung : c is Label ? c.Text : "Balken"));
                k.Close();
            }))
            {
                Form1 f = Starten();
                Auswählen(f);
                Klick(f, "hmiÖffnen");
                f.Close();
            }
            Assert.EndsWith(" - " + Name, titel);
            // The direction labels are built from the box's two languages, Deutsch and Englisch
            // here.
            Assert.Equal("Deutsch -> Englisch|Englisch -> Deutsch", richtungen);
            // Expected rows: overall 3 right of 4 asked, giving 75.00 percent in the current
            // culture's format; 3 words in total; 3 due today; then a bar and a label for
            // compartment 2 (1 (1)) and for compartment 1 (2 (2)), highest compartment first.
            Assert.Equal(string.Join("|", string.Format(Resources.GesamtStatistik, 3, 4, 75f.ToString("F2")), string.Format(Resources.Gesamt, 3),
                string.Format(Resources.Heute, 3), "Balken", string.Format(Resources.Kasten, 2) + ":\t1 (1)", "Balken", string.Format(Resources.Kasten, 1) + ":\t2 (2)"), zeilen);
        }

        [Fact]
        public void StatistikDialog_ZeigtDieZeilenDesKastenfenstersUndRollt()
        {
            Vokabelkasten vk = Neu("Haus=house");
            // A word in compartment 20 gives 3 headers plus 2·20 bar and label rows, 43 in all,
            // far more than the dialog's height shows.
            vk.Vokabeln[0].Kasten = 20;
            fKasten k = KastenFenster(vk);
            CustomControls.ScrollablePanel kastenZeilen = Feld<CustomControls.ScrollablePanel>(k, "hspStatistik");
            int zeilen = 0;
            bool rollt = false;
            using (new Bedienung().Bei<fStatistik>(s =>
            {
                zeilen = s.hspStatistik.Contents.Controls.Count;
                // Scrolling is taken as contents taller than the panel's client area while
                // narrower than it.
                rollt = s.hspStatistik.Contents.Width < s.hspStatistik.ClientSize.Width && s.hspStatistik.Contents.Height > s.hspStatistik.ClientSize.Height;
                Klick(s, "hmiZurück");
            }))
            {
                // Blocks until the Zurück click in the dialog's action closes it.
                Klick(k, "hmiStatistik");
            }
            Assert.Equal(3 + 2 * 20, zeilen);
            // The dialog holds exactly as many rows as the box window's own panel.
            Assert.Equal(kastenZeilen.Contents.Controls.Count, zeilen);
            Assert.True(rollt);
            k.Close();
        }

        [Fact]
        public void Eingeben_NeuBearbeitenLöschenUndBeendenSpeichert()
        {
            Vokabelkasten vk = Neu("Haus=house", "Baum=tree");
            // The only lesson in the box. fNeu is then expected to show it prefilled.
            vk.Vokabeln[1].Lektion = "L1";
            fKasten k = KastenFenster(vk);
            // OK answers the KeineEingabe message and Yes answers the Löschen question. Eingeben
            // opens fVokabelnEingeben, whose hmiNeu opens fNeu, and each action runs when its
            // dialog appears.
            using (Bedienung b = new Bedienung(DialogResult.OK, DialogResult.Yes).Bei<fNeu>(n =>
            {
                Feld<TextBox>(n, "htbSprache1").Text = "Hund";
                Ereignis(n, "htbSprache1_KeyPress", new KeyPressEventArgs('\r'));
                Feld<TextBox>(n, "htbSprache2").Text = "dog";
                Ereignis(n, "htbSprache2_KeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal("L1", Feld<TextBox>(n, "htbLektion").Text);
                Klick(n, "menuItem1");
                Klick(n, "menuItem3");
            }).Bei<fVokabelnEingeben>(e =>
            {
                ListView lv = Feld<ListView>(e, "hlvVokabeln");
                Klick(e, "hmiNeu");
                // The new word is added at the end with compartment 1 and lesson L1.
                Assert.Equal("Hund|dog|1|L1", string.Join("|", lv.Items[2].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
                // Selecting a row loads it into the edit fields. hbOK then writes the edited
                // second language back into the row.
                lv.Items[0].Selected = true;
                Assert.Equal("Haus", Feld<TextBox>(e, "htbSprache1").Text);
                Feld<TextBox>(e, "htbSprache2").Text = "home";
                Klick(e, "hbOK");
                Assert.Equal("home", lv.Items[0].SubItems[1].Text);
                lv.Items[0].Selected = false;
                lv.Items[1].Selected = true;
                // Deletes Baum after the queued Yes, leaving 2 rows.
                Klick(e, "hbLöschen");
                Assert.Equal(2, lv.Items.Count);
                Klick(e, "hmiBeenden");
            }))
            {
                Klick(k, "hbEingeben");
                Assert.Equal(new[] { Resources.KeineEingabe, Resources.Löschen }, b.Meldungen);
            }
            // For the Haus row the projection prints house plus its Sprache2, which must now read
            // home. Any other row is printed as its Sprache2 twice, so only dog may remain beside
            // it.
            Assert.Equal("house|home, dog|dog", string.Join(", ", mTools.GibVokabelkasten(Name).Vokabeln.Cast<Vokabelkasten.VokabelnRow>().Select(r => r.Sprache1 == "Haus" ? "house|" + r.Sprache2 : r.Sprache2 + "|" + r.Sprache2)));
            // Ending the input window saved the box and refreshed the box window's statistics to 2
            // words.
            Assert.Contains(string.Format(Resources.Gesamt, 2), Feld<CustomControls.ScrollablePanel>(k, "hspStatistik").Contents.Controls.Cast<Control>().OfType<GradientPanel>().Select(g => g.Beschriftung));
            k.Close();
        }

        [Fact]
        public void Eingeben_SucheKasten1SprachenErsetzungenUndAbbrechenVerwirft()
        {
            Vokabelkasten vk = Neu("Haus=house", "Baum=tree", "Maus=mouse");
            vk.Vokabeln[0].Kasten = 3;
            vk.Vokabeln[0].zuletztgekonnt = DateTime.Now;
            vk.Vokabeln[2].Kasten = 2;
            // Haus is in compartment 3 with today's date. Maus is in compartment 2 with lesson L2.
            vk.Vokabeln[2].Lektion = "L2";
            fKasten k = KastenFenster(vk);
            // The single Yes answers the discard question that Abbrechen raises.
            using (Bedienung b = new Bedienung(DialogResult.Yes).Bei<fSuche>(s =>
            {
                Assert.Equal(0, s.hnudKastenFilter.Value);
                // Upper-case AUS still has to find Haus and Maus.
                s.htbSuchwort.Text = "AUS";
                Klick(s, "hmiOK");
            }).Bei<fSprache>(s =>
            {
                // Opened from the input window, the language dialog shows the box name and does
                // not let it be edited.
                Assert.False(s.htbName.Enabled);
                Assert.Equal(Name, s.htbName.Text);
                s.htbSprache2.Text = "Französisch";
                Klick(s, "hmiOK");
            }).Bei<fErsetzungen>(r =>
            {
                Assert.EndsWith(Name, r.Text);
                // Replaces ou with U in the second language, so house becomes hUse.
                Feld<TextBox>(r, "htbSuchen").Text = "ou";
                Feld<TextBox>(r, "htbErsetzen").Text = "U";
                Klick(r, "hmiOK");
            }).Bei<fVokabelnEingeben>(e =>
            {
                ListView lv = Feld<ListView>(e, "hlvVokabeln");
                Klick(e, "hmiSuchen");
                Assert.Equal(new[] { "Haus", "Maus" }, lv.Items.Cast<ListViewItem>().Select(i => i.Text));
                Klick(e, "hmiSucheLöschen");
                Assert.Equal(3, lv.Items.Count);
                lv.Items[0].Selected = true;
                // menuItem1 on the selected row puts Haus back into compartment 1 and clears its
                // last-known date. The change shows in vk itself.
                Klick(e, "menuItem1");
                Assert.Equal("1", lv.Items[0].SubItems[2].Text);
                Assert.True(vk.Vokabeln[0].IszuletztgekonntNull());
                Assert.Equal("2", lv.Items[2].SubItems[2].Text);
                // Maus, at row 2, goes from compartment 2 to 1.
                Klick(e, "hmiVokabelnInKasten1");
                Assert.Equal("1", lv.Items[2].SubItems[2].Text);
                Klick(e, "hmiSprachenÄndern");
                Assert.Equal("Französisch", Feld<ColumnHeader>(e, "hchSprache2").Text);
                Klick(e, "menuItem5");
                Assert.Equal("hUse", lv.Items[0].SubItems[1].Text);
                Klick(e, "hmiCancel");
            }))
            {
                Klick(k, "hbEingeben");
                // The only message is the discard question. Yes discards, so the file still has
                // house and Englisch.
                Assert.Equal(new[] { Resources.ÄnderungenVerwerfen }, b.Meldungen);
            }
            Vokabelkasten gelesen = mTools.GibVokabelkasten(Name);
            Assert.Equal("house", gelesen.Vokabeln[0].Sprache2);
            Assert.Equal("Englisch", gelesen.Sprachen[0].Sprache2);
            k.Close();
        }

        [Fact]
        public void Lernfilter_BeschränktAbfrageUndMultipleChoice()
        {
            // Haus is in compartment 4 and known today, so it is asked only because the filter
            // drops the compartment rule.
            Vokabelkasten vk = Neu("Haus=house", "Baum=tree", "Maus=mouse", "Hund=dog", "Katze=cat", "Pferd=horse");
            vk.Vokabeln[0].Kasten = 4;
            vk.Vokabeln[0].zuletztgekonnt = DateTime.Now;
            fKasten k = KastenFenster(vk);
            string gefragt = "";
            // Records the first word shown and the progress maximum of each quiz window, then
            // closes it.
            Action<Form> merken = f => { gefragt += Feld<Label>(f, "hlAnzeige").Text + Feld<cProzentanzeige>(f, "hcpFortschritt").MaxValue + ";"; f.Close(); };
            using (new Bedienung().Bei<fErweitert>(x =>
            {
                x.htbSuchwort.Text = "haus";
                x.hcbOhneVokabelkasten.Checked = true;
                Klick(x, "hmiOK");
            }).Bei<fLernen>(l => merken(l)).Bei<fMultipleChoice>(m => merken(m)))
            {
                // Ticking the box opens fErweitert, whose answer sets the search word haus and
                // turns the compartment rule off.
                Klick(k, "hcbOhneVokabelkasten");
                Assert.Equal("haus", Feld<mFilter>(k, "Filter").Filter);
                Klick(k, "hmiAbfragen");
                Klick(k, "hmiMultipleChoice");
                // Both quizzes ask Haus alone, one word out of one.
                Assert.Equal("Haus1;Haus1;", gefragt);
                // Unticking resets the filter to empty and brings the compartment rule back.
                Klick(k, "hcbOhneVokabelkasten");
                Assert.Equal("", Feld<mFilter>(k, "Filter").Filter);
                Assert.False(Feld<mFilter>(k, "Filter").OhneVokabelkasten);
            }
            k.Close();
        }

        [Fact]
        public void Abfragen_BewertetJedeFälligeVokabelEinmalUndSpeichert()
        {
            Vokabelkasten vk = Neu("Haus=house", "Baum=tree", "alt=old");
            vk.Vokabeln[2].Kasten = 2;
            // alt sits in compartment 2, last known yesterday. A compartment-2 wait is 2 days (see
            // the wait test in RegelTests), so only Haus and Baum are due.
            vk.Vokabeln[2].zuletztgekonnt = DateTime.Now.AddDays(-1);
            mTools.SchreibeVokabelkasten(vk, Name);
            fKasten k = KastenFenster(vk);
            // Keeps the current rows, to show later that the window rebuilt them after the quiz.
            Control[] alteZeilen = Feld<CustomControls.ScrollablePanel>(k, "hspStatistik").Contents.Controls.Cast<Control>().ToArray();
            string gefragt = "";
            using (Bedienung b = new Bedienung().Bei<fLernen>(l =>
            {
                // Each pass handles one word. The first hbPrüfen checks the answer and colours the
                // solution; the second moves on, until the form is no longer visible.
                while (l.Visible)
                {
                    string wort = Feld<Label>(l, "hlAnzeige").Text;
                    gefragt += wort + ";";
                    // Surrounding spaces and upper case must still count as right for house.
                    Feld<TextBox>(l, "htbAntwort").Text = wort == "Haus" ? " HOUSE " : "falsch";
                    Klick(l, "hbPrüfen");
                    Assert.Equal(wort == "Haus" ? System.Drawing.Color.Green : System.Drawing.Color.Red, Feld<Label>(l, "hlLösung").ForeColor);
                    Klick(l, "hbPrüfen");
                }
            }))
            {
                Klick(k, "hmiAbfragen");
                // The first run ends with a single message: Fertig, a line break and a summary.
                Assert.StartsWith(Resources.Fertig + "\r\n", b.Meldungen.Single());
                // A second run finds nothing due, because both words now carry today's date. It
                // shows only Fertig, and no further word is asked.
                Klick(k, "hmiAbfragen");
                Assert.Equal(Resources.Fertig, b.Meldungen.Last());
            }
            Assert.Equal(new[] { "Baum", "Haus" }, gefragt.TrimEnd(';').Split(';').OrderBy(s => s));
            Vokabelkasten gelesen = mTools.GibVokabelkasten(Name);
            // Haus, answered right, goes from 1 to 2. Baum, answered wrong, stays in 1. alt is
            // untouched at 2.
            Assert.Equal(new[] { 2, 1, 2 }, gelesen.Vokabeln.Cast<Vokabelkasten.VokabelnRow>().Select(r => r.Kasten));
            Assert.Equal(DateTime.Today, gelesen.Vokabeln[0].zuletztgekonnt.Date);
            Assert.Equal(DateTime.Today, gelesen.Vokabeln[1].zuletztgekonnt.Date);
            // One statistics row with 2 asked and 1 right, which gives 50.00 in the rebuilt
            // header.
            Assert.Equal(2, gelesen.Statistik[0].gelernt);
            Assert.Equal(1, gelesen.Statistik[0].richtig);
            // The old rows are disposed, not just removed.
            Assert.True(alteZeilen.All(c => c.IsDisposed));
            Assert.Equal(string.Format(Resources.GesamtStatistik, 1, 2, 50f.ToString("F2")),
                ((GradientPanel)Feld<CustomControls.ScrollablePanel>(k, "hspStatistik").Contents.Controls[0]).Beschriftung);
            k.Close();
        }

        [Fact]
        public void MultipleChoice_BewertetPerKnopfUndMenüUndFasstZusammen()
        {
            Vokabelkasten vk = Neu("Haus=house", "Baum=tree", "Maus=mouse", "Hund=dog", "Katze=cat", "Pferd=horse", "Kuh=cow");
            vk.Vokabeln[6].Kasten = 2;
            // Kuh is in compartment 2 and known today, so 6 of the 7 words are due, matching the
            // progress maximum.
            vk.Vokabeln[6].zuletztgekonnt = DateTime.Now;
            fKasten k = KastenFenster(vk);
            int gefragt = 0;
            bool demo = false;
            using (Bedienung b = new Bedienung().Bei<fMultipleChoice>(m =>
            {
                Assert.Equal(6, Feld<cProzentanzeige>(m, "hcpFortschritt").MaxValue);
                Button hb1 = Feld<Button>(m, "hb1");
                hb1.Focus();
                // Up on the first button wraps focus round to the sixth.
                Ereignis(m, "fMultipleChoice_KeyDown", new KeyEventArgs(Keys.Up));
                Assert.True(Feld<Button>(m, "hb6").Focused);
                while (m.Visible)
                {
                    int richtig = Feld<int>(m, "richtigeLösung");
                    // Some round is expected to show the Demo text on a button; this is asserted
                    // after the quiz.
                    demo |= Enumerable.Range(0, 6).Any(i => m.GibButtonNachNummer(i).Text == Resources.Demo);
                    // The first round is answered wrong through the menu item after the right one,
                    // modulo 6 (index 5 wraps to 0). The rest are answered through the right
                    // button. Either way the right button turns green.
                    if (gefragt == 0)
                        m.GibMenuitemNachNummer((richtig + 1) % 6).PerformClick();
                    else
                        m.GibButtonNachNummer(richtig).PerformClick();
                    Assert.Equal(System.Drawing.Color.Green, m.GibButtonNachNummer(richtig).BackColor);
                    gefragt++;
                    // Clicking hb1 after an answer moves on, and after the sixth word the form is
                    // no longer visible.
                    hb1.PerformClick();
                }
            }))
            {
                Klick(k, "hmiMultipleChoice");
                // Summary: 6 asked, 5 right, 83 percent (5 of 6 without decimals), then 6.
                Assert.Equal(Resources.Fertig + "\r\n" + string.Format(Resources.Status, 6, 5, 83, 6), b.Meldungen.Single());
            }
            Assert.Equal(6, gefragt);
            Assert.True(demo);
            Vokabelkasten gelesen = mTools.GibVokabelkasten(Name);
            Assert.Equal(6, gelesen.Statistik[0].gelernt);
            Assert.Equal(5, gelesen.Statistik[0].richtig);
            // Five right answers move their words up. Only the one wrongly answered word stays in
            // compartment 1.
            Assert.Equal(1, gelesen.Vokabeln.Cast<Vokabelkasten.VokabelnRow>().Count(r => r.Kasten == 1));
            k.Close();

            using (Bedienung b = new Bedienung())
            {
                // Five words are too few for six buttons, so the quiz refuses with zuwenig.
                k = KastenFenster(Neu("a=1", "b=2", "c=3", "d=4", "e=5"));
                Klick(k, "hmiMultipleChoice");
                Assert.Equal(new[] { Resources.zuwenig }, b.Meldungen);
                k.Close();
            }
        }

        [Fact]
        public void Info_ZeigtDemoUndBesitzerUndFalscherCodeWirdAbgewiesen()
        {
            string programm = null, besitzer = null;
            using (Bedienung b = new Bedienung().Bei<fRegister>(r =>
            {
                // A code that the registration check rejects (see RegelTests).
                Feld<TextBox>(r, "htbCode").Text = "12345";
                Klick(r, "menuItem1");
            }).Bei<fInfo>(i =>
            {
                programm = Feld<Label>(i, "hlProgramm").Text;
                besitzer = Feld<Label>(i, "hlUsername").Text;
                // Registrieren opens fRegister, which is answered with the wrong code above. The
                // next click lets the info dialog end, so the test goes on.
                Klick(i, "hmiRegistrieren");
                Klick(i, "menuItem1");
            }))
            {
                Form1 f = Starten();
                Klick(f, "hmiInfo");
                Assert.Equal(new[] { Resources.BenuztDemo, Resources.FalscherCode }, b.Meldungen);
                f.Close();
            }
            // While unregistered, the program label ends with the Demo line.
            Assert.EndsWith("\r\n" + Resources.Demo, programm);
            // The owner shown is what SystemState.OwnerName returns, which is Environment.UserName
            // here.
            Assert.Equal(Environment.UserName, besitzer);
            // The rejected code is not written to the registry.
            Assert.Null(Registry.GetValue(Schlüssel, "RegKey", null));
        }

        [Fact]
        public void Beenden_SchließtDasHauptfenster()
        {
            using (new Bedienung())
            {
                Form1 f = Starten();
                // The form is disposed right after this menu click.
                Klick(f, "menuItem5");
                Assert.True(f.IsDisposed);
            }
        }
    }
}
