/*
 * Heading label in bold 15-point Montserrat; its font and colour match TitleSecond exactly, so the
 * two labels render the same.
 */
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;

namespace UMLight_Admin.GraphicInterface.Text
{
    class TitleParagraph: Label
    {
        private static string _fontFamily = "Montserrat";
        private static int _fontSize = 15;

        public TitleParagraph()
        {
            ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d");
            Font = new System.Drawing.Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, System.Drawing.FontStyle.Bold);
        }
    }
}
