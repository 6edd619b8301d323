/*
 * Draws up to two proportional bars as nested panels inside a Panel. Value and Value2 are scaled
 * against MaxValue to set the inner panels' widths. The widths are recomputed whenever either
 * value changes and again on every resize and paint, so a new MaxValue or control width takes
 * effect on the next layout pass. The colour properties set the panels' backgrounds and request a
 * repaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
  /// <summary>
  /// A bar of two panels docked left. hpFore2 sits inside hpFore, so the second value shows only
  /// as far as hpFore reaches.
  /// </summary>
  public class cProzentanzeige : System.Windows.Forms.Panel
	{
        private System.ComponentModel.IContainer components;

	    private System.Windows.Forms.Panel hpFore;
        /// <summary>
        /// Values are not clamped, so a Value above MaxValue makes hpFore wider than the control.
        /// </summary>
        private int iValue = 50;
		private int iMaxValue = 100;
        private int iValue2 = 0;
        private System.Windows.Forms.Panel hpFore2;

		private void InitializeComponent()
		{
            this.hpFore = new System.Windows.Forms.Panel();
            this.hpFore2 = new System.Windows.Forms.Panel();
            this.hpFore.SuspendLayout();
            this.SuspendLayout();
            // 
            // hpFore
            // 
            this.hpFore.Controls.Add(this.hpFore2);
            this.hpFore.Dock = System.Windows.Forms.DockStyle.Left;
            this.hpFore.Location = new System.Drawing.Point(0, 0);
            this.hpFore.Name = "hpFore";
            this.hpFore.Size = new System.Drawing.Size(50, 100);
            // 
            // hpFore2
            // 
            this.hpFore2.Dock = System.Windows.Forms.DockStyle.Left;
            this.hpFore2.Location = new System.Drawing.Point(0, 0);
            this.hpFore2.Name = "hpFore2";
            this.hpFore2.Size = new System.Drawing.Size(50, 100);
            // 
            // cProzentanzeige
            // 
            this.Controls.Add(this.hpFore);
            this.hpFore.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        public cProzentanzeige()
		{
			InitializeComponent();
		}
		
		public cProzentanzeige(IContainer container)
		{
            // Registers with the container before building the child panels, so the container
            // disposes this control along with the others it holds.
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
		/// Width is Width / MaxValue * Value. At 200 pixels, MaxValue 100 and Value 30, hpFore gets
		/// 60 pixels.
		/// </summary>
		protected override void OnResize(System.EventArgs e)
		{
			hpFore.Width = (int)((float)this.Width  / iMaxValue * Value );
            hpFore2.Width = (int)((float)this.Width / iMaxValue * Value2);
			base.OnResize(e);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Repeated here because the MaxValue setter only invalidates; the widths catch up on
			// the repaint.
			hpFore.Width = (int)((float)this.Width / iMaxValue * Value );
            hpFore2.Width = (int)((float)this.Width / iMaxValue * Value2);
			base.OnPaint(e);
		}

		public Color Vordergrundfarbe
		{
            get { return hpFore.BackColor; }
			set
			{
                if (hpFore.BackColor != value)
				{
                    hpFore.BackColor = value;
					this.Invalidate();
				}
			}
		}

        public Color Vordergrundfarbe2
        {
            get { return hpFore2.BackColor; }
            set
            {
                if (hpFore2.BackColor != value)
                {
                    hpFore2.BackColor = value;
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
				    hpFore.Width = (int)((float)this.Width / iMaxValue * value);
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
                    // Width is measured against the whole control, not hpFore. At 200 pixels and
                    // MaxValue 100, Value2 80 gives 160 pixels, of which only 60 are visible when
                    // Value is 30.
                    hpFore2.Width = (int)((float)this.Width / iMaxValue * value);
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
				// Changing the maximum does not resize the panels by itself; OnPaint recomputes
				// both widths after Invalidate.
				if (value != MaxValue)
				{
					iMaxValue = value;
					this.Invalidate();
				}
			}
		}

	}
}
