/*
 * Checks the window as it first appears, and the loading of the font-family folder. StartupFirst
 * puts this class's collection first, so the start-up state is seen before any other test
 * connects.
 */
using System.Drawing;
using System.IO;
using UMLight_Admin.CustomFontFamily;
using UMLight_Admin.GraphicInterface.Button;
using Xunit;

namespace Admin.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsOnTheDatabasePageWithTheOtherPagesLocked()
        {
            Assert.True(App.Shown("menuDatabase"));
            Assert.True(App.Find<MenuButton>("menuButtonDatabase").isSelected());
            Assert.Equal("Non connecté", App.Text("prgphDatabaseConnectedMsg"));
            Assert.Equal("MySQL", App.Text("inputDatabaseServer"));
            Assert.False(App.Shown("btnDatabaseBuild"));

            // With no connection, the users and fixtures buttons leave the database page shown.
            App.Click("menuButtonUser");
            App.Click("menuButtonFixtures");
            Assert.True(App.Shown("menuDatabase"));
            Assert.False(App.Shown("menuUsers"));
            Assert.False(App.Shown("menuFixtures"));
        }

        [Fact]
        public void LoadsTheRegularAndBoldFilesOfAFamilyAsOneFamily()
        {
            // The window loads once when it is built; its widget table is filled again by Load.
            var window = App.Window;
            // Copies a regular and a bold file of one family into the folder App.Window creates.
            // The finally block removes them even if loading throws.
            string[] files = { "DejaVuSans.ttf", "DejaVuSans-Bold.ttf" };
            foreach (string file in files)
            {
                File.Copy("/usr/share/fonts/truetype/dejavu/" + file, "font-family/" + file, true);
            }
            FontFamilyLoader.Widgets.Clear();
            try
            {
                FontFamilyLoader.Load(window);
            }
            finally
            {
                foreach (string file in files)
                {
                    File.Delete("font-family/" + file);
                }
            }

            // The two files must form one family with both styles, found by its family name. The
            // paragraph widget still maps to Inter.
            FontFamily family = FontFamilyLoader.getFont("DejaVu Sans");
            Assert.Equal("DejaVu Sans", family.Name);
            Assert.True(family.IsStyleAvailable(FontStyle.Regular) && family.IsStyleAvailable(FontStyle.Bold));
            Assert.Equal("Inter", FontFamilyLoader.Widgets["UMLight_Admin.GraphicInterface.Text.Paragraph"]);
        }
    }
}
