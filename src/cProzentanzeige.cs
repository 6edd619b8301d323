using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
  /// <summary>
  /// A bar of two panels docked left. panel2 sits inside Front, so the second value shows only as
  /// far as Front reaches.
  /// </summary>
  public class cProzentanzeige : System.Windows.Forms.Panel
	{
        private System.ComponentModel.IContainer components;

	    private System.Windows.Forms.Panel Front;
        private int iValue = 50;
		private int iMaxValue = 100;
        private int iValue2 = 0;
        private System.Windows.Forms.Panel panel2;

		private void InitializeComponent()
		{
            this.Front = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Front.SuspendLayout();
            this.SuspendLayout();
            // 
            // Front
            // 
            this.Front.Controls.Add(this.panel2);
            this.Front.Dock = System.Windows.Forms.DockStyle.Left;
            this.Front.Location = new System.Drawing.Point(0, 0);
            this.Front.Name = "hpFore";
            this.Front.Size = new System.Drawing.Size(50, 100);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "hpFore2";
            this.panel2.Size = new System.Drawing.Size(50, 100);
            // 
            // cProzentanzeige
            // 
            this.Controls.Add(this.Front);
            this.Front.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        public cProzentanzeige()
		{
			InitializeComponent();
		}
		
		public cProzentanzeige(IContainer container)
		{
            container.Add(this);
			InitializeComponent();
		}

   		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			    components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Width is Width / MaxValue * Value. At 200 pixels, MaxValue 100 and Value 30, Front gets
		/// 60 pixels.
		/// </summary>
		protected override void OnResize(System.EventArgs e)
		{
			Front.Width = (int)((float)this.Width  / (float)iMaxValue * Value );
            panel2.Width = (int)((float)this.Width / (float)iMaxValue * Value2);
			base.OnResize(e);
		}

		/// <summary>
		/// Widths are worked out again here, so a new MaxValue takes effect on the repaint that
		/// Invalidate starts.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			Front.Width = (int)((float)this.Width / (float)iMaxValue * Value );
            panel2.Width = (int)((float)this.Width / (float)iMaxValue * Value2);
			base.OnPaint(e);
		}

		public Color Vordergrundfarbe
		{
            get { return Front.BackColor; }
			set
			{
                if (Front.BackColor != value)
				{
                    Front.BackColor = value;
					this.Invalidate();
				}
			}
		}

        public Color Vordergrundfarbe2
        {
            get { return panel2.BackColor; }
            set
            {
                if (panel2.BackColor != value)
                {
                    panel2.BackColor = value;
                    this.Invalidate();
                }
            }
        }
		[DefaultValue(50)]
		public int Value
		{
			get { return iValue; }
			set
			{
				if (value != iValue)
				{
					iValue = value;
				    Front.Width = (int)((float)this.Width / (float)iMaxValue * value);
					this.Invalidate();
				}
			}
		}
        [DefaultValue(0)]
        public int Value2
        {
            get { return iValue2; }
            set
            {
                if (value != iValue2)
                {
                    iValue2 = value;
                    panel2.Width = (int)((float)this.Width / (float)iMaxValue * value);
                    this.Invalidate();
                }
            }
        }

		[DefaultValue(100)]
		public int MaxValue
		{
			get { return iMaxValue; }
			set
			{
				// This changes no width directly. The next paint scales both panels again.
				if (value != MaxValue)
				{
					iMaxValue = value;
					this.Invalidate();
				}
			}
		}

	}
}
