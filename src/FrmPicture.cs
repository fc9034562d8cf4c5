/*
 * Builds a borderless window that is placed by hand, stays off the taskbar and carries one picture
 * box, which other code reaches through the public OverlayBox field.
 */
using System.Windows.Forms;

namespace SelviTor
{
    // A borderless window holding a picture of the main window (ScreenKeep).
    public partial class FrmPicture : Form
    {
        public PictureBox OverlayBox;

        public FrmPicture()
        {
            this.OverlayBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            this.OverlayBox.Name = "OverlayBox";
            this.Controls.Add(this.OverlayBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmPicture";
            this.ShowInTaskbar = false;
            // Manual placement makes the window use the Location its caller sets.
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
