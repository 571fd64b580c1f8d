/*
 * Second-level heading label in bold 15-point Montserrat, between TitleMenu at 20 points and
 * TitleThird at 12; FontFamilyLoader supplies the font family by name.
 */
using System;
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;

namespace UMLight_Admin.GraphicInterface.Text
{
    class TitleSecond : Label
    {
        private static String _fontFamily = "Montserrat";
        private static int _fontSize = 15;

        public TitleSecond()
        {
            ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d");
            Font = new System.Drawing.Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, System.Drawing.FontStyle.Bold);
        }
    }

}
