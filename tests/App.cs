using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UMLight_Admin;
using Xunit;
using Xunit.Abstractions;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("Admin.Tests.StartupFirst", "Admin.Tests")]

namespace Admin.Tests
{
    /// <summary>
    /// The one MainWindow of the test process, built and shown as Program does. Only one can be
    /// built per process, so every test class drives this one, as a user drives the program.
    /// </summary>
    static class App
    {
        private static MainWindow _window;

        public static MainWindow Window
        {
            get
            {
                if (_window == null)
                {
                    Directory.CreateDirectory("font-family");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    _window = new MainWindow();
                    _window.Show();
                }
                return _window;
            }
        }

        public static T Find<T>(string name) where T : Control => (T)Window.Controls.Find(name, true).Single();
        public static Control Find(string name) => Find<Control>(name);
        public static string Text(string name) => Find(name).Text;
        public static bool Shown(string name) => Find(name).Visible;
        public static void Type(string name, string text) => Find(name).Text = text;

        /// <summary>
        /// The code's buttons are Labels: a click runs Control.OnClick, and with it the handlers
        /// the controllers registered.
        /// </summary>
        public static void Click(string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(Find(name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Fills the users page and clicks "Créer".
        /// </summary>
        public static void CreateUser(string firstname, string lastname, string email, string pwd, string confirm, string salary, string rank = "member")
        {
            Type("inputUsersFirstname", firstname);
            Type("inputUsersLastname", lastname);
            Type("inputUsersEmail", email);
            Type("inputUsersPwd", pwd);
            Type("inputUsersPwdConfirm", confirm);
            Type("inputUsersSalary", salary);
            Type("inputUsersRank", rank);
            Click("btnUsersCreate");
        }

        public static void Connect(string provider, string password = "umlight")
        {
            Click("menuButtonDatabase");
            Type("inputDatabaseServer", provider);
            Type("inputDatabaseHost", "localhost");
            Type("inputDatabasePort", provider == "MySQL" ? "3306" : "5432");
            Type("inputDatabaseUser", "umlight");
            Type("inputDatabasePwd", password);
            Type("inputDatabaseDatabase", "umlight");
            Click("btnDatabaseConnect");
        }

        /// <summary>
        /// Connects and leaves an empty, built schema, through the database page's own buttons.
        /// </summary>
        public static void Rebuild(string provider)
        {
            Connect(provider);
            Assert.Equal("Connecté", Text("prgphDatabaseConnectedMsg"));
            Click("btnDatabaseBuild");
            if (Shown("btnDatabaseValidate"))
            {
                Click("btnDatabaseValidate");
            }
            Assert.Equal("Construite", Text("prgphDatabaseBuildingMsg"));
        }
    }

    public class StartupFirst : ITestCollectionOrderer
    {
        public System.Collections.Generic.IEnumerable<ITestCollection> OrderTestCollections(System.Collections.Generic.IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(c => c.DisplayName.EndsWith(nameof(MainWindowTests)) ? 0 : 1);
        }
    }
}
