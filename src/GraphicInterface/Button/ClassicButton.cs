/*
 * Turns a Label into a clickable button that recolors itself for the normal, hovered and pressed
 * states. It uses a red palette by default and a blue one after setBlue. The four mouse handlers
 * keep two flags and pick the color from them, so a press keeps the pressed color until the mouse
 * is released, wherever the pointer goes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UMLight_Admin.GraphicInterface.Button
{
    public class ClassicButton : Label
    {
        private static string _fontFamily = "Inter";
        private static int _fontSize = 12;
        /// <summary>
        /// _hover records whether the pointer is over the control, and _click whether a mouse
        /// button is held down on it. The mouse handlers read both to choose the color.
        /// </summary>
        private bool _hover;
        private bool _click;
        private string _colorNormal;
        private string _colorHover;
        private string _colorClick;

        public ClassicButton()
        {
            _hover = false;
            _click = false;

            ForeColor = ColorTranslator.FromHtml("#f6f2f2");
            normalColor();

            Font = new Font(CustomFontFamily.FontFamilyLoader.getFont(_fontFamily), _fontSize, FontStyle.Bold);

            // normalColor, hoverColor and clickColor read these three strings on every call, so
            // replacing them, as setBlue does, changes every later state.
            _colorNormal = "#ff2237";
            _colorHover = "#b71927";
            _colorClick = "#8b131e";

            BackColor = ColorTranslator.FromHtml(_colorNormal);
            Cursor = Cursors.Hand;
            MouseEnter += new EventHandler(eventMouseEnter);
            MouseLeave += new EventHandler(eventMouseLeave);
            MouseDown += new MouseEventHandler(eventMouseDown);
            MouseUp += new MouseEventHandler(eventMouseUp);
        }

        /// <summary>
        /// Shows the blue palette's normal color at once, whatever state the button is in.
        /// </summary>
        public void setBlue()
        {
            _colorNormal = "#4e7aef";
            _colorHover = "#3d65ce";
            _colorClick = "#304b97";
            BackColor = ColorTranslator.FromHtml(_colorNormal);
        }

        public void normalColor()
        {
            BackColor = ColorTranslator.FromHtml(_colorNormal);
        }

        public void hoverColor()
        {
            BackColor = ColorTranslator.FromHtml(_colorHover);
        }

        public void clickColor()
        {
            BackColor = ColorTranslator.FromHtml(_colorClick);
        }

        public void eventMouseEnter(Object sender, EventArgs e)
        {
            _hover = true;
            if(!_click)
            {
                hoverColor();
            }
        }

        /// <summary>
        /// While the button is pressed, leaving keeps the pressed color.
        /// </summary>
        public void eventMouseLeave(Object sender, EventArgs e)
        {
            _hover = false;
            if(!_click)
            {
                normalColor();
            }
        }

        public void eventMouseDown(Object sender, EventArgs e)
        {
            _click = true;
            clickColor();
        }

        /// <summary>
        /// For example, press, drag off and release: MouseDown shows the pressed color, and
        /// MouseLeave clears _hover but keeps that color because _click is set. MouseUp then
        /// restores the normal color. Releasing over the button shows the hover color instead.
        /// </summary>
        public void eventMouseUp(Object sender, EventArgs e)
        {
            _click = false;
            if(!_hover)
            {
                normalColor();
            } else
            {
                hoverColor();
            }
        }
    }
}
