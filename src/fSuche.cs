using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// Asks for a search word, a compartment (0 means every compartment) and a lesson.
    /// </summary>
    public class fSuche : fEingabe
    {
        public TextBox htbSuchwort;
        public NumericUpDown hnudKastenFilter;
        public TextBox htbLektion;

        public fSuche()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.htbSuchwort = Zeile("Suchwort:", new TextBox(), 232);
            this.hnudKastenFilter = Zeile("Kasten (0 = alle):", new NumericUpDown(), 80);
            this.htbLektion = Zeile("Lektion:", new TextBox(), 232);
            this.Text = "Suchen";
        }
    }
}
