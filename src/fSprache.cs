using System;
using System.Windows.Forms;
using VokabeltrainerPPC.Properties;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// Asks for a box's name and its two languages. A disabled field (the name, when only the
    /// languages change) is not checked.
    /// </summary>
    public class fSprache : Form
    {
        private MainMenu mainMenu1;
        private MenuItem hmiOK;
        private MenuItem hmiAbbrechen;
        private Label label1;
        private Label label2;
        private Label label3;
        public TextBox htbName;
        public TextBox htbSprache1;
        public TextBox htbSprache2;

        public fSprache()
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
            this.htbName = new TextBox();
            this.htbSprache1 = new TextBox();
            this.htbSprache2 = new TextBox();
            this.SuspendLayout();
            this.mainMenu1.MenuItems.Add(this.hmiOK);
            this.mainMenu1.MenuItems.Add(this.hmiAbbrechen);
            this.hmiOK.Text = "OK";
            this.hmiOK.Click += new EventHandler(this.hmiOK_Click);
            this.hmiAbbrechen.Text = "Abbrechen";
            this.hmiAbbrechen.Click += new EventHandler(this.hmiAbbrechen_Click);
            this.label1.Text = "Name:";
            this.label1.SetBounds(4, 8, 232, 16);
            this.htbName.SetBounds(4, 26, 232, 21);
            this.label2.Text = "Sprache 1:";
            this.label2.SetBounds(4, 56, 232, 16);
            this.htbSprache1.SetBounds(4, 74, 232, 21);
            this.label3.Text = "Sprache 2:";
            this.label3.SetBounds(4, 104, 232, 16);
            this.htbSprache2.SetBounds(4, 122, 232, 21);
            this.ClientSize = new System.Drawing.Size(240, 180);
            this.Controls.AddRange(new Control[] { this.label1, this.htbName, this.label2, this.htbSprache1, this.label3, this.htbSprache2 });
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Text = "Vokabelkasten";
            this.ResumeLayout(false);
        }

        private void hmiOK_Click(object sender, EventArgs e)
        {
            if ((htbName.Enabled && htbName.Text == "") || htbSprache1.Text == "" || htbSprache2.Text == "")
            {
                MessageBox.Show(Resources.KeineEingabe);
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void hmiAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
