/*
 * One-pixel-high bordered panel that stretches with its parent's width, used as a horizontal rule.
 */
using System.Windows.Forms;

namespace UMLight_Admin.GraphicInterface.Text
{
    class Separator : Panel
    {

        public Separator()
        {
            Height = 1;
            Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            BorderStyle = BorderStyle.FixedSingle;
        }
    }
}
