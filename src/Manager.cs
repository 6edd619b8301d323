/*
 * Holds the state of one drill run over a typed vocabulary table. It picks the next row to ask,
 * decides for each row whether it is due today, and counts the due rows. gibNächste sorts the
 * table's default view by Kasten and Rand, which GeneriereZufall fills with random numbers. It
 * then walks the view and returns the first row that HeuteZuLernen accepts, keeping it in Aktuell
 * and its position in VorigerIndex. HeuteZuLernen combines a spacing rule, based on the row's
 * Kasten and last-known date, with the text, Kasten and Lektion settings of the shared mFilter.
 * zumAnfang resets the position and both counters for a new run.
 */
using System;
namespace VokabeltrainerPPC
{
    public class Manager
    {
        /// <summary>
        /// Both counters are only reset, in zumAnfang; nothing in this class increments them.
        /// </summary>
        int _anzAbgefragt;
        int _anzRichtig;
        string _Kasten;
        Vokabelkasten _VokKasten;
        /// <summary>
        /// Row last returned by gibNächste, or null once no row qualified.
        /// </summary>
        Vokabelkasten.VokabelnRow _aktuell;
        /// <summary>
        /// When true, both Sprache1 methods give the first language and both Sprache2 methods the
        /// second; when false the two are swapped.
        /// </summary>
        bool _Methode1nach2;

        public int AnzAbgefragt
        {
            set { _anzAbgefragt = value; }
            get { return _anzAbgefragt; }
        }

        public int AnzRichtig
        {
            set { _anzRichtig = value; }
            get { return _anzRichtig; }
        }
        public string Kasten
        {
            get { return _Kasten; }
            set { _Kasten = value; }
        }
        public Vokabelkasten VokKasten
        {
            get { return _VokKasten; }
            set { _VokKasten = value; }

        }
        public Vokabelkasten.VokabelnDataTable Vokabeln { get { return VokKasten.Vokabeln;} }
        public bool Methode1nach2
        {
            get { return _Methode1nach2; }
            set { _Methode1nach2 = value; }

        }
        public bool OhneVokabelkasten { get { return hFilter.OhneVokabelkasten; } set { hFilter.OhneVokabelkasten = value; } }
        /// <summary>
        /// An empty Filter, Kasten 0 and an empty Lektion each mean no restriction in
        /// HeuteZuLernen, so this default admits every row apart from the spacing rule; the
        /// constructor replaces it.
        /// </summary>
        private mFilter _Filter = new mFilter("",0,"",false);

        public mFilter hFilter
        {
            get { return _Filter; }
            set { _Filter = value; }
        }

        /// <summary>
        /// -1 makes the next resumed search in gibNächste start at position 0.
        /// </summary>
        private int _vorigerIndex = -1;
        public int VorigerIndex{ get { return _vorigerIndex; } set { _vorigerIndex = value; } }

        public Manager(string pName, Vokabelkasten pVokabelkasten, bool p1nach2, mFilter pFilter)
        {
            Kasten = pName;
            VokKasten = pVokabelkasten;
            Methode1nach2 = p1nach2;
            hFilter = pFilter;

        }
        public Vokabelkasten.VokabelnRow Aktuell
        {
            get { return _aktuell; }
            set { _aktuell = value; }

        }

        internal void GeneriereZufall()
        {
            // Seeded from the clock ticks truncated to int. Each value is drawn independently in 0
            // to Count minus one, so rows may share a Rand, and ties keep whatever order the view
            // gives them.
            System.Random zufall = new Random((int)DateTime.Now.Ticks);
            foreach (Vokabelkasten.VokabelnRow tmprow in VokKasten.Vokabeln)
            {
                tmprow.Rand = zufall.Next(0, VokKasten.Vokabeln.Count);
            }

            // Sorting by Kasten first keeps the rows grouped by Kasten and shuffles the order only
            // within each group.
            VokKasten.Vokabeln.DefaultView.Sort = "Kasten, Rand ASC";


        }

        public Vokabelkasten.VokabelnRow gibNächste()
        {
            Vokabeln.DefaultView.Sort = "Kasten, Rand ASC";
            // With OhneVokabelkasten the scan resumes after the last returned position, so each
            // call moves on. Otherwise it restarts at 0 and returns the first due row in view
            // order again unless that row's data has changed.
            for (int i = OhneVokabelkasten ? VorigerIndex + 1 : 0; i < Vokabeln.Count; i++)
            {
                Vokabelkasten.VokabelnRow tmprow = Vokabeln.DefaultView[i].Row as Vokabelkasten.VokabelnRow;

                if (HeuteZuLernen(tmprow))
                {
                    VorigerIndex = i;
                    Aktuell = tmprow;
                    return tmprow;

                }
            }
            // Null signals that no further row passed HeuteZuLernen.
            Aktuell = null;
            return null;
        }

