// A small stand-in for ComponentOne C1SuperTooltip, written from the program's calls and built on
// System.Windows.Forms: a component that hands its tooltips to a WinForms ToolTip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1SuperTooltip
{
    /// <summary>
    /// Shows plain-text tooltips through a ToolTip; Font is kept but a ToolTip draws with the
    /// system font.
    /// </summary>
    public class C1SuperTooltip : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public C1SuperTooltip(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public Font Font { get; set; }

        public void SetToolTip(Control control, string text)
        {
            toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
