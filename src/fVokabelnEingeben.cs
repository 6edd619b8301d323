/*
 * Two forms edit one shared Vokabelkasten dataset. fVokabelnEingeben shows its Vokabeln rows in a
 * ListView, filtered by search word, box number and lesson, and edits, deletes or resets the
 * selected row through the row kept in each item's Tag. fNeu appends new rows to the same dataset.
 * Aktualisiere rebuilds the whole list after every change of several rows or of the filters, while
 * AktualisiereIndex patches only one item. On closing, the dataset is written with
 * mTools.SchreibeVokabelkasten unless the user confirmed discarding.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace VokabeltrainerPPC
    {
    public partial class fVokabelnEingeben : Form
        {
        /// <summary>
        /// Name given by the caller; it is passed to mTools.SchreibeVokabelkasten and fErsetzungen,
        /// and shown read-only in the language dialog.
        /// </summary>
        private string Kasten;
        /// <summary>
        /// The three filters mean "no filter" when empty or 0.
        /// </summary>
        private string Filter="";
        private int KastenFilter=0;
        private string Lektionsfilter = "";
        /// <summary>
        /// Stays false unless the discard prompt is confirmed, so every other way of closing saves.
        /// </summary>
        private bool Cancel;
        /// <summary>
        /// InitializeComponent creates its own Vokabelkasten, so the caller's dataset must replace
        /// it before Aktualisiere reads it. Calling the selection handler with nothing selected
        /// clears and disables the edit fields, and the Resize call sets the first layout.
        /// </summary>
        public fVokabelnEingeben(string pName, ref Vokabelkasten pVokabelkasten)
            {
            InitializeComponent();
            Cursor.Current = Cursors.WaitCursor;
            Kasten = pName;
            vokabelkasten = pVokabelkasten;
            Aktualisiere();
            hlvVokabeln_SelectedIndexChanged(hlvVokabeln, new EventArgs());
            Cursor.Current = Cursors.Default;
            fVokabelnEingeben_Resize(this, new EventArgs());
            }
        /// <summary>
        /// The selection is remembered by position, not by row: if item 3 was selected and the new
        /// filter leaves only 2 items, nothing is selected afterwards.
        /// </summary>
        public void Aktualisiere()
            {
            int auswahlPos=-1 ;
            if (hlvVokabeln.SelectedIndices.Count==1)
                {
                auswahlPos=hlvVokabeln.SelectedIndices[0];
                }
            hchSprache1.Text=hlSprache1.Text = vokabelkasten.Sprachen[0].Sprache1;
            hchSprache2.Text = hlSprache2.Text = vokabelkasten.Sprachen[0].Sprache2;
            hlvVokabeln.BeginUpdate();
            hlvVokabeln.Items.Clear();
            ListViewItem l;
            foreach (Vokabelkasten.VokabelnRow row in vokabelkasten.Vokabeln)
                {
                // Search word is a case-insensitive substring test on either language, so "haus"
                // matches "das Haus"; box and lesson must match exactly.
                if (Filter == "" || row.Sprache1.ToLower().IndexOf(Filter.ToLower()) > -1 || row.Sprache2.ToLower().IndexOf(Filter.ToLower()) > -1)
                    {
                    if (KastenFilter == 0 || KastenFilter == row.Kasten)
                        {
                        if (Lektionsfilter == "" || Lektionsfilter == row.Lektion)
                            {
                            // Subitem order here (Sprache2, Kasten, Lektion) is what
                            // AktualisiereIndex relies on for indices 1 to 3.
                            l = new ListViewItem(row.Sprache1);
                            l.Tag = row;
                            l.SubItems.Add(row.Sprache2);
                            l.SubItems.Add(row.Kasten.ToString());
                            l.SubItems.Add(row.Lektion);
                            hlvVokabeln.Items.Add(l);
                            }
                        }
                    }
                }

            // After a delete the same position may select the following row.
            if (hlvVokabeln.Items.Count>auswahlPos && auswahlPos>-1)
                {
                hlvVokabeln.Items[auswahlPos].Selected = true;
                }
            hlvVokabeln.EndUpdate();
            }
        /// <summary>
        /// Updates one item in place without re-checking the filters, so an edited row can stay
        /// listed though it no longer matches.
        /// </summary>
        public void AktualisiereIndex(int pIndex, Vokabelkasten.VokabelnRow pRow)
            {
            hlvVokabeln.Items[pIndex].Text = pRow.Sprache1;
            hlvVokabeln.Items[pIndex].SubItems[1].Text = pRow.Sprache2;
            hlvVokabeln.Items[pIndex].SubItems[2].Text = pRow.Kasten.ToString();
            hlvVokabeln.Items[pIndex].SubItems[3].Text = pRow.Lektion;
            }        
        /// <summary>
        /// fNeu adds rows to the passed dataset; vK is read back before Dispose and the list is
        /// rebuilt to show the new rows.
        /// </summary>
        private void hmiNeu_Click(object sender, EventArgs e)
            {
            fNeu f = new fNeu(vokabelkasten);
            f.ShowDialog();
            vokabelkasten = f.vK;
            f.Dispose();
            Aktualisiere();
            }
        /// <summary>
        /// Runs for every close path; only a confirmed discard skips writing.
        /// </summary>
        private void fVokabelnEingeben_Closing(object sender, CancelEventArgs e)
            {
            Cursor.Current = Cursors.WaitCursor;
            if (!Cancel)
                {
                mTools.SchreibeVokabelkasten(vokabelkasten, Kasten);
                }
            Cursor.Current = Cursors.Default;
            }
        /// <summary>
        /// Affects every row in the dataset, not just the filtered ones, and clears their
        /// zuletztgekonnt value.
        /// </summary>
        private void hmiVokabelnInKasten1_Click(object sender, EventArgs e)
            {
            foreach (Vokabelkasten.VokabelnRow row in vokabelkasten.Vokabeln)
                {
                row.Kasten = 1;
                row.SetzuletztgekonntNull();
                }
            Aktualisiere();
            }
        /// <summary>
        /// Integer division: 320/240 gives 1, so the list docks on top (portrait); 240/320 gives 0,
        /// so it docks left and takes half the screen width.
        /// </summary>
        private void fVokabelnEingeben_Resize(object sender, EventArgs e)
            {
            if (this.Height/this.Width>=1)
                {
                hlvVokabeln.Dock = DockStyle.Top;
                hlvVokabeln.Height = (int)(Screen.PrimaryScreen.WorkingArea.Height * 0.35820895f);
                }
            else
                {
                hlvVokabeln.Dock = DockStyle.Left;
                hlvVokabeln.Width = Screen.PrimaryScreen.WorkingArea.Width  /2 ;
                }
            }
        /// <summary>
        /// Needs exactly one selected item and both language texts; the lesson may be empty. The
        /// row is changed directly through the Tag.
        /// </summary>
        private void hbOK_Click(object sender, EventArgs e)
            {
            if (hlvVokabeln.SelectedIndices.Count==1 && htbSprache1.Text!="" && htbSprache2.Text!="")
                {
                Vokabelkasten.VokabelnRow row = hlvVokabeln.Items[hlvVokabeln.SelectedIndices[0]].Tag as Vokabelkasten.VokabelnRow;
                row.Sprache1 = htbSprache1.Text;
                row.Sprache2 = htbSprache2.Text;
                row.Lektion =htbLektion.Text;
                AktualisiereIndex(hlvVokabeln.SelectedIndices[0],row );
                }
            }
        /// <summary>
        /// Also called from the constructor; with zero or several selected items the edit controls
        /// are emptied and disabled.
        /// </summary>
        private void hlvVokabeln_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (hlvVokabeln.SelectedIndices.Count == 1)
                {
                Vokabelkasten.VokabelnRow row = hlvVokabeln.Items[hlvVokabeln.SelectedIndices[0]].Tag as Vokabelkasten.VokabelnRow;
                htbSprache1.Text = row.Sprache1;
                htbSprache2.Text = row.Sprache2;
                htbLektion.Text = row.Lektion;
                hbOK.Enabled = htbSprache1.Enabled = htbSprache2.Enabled = htbLektion.Enabled = hbLöschen.Enabled = true;
                }
            else
                {
                htbSprache1.Text = htbSprache2.Text = htbLektion.Text="";
                hbOK.Enabled = htbSprache1.Enabled = htbSprache2.Enabled = htbLektion.Enabled = hbLöschen.Enabled = false;
                }
            }
        /// <summary>
        /// Setting Cancel to false makes fVokabelnEingeben_Closing save.
        /// </summary>
        private void hmiBeenden_Click(object sender, EventArgs e)
            {
            Cancel = false;
            Close();
            }
        /// <summary>
        /// The default button is No, so pressing Enter keeps the changes and the form open.
        /// </summary>
        private void hmiCancel_Click(object sender, EventArgs e)
            {
            if (MessageBox.Show(VokabeltrainerPPC.Properties.Resources.ÄnderungenVerwerfen  , VokabeltrainerPPC.Properties.Resources.Frage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)==DialogResult.Yes)
                {
                Cancel = true;
                Close();
                }
            }
        /// <summary>
        /// The name field is shown but disabled; languages change only on OK, but the list is
        /// rebuilt either way to refresh the headers and labels.
        /// </summary>
        private void hmiSprachenÄndern_Click(object sender, EventArgs e)
            {
            fSprache f = new fSprache();
            f.htbSprache1.Text = vokabelkasten.Sprachen[0].Sprache1;
            f.htbSprache2.Text = vokabelkasten.Sprachen[0].Sprache2;
            f.htbName.Enabled = false;
            f.htbName.Text = Kasten;
            if (f.ShowDialog() == DialogResult.OK)
                {
                vokabelkasten.Sprachen[0].Sprache1 = f.htbSprache1.Text;
                vokabelkasten.Sprachen[0].Sprache2 = f.htbSprache2.Text;
                }
            f.Dispose();
            Aktualisiere();
            }
        /// <summary>
        /// Delete followed by AcceptChanges removes the row from the table, so the rebuild no
        /// longer iterates it. The rebuild also runs when the prompt is declined.
        /// </summary>
        private void hbLöschen_Click(object sender, EventArgs e)
            {
            if (hlvVokabeln.SelectedIndices.Count == 1 && htbSprache1.Text != "" && htbSprache2.Text != "" && MessageBox.Show(VokabeltrainerPPC.Properties.Resources.Löschen, VokabeltrainerPPC.Properties.Resources.Frage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                Vokabelkasten.VokabelnRow row = hlvVokabeln.Items[hlvVokabeln.SelectedIndices[0]].Tag as Vokabelkasten.VokabelnRow;
                row.Delete();
                vokabelkasten.AcceptChanges();
                }
            Aktualisiere();
            }
        /// <summary>
        /// Context menu entry reusing the same checks and confirmation.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
            {
            hbLöschen_Click(sender, e);
            }
        /// <summary>
        /// Context menu entry: puts only the selected row back into box 1 and clears its
        /// zuletztgekonnt value.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
            {
            if (hlvVokabeln.SelectedIndices.Count == 1)
                {
                Vokabelkasten.VokabelnRow row = hlvVokabeln.Items[hlvVokabeln.SelectedIndices[0]].Tag as Vokabelkasten.VokabelnRow;
                row.Kasten = 1;
                row.SetzuletztgekonntNull();
                AktualisiereIndex(hlvVokabeln.SelectedIndices[0], row);
                }
            }
        /// <summary>
        /// The search dialog starts with the current filters; they change and the list rebuilds
        /// only on OK. Box filter 0 shows every box.
        /// </summary>
        private void hmiSuchen_Click(object sender, EventArgs e)
            {
            fSuche f = new fSuche();
            f.hnudKastenFilter.Value = KastenFilter;
            f.htbSuchwort.Text = Filter;
            f.htbLektion.Text = Lektionsfilter;
            if (f.ShowDialog() == DialogResult.OK)
                {
                Filter = f.htbSuchwort.Text;
                KastenFilter = (int)f.hnudKastenFilter.Value;
                Lektionsfilter = f.htbLektion.Text;
                Aktualisiere();
                }             
            }
        /// <summary>
        /// Resets all three filters to their "no filter" values.
        /// </summary>
        private void hmiSucheLöschen_Click(object sender, EventArgs e)
            {
            Filter = "";
            KastenFilter = 0;
            Lektionsfilter = "";
            Aktualisiere();
            }
        /// <summary>
        /// fErsetzungen works on the same dataset by reference; the wait cursor covers the full
        /// rebuild.
        /// </summary>
        private void menuItem5_Click(object sender, EventArgs e)
            {
            fErsetzungen f = new fErsetzungen(Kasten, ref vokabelkasten);
            f.ShowDialog();
            Cursor.Current = Cursors.WaitCursor;
            Aktualisiere();
            Cursor.Current = Cursors.Default;
            }
        }
    public partial class fNeu : Form
        {        
        /// <summary>
        /// The dataset new rows go into; the calling form reads it back after ShowDialog.
        /// </summary>
        public Vokabelkasten vK;
        /// <summary>
        /// Labels come from the first Sprachen row; the lesson is prefilled from the last row's
        /// Lektion so consecutive entries share it, or left empty when there are no rows.
        /// </summary>
        public fNeu(Vokabelkasten pVokabelkasten)
            {
            InitializeComponent();
            vK = pVokabelkasten;
            hlSprache1.Text=vK.Sprachen[0].Sprache1;
            hlSprache2.Text=vK.Sprachen[0].Sprache2;
            htbLektion.Text = vK.Vokabeln.Count > 0 ? vK.Vokabeln[vK.Vokabeln.Count - 1].Lektion : "";
            htbSprache1.Focus();
            }
        /// <summary>
        /// Both language fields are required; the lesson text is kept for the next entry while the
        /// language fields are cleared.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
            {
            if (htbSprache1.Text != "" && htbSprache2.Text != "")
                {
                Vokabelkasten.VokabelnRow row = vK.Vokabeln.NewVokabelnRow();
                row.Sprache1 = htbSprache1.Text;
                row.Sprache2 = htbSprache2.Text;
                row.Lektion = htbLektion.Text;
                vK.Vokabeln.AddVokabelnRow(row);
                htbSprache1.Text = "";
                htbSprache2.Text = "";
                htbSprache1.Focus();
                }
            else
                {
                MessageBox.Show(VokabeltrainerPPC.Properties.Resources.KeineEingabe);
                }
            }
        /// <summary>
        /// A complete pending entry is added on close so it is not lost; an entry with one empty
        /// language field is dropped without a message.
        /// </summary>
        private void fNeu_Closing(object sender, CancelEventArgs e)
            {
            if (htbSprache1.Text != "" && htbSprache2.Text != "")
                {
                Vokabelkasten.VokabelnRow row = vK.Vokabeln.NewVokabelnRow();
                row.Sprache1 = htbSprache1.Text;
                row.Sprache2 = htbSprache2.Text;
                row.Lektion = htbLektion.Text;
                vK.Vokabeln.AddVokabelnRow(row);
                htbSprache1.Text = "";
                htbSprache2.Text = "";
                htbSprache1.Focus();
                }
            }
        /// <summary>
        /// Handled suppresses the Enter character; focus moves to the second field.
        /// </summary>
        private void htbSprache1_KeyPress(object sender, KeyPressEventArgs e)
            {
            if (e.KeyChar == '\r')
                {
                e.Handled = true;
                htbSprache2.Focus();
                }
            }
        /// <summary>
        /// Enter here adds the entry; the lesson field uses this handler too.
        /// </summary>
        private void htbSprache2_KeyPress(object sender, KeyPressEventArgs e)
            {
            if (e.KeyChar == '\r')
                {
                e.Handled = true;
                menuItem1_Click(sender,e );
                }
            }
        /// <summary>
        /// Closing goes through fNeu_Closing, which adds a complete pending entry.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
            {
            Close();
            }
        /// <summary>
        /// Clears the language fields without adding them, so a following close adds nothing; the
        /// lesson stays.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
            {
            htbSprache1.Text = "";
            htbSprache2.Text = "";
            htbSprache1.Focus();
            }
        }
    }
