/*
 * Drop-down list in 12-point regular Inter; the DropDownList style means the user can only pick a
 * listed item and cannot type free text.
 */
using System;
using System.Windows.Forms;
using UMLight_Admin.CustomFontFamily;

namespace UMLight_Admin.GraphicInterface.Text
{
    class SelectInput: ComboBox
    {
        private static String _fontFamily = "Inter";
        private static int _fontSize = 12;

        public SelectInput()
        {
            BackColor = System.Drawing.ColorTranslator.FromHtml("#f6f2f2");
            DropDownStyle = ComboBoxStyle.DropDownList;
            Font = new System.Drawing.Font(FontFamilyLoader.getFont(_fontFamily), _fontSize, System.Drawing.FontStyle.Regular);
        }
    }
}
