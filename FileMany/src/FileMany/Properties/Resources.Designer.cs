using System.Drawing;
using System.Resources;

namespace FileMany.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("FileMany.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)resourceMan.GetObject(name);
        }

        internal static Bitmap clear16
        {
            get { return GetBitmap("clear16"); }
        }

        internal static Bitmap cog32
        {
            get { return GetBitmap("cog32"); }
        }

        internal static Bitmap console32
        {
            get { return GetBitmap("console32"); }
        }

        internal static Bitmap delete32
        {
            get { return GetBitmap("delete32"); }
        }

        internal static Bitmap filter32
        {
            get { return GetBitmap("filter32"); }
        }

        internal static Bitmap filter_setting32
        {
            get { return GetBitmap("filter_setting32"); }
        }

        internal static Bitmap folder16
        {
            get { return GetBitmap("folder16"); }
        }

        internal static Bitmap folder_close
        {
            get { return GetBitmap("folder_close"); }
        }

        internal static Bitmap help32
        {
            get { return GetBitmap("help32"); }
        }

        internal static Bitmap next16
        {
            get { return GetBitmap("next16"); }
        }

        internal static Bitmap open16
        {
            get { return GetBitmap("open16"); }
        }

        internal static Bitmap panel_all32
        {
            get { return GetBitmap("panel_all32"); }
        }

        internal static Bitmap panel_center32
        {
            get { return GetBitmap("panel_center32"); }
        }

        internal static Bitmap panel_left32
        {
            get { return GetBitmap("panel_left32"); }
        }

        internal static Bitmap panel_right32
        {
            get { return GetBitmap("panel_right32"); }
        }

        internal static Bitmap pause32
        {
            get { return GetBitmap("pause32"); }
        }

        internal static Bitmap prev16
        {
            get { return GetBitmap("prev16"); }
        }

        internal static Bitmap save32
        {
            get { return GetBitmap("save32"); }
        }

        internal static Bitmap search32
        {
            get { return GetBitmap("search32"); }
        }

        internal static Bitmap stop32
        {
            get { return GetBitmap("stop32"); }
        }
    }
}
