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

            App.Click("menuButtonUser");
            App.Click("menuButtonFixtures");
            Assert.True(App.Shown("menuDatabase"));
            Assert.False(App.Shown("menuUsers"));
            Assert.False(App.Shown("menuFixtures"));
        }
    }
}
