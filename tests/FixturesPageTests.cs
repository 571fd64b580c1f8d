/*
 * Checks the fixtures page, which reports for each demo account whether it exists and generates
 * the accounts together with their projects, classes, attributes, relationships and project ranks.
 * Each test first rebuilds an empty schema through App.Rebuild, then opens the page. It reads the
 * page's labels by names made from the account and a suffix. The counts checked after generating
 * are the whole demo data set on a fresh schema.
 */
using System.Linq;
using UMLight_Admin.Database;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.ProjectClasses;
using Xunit;

namespace Admin.Tests
{
    public class FixturesPageTests
    {
        /// <summary>
        /// Account names as they appear inside the label names, such as prgphFixturesTotoMsg.
        /// </summary>
        private static readonly string[] _accounts = { "Admin", "Toto", "Tata" };

        /// <summary>
        /// Checks one account's status text. It also checks that all four credential labels are
        /// shown together or hidden together, as credentialsShown says.
        /// </summary>
        private static void AssertAccount(string account, string status, bool credentialsShown)
        {
            Assert.Equal(status, App.Text("prgphFixtures" + account + "Msg"));
            foreach (string part in new[] { "EmailTitle", "EmailMsg", "PwdTitle", "PwdMsg" })
            {
                Assert.Equal(credentialsShown, App.Shown("prgphFixtures" + account + part));
            }
        }

        [Fact]
        public void ShowsTheAccountsAsNotGeneratedOnAnEmptyDatabase()
        {
            App.Rebuild("MySQL");
            App.Click("menuButtonFixtures");

            foreach (string account in _accounts)
            {
                AssertAccount(account, "Non généré", false);
            }
        }

        [Theory]
        [InlineData("MySQL")]
        [InlineData("PostgreSQL")]
        public void GeneratesTheDemoAccountsAndProjects(string provider)
        {
            App.Rebuild(provider);
            App.Click("menuButtonFixtures");
            // After generating, each account's shown password must hash to the stored one, so the
            // page shows the clear password of the account it saved.
            App.Click("btnFixturesGenerate");

            foreach (string account in _accounts)
            {
                AssertAccount(account, "Généré", true);
                User user = User.getByEmail(App.Text("prgphFixtures" + account + "EmailMsg"));
                Assert.Equal(User.hash(App.Text("prgphFixtures" + account + "PwdMsg")), user.Password);
                Assert.Equal(account == "Admin" ? "admin" : "member", user.Rank);
            }

            MainContext context = MainContext.Context;
            // The demo data set is three projects, 12 classes, 46 attributes (two of them in
            // Expertise), 9 relationships with two sides each, and three member ranks. Toto
            // administers two projects and Tata one.
            Assert.Equal(new[] { "Concessionnaire", "Hôpital", "Leasing" }, context.Projects.Select(p => p.Name).OrderBy(n => n).ToArray());
            Assert.Equal(12, context.Classes.Count());
            Assert.Equal(46, context.Attributes.Count());
            Assert.Equal(2, context.Attributes.Count(a => a.Class.Name == "Expertise"));
            Assert.Equal(9, context.Relationships.Count());
            Assert.Equal(18, context.Sides.Count());
            // The email and project name are projected and loaded with ToList, then joined into
            // strings in memory.
            var admins = context.UserProjectRanks.Where(r => r.Rank == "admin").Select(r => new { r.User.Email, r.Project.Name }).ToList()
                .Select(r => r.Email + " " + r.Name).OrderBy(r => r).ToArray();
            Assert.Equal(new[] { "tata@fixtures.example Leasing", "toto@fixtures.example Concessionnaire", "toto@fixtures.example Hôpital" }, admins);
            Assert.Equal(3, context.UserProjectRanks.Count(r => r.Rank == "member"));
        }

        [Fact]
        public void RemovingAProjectAdminRemovesTheirAccountAndProjects()
        {
            App.Rebuild("MySQL");
            App.Click("menuButtonFixtures");
            App.Click("btnFixturesGenerate");
            MainContext.refreshConnection();

            // Removing Tata also removes Leasing, the only project Tata administers, and leaves
            // Toto's two projects.
            User.getByEmail("tata@fixtures.example").remove();

            MainContext context = MainContext.Context;
            Assert.False(User.ifExist("tata@fixtures.example"));
            Assert.Equal(new[] { "Concessionnaire", "Hôpital" }, context.Projects.Select(p => p.Name).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void SaysAnInstanceExistsForAnAccountWithAnotherPassword()
        {
            App.Rebuild("MySQL");
            App.Click("menuButtonUser");
            // An admin with the fixtures email but another password counts as an existing
            // instance. Its credentials stay hidden, and Toto is still not generated.
            App.CreateUser("Admin", "ADMIN", "admin@fixtures.example", "another", "another", "60", "admin");

            App.Click("menuButtonFixtures");

            AssertAccount("Admin", "Une instance existe déjà", false);
            AssertAccount("Toto", "Non généré", false);
        }
    }
}
