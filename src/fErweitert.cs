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
            this.hcbOhneVokabelkasten = new CheckBox();
            this.hcbOhneVokabelkasten.Text = "Ohne Vokabelkasten lernen";
            this.hcbOhneVokabelkasten.SetBounds(4, 152, 232, 20);
            this.Controls.Add(this.hcbOhneVokabelkasten);
            this.ClientSize = new System.Drawing.Size(240, 200);
            this.Text = "Erweitert";
        }
    }
}
