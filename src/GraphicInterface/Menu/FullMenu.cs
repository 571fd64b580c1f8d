/*
 * Concrete menu panel that adds nothing to the layout and colours AbstractMenu sets.
 */
using System.Windows.Forms;

namespace UMLight_Admin.GraphicInterface.Menu
{
    class FullMenu : AbstractMenu
    {
        public FullMenu()
        {
        }
    }
}
