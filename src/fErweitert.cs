using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// The search fields of fSuche as a learning filter, and whether to learn without the
    /// compartment waits.
    /// </summary>
    public class fErweitert : fSuche
    {
        public CheckBox hcbOhneVokabelkasten;

        public fErweitert()
        {
            this.hcbOhneVokabelkasten = Zeile("", new CheckBox(), 232);
            this.hcbOhneVokabelkasten.Text = "Ohne Vokabelkasten lernen";
            this.Text = "Erweitert";
        }
    }
}