        public bool HeuteZuLernen(Vokabelkasten.VokabelnRow tmprow)
        {
            // Spacing rule, applied only when OhneVokabelkasten is false: a row last known on a
            // date later than today minus 2^(Kasten-1) days is not due. For Kasten 3 the window is
            // 4 days, so a row known 2 days ago is skipped, while one known 5 days ago goes on to
            // the filters. Rows never known pass straight on.
            if ((!hFilter.OhneVokabelkasten) && !tmprow.IszuletztgekonntNull() &&
                 (tmprow.zuletztgekonnt.Date > DateTime.Now.AddDays(BerechneKastenTage(tmprow.Kasten)).Date))
            {
                return false;
            }
            else
                if ((hFilter.Filter == "") || (tmprow.Sprache1.ToLower().IndexOf(hFilter.Filter.ToLower()) > -1 || tmprow.Sprache2.ToLower().IndexOf(hFilter.Filter.ToLower()) > -1))
                    if ((hFilter.Kasten == 0) || (hFilter.Kasten == tmprow.Kasten))
                        if ((hFilter.Lektion == "")||(hFilter.Lektion== tmprow.Lektion))

                            return true;


            // Reached when the text, Kasten or Lektion filter rejects the row. The text filter
            // matches case-insensitively as a substring of either language column; Kasten 0 and an
            // empty Lektion accept all rows.
            return false;
        }
        public int GesamtanzahlFürHeute
        {
            get
            {
                int anz = 0;
                foreach (Vokabelkasten.VokabelnRow tmprow in Vokabeln)
                {
                    if (HeuteZuLernen(tmprow)) anz++;

                }
                return anz;
            }
        }


        /// <summary>
        /// Counts the rows in pKasten. Rows with no last-known date always count, even if the text
        /// or Lektion filter would reject them; the rest count only when HeuteZuLernen accepts
        /// them.
        /// </summary>
        public int GesamtanzahlFürHeuteFürKasten(int pKasten)
        {
            int anz = 0;
            foreach (Vokabelkasten.VokabelnRow tmprow in Vokabeln)
            {
                if (tmprow.Kasten == pKasten)
                {
                    if (!tmprow.IszuletztgekonntNull())
                    {
                        if (HeuteZuLernen(tmprow))
                        {
                            anz += 1;
                        }

                    }
                    else
                        anz += 1;
                }

            }
            return anz;
        }

        public void zumAnfang()
        {
            VorigerIndex = -1;
            AnzAbgefragt = 0;
            AnzRichtig = 0;
        }


        private int BerechneKastenTage(int pKastennummer)
        {
            // Returns the negative day offset for the spacing rule, doubling per Kasten: 1 gives
            // -1, 2 gives -2, 4 gives -8. Kasten 0 yields -0.5, which the cast truncates to 0.
            return (int)(-Math.Pow(2, (pKastennummer - 1)));
        }

        public string Sprache1()
        {
            // Language names come from the first row of the Sprachen table and are ordered by the
            // query direction.
            if (Methode1nach2)
                return this.VokKasten.Sprachen[0].Sprache1;
            else
                return this.VokKasten.Sprachen[0].Sprache2;

        }
        public string Sprache2()
        {
            if (Methode1nach2)
                return this.VokKasten.Sprachen[0].Sprache2;
            else
                return this.VokKasten.Sprachen[0].Sprache1;

        }

        /// <summary>
        /// Applies the same direction swap to the row's own texts.
        /// </summary>
        public string Sprache1(Vokabelkasten.VokabelnRow pRow)
        {
            if (Methode1nach2)
                return pRow.Sprache1;
            else
                return pRow.Sprache2;
        }
        public string Sprache2(Vokabelkasten.VokabelnRow pRow)
        {
            if (Methode1nach2)
                return pRow.Sprache2;
            else
                return pRow.Sprache1;
        }

    }
    public class mFilter
    {
        /// <summary>
        /// An empty Filter or Lektion, or Kasten 0, disables that criterion in HeuteZuLernen.
        /// </summary>
        public string Filter = "";
        public string Lektion = "";
        public int Kasten;
        public bool OhneVokabelkasten;
        public mFilter(string pFilter, int pKasten,string pLektion, bool pOhneVokabelkasten)
        {
            this.Filter = pFilter;
            this.Kasten = pKasten;
            this.Lektion = pLektion;
            this.OhneVokabelkasten = pOhneVokabelkasten;
        }
    }
}
