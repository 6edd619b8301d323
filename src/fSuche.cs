using System;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// Asks for a search word, a compartment (0 means every compartment) and a lesson.
    /// </summary>
    public class fSuche : Form
    {
        private MainMenu mainMenu1;
        private MenuItem hmiOK;
        private MenuItem hmiAbbrechen;
        private Label label1;
        private Label label2;
        private Label label3;
        public TextBox htbSuchwort;
        public NumericUpDown hnudKastenFilter;
        public TextBox htbLektion;

        public fSuche()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.hmiOK = new MenuItem();
            this.hmiAbbrechen = new MenuItem();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.htbSuchwort = new TextBox();
            this.hnudKastenFilter = new NumericUpDown();
            this.htbLektion = new TextBox();
            this.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.hmiOK);
            this.mainMenu1.MenuItems.Add(this.hmiAbbrechen);
            this.hmiOK.Text = "OK";
            this.hmiOK.Click += new EventHandler(this.hmiOK_Click);
            this.hmiAbbrechen.Text = "Abbrechen";
            this.hmiAbbrechen.Click += new EventHandler(this.hmiAbbrechen_Click);
            this.label1.Text = "Suchwort:";
            this.label1.SetBounds(4, 8, 232, 16);
            this.htbSuchwort.SetBounds(4, 26, 232, 21);
            this.label2.Text = "Kasten (0 = alle):";
            this.label2.SetBounds(4, 56, 232, 16);
            this.hnudKastenFilter.SetBounds(4, 74, 80, 21);
            this.label3.Text = "Lektion:";
            this.label3.SetBounds(4, 104, 232, 16);
            this.htbLektion.SetBounds(4, 122, 232, 21);
            this.ClientSize = new System.Drawing.Size(240, 180);
            this.Controls.AddRange(new Control[] { this.label1, this.htbSuchwort, this.label2, this.hnudKastenFilter, this.label3, this.htbLektion });
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Text = "Suchen";
            this.ResumeLayout(false);
        }

        private void hmiOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void hmiAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
