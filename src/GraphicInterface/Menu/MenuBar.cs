/*
 * Keeps one program-wide registry that pairs each menu button with its controller, and lays out
 * and switches the buttons as a group. The panel instance only supplies the bar's background and
 * anchoring. Positions and selection are handled by static methods over the shared dictionary,
 * which MenuButton's click handler also reads to find its controller. Buttons are visited in the
 * dictionary's enumeration order, and enableAll, disableAll and setDefaultButton match them by
 * Name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UMLight_Admin.Controller;
using UMLight_Admin.GraphicInterface.Button;

namespace UMLight_Admin.GraphicInterface.Menu
{
    class MenuBar : Panel
    {
        private static Dictionary<MenuButton, AbstractController> _menuButtons = new Dictionary<MenuButton, AbstractController>();

        internal static Dictionary<MenuButton, AbstractController> MenuButtons { get => _menuButtons; private set => _menuButtons = value; }

        public MenuBar()
        {
            BackColor = ColorTranslator.FromHtml("#dab4b4");
            Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
        }

        public static void addButton(MenuButton newButton, AbstractController newController)
        {
            // Add throws ArgumentException if the button is already registered.
            _menuButtons.Add(newButton, newController);
        }

        /// <summary>
        /// Places buttons left to right from x = 14 with an 8-pixel gap, skipping hidden buttons
        /// unless force is set. For example, widths 100 and 80 put the first two buttons at x = 14
        /// and x = 122, and a third at x = 210.
        /// </summary>
        public static void refreshBtnPos(bool force = false)
        {
            int x = 6+8;
            foreach (KeyValuePair<MenuButton, AbstractController> kvp in _menuButtons)
            {
                if(!kvp.Key.Visible & !force)
                {
                    continue;
                }
                kvp.Key.Location = new Point(x, 0);
                x += 8 + kvp.Key.Width;
            }
        }

        /// <summary>
        /// Disabled buttons ignore unselect and keep their selected flag.
        /// </summary>
        public static void unselectAll()
        {
            foreach (KeyValuePair<MenuButton, AbstractController> kvp in _menuButtons)
            { 
                kvp.Key.unselect();
            }
        }

        /// <summary>
        /// Every button is enabled before the named one is selected, because select() does nothing
        /// on a disabled button; the others are unselected.
        /// </summary>
        public static void enableAll(string select = null)
        {
            foreach (KeyValuePair<MenuButton, AbstractController> kvp in MenuButtons)
            {
                kvp.Key.enable();
                if (kvp.Key.Name == select)
                {
                    kvp.Key.select();
                }
                else
                {
                    kvp.Key.unselect();
                }
            }
        }

        /// <summary>
        /// The button whose Name equals except is disabled and then enabled again, so it ends with
        /// plain colors and a hand cursor.
        /// </summary>
        public static void disableAll(string except = null)
        {
            foreach (KeyValuePair<MenuButton, AbstractController> kvp in MenuButtons)
            {
                kvp.Key.disable();
                if(kvp.Key.Name == except)
                {
                    kvp.Key.enable();
                }
            }
        }

        /// <summary>
        /// Makes every button visible and selects the one named menuButtonDatabase without
        /// unselecting the others. It then repositions all buttons, since none is hidden now.
        /// </summary>
        public static void setDefaultButton()
        {
            foreach (KeyValuePair<MenuButton, AbstractController> kvp in MenuButtons)
            {
                kvp.Key.Visible = true;
                if (kvp.Key.Name == "menuButtonDatabase")
                {
                    kvp.Key.select();
                }
            }
            refreshBtnPos();
        }

        /// <summary>
        /// Returns the first selected button in enumeration order, or null when none is selected.
        /// </summary>
        public static MenuButton getSelected()
        {
            foreach (KeyValuePair<MenuButton, AbstractController> kvp in _menuButtons)
            {
                if(kvp.Key.isSelected())
                {
                    return kvp.Key;
                }
            }
            return null;
        }
    }
}
