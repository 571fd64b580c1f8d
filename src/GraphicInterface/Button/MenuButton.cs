/*
 * Turns a Label into a tab of the menu bar, with an enabled flag that gates every change of look
 * and a selected flag that holds the highlighted look. Hovering an unselected, enabled button
 * highlights it in bold. Clicking it unselects every button registered in MenuBar, selects this
 * one, and calls place on the controller registered for it in MenuBar.MenuButtons, so a button
 * must be added there before it is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;
using UMLight_Admin.GraphicInterface.Menu;

namespace UMLight_Admin.GraphicInterface.Button
{
    class MenuButton : Label
    {
        private static string _fontFamily = "Montserrat";
        private static int _fontSize = 10;
        private bool _select;
        private bool _hover;
        private bool _enable;

        public MenuButton()
        {
            _select = false;
            _enable = true;
            _hover = false;

            BackColor = ColorTranslator.FromHtml("#dab4b4");
            ForeColor = ColorTranslator.FromHtml("#4f2d2d");

            Font = new Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, FontStyle.Regular);
            TextAlign = ContentAlignment.MiddleCenter;

            MouseEnter += new EventHandler(eventMouseEnter);
            MouseLeave += new EventHandler(eventMouseLeave);
            Click += new EventHandler(eventClick);
        }

        /// <summary>
        /// The font is rebuilt in bold, because Font cannot be edited in place; the replaced one is
        /// disposed.
        /// </summary>
        public void hover()
        {
            if (_enable)
            {
                BackColor = ColorTranslator.FromHtml("#ef4e4e");
                ForeColor = ColorTranslator.FromHtml("#f6f2f2");
                Font old = Font;
                Font = new Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, FontStyle.Bold);
                old.Dispose();
                Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Restores the plain colors, regular font and arrow cursor, disposing the bold font the
        /// same way hover disposes the regular one.
        /// </summary>
        public void unhover()
        {
            if (_enable)
            {
                BackColor = ColorTranslator.FromHtml("#dab4b4");
                ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                Font old = Font;
                Font = new Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, FontStyle.Regular);
                old.Dispose();
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// A selected button keeps the highlighted look, because the mouse handlers skip selected
        /// buttons.
        /// </summary>
        public void select()
        {
            if (_enable)
            {
                _select = true;
                hover();
            }
        }

        public void unselect()
        {
            if (_enable)
            {
                _select = false;
                unhover();
            }
        }

        /// <summary>
        /// Restores the plain colors but leaves the font and the selected flag as they were.
        /// </summary>
        public void enable()
        {
            _enable = true;
            BackColor = ColorTranslator.FromHtml("#dab4b4");
            ForeColor = ColorTranslator.FromHtml("#4f2d2d");
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// From here on, hover, unhover, select and unselect do nothing. _select is not cleared, so
        /// isSelected can still report true for a disabled button.
        /// </summary>
        public void disable()
        {
            _enable = false;
            BackColor = ColorTranslator.FromHtml("#4f2d2d");
            ForeColor = ColorTranslator.FromHtml("#f6f2f2");
            Cursor = Cursors.Arrow;
        }

        public bool isSelected()
        {
            return _select;
        }

        /// <summary>
        /// Selected and disabled buttons are skipped, so their look is not overwritten.
        /// </summary>
        public void eventMouseEnter(Object sender, EventArgs e)
        {
            if (!_select & _enable)
            {
                _hover = true;
                hover();
            }
        }

        public void eventMouseLeave(Object sender, EventArgs e)
        {
            if (!_select & _enable)
            {
                _hover = false;
                unhover();
            }
        }

        /// <summary>
        /// A button that is already selected ignores the click. MenuButtons[this] throws
        /// KeyNotFoundException if this button was never registered with MenuBar.addButton.
        /// </summary>
        public void eventClick(Object sender, EventArgs e)
        {
			if (!_select && _enable)
			{
				MenuBar.unselectAll();
				select();

                MenuBar.MenuButtons[this].place();
			}
        }
    }
}
