/*
 * Shows a flat, borderless button with no text that swaps its background image with the mouse
 * state. It shows the normal image at layout time, the hover image on enter and the pressed image
 * on mouse down, then goes back to the normal image on leave or release. Each swap happens only
 * when the matching image is set, so an unset image leaves the current background in place. Focus
 * rectangles are never drawn.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Launcher
{
    public class ImageButton : Button
    {
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public Image NormalImage { get; set; }

        /// <summary>
        /// Runs when the control is placed in a container, so NormalImage must be assigned before
        /// then to appear at start.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            BackColor = Color.Transparent;
            // A transparent fore colour and empty text keep a caption from drawing over the image.
            ForeColor = Color.Transparent;
            Text = "";
            BackgroundImageLayout = ImageLayout.Zoom;
            if (NormalImage != null)
            {
                BackgroundImage = NormalImage;
            }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            if (HoverImage != null)
            {
                BackgroundImage = HoverImage;
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            if (NormalImage != null)
            {
                BackgroundImage = NormalImage;
            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (PressedImage != null)
            {
                BackgroundImage = PressedImage;
            }
        }

        /// <summary>
        /// Release goes back to NormalImage even while the pointer is still over the button, not to
        /// HoverImage.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (NormalImage != null)
            {
                BackgroundImage = NormalImage;
            }
        }

        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }
    }
}
