/*
 * Builds a typed DataSet that holds three tables, each with its own row class. The constructor
 * creates the tables and registers them in Tables. Each table overrides NewRowFromBuilder,
 * GetRowType and CreateInstance, so every row it makes is its typed row and every clone is the
 * typed table again. Each row caches its table and reads and writes cells through that table's
 * internal DataColumn fields. IEnumerable on each table lets callers walk Rows with foreach.
 */
using System;
using System.Collections;
using System.Data;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// The vocabulary box: its pairs (Vokabeln), its two language names (Sprachen, row 0 is shown)
    /// and the learning counts (Statistik, row 0 holds them). Saved as the DataSet's own XML.
    /// </summary>
    public class Vokabelkasten : DataSet
    {
        /// <summary>
        /// Kept as fields so the properties below return the same instances that Tables holds.
        /// </summary>
        private VokabelnDataTable tableVokabeln;
        private SprachenDataTable tableSprachen;
        private StatistikDataTable tableStatistik;

        public Vokabelkasten()
        {
            DataSetName = "Vokabelkasten";
            tableVokabeln = new VokabelnDataTable();
            tableSprachen = new SprachenDataTable();
            tableStatistik = new StatistikDataTable();
            // Tables.Add throws if a table of the same name is already there, so each table name
            // must stay distinct.
            Tables.Add(tableVokabeln);
            Tables.Add(tableSprachen);
            Tables.Add(tableStatistik);
        }

        public VokabelnDataTable Vokabeln { get { return tableVokabeln; } }
        public SprachenDataTable Sprachen { get { return tableSprachen; } }
        public StatistikDataTable Statistik { get { return tableStatistik; } }

        #region Vokabeln
        public class VokabelnDataTable : DataTable, IEnumerable
        {
            internal DataColumn columnSprache1;
            internal DataColumn columnSprache2;
            internal DataColumn columnLektion;
            internal DataColumn columnKasten;
            internal DataColumn columnzuletztgekonnt;
            internal DataColumn columnRand;

            public VokabelnDataTable()
            {
                TableName = "Vokabeln";
                // Columns.Add returns the new column; rows index cells by these objects, not by
                // name.
                columnSprache1 = Columns.Add("Sprache1", typeof(string));
                columnSprache2 = Columns.Add("Sprache2", typeof(string));
                columnLektion = Columns.Add("Lektion", typeof(string));
                // A new row gets "" here; Sprache1 and Sprache2 have no default and stay DBNull
                // until set, and their getters throw InvalidCastException on a DBNull cell.
                columnLektion.DefaultValue = "";
                // A new pair starts in compartment 1.
                columnKasten = Columns.Add("Kasten", typeof(int));
                // fLernen raises Kasten by one on a right answer and resets it to 1 on a wrong
                // one.
                columnKasten.DefaultValue = 1;
                // No default, so this stays DBNull until set; check IszuletztgekonntNull before
                // reading the getter, because unboxing DBNull to DateTime throws.
                columnzuletztgekonnt = Columns.Add("zuletztgekonnt", typeof(DateTime));
                columnRand = Columns.Add("Rand", typeof(int));
                // New rows get 0 here.
                columnRand.DefaultValue = 0;
            }

            /// <summary>
            /// Counts Rows as they stand, including rows marked deleted but not yet accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }
            public VokabelnRow this[int index] { get { return (VokabelnRow)Rows[index]; } }
            /// <summary>
            /// Returns a detached row already filled with the column defaults; it joins the table
            /// only through AddVokabelnRow.
            /// </summary>
            public VokabelnRow NewVokabelnRow() { return (VokabelnRow)NewRow(); }
            public void AddVokabelnRow(VokabelnRow row) { Rows.Add(row); }

            /// <summary>
            /// DataTable.NewRow and Rows.Add call this, which is why the casts in the indexer and
            /// NewVokabelnRow always hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VokabelnRow(builder); }
            protected override Type GetRowType() { return typeof(VokabelnRow); }
            /// <summary>
            /// Clone and Copy create the new table through this, so they keep the typed table.
            /// </summary>
            protected override DataTable CreateInstance() { return new VokabelnDataTable(); }
            /// <summary>
            /// Yields the rows as DataRow; a foreach with a VokabelnRow loop variable casts each
            /// one.
            /// </summary>
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class VokabelnRow : DataRow
        {
            private VokabelnDataTable tableVokabeln;

            internal VokabelnRow(DataRowBuilder rb) : base(rb)
            {
                // The owning table is fixed at construction and cached, so the properties skip a
                // cast per access.
                tableVokabeln = (VokabelnDataTable)Table;
            }

            public string Sprache1
            {
                get { return (string)this[tableVokabeln.columnSprache1]; }
                set { this[tableVokabeln.columnSprache1] = value; }
            }
            public string Sprache2
            {
                get { return (string)this[tableVokabeln.columnSprache2]; }
                set { this[tableVokabeln.columnSprache2] = value; }
            }
            public string Lektion
            {
                get { return (string)this[tableVokabeln.columnLektion]; }
                set { this[tableVokabeln.columnLektion] = value; }
            }
            public int Kasten
            {
                get { return (int)this[tableVokabeln.columnKasten]; }
                set { this[tableVokabeln.columnKasten] = value; }
            }
            public DateTime zuletztgekonnt
            {
                get { return (DateTime)this[tableVokabeln.columnzuletztgekonnt]; }
                set { this[tableVokabeln.columnzuletztgekonnt] = value; }
            }
            public int Rand
            {
                get { return (int)this[tableVokabeln.columnRand]; }
                set { this[tableVokabeln.columnRand] = value; }
            }
            /// <summary>
            /// Reading zuletztgekonnt is only valid when this gives false.
            /// </summary>
            public bool IszuletztgekonntNull() { return IsNull(tableVokabeln.columnzuletztgekonnt); }
            /// <summary>
            /// Writes DBNull, the same state a new row starts in.
            /// </summary>
            public void SetzuletztgekonntNull() { this[tableVokabeln.columnzuletztgekonnt] = DBNull.Value; }
        }
        #endregion

        #region Sprachen
        public class SprachenDataTable : DataTable, IEnumerable
        {
            internal DataColumn columnSprache1;
            internal DataColumn columnSprache2;

            public SprachenDataTable()
            {
                TableName = "Sprachen";
                columnSprache1 = Columns.Add("Sprache1", typeof(string));
                columnSprache2 = Columns.Add("Sprache2", typeof(string));
            }

            /// <summary>
            /// Throws when the index is out of range, so reading row 0 needs at least one row in
            /// the table.
            /// </summary>
            public SprachenRow this[int index] { get { return (SprachenRow)Rows[index]; } }
            /// <summary>
            /// Rows.Add with values fills the columns in order, Sprache1 then Sprache2, and returns
            /// the new row, which is a SprachenRow through NewRowFromBuilder.
            /// </summary>
            public SprachenRow AddSprachenRow(string Sprache1, string Sprache2) { return (SprachenRow)Rows.Add(Sprache1, Sprache2); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SprachenRow(builder); }
            protected override Type GetRowType() { return typeof(SprachenRow); }
            protected override DataTable CreateInstance() { return new SprachenDataTable(); }
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class SprachenRow : DataRow
        {
            private SprachenDataTable tableSprachen;

            internal SprachenRow(DataRowBuilder rb) : base(rb)
            {
                tableSprachen = (SprachenDataTable)Table;
            }

            public string Sprache1
            {
                get { return (string)this[tableSprachen.columnSprache1]; }
                set { this[tableSprachen.columnSprache1] = value; }
            }
            public string Sprache2
            {
                get { return (string)this[tableSprachen.columnSprache2]; }
                set { this[tableSprachen.columnSprache2] = value; }
            }
        }
        #endregion

        #region Statistik
        public class StatistikDataTable : DataTable, IEnumerable
        {
            internal DataColumn columngelernt;
            internal DataColumn columnrichtig;

            public StatistikDataTable()
            {
                TableName = "Statistik";
                // Neither count has a default; rows are meant to be created through
                // AddStatistikRow, which sets both.
                columngelernt = Columns.Add("gelernt", typeof(int));
                columnrichtig = Columns.Add("richtig", typeof(int));
            }

            public int Count { get { return Rows.Count; } }
            public StatistikRow this[int index] { get { return (StatistikRow)Rows[index]; } }
            /// <summary>
            /// fLernen calls this for the first graded answer, for example (1, 0) after a wrong
            /// one, and afterwards increments row 0 in place.
            /// </summary>
            public StatistikRow AddStatistikRow(int gelernt, int richtig) { return (StatistikRow)Rows.Add(gelernt, richtig); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new StatistikRow(builder); }
            protected override Type GetRowType() { return typeof(StatistikRow); }
            protected override DataTable CreateInstance() { return new StatistikDataTable(); }
            public IEnumerator GetEnumerator() { return Rows.GetEnumerator(); }
        }

        public class StatistikRow : DataRow
        {
            private StatistikDataTable tableStatistik;

            internal StatistikRow(DataRowBuilder rb) : base(rb)
            {
                tableStatistik = (StatistikDataTable)Table;
            }

            public int gelernt
            {
                // Throws if the cell is DBNull, for example in a row added without going through
                // AddStatistikRow.
                get { return (int)this[tableStatistik.columngelernt]; }
                set { this[tableStatistik.columngelernt] = value; }
            }
            public int richtig
            {
                get { return (int)this[tableStatistik.columnrichtig]; }
                set { this[tableStatistik.columnrichtig] = value; }
            }
        }
        #endregion
    }
}
