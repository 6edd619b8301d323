using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// A panel that paints a gradient from StartColor to EndColor, across when Horizontal is true
    /// and downward when it is false, or StartColor alone when Gradient is false, and writes
    /// Beschriftung in Schriftart at TextAlignment. It can hold other controls.
    /// </summary>
    public class GradientPanel : Panel
    {
        private Color startColor = SystemColors.ActiveCaption;
        private Color endColor = SystemColors.Window;
        private bool horizontal = true;
        private bool gradient = true;
        private string beschriftung = "";
        private Font schriftart = new Font("Tahoma", 9F, FontStyle.Regular);
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;

        public GradientPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Color StartColor { get { return startColor; } set { startColor = value; Invalidate(); } }
        public Color EndColor { get { return endColor; } set { endColor = value; Invalidate(); } }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; Invalidate(); } }
        public bool Gradient { get { return gradient; } set { gradient = value; Invalidate(); } }
        public string Beschriftung { get { return beschriftung; } set { beschriftung = value; Invalidate(); } }
        public Font Schriftart { get { return schriftart; } set { schriftart = value; Invalidate(); } }
        public ContentAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Invalidate(); } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            if (gradient)
            {
                using (LinearGradientBrush b = new LinearGradientBrush(r, startColor, endColor, horizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(b, r);
            }
            else
            {
                using (SolidBrush b = new SolidBrush(startColor))
                    e.Graphics.FillRectangle(b, r);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // ContentAlignment is a bit field: 0x111 are the left, 0x222 the centre values; 0x007
            // the top, 0x070 the middle ones.
            int a = (int)textAlignment;
            StringFormat sf = new StringFormat();
            sf.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = (a & 0x007) != 0 ? StringAlignment.Near : (a & 0x070) != 0 ? StringAlignment.Center : StringAlignment.Far;
            using (SolidBrush b = new SolidBrush(ForeColor))
                e.Graphics.DrawString(beschriftung, schriftart, b, ClientRectangle, sf);
            base.OnPaint(e);
        }
    }
}
