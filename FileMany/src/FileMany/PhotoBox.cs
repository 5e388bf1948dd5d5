using System.Drawing;
using System.Windows.Forms;

namespace FileMany
{
    /// <summary>
    /// One thumbnail of the slide preview: the picture, the file name, a check box showing the
    /// picture size, and the similarity for near-image search.
    /// </summary>
    public class PhotoBox : Panel
    {
        public PictureBox pictureBox = new PictureBox() { Location = new Point(3, 3) };
        /// <summary>
        /// Created by the caller for PDF files only.
        /// </summary>
        public WebBrowser browser = null;
        public Label label = new Label() { Dock = DockStyle.Bottom, Height = 16, ForeColor = Color.White, AutoEllipsis = true };
        public CheckBox checkBox = new CheckBox() { Dock = DockStyle.Bottom, Height = 18, ForeColor = Color.White };
        public Label labelRate = new Label()
        {
            Location = new Point(3, 3), AutoSize = true, Visible = false, ForeColor = Color.Yellow, BackColor = Color.Black
        };

        public PhotoBox()
        {
            // The last control added docks first, so the check box ends up below the file name.
            Controls.Add(labelRate);
            Controls.Add(pictureBox);
            Controls.Add(label);
            Controls.Add(checkBox);
        }
    }
}
