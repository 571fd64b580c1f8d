/*
 * Drives the database page through App, as a user would, for MySQL and PostgreSQL. It checks what
 * the page shows, what it writes to the settings file and when it lets the other menu pages open.
 * The tests share the one MainWindow and the server's umlight database, so each test starts by
 * connecting or rebuilding instead of relying on what an earlier test left. MainContext.Context
 * and DatabaseController.Controller are only used to clear the database or to check an outcome;
 * connecting, building and confirming a rebuild all go through the page's buttons.
 */
using System.IO;
using System.Linq;
using UMLight_Admin.Controller;
using UMLight_Admin.Database;
using UMLight_Admin.Kernel;
using Xunit;

namespace Admin.Tests
{
    public class DatabasePageTests
    {
        [Theory]
        [InlineData("MySQL")]
        [InlineData("PostgreSQL")]
        public void ConnectsBuildsTheSchemaAndUnlocksTheMenu(string provider)
        {
            App.Connect(provider);
            // Empties the database through the good connection made just above, so the page
            // reports "Non construite" after the next good connection.
            MainContext.Context.dropDatabase();

            // A wrong password must fail the connection and hide the build button. The other pages
            // must stay locked: clicking the users menu leaves the database page shown.
            App.Connect(provider, "wrong");
            Assert.Equal("Connexion impossible", App.Text("prgphDatabaseConnectedMsg"));
            Assert.False(App.Shown("btnDatabaseBuild"));
            App.Click("menuButtonUser");
            Assert.True(App.Shown("menuDatabase"));

            // A good connection alone does not unlock the menu while the schema is not built.
            App.Connect(provider);
            Assert.Equal("Connecté", App.Text("prgphDatabaseConnectedMsg"));
            Assert.True(App.Shown("btnDatabaseBuild"));
            Assert.Equal("Non construite", App.Text("prgphDatabaseBuildingMsg"));
            App.Click("menuButtonUser");
            Assert.True(App.Shown("menuDatabase"));

            App.Click("btnDatabaseBuild");
            Assert.Equal("Construite", App.Text("prgphDatabaseBuildingMsg"));
            // isDatabaseBuild gives 0 once the schema is built, matching the "Construite" the page
            // shows.
            Assert.Equal(0, DatabaseController.Controller.isDatabaseBuild());
            App.Click("menuButtonUser");
            Assert.True(App.Shown("menuUsers"));
            App.Click("menuButtonFixtures");
            Assert.True(App.Shown("menuFixtures"));
        }

        [Fact]
        public void RemembersTheSettingsAndConnectsWithThemAtStart()
        {
            App.Connect("PostgreSQL");
            // The settings file holds one key:value pair per line. Splitting at the first colon
            // only keeps any later colon inside the value.
            var config = File.ReadAllLines(DatabaseController.Path).Select(l => l.Split(new[] { ':' }, 2)).ToDictionary(p => p[0], p => p[1]);
            Assert.Equal("localhost", config["host"]);
            Assert.Equal("umlight", config["user"]);
            Assert.Equal("5432", config["port"]);
            Assert.Equal("PostgreSQL", config["provider"]);
            Assert.Equal("umlight", config["database"]);
            // The password entry must not be stored as typed.
            Assert.NotEqual("umlight", config["pwd"]);

            // A failed connection with other settings must not overwrite the saved ones.
            // readConfig fills the page back from the file, shows the password as typed (though
            // the file does not hold it that way) and reconnects.
            App.Connect("MySQL", "wrong");
            Assert.Equal("Connexion impossible", App.Text("prgphDatabaseConnectedMsg"));
            DatabaseController.Controller.readConfig();
            Assert.Equal("PostgreSQL", App.Text("inputDatabaseServer"));
            Assert.Equal("5432", App.Text("inputDatabasePort"));
            Assert.Equal("umlight", App.Text("inputDatabasePwd"));
            Assert.Equal("Connecté", App.Text("prgphDatabaseConnectedMsg"));
        }

        [Fact]
        public void CosmosDisablesHostAndPort()
        {
            // Setting the server field's text is enough for the page to react. Choosing another
            // provider enables both fields again.
            App.Type("inputDatabaseServer", "Cosmos");
            Assert.False(App.Find("inputDatabaseHost").Enabled);
            Assert.False(App.Find("inputDatabasePort").Enabled);
            App.Type("inputDatabaseServer", "PostgreSQL");
            Assert.True(App.Find("inputDatabaseHost").Enabled);
            Assert.True(App.Find("inputDatabasePort").Enabled);
        }

        [Theory]
        [InlineData("MySQL")]
        [InlineData("PostgreSQL")]
        public void RebuildAsksFirstThenDropsEveryTable(string provider)
        {
            // Rebuild leaves an empty, built schema. The user saved here shows whether the next
            // build drops data.
            App.Rebuild(provider);
            MainContext.Context.Add(new User("kept@example.org", "Kept", "KEPT", User.hash("x"), 1, "member"));
            MainContext.Context.SaveChanges();

            // On a built schema, the build button asks first: the warning and the validate button
            // replace it, and cancelling keeps the data.
            App.Click("btnDatabaseBuild");
            Assert.True(App.Shown("prgphDatabaseWarning"));
            Assert.True(App.Shown("btnDatabaseValidate"));
            Assert.False(App.Shown("btnDatabaseBuild"));
            App.Click("btnDatabaseCancel");
            Assert.False(App.Shown("prgphDatabaseWarning"));
            Assert.True(User.ifExist("kept@example.org"));

            // Validating drops every table and builds them again, so the saved user is gone.
            App.Click("btnDatabaseBuild");
            App.Click("btnDatabaseValidate");
            Assert.Equal("Construite", App.Text("prgphDatabaseBuildingMsg"));
            Assert.Equal(0, DatabaseController.Controller.isDatabaseBuild());
            Assert.False(User.ifExist("kept@example.org"));
        }
    }
}
