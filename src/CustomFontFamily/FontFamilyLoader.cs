using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;

namespace UMLight_Admin.CustomFontFamily
{
    /// <summary>
    /// Loads the .ttf files from the font-family folder and maps widget type names to the family
    /// each should use; getFont falls back to Arial for any name not loaded.
    /// </summary>
    internal class FontFamilyLoader
    {
        private static Dictionary<string, FontFamily> _fontFamilies = new Dictionary<string, FontFamily>();
        private static Dictionary<string, string> _widgets = new Dictionary<string, string>();

        public static Dictionary<string, string> Widgets
        {
            get { return _widgets; }
            private set { _widgets = value; }
        }

        public static void Load(System.Windows.Forms.Form window)
        {
            Dictionary<string, FontFamily> tmp = new Dictionary<string, FontFamily>();
            // Relative path, so it resolves against the working directory; a missing folder makes
            // GetFiles throw.
            string[] files = Directory.GetFiles("font-family/", "*.ttf");
            // One collection for all files, so the regular and bold files of a family make one
            // family with both styles; a name listed twice is kept once.
            PrivateFontCollection pfc = new PrivateFontCollection();
            foreach (string ttf in files)
            {
                pfc.AddFontFile(ttf);
            }
            foreach (FontFamily family in pfc.Families)
            {
                tmp[family.Name] = family;
            }

            _fontFamilies = tmp;


            //Les contrôles de cette liste utiliseront la police choisie à la place de celle par défaut
            Widgets.Add("UMLight_Admin.GraphicInterface.Button.MenuButton", "Montserrat");
            Widgets.Add("UMLight_Admin.GraphicInterface.Button.ClassicButton", "Inter");
            Widgets.Add("UMLight_Admin.GraphicInterface.Text.Paragraph", "Inter");
            Widgets.Add("UMLight_Admin.GraphicInterface.Text.SearchInput", "Inter");
            Widgets.Add("UMLight_Admin.GraphicInterface.Text.TextInput", "Inter");
            Widgets.Add("UMLight_Admin.GraphicInterface.Text.TitleMenu", "Montserrat");
            Widgets.Add("UMLight.GraphicInterface.Menu.Popup", "Montserrat");
        }

        public static FontFamily getFont(string fontName)
        {
            Console.WriteLine(_fontFamilies);
            if (_fontFamilies.ContainsKey(fontName))
            {
                return _fontFamilies[fontName];
            }

            return new FontFamily("Arial");
        }
    }
}
