namespace VokabeltrainerPPC
{
    partial class fNeu
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fNeu));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.hlSprache1 = new System.Windows.Forms.Label();
            this.htbSprache1 = new System.Windows.Forms.TextBox();
            this.hlSprache2 = new System.Windows.Forms.Label();
            this.htbSprache2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.htbLektion = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            resources.ApplyResources(this.menuItem2, "menuItem2");
            this.menuItem2.MenuItems.Add(this.menuItem3);
            this.menuItem2.MenuItems.Add(this.menuItem4);
            // 
            // menuItem3
            // 
            resources.ApplyResources(this.menuItem3, "menuItem3");
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem4
            // 
            resources.ApplyResources(this.menuItem4, "menuItem4");
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // hlSprache1
            // 
            resources.ApplyResources(this.hlSprache1, "hlSprache1");
            this.hlSprache1.Name = "hlSprache1";
            // 
            // htbSprache1
            // 
            resources.ApplyResources(this.htbSprache1, "htbSprache1");
            this.htbSprache1.Name = "htbSprache1";
            this.htbSprache1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.htbSprache1_KeyPress);
            // 
            // hlSprache2
            // 
            resources.ApplyResources(this.hlSprache2, "hlSprache2");
            this.hlSprache2.Name = "hlSprache2";
            // 
            // htbSprache2
            // 
            resources.ApplyResources(this.htbSprache2, "htbSprache2");
            this.htbSprache2.Name = "htbSprache2";
            this.htbSprache2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.htbSprache2_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // htbLektion
            // 
            resources.ApplyResources(this.htbLektion, "htbLektion");
            this.htbLektion.Name = "htbLektion";
            this.htbLektion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.htbSprache2_KeyPress);
            // 
            // fNeu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.htbLektion);
            this.Controls.Add(this.htbSprache2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.hlSprache2);
            this.Controls.Add(this.htbSprache1);
            this.Controls.Add(this.hlSprache1);
            this.Menu = this.mainMenu1;
            this.Name = "fNeu";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.fNeu_Closing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label hlSprache1;
        private System.Windows.Forms.TextBox htbSprache1;
        private System.Windows.Forms.Label hlSprache2;
        private System.Windows.Forms.TextBox htbSprache2;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox htbLektion;
        }
    }
