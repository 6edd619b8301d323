using System.Windows.Forms;
using VokabeltrainerPPC.Properties;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// Asks for a box's name and its two languages. A disabled field (the name, when only the
    /// languages change) is not checked.
    /// </summary>
    public class fSprache : fEingabe
    {
        public TextBox htbName;
        public TextBox htbSprache1;
        public TextBox htbSprache2;

        public fSprache()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.htbName = Zeile("Name:", new TextBox(), 232);
            this.htbSprache1 = Zeile("Sprache 1:", new TextBox(), 232);
            this.htbSprache2 = Zeile("Sprache 2:", new TextBox(), 232);
            this.Text = "Vokabelkasten";
        }

        protected override bool Übernehmen()
        {
            if ((htbName.Enabled && htbName.Text == "") || htbSprache1.Text == "" || htbSprache2.Text == "")
            {
                MessageBox.Show(Resources.KeineEingabe);
                return false;
            }
            return true;
        }
    }
}
