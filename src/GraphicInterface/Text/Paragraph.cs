/*
 * Body text label in regular 12-point Inter, loaded by name through FontFamilyLoader, in the same
 * fore colour the heading labels use.
 */
using System;
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;

namespace UMLight_Admin.GraphicInterface.Text
{
    class Paragraph: Label
    {
        private static String _fontFamily = "Inter";
        private static int _fontSize = 12;

        public Paragraph()
        {
            ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d");
            Font = new System.Drawing.Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, System.Drawing.FontStyle.Regular);
        }
    }
}
