/*
 * Borderless single-line text box with a flat background and 12-point regular Inter; with the
 * default border removed, the background colour alone marks out the input area.
 */
using System;
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;
using System.Drawing;

namespace UMLight_Admin.GraphicInterface.Text
{
    class TextInput: TextBox
    {
        private static String _fontFamily = "Inter";
        private static int _fontSize = 12;

        public TextInput()
        {
            ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d");
            BackColor = System.Drawing.ColorTranslator.FromHtml("#d9d9d9");
            Font = new System.Drawing.Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, System.Drawing.FontStyle.Regular);
            BorderStyle = BorderStyle.None;
        }
    }
}
