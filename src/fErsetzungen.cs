using System;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// Replaces a text in both words of every pair of the box. The box object is changed in
    /// place, so the caller's box holds the replacements.
    /// </summary>
    public class fErsetzungen : Form
    {
        private MainMenu mainMenu1;
        private MenuItem hmiOK;
        private MenuItem hmiAbbrechen;
        private Label label1;
        private Label label2;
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
            this.mainMenu1 = new MainMenu();
            this.hmiOK = new MenuItem();
            this.hmiAbbrechen = new MenuItem();
            this.label1 = new Label();
            this.label2 = new Label();
            this.htbSuchen = new TextBox();
            this.htbErsetzen = new TextBox();
            this.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.hmiOK);
            this.mainMenu1.MenuItems.Add(this.hmiAbbrechen);
            this.hmiOK.Text = "OK";
            this.hmiOK.Click += new EventHandler(this.hmiOK_Click);
            this.hmiAbbrechen.Text = "Abbrechen";
            this.hmiAbbrechen.Click += new EventHandler(this.hmiAbbrechen_Click);
            this.label1.Text = "Suchen nach:";
            this.label1.SetBounds(4, 8, 232, 16);
            this.htbSuchen.SetBounds(4, 26, 232, 21);
            this.label2.Text = "Ersetzen durch:";
            this.label2.SetBounds(4, 56, 232, 16);
            this.htbErsetzen.SetBounds(4, 74, 232, 21);
            this.ClientSize = new System.Drawing.Size(240, 140);
            this.Controls.AddRange(new Control[] { this.label1, this.htbSuchen, this.label2, this.htbErsetzen });
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Text = "Ersetzungen";
            this.ResumeLayout(false);
        }

        private void hmiOK_Click(object sender, EventArgs e)
        {
            // An empty search text would match everywhere, so nothing is replaced then.
            if (htbSuchen.Text != "")
            {
                foreach (Vokabelkasten.VokabelnRow row in vokabelkasten.Vokabeln)
                {
                    row.Sprache1 = row.Sprache1.Replace(htbSuchen.Text, htbErsetzen.Text);
                    row.Sprache2 = row.Sprache2.Replace(htbSuchen.Text, htbErsetzen.Text);
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void hmiAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
