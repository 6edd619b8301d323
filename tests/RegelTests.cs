/*
 * Checks the rules under the jobs without opening windows. A Manager is built directly on an
 * in-memory box and an mFilter, rows are added through Zeile, and its due test, counts and order
 * of asking are compared with worked expectations. The store test writes and re-reads files
 * through mTools. The last two tests reject registration codes, one of them planted in the
 * registry before the main window is constructed.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using VokabeltrainerPPC.Properties;
using Xunit;

namespace VokabeltrainerPPC.Tests
{
    /// <summary>
    /// The rules the jobs rest on: compartment waits, filters, order of asking, the store and the
    /// registration check.
    /// </summary>
    public class RegelTests : Testkasten
    {
        /// <summary>
        /// Adds a word whose second language is its first in upper case, so the two directions can
        /// be told apart. A null pTageHer leaves the last-known date unset.
        /// </summary>
        private static Vokabelkasten.VokabelnRow Zeile(Vokabelkasten vk, string pSprache1, int pKasten, int? pTageHer, string pLektion = "")
        {
            Vokabelkasten.VokabelnRow row = vk.Vokabeln.NewVokabelnRow();
            row.Sprache1 = pSprache1;
            row.Sprache2 = pSprache1.ToUpper();
            row.Kasten = pKasten;
            row.Lektion = pLektion;
            if (pTageHer.HasValue)
                row.zuletztgekonnt = DateTime.Now.AddDays(-pTageHer.Value);
            vk.Vokabeln.AddVokabelnRow(row);
            return row;
        }

        [Fact]
        public void Wartezeit_VerdoppeltSichJeKasten()
        {
            Vokabelkasten vk = new Vokabelkasten();
            Manager m = new Manager("", vk, true, new mFilter("", 0, "", false));
            // The wait doubles per compartment: compartment 1 needs 1 day and compartment 3 needs
            // 4. A word with no date is due at once.
            Assert.False(m.HeuteZuLernen(Zeile(vk, "a", 1, 0)));
            Assert.True(m.HeuteZuLernen(Zeile(vk, "b", 1, 1)));
            Assert.False(m.HeuteZuLernen(Zeile(vk, "c", 3, 3)));
            Assert.True(m.HeuteZuLernen(Zeile(vk, "d", 3, 4)));
            Assert.True(m.HeuteZuLernen(Zeile(vk, "e", 5, null)));
            // b, d and e are due, so 3. With OhneVokabelkasten all 5 count and the waits are
            // ignored.
            Assert.Equal(3, m.GesamtanzahlFürHeute);
            Assert.Equal(1, m.GesamtanzahlFürHeuteFürKasten(3));
            m.OhneVokabelkasten = true;
            Assert.Equal(5, m.GesamtanzahlFürHeute);
        }

        [Fact]
        public void Filter_WortInBeidenSprachenKastenUndLektion()
        {
            Vokabelkasten vk = new Vokabelkasten();
            Zeile(vk, "Haus", 1, null, "L1");
            Zeile(vk, "Maus", 2, null, "L1");
            Zeile(vk, "Baum", 2, null, "L2");
            Func<mFilter, string> gefragt = f =>
                string.Join(",", vk.Vokabeln.Cast<Vokabelkasten.VokabelnRow>().Where(new Manager("", vk, true, f).HeuteZuLernen).Select(r => r.Sprache1));
            // aus matches Haus and Maus in either case. Baum and BAUM contain no aus.
            Assert.Equal("Haus,Maus", gefragt(new mFilter("AUS", 0, "", false)));
            Assert.Equal("Haus,Maus", gefragt(new mFilter("aus", 0, "", false)));
            Assert.Equal("Maus,Baum", gefragt(new mFilter("", 2, "", false)));
            Assert.Equal("Maus", gefragt(new mFilter("", 2, "L1", false)));
            // L is not a part match: it finds neither L1 nor L2.
            Assert.Equal("", gefragt(new mFilter("", 0, "L", false)));
        }

        [Fact]
        public void GibNächste_NiedrigeKästenZuerstUndOhneKastenJedeEinmal()
        {
            Vokabelkasten vk = new Vokabelkasten();
            Zeile(vk, "zwei", 2, 5);
            Zeile(vk, "eins", 1, null);
            Manager m = new Manager("", vk, false, new mFilter("", 0, "", true));
            m.GeneriereZufall();
            // The lower compartment comes first. Sprache1 of eins returns EINS, its stored
            // Sprache2, so this Manager reads the languages swapped.
            Assert.Equal("EINS", m.Sprache1(m.gibNächste()));
            Assert.Equal("zwei", m.Sprache2(m.gibNächste()));
            // After the last word gibNächste returns null and Aktuell is cleared. zumAnfang starts
            // over with eins.
            Assert.Null(m.gibNächste());
            Assert.Null(m.Aktuell);
            m.zumAnfang();
            Assert.Equal("eins", m.gibNächste().Sprache1);
        }

        [Fact]
        public void Ablage_BehältPaareDatenUndStatistikInNamensfolge()
        {
            Vokabelkasten vk = Neu("Haus=house");
            // A time with seconds, compared as text after reading back, shows the full date and
            // time survive the round trip.
            DateTime gekonnt = new DateTime(2026, 3, 4, 5, 6, 7);
            vk.Vokabeln[0].Kasten = 4;
            vk.Vokabeln[0].Lektion = "L3";
            vk.Vokabeln[0].zuletztgekonnt = gekonnt;
            vk.Statistik.AddStatistikRow(7, 5);
            mTools.SchreibeVokabelkasten(vk, Name);
            mTools.NeuerVokabelkasten(Name + "b", "x", "y");
            // The Test 0 name sorts before Name, and Name plus b sorts after it, which checks the
            // list order.
            mTools.NeuerVokabelkasten(Name.Replace("Test ", "Test 0"), "x", "y");

            Vokabelkasten gelesen = mTools.GibVokabelkasten(Name);
            Assert.Equal("Haus|house|L3|4|" + gekonnt, string.Join("|", gelesen.Vokabeln[0].Sprache1, gelesen.Vokabeln[0].Sprache2, gelesen.Vokabeln[0].Lektion, gelesen.Vokabeln[0].Kasten, gelesen.Vokabeln[0].zuletztgekonnt));
            Assert.Equal(7, gelesen.Statistik[0].gelernt);
            Assert.Equal(5, gelesen.Statistik[0].richtig);
            string[] meine = mTools.Kästen.Where(k => k.StartsWith("Test ")).ToArray();
            Assert.Equal(new[] { Name.Replace("Test ", "Test 0"), Name, Name + "b" }, meine);
            mTools.LöscheVokabelkasten(Name + "b");
            Assert.DoesNotContain(Name + "b", mTools.Kästen);
        }

        [Fact]
        public void Registrierung_FalscheCodesGeltenNicht()
        {
            // Five wrong digits, too few digits, letters and the empty code must all fail.
            Assert.False(new mReg("12345").Valid());
            Assert.False(new mReg("1234").Valid());
            Assert.False(new mReg("abcde").Valid());
            Assert.False(new mReg("").Valid());
        }

        [Fact]
        public void Start_UngültigerGespeicherterCodeWirdEntferntUndDemoBleibt()
        {
            // With an invalid code stored, constructing Form1 is expected to warn, remove the code
            // and stay in demo mode.
            Registry.SetValue("HKEY_LOCAL_MACHINE\\Software\\CynoDor\\VokabeltrainerPPC", "RegKey", "12345");
            using (Bedienung b = new Bedienung())
            {
                Form1 f = new Form1();
                Assert.Equal(new[] { Resources.RegUngueltigNameGeändert, Resources.BenuztDemo }, b.Meldungen);
                f.Dispose();
            }
            Assert.Null(Registry.GetValue("HKEY_LOCAL_MACHINE\\Software\\CynoDor\\VokabeltrainerPPC", "RegKey", null));
        }
    }
}
