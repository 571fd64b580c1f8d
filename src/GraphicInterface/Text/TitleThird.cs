/*
 * Smallest heading label, in bold 12-point Montserrat; it is the same size as Paragraph and the
 * inputs and is set apart from them by weight and family.
 */
using System;
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;

namespace UMLight_Admin.GraphicInterface.Text
{
    class TitleThird : Label
    {
        private static String _fontFamily = "Montserrat";
        private static int _fontSize = 12;

        public TitleThird()
        {
            ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d");
            Font = new System.Drawing.Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, System.Drawing.FontStyle.Bold);
        }

    }
}
