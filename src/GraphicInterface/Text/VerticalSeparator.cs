/*
 * One-pixel-wide bordered panel pinned top-left, used as a vertical rule that keeps its set height
 * when the parent resizes.
 */
using System.Windows.Forms;

namespace UMLight_Admin.GraphicInterface.Text
{
    class VerticalSeparator : Panel
    {

        public VerticalSeparator() 
        { 
            Width = 1;
            Anchor = (AnchorStyles.Top | AnchorStyles.Left);
            BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
