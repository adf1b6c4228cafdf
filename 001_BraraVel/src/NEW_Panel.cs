/*
 * Panel that paints itself double-buffered, redraws fully on resize and accepts a transparent back
 * color.
 */
namespace BraraVel
{
    using System.Windows.Forms;

    public class NEW_Panel : Panel
    {
        public NEW_Panel()
        {
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
