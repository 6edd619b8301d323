namespace VokabeltrainerPPC
{
    partial class fVokabelnEingeben
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fVokabelnEingeben));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.hmiNeu = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.hmiSuchen = new System.Windows.Forms.MenuItem();
            this.hmiSucheLöschen = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.hmiVokabelnInKasten1 = new System.Windows.Forms.MenuItem();
            this.hmiSprachenÄndern = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.hmiBeenden = new System.Windows.Forms.MenuItem();
            this.hmiCancel = new System.Windows.Forms.MenuItem();
            this.hlvVokabeln = new System.Windows.Forms.ListView();
            this.hchSprache1 = new System.Windows.Forms.ColumnHeader();
            this.hchSprache2 = new System.Windows.Forms.ColumnHeader();
            this.hchBox = new System.Windows.Forms.ColumnHeader();
            this.hchLektion = new System.Windows.Forms.ColumnHeader();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.hbLöschen = new System.Windows.Forms.Button();
            this.hbOK = new System.Windows.Forms.Button();
            this.htbLektion = new System.Windows.Forms.TextBox();
            this.htbSprache2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hlSprache2 = new System.Windows.Forms.Label();
            this.htbSprache1 = new System.Windows.Forms.TextBox();
            this.hlSprache1 = new System.Windows.Forms.Label();
            this.vokabelkasten = new VokabeltrainerPPC.Vokabelkasten();
            this.vokabelnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.hmiNeu);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            resources.ApplyResources(this.hmiNeu, "hmiNeu");
            this.hmiNeu.Click += new System.EventHandler(this.hmiNeu_Click);
            // 
            // menuItem2
            // 
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.MenuItems.Add(this.hmiSuchen);
            this.menuItem2.MenuItems.Add(this.hmiSucheLöschen);
            this.menuItem2.MenuItems.Add(this.menuItem6);
            this.menuItem2.MenuItems.Add(this.hmiVokabelnInKasten1);
            this.menuItem2.MenuItems.Add(this.hmiSprachenÄndern);
            this.menuItem2.MenuItems.Add(this.menuItem4);
            this.menuItem2.MenuItems.Add(this.menuItem5);
            this.menuItem2.MenuItems.Add(this.menuItem7);
            this.menuItem2.MenuItems.Add(this.hmiBeenden);
            this.menuItem2.MenuItems.Add(this.hmiCancel);
            // 
            // hmiSuchen
            // 
            resources.ApplyResources(this.hmiSuchen, "hmiSuchen");
            this.hmiSuchen.Click += new System.EventHandler(this.hmiSuchen_Click);
            // 
            // hmiSucheLöschen
            // 
            resources.ApplyResources(this.hmiSucheLöschen, "hmiSucheLöschen");
            this.hmiSucheLöschen.Click += new System.EventHandler(this.hmiSucheLöschen_Click);
            // 
            // menuItem6
            // 
            resources.ApplyResources(this.menuItem6, "menuItem6");
            // 
            // hmiVokabelnInKasten1
            // 
            resources.ApplyResources(this.hmiVokabelnInKasten1, "hmiVokabelnInKasten1");
            this.hmiVokabelnInKasten1.Click += new System.EventHandler(this.hmiVokabelnInKasten1_Click);
            // 
            // hmiSprachenÄndern
            // 
            resources.ApplyResources(this.hmiSprachenÄndern, "hmiSprachenÄndern");
            this.hmiSprachenÄndern.Click += new System.EventHandler(this.hmiSprachenÄndern_Click);
            // 
            // menuItem4
            // 
            resources.ApplyResources(this.menuItem4, "menuItem4");
            // 
            // menuItem5
            // 
            resources.ApplyResources(this.menuItem5, "menuItem5");
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem7
            // 
            resources.ApplyResources(this.menuItem7, "menuItem7");
            // 
            // hmiBeenden
            // 
            resources.ApplyResources(this.hmiBeenden, "hmiBeenden");
            this.hmiBeenden.Click += new System.EventHandler(this.hmiBeenden_Click);
            // 
            // hmiCancel
            // 
            resources.ApplyResources(this.hmiCancel, "hmiCancel");
            this.hmiCancel.Click += new System.EventHandler(this.hmiCancel_Click);
            // 
            // hlvVokabeln
            // 
            resources.ApplyResources(this.hlvVokabeln, "hlvVokabeln");
            this.hlvVokabeln.Columns.Add(this.hchSprache1);
            this.hlvVokabeln.Columns.Add(this.hchSprache2);
            this.hlvVokabeln.Columns.Add(this.hchBox);
            this.hlvVokabeln.Columns.Add(this.hchLektion);
            this.hlvVokabeln.ContextMenu = this.contextMenu1;
            this.hlvVokabeln.FullRowSelect = true;
            this.hlvVokabeln.Name = "hlvVokabeln";
            this.hlvVokabeln.View = System.Windows.Forms.View.Details;
            this.hlvVokabeln.SelectedIndexChanged += new System.EventHandler(this.hlvVokabeln_SelectedIndexChanged);
            // 
            // hchSprache1
            // 
            resources.ApplyResources(this.hchSprache1, "hchSprache1");
            // 
            // hchSprache2
            // 
            resources.ApplyResources(this.hchSprache2, "hchSprache2");
            // 
            // hchBox
            // 
            resources.ApplyResources(this.hchBox, "hchBox");
            // 
            // hchLektion
            // 
            resources.ApplyResources(this.hchLektion, "hchLektion");
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItem1);
            this.contextMenu1.MenuItems.Add(this.menuItem3);
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.ContextMenu = this.contextMenu1;
            this.panel1.Controls.Add(this.hbLöschen);
            this.panel1.Controls.Add(this.hbOK);
            this.panel1.Controls.Add(this.htbLektion);
            this.panel1.Controls.Add(this.htbSprache2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.hlSprache2);
            this.panel1.Controls.Add(this.htbSprache1);
            this.panel1.Controls.Add(this.hlSprache1);
            this.panel1.Name = "panel1";
            // 
            // hbLöschen
            // 
            resources.ApplyResources(this.hbLöschen, "hbLöschen");
            this.hbLöschen.Name = "hbLöschen";
            this.hbLöschen.Click += new System.EventHandler(this.hbLöschen_Click);
            // 
            // hbOK
            // 
            resources.ApplyResources(this.hbOK, "hbOK");
            this.hbOK.Name = "hbOK";
            this.hbOK.Click += new System.EventHandler(this.hbOK_Click);
            // 
            // htbLektion
            // 
            resources.ApplyResources(this.htbLektion, "htbLektion");
            this.htbLektion.Name = "htbLektion";
            // 
            // htbSprache2
            // 
            resources.ApplyResources(this.htbSprache2, "htbSprache2");
            this.htbSprache2.Name = "htbSprache2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // hlSprache2
            // 
            resources.ApplyResources(this.hlSprache2, "hlSprache2");
            this.hlSprache2.Name = "hlSprache2";
            // 
            // htbSprache1
            // 
            resources.ApplyResources(this.htbSprache1, "htbSprache1");
            this.htbSprache1.Name = "htbSprache1";
            // 
            // hlSprache1
            // 
            resources.ApplyResources(this.hlSprache1, "hlSprache1");
            this.hlSprache1.Name = "hlSprache1";
            // 
            // vokabelkasten
            // 
            this.vokabelkasten.DataSetName = "Vokabelkasten";
            this.vokabelkasten.Prefix = "";
            this.vokabelkasten.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vokabelnBindingSource
            // 
            this.vokabelnBindingSource.DataMember = "Vokabeln";
            this.vokabelnBindingSource.DataSource = this.vokabelkasten;
            // 
            // fVokabelnEingeben
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.hlvVokabeln);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "fVokabelnEingeben";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.fVokabelnEingeben_Closing);
            this.Resize += new System.EventHandler(this.fVokabelnEingeben_Resize);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.BindingSource vokabelnBindingSource;
        private Vokabelkasten vokabelkasten;
        private System.Windows.Forms.ListView hlvVokabeln;
        private System.Windows.Forms.ColumnHeader hchSprache1;
        private System.Windows.Forms.ColumnHeader hchSprache2;
        private System.Windows.Forms.ColumnHeader hchBox;
        private System.Windows.Forms.MenuItem hmiNeu;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem hmiVokabelnInKasten1;
        private System.Windows.Forms.MenuItem hmiBeenden;
        private System.Windows.Forms.MenuItem hmiSprachenÄndern;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox htbSprache2;
        private System.Windows.Forms.Label hlSprache2;
        private System.Windows.Forms.TextBox htbSprache1;
        private System.Windows.Forms.Label hlSprache1;
        private System.Windows.Forms.Button hbOK;
        private System.Windows.Forms.MenuItem hmiCancel;
        private System.Windows.Forms.Button hbLöschen;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem hmiSuchen;
        private System.Windows.Forms.MenuItem hmiSucheLöschen;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.TextBox htbLektion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader hchLektion;
    }
}
