namespace VokabeltrainerPPC
{
    using System;
    using System.Windows.Forms;
    using VokabeltrainerPPC.Properties;

    partial class fInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fInfo));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.hmiRegistrieren = new System.Windows.Forms.MenuItem();
            this.hlUsername = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.hlProgramm = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.MenuItems.Add(this.hmiRegistrieren);
            // 
            // hmiRegistrieren
            // 
            resources.ApplyResources(this.hmiRegistrieren, "hmiRegistrieren");
            this.hmiRegistrieren.Click += new System.EventHandler(this.hmiRegistrieren_Click);
            // 
            // hlUsername
            // 
            resources.ApplyResources(this.hlUsername, "hlUsername");
            this.hlUsername.Name = "hlUsername";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // hlProgramm
            // 
            resources.ApplyResources(this.hlProgramm, "hlProgramm");
            this.hlProgramm.Name = "hlProgramm";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            // 
            // fInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.hlUsername);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hlProgramm);
            this.Controls.Add(this.pictureBox1);
            this.Menu = this.mainMenu1;
            this.Name = "fInfo";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem hmiRegistrieren;
        private System.Windows.Forms.Label hlUsername;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label hlProgramm;
        private PictureBox pictureBox1;
        private TextBox textBox1;
    }
}
