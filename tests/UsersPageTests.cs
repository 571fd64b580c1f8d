/*
 * Checks the users page. A valid form saves a user with the hash of its password and shows a
 * success message. A faulty field turns its label red and nothing is saved. RedLabels reads the
 * label colors after each click, so each case shows exactly which fields the page flagged.
 */
using System.Drawing;
using System.Linq;
using UMLight_Admin.Database;
using UMLight_Admin.Kernel;
using Xunit;

namespace Admin.Tests
{
    public class UsersPageTests
    {
        /// <summary>
        /// Label names in form order; RedLabels keeps this order.
        /// </summary>
        private static readonly string[] _labels = { "prgphUsersFirstname", "prgphUsersLastname", "prgphUsersEmail", "prgphUsersPwd", "prgphUsersPwdConfirm", "prgphUsersSalary", "prgphUsersRank" };

        private static string[] RedLabels() => _labels.Where(l => App.Find(l).ForeColor == Color.Red).ToArray();

        [Theory]
        [InlineData("MySQL")]
        [InlineData("PostgreSQL")]
        public void CreatesAUserWithTheHashOfItsPassword(string provider)
        {
            App.Rebuild(provider);
            App.Click("menuButtonUser");

            // The rank is stored as typed, and the salary as the number 420.
            App.CreateUser("Ada", "Lovelace", "ada@example.org", "S3cret!", "S3cret!", "420", "admin");

            Assert.True(App.Shown("prgphUsersSuccessMsg"));
            Assert.Equal("l'utilisateur ada@example.org a été créé", App.Text("prgphUsersSuccessMsg"));
            User user = User.getByEmail("ada@example.org");
            Assert.Equal(User.hash("S3cret!"), user.Password);
            Assert.Equal(("Ada", "Lovelace", 420, "admin"), (user.FirstName, user.LastName, user.Salary, user.Rank));
        }

        [Fact]
        public void MarksEachFaultyFieldAndSavesNothing()
        {
            App.Rebuild("MySQL");
            App.Click("menuButtonUser");
            App.CreateUser("Ada", "Lovelace", "ada@example.org", "S3cret!", "S3cret!", "420");
            // The count is taken once a valid user exists, so the duplicate-email case below has a
            // user to clash with.
            int users = MainContext.Context.Users.Count();

            // Each attempt breaks one field: empty first name, non-numeric salary, a confirmation
            // that differs, or an email already used. Only that field's label is red, so each
            // click clears the previous marks.
            App.CreateUser("", "Hopper", "grace@example.org", "pwd", "pwd", "100");
            Assert.Equal(new[] { "prgphUsersFirstname" }, RedLabels());
            App.CreateUser("Grace", "Hopper", "grace@example.org", "pwd", "pwd", "12a");
            Assert.Equal(new[] { "prgphUsersSalary" }, RedLabels());
            App.CreateUser("Grace", "Hopper", "grace@example.org", "pwd", "other", "100");
            Assert.Equal(new[] { "prgphUsersPwdConfirm" }, RedLabels());
            App.CreateUser("Grace", "Hopper", "ada@example.org", "pwd", "pwd", "100");
            Assert.Equal(new[] { "prgphUsersEmail" }, RedLabels());
            Assert.False(App.Shown("prgphUsersSuccessMsg"));
            Assert.Equal(users, MainContext.Context.Users.Count());

            // The same form with every field right clears all red marks and saves exactly one
            // user.
            App.CreateUser("Grace", "Hopper", "grace@example.org", "pwd", "pwd", "100");
            Assert.Empty(RedLabels());
            Assert.Equal(users + 1, MainContext.Context.Users.Count());
        }
    }
}
