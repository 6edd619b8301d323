/*
 * Window that only shows statistics rows. Its one scrollable panel fills the 240×320 client area,
 * and the single Zurück menu item closes the form again.
 */
using System;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// Shows the rows that fKasten.StatistikAktualisieren puts into hspStatistik.
    /// </summary>
    public class fStatistik : Form
    {
        private MainMenu mainMenu1;
        private MenuItem hmiZurück;
        public CustomControls.ScrollablePanel hspStatistik;

        public fStatistik()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mainMenu1 = new MainMenu();
            this.hmiZurück = new MenuItem();
            this.hspStatistik = new CustomControls.ScrollablePanel();
            this.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.hmiZurück);
            this.hmiZurück.Text = "Zurück";
            this.hmiZurück.Click += new EventHandler(this.hmiZurück_Click);
            this.hspStatistik.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.hspStatistik);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Text = "Statistik";
            this.ResumeLayout(false);
        }

        private void hmiZurück_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
