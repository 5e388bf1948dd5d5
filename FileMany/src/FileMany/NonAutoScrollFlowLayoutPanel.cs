using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// FlowLayoutPanel that keeps its scroll position when a child gets the focus, unless
    /// AutoScrollControlIntoView is set.
    /// </summary>
    public class NonAutoScrollFlowLayoutPanel : FlowLayoutPanel
    {
        public bool AutoScrollControlIntoView { get; set; }

        protected override Point ScrollToControl(Control activeControl)
        {
            return AutoScrollControlIntoView ? base.ScrollToControl(activeControl) : DisplayRectangle.Location;
        }
    }
}
