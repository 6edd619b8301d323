namespace VokabeltrainerPPC {
	partial class Form1 {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem hmiÖffnen;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem hmiInfo;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.ListBox hlbVokabelkästen;
		private System.Windows.Forms.MenuItem hmiNeuerVokabelkasten;
		private System.Windows.Forms.MenuItem hmiVokabelkastenLöschen;
		private GradientPanel hgpW1;
		private GradientPanel hgpW2;
		public System.Windows.Forms.Label hlStatistik;
		private System.Windows.Forms.Label hlKeineVokabelkästen;
		private System.Windows.Forms.LinkLabel hlKeinVokabelkastenLink;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.PictureBox hpEinUndAusblenden;
		public CustomControls.ScrollablePanel hspStatistik;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.hmiÖffnen = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.hmiInfo = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.hmiNeuerVokabelkasten = new System.Windows.Forms.MenuItem();
			this.hmiVokabelkastenLöschen = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.hlbVokabelkästen = new System.Windows.Forms.ListBox();
			this.hlStatistik = new System.Windows.Forms.Label();
			this.hlKeineVokabelkästen = new System.Windows.Forms.Label();
			this.hlKeinVokabelkastenLink = new System.Windows.Forms.LinkLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.hpEinUndAusblenden = new System.Windows.Forms.PictureBox();
			this.hspStatistik = new CustomControls.ScrollablePanel();
			this.hgpW1 = new GradientPanel();
			this.hgpW2 = new GradientPanel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.hmiÖffnen);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			// 
			// hmiÖffnen
			// 
			resources.ApplyResources(this.hmiÖffnen, "hmiÖffnen");
			this.hmiÖffnen.Click += new System.EventHandler(this.hmiÖffnen_Click);
			// 
			// menuItem2
			// 
			resources.ApplyResources(this.menuItem2, "menuItem2");
			this.menuItem2.MenuItems.Add(this.hmiInfo);
			this.menuItem2.MenuItems.Add(this.menuItem4);
			this.menuItem2.MenuItems.Add(this.menuItem5);
			// 
			// hmiInfo
			// 
			resources.ApplyResources(this.hmiInfo, "hmiInfo");
			this.hmiInfo.Click += new System.EventHandler(this.hmiInfo_Click);
			// 
			// menuItem4
			// 
			resources.ApplyResources(this.menuItem4, "menuItem4");
			this.menuItem4.MenuItems.Add(this.hmiNeuerVokabelkasten);
			this.menuItem4.MenuItems.Add(this.hmiVokabelkastenLöschen);
			// 
			// hmiNeuerVokabelkasten
			// 
			resources.ApplyResources(this.hmiNeuerVokabelkasten, "hmiNeuerVokabelkasten");
			this.hmiNeuerVokabelkasten.Click += new System.EventHandler(this.hmiNeuerVokabelkasten_Click);
			// 
			// hmiVokabelkastenLöschen
			// 
			resources.ApplyResources(this.hmiVokabelkastenLöschen, "hmiVokabelkastenLöschen");
			this.hmiVokabelkastenLöschen.Click += new System.EventHandler(this.hmiVokabelkastenLöschen_Click);
			// 
			// menuItem5
			// 
			resources.ApplyResources(this.menuItem5, "menuItem5");
			this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
			// 
			// hlbVokabelkästen
			// 
			resources.ApplyResources(this.hlbVokabelkästen, "hlbVokabelkästen");
			this.hlbVokabelkästen.Name = "hlbVokabelkästen";
			this.hlbVokabelkästen.SelectedIndexChanged += new System.EventHandler(this.hlbVokabelkästen_SelectedIndexChanged);
			// 
			// hlStatistik
			// 
			resources.ApplyResources(this.hlStatistik, "hlStatistik");
			this.hlStatistik.Name = "hlStatistik";
			// 
			// hlKeineVokabelkästen
			// 
			resources.ApplyResources(this.hlKeineVokabelkästen, "hlKeineVokabelkästen");
			this.hlKeineVokabelkästen.Name = "hlKeineVokabelkästen";
			// 
			// hlKeinVokabelkastenLink
			// 
			resources.ApplyResources(this.hlKeinVokabelkastenLink, "hlKeinVokabelkastenLink");
			this.hlKeinVokabelkastenLink.Name = "hlKeinVokabelkastenLink";
			this.hlKeinVokabelkastenLink.Click += new System.EventHandler(this.hlKeinVokabelkastenLink_Click);
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.hpEinUndAusblenden);
			this.panel1.Controls.Add(this.hlStatistik);
			this.panel1.Name = "panel1";
			// 
			// hpEinUndAusblenden
			// 
			resources.ApplyResources(this.hpEinUndAusblenden, "hpEinUndAusblenden");
			this.hpEinUndAusblenden.Name = "hpEinUndAusblenden";
			this.hpEinUndAusblenden.Click += new System.EventHandler(this.hpEinUndAusblenden_Click);
			// 
			// hspStatistik
			// 
			resources.ApplyResources(this.hspStatistik, "hspStatistik");
			this.hspStatistik.Name = "hspStatistik";
			// 
			// hgpW1
			// 
			resources.ApplyResources(this.hgpW1, "hgpW1");
			this.hgpW1.Beschriftung = "Willkommen zu VokabeltrainerPPC";
			this.hgpW1.EndColor = System.Drawing.SystemColors.Window;
			this.hgpW1.Horizontal = false;
			this.hgpW1.Name = "hgpW1";
			this.hgpW1.StartColor = System.Drawing.SystemColors.ActiveCaption;
			this.hgpW1.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
			// 
			// hgpW2
			// 
			resources.ApplyResources(this.hgpW2, "hgpW2");
			this.hgpW2.Beschriftung = "Bitte wählen Sie einen Vokabelkasten:";
			this.hgpW2.EndColor = System.Drawing.SystemColors.Window;
			this.hgpW2.Horizontal = false;
			this.hgpW2.Name = "hgpW2";
			this.hgpW2.StartColor = System.Drawing.SystemColors.ActiveCaption;
			this.hgpW2.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.hlKeinVokabelkastenLink);
			this.Controls.Add(this.hlKeineVokabelkästen);
			this.Controls.Add(this.hlbVokabelkästen);
			this.Controls.Add(this.hspStatistik);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.hgpW2);
			this.Controls.Add(this.hgpW1);
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
