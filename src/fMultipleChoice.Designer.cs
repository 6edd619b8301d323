namespace VokabeltrainerPPC
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VokabeltrainerPPC.Properties;

    partial class fMultipleChoice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem hmiA1;
        private System.Windows.Forms.MenuItem hmiA2;
        private System.Windows.Forms.MenuItem hmiA3;
        private System.Windows.Forms.MenuItem hmiA4;
        private System.Windows.Forms.MenuItem hmiA5;
        private System.Windows.Forms.MenuItem hmiA6;
        private System.Windows.Forms.Label hlAnzeige;
        private System.Windows.Forms.Button hb1;
        private System.Windows.Forms.Button hb2;
        private System.Windows.Forms.Button hb3;
        private System.Windows.Forms.Button hb4;
        private System.Windows.Forms.Button hb5;
        private System.Windows.Forms.Button hb6;
        private System.Windows.Forms.Panel hp1bis3;
        private System.Windows.Forms.Panel hp4bis6;
        private System.Windows.Forms.Panel hpStatus;
        private cProzentanzeige hcpFortschritt;
        private cProzentanzeige hcpProzent;
        private GradientPanel hlAnzeigeSprache;
        private GradientPanel hlStatus;
        private GradientPanel hlAbfrageSprache;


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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMultipleChoice));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.hmiA1 = new System.Windows.Forms.MenuItem();
            this.hmiA2 = new System.Windows.Forms.MenuItem();
            this.hmiA3 = new System.Windows.Forms.MenuItem();
            this.hmiA4 = new System.Windows.Forms.MenuItem();
            this.hmiA5 = new System.Windows.Forms.MenuItem();
            this.hmiA6 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.hlAnzeige = new System.Windows.Forms.Label();
            this.hb1 = new System.Windows.Forms.Button();
            this.hb2 = new System.Windows.Forms.Button();
            this.hb3 = new System.Windows.Forms.Button();
            this.hb4 = new System.Windows.Forms.Button();
            this.hb5 = new System.Windows.Forms.Button();
            this.hb6 = new System.Windows.Forms.Button();
            this.hp1bis3 = new System.Windows.Forms.Panel();
            this.hp4bis6 = new System.Windows.Forms.Panel();
            this.hpStatus = new System.Windows.Forms.Panel();
            this.hlStatus = new VokabeltrainerPPC.GradientPanel();
            this.hcpFortschritt = new VokabeltrainerPPC.cProzentanzeige(this.components);
            this.hcpProzent = new VokabeltrainerPPC.cProzentanzeige(this.components);
            this.hlAbfrageSprache = new VokabeltrainerPPC.GradientPanel();
            this.hlAnzeigeSprache = new VokabeltrainerPPC.GradientPanel();
            this.hp1bis3.SuspendLayout();
            this.hp4bis6.SuspendLayout();
            this.hpStatus.SuspendLayout();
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
            this.menuItem1.MenuItems.Add(this.hmiA1);
            this.menuItem1.MenuItems.Add(this.hmiA2);
            this.menuItem1.MenuItems.Add(this.hmiA3);
            this.menuItem1.MenuItems.Add(this.hmiA4);
            this.menuItem1.MenuItems.Add(this.hmiA5);
            this.menuItem1.MenuItems.Add(this.hmiA6);
            // 
            // hmiA1
            // 
            resources.ApplyResources(this.hmiA1, "hmiA1");
            this.hmiA1.Click += new System.EventHandler(this.hmiA1_Click);
            // 
            // hmiA2
            // 
            resources.ApplyResources(this.hmiA2, "hmiA2");
            this.hmiA2.Click += new System.EventHandler(this.hmiA1_Click);
            // 
            // hmiA3
            // 
            resources.ApplyResources(this.hmiA3, "hmiA3");
            this.hmiA3.Click += new System.EventHandler(this.hmiA1_Click);
            // 
            // hmiA4
            // 
            resources.ApplyResources(this.hmiA4, "hmiA4");
            this.hmiA4.Click += new System.EventHandler(this.hmiA1_Click);
            // 
            // hmiA5
            // 
            resources.ApplyResources(this.hmiA5, "hmiA5");
            this.hmiA5.Click += new System.EventHandler(this.hmiA1_Click);
            // 
            // hmiA6
            // 
            resources.ApplyResources(this.hmiA6, "hmiA6");
            this.hmiA6.Click += new System.EventHandler(this.hmiA1_Click);
            // 
            // menuItem2
            // 
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.MenuItems.Add(this.menuItem3);
            // 
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // hlAnzeige
            // 
            resources.ApplyResources(this.hlAnzeige, "hlAnzeige");
            this.hlAnzeige.Name = "hlAnzeige";
            // 
            // hb1
            // 
            resources.ApplyResources(this.hb1, "hb1");
            this.hb1.Name = "hb1";
            this.hb1.Click += new System.EventHandler(this.hb1_Click);
            // 
            // hb2
            // 
            resources.ApplyResources(this.hb2, "hb2");
            this.hb2.Name = "hb2";
            this.hb2.Click += new System.EventHandler(this.hb1_Click);
            // 
            // hb3
            // 
            resources.ApplyResources(this.hb3, "hb3");
            this.hb3.Name = "hb3";
            this.hb3.Click += new System.EventHandler(this.hb1_Click);
            // 
            // hb4
            // 
            resources.ApplyResources(this.hb4, "hb4");
            this.hb4.Name = "hb4";
            this.hb4.Click += new System.EventHandler(this.hb1_Click);
            // 
            // hb5
            // 
            resources.ApplyResources(this.hb5, "hb5");
            this.hb5.Name = "hb5";
            this.hb5.Click += new System.EventHandler(this.hb1_Click);
            // 
            // hb6
            // 
            resources.ApplyResources(this.hb6, "hb6");
            this.hb6.Name = "hb6";
            this.hb6.Click += new System.EventHandler(this.hb1_Click);
            // 
            // hp1bis3
            // 
            resources.ApplyResources(this.hp1bis3, "hp1bis3");
            this.hp1bis3.Controls.Add(this.hb3);
            this.hp1bis3.Controls.Add(this.hb2);
            this.hp1bis3.Controls.Add(this.hb1);
            this.hp1bis3.Name = "hp1bis3";
            // 
            // hp4bis6
            // 
            resources.ApplyResources(this.hp4bis6, "hp4bis6");
            this.hp4bis6.Controls.Add(this.hb6);
            this.hp4bis6.Controls.Add(this.hb5);
            this.hp4bis6.Controls.Add(this.hb4);
            this.hp4bis6.Name = "hp4bis6";
            // 
            // hpStatus
            // 
            resources.ApplyResources(this.hpStatus, "hpStatus");
            this.hpStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.hpStatus.Controls.Add(this.hlStatus);
            this.hpStatus.Controls.Add(this.hcpFortschritt);
            this.hpStatus.Controls.Add(this.hcpProzent);
            this.hpStatus.Name = "hpStatus";
            // 
            // hlStatus
            // 
            resources.ApplyResources(this.hlStatus, "hlStatus");
            this.hlStatus.EndColor = System.Drawing.Color.White;
            this.hlStatus.Horizontal = false;
            this.hlStatus.Name = "hlStatus";
            this.hlStatus.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.hlStatus.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hcpFortschritt
            // 
            resources.ApplyResources(this.hcpFortschritt, "hcpFortschritt");
            this.hcpFortschritt.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.hcpFortschritt.Name = "hcpFortschritt";
            this.hcpFortschritt.Value = 0;
            this.hcpFortschritt.Vordergrundfarbe = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            // 
            // hcpProzent
            // 
            resources.ApplyResources(this.hcpProzent, "hcpProzent");
            this.hcpProzent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.hcpProzent.Name = "hcpProzent";
            this.hcpProzent.Vordergrundfarbe = System.Drawing.Color.DarkGreen;
            // 
            // hlAbfrageSprache
            // 
            resources.ApplyResources(this.hlAbfrageSprache, "hlAbfrageSprache");
            this.hlAbfrageSprache.EndColor = System.Drawing.Color.White;
            this.hlAbfrageSprache.Name = "hlAbfrageSprache";
            this.hlAbfrageSprache.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.hlAbfrageSprache.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // hlAnzeigeSprache
            // 
            resources.ApplyResources(this.hlAnzeigeSprache, "hlAnzeigeSprache");
            this.hlAnzeigeSprache.EndColor = System.Drawing.Color.White;
            this.hlAnzeigeSprache.Name = "hlAnzeigeSprache";
            this.hlAnzeigeSprache.Schriftart = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.hlAnzeigeSprache.StartColor = System.Drawing.SystemColors.ActiveCaption;
            this.hlAnzeigeSprache.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            // 
            // fMultipleChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.hp4bis6);
            this.Controls.Add(this.hp1bis3);
            this.Controls.Add(this.hlAbfrageSprache);
            this.Controls.Add(this.hlAnzeige);
            this.Controls.Add(this.hlAnzeigeSprache);
            this.Controls.Add(this.hpStatus);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.Name = "fMultipleChoice";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.fMultipleChoice_Closing);
            this.Resize += new System.EventHandler(this.fMultipleChoice_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fMultipleChoice_KeyDown);
            this.hp1bis3.ResumeLayout(false);
            this.hp4bis6.ResumeLayout(false);
            this.hpStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
