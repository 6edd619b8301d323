using System;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A panel whose inner panel Contents holds the rows. SetScrollHeight gives their total
    /// height; when that is more than the panel shows, a scroll bar moves Contents up and down.
    /// </summary>
    public class ScrollablePanel : Panel
    {
        private Panel contents = new Panel();
        private VScrollBar scrollBar = new VScrollBar();
        private int scrollHeight;

        public ScrollablePanel()
        {
            scrollBar.Dock = DockStyle.Right;
            scrollBar.Visible = false;
            scrollBar.ValueChanged += new EventHandler(scrollBar_ValueChanged);
            Controls.Add(contents);
            Controls.Add(scrollBar);
        }

        public Panel Contents { get { return contents; } }

        public void SetScrollHeight(int pHeight)
        {
            scrollHeight = pHeight;
            scrollBar.Value = 0;
            Anordnen();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Anordnen();
        }

        /// <summary>
        /// Contents is as wide as the visible area, beside the scroll bar when one is needed.
        /// </summary>
        private void Anordnen()
        {
            int sichtbar = ClientSize.Height;
            scrollBar.Visible = scrollHeight > sichtbar;
            scrollBar.Maximum = Math.Max(scrollHeight - 1, 0);
            scrollBar.LargeChange = Math.Max(sichtbar, 1);
            scrollBar.SmallChange = Math.Max(sichtbar / 10, 1);
            if (!scrollBar.Visible)
                scrollBar.Value = 0;
            else if (scrollBar.Value > scrollHeight - sichtbar)
                scrollBar.Value = scrollHeight - sichtbar;
            contents.SetBounds(0, -scrollBar.Value, ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0), Math.Max(scrollHeight, sichtbar));
        }

        private void scrollBar_ValueChanged(object sender, EventArgs e)
        {
            contents.Top = -scrollBar.Value;
        }
    }
}
