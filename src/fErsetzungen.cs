using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// Replaces a text in both words of every pair of the box. The box object is changed in
    /// place, so the caller's box holds the replacements.
    /// </summary>
    public class fErsetzungen : fEingabe
    {
        private TextBox htbSuchen;
        private TextBox htbErsetzen;
        private Vokabelkasten vokabelkasten;

        public fErsetzungen(string pName, ref Vokabelkasten pVokabelkasten)
        {
            InitializeComponent();
            vokabelkasten = pVokabelkasten;
            this.Text = this.Text + " - " + pName;
        }

        private void InitializeComponent()
        {
            this.htbSuchen = Zeile("Suchen nach:", new TextBox(), 232);
            this.htbErsetzen = Zeile("Ersetzen durch:", new TextBox(), 232);
            this.Text = "Ersetzungen";
        }

        protected override bool Übernehmen()
        {
            // String.Replace takes no empty search text, so nothing is replaced then.
            if (htbSuchen.Text != "")
            {
                foreach (Vokabelkasten.VokabelnRow row in vokabelkasten.Vokabeln)
                {
                    row.Sprache1 = row.Sprache1.Replace(htbSuchen.Text, htbErsetzen.Text);
                    row.Sprache2 = row.Sprache2.Replace(htbSuchen.Text, htbErsetzen.Text);
                }
            }
            return true;
        }
    }
}
