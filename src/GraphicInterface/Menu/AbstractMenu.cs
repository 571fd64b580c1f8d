/*
 * Base panel for the full-window menus: it sits 36 pixels below the top of its parent, is anchored
 * to all four edges so it stretches with the parent, and is shown or hidden by toggling Visible.
 */
using System;
using System.Windows.Forms;

namespace UMLight_Admin.GraphicInterface.Menu
{
    abstract class AbstractMenu : Panel
    {
        private static AbstractMenu _menuSelect;
        private static AbstractMenu _menuLastSelected;

        internal static AbstractMenu MenuSelect { get => _menuSelect; set => _menuSelect = value; }
        internal static AbstractMenu MenuLastSelected { get => _menuLastSelected; set => _menuLastSelected = value; }


        public AbstractMenu()
        {
            Location = new System.Drawing.Point(0, 36);
            Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            BackColor = System.Drawing.ColorTranslator.FromHtml("#f2f2f6");
        }

        public void display()
        {
            // Location is reset on every display, so a menu moved while hidden comes back at its
            // default spot.
            Location = new System.Drawing.Point(0, 36);
            this.Visible = true;
        }

        public void hide()
        {
            Console.WriteLine(this);
            this.Visible = false;
        }
    }
}
