/*
 * Largest heading label, in bold 20-point Montserrat, above TitleSecond and TitleParagraph at 15
 * points and TitleThird at 12, all in one shared colour.
 */
using System;
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;

namespace UMLight_Admin.GraphicInterface.Text
{
    class TitleMenu: Label
    {
        private static String _fontFamily = "Montserrat";
        private static int _fontSize = 20;

        public TitleMenu()
        {
            ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d");
            Font = new System.Drawing.Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, System.Drawing.FontStyle.Bold);
        }
    }
}
