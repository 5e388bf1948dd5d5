/*
 * Supplies tool-strip colours to a professional renderer: a dim gray, near-black, dim gray
 * gradient for tool strips and gold to ivory for tool-strip panels, with all other colours coming
 * from the base table.
 */
using System.Drawing;
using System.Windows.Forms;

using FileMany.Properties;

namespace FileMany
{
    public class ToolStripColorTable : ProfessionalColorTable  
    {  
        /// <summary>
        /// Public, static and writable: the getters read these on every call, so changing one
        /// affects every instance from then on.
        /// </summary>
        public static Color gToolStripGradientBegin = Color.DimGray;
        public static Color gToolStripGradientMiddle = Color.FromArgb(32, 32, 32);
        public static Color gToolStripGradientEnd = Color.DimGray;

        public override Color ToolStripGradientBegin
        {
            get
            {
                return gToolStripGradientBegin;
            }
        }

        public override Color ToolStripGradientMiddle
        {
            get
            {
                return gToolStripGradientMiddle;
            }
        }

        public override Color ToolStripGradientEnd
        {
            get
            {
                return gToolStripGradientEnd;
            }
        }

        public override Color ToolStripPanelGradientBegin
        {
            get
            {
                return Color.Gold;
            }
        }

        public override Color ToolStripPanelGradientEnd
        {
            get
            {
                return Color.Ivory;
            }
        }
    }
}
