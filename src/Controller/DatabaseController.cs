/*
 * Drives the database settings menu: it finds its controls by name, fills the connection fields
 * from a per-user config file or from defaults, copies them into MainContext to open a connection,
 * and probes eight tables to report whether the schema is built. A successful connection enables
 * the rest of the menu bar and writes the fields back to the file. Building calls EnsureCreated
 * directly on an empty database, but over existing tables it first asks for confirmation and then
 * drops and recreates the database. init must run before any handler fires, since it stores the
 * provider input and attaches every click event.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UMLight_Admin.Database;
using UMLight_Admin.GraphicInterface.Button;
using UMLight_Admin.GraphicInterface.Menu;
using UMLight_Admin.GraphicInterface.Text;

namespace UMLight_Admin.Controller
{
    internal class DatabaseController : AbstractController
    {
        /// <summary>
        /// Set by the constructor to the latest instance; readConfig and the connect handler call
        /// procedureConnection through it rather than through this.
        /// </summary>
        private static DatabaseController _controller;
        private SelectInput _sgbdr;
        private static bool _connected = false;
        private bool _writeConfigFile;
        private bool _readConfigFile;
        /// <summary>
        /// One settings file per Windows user, under the roaming application data folder.
        /// </summary>
        private static string _path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\UmlightAdmin\config.ini";
        /// <summary>
        /// When true, readConfig ignores the file and fills in defaults instead; the connect
        /// handler sets it when clicked while Connected is true.
        /// </summary>
        private static bool _ignoreConfigFile = false;

        internal static DatabaseController Controller { get => _controller; private set => _controller = value; }
        public static bool Connected { get => _connected; set => _connected = value; }
        public static string Path { get => _path; }
        public static bool IgnoreConfigFile { get => _ignoreConfigFile; set => _ignoreConfigFile = value; }

        public DatabaseController(AbstractMenu menu, MenuButton button) : base(menu, button)
        {
            Controller = this;
        }

        /// <summary>
        /// Finds the menu's controls by name, hides the build and status controls until a
        /// connection succeeds, and attaches the handlers.
        /// </summary>
        public void init()
        {
            foreach (System.Windows.Forms.Control control in Menu.Controls)
            {
                switch (control.Name)
                {
                    case "btnDatabaseBuild":
                        control.Visible = false;
                        control.Click += _eventBuild;
                        break;
                    case "btnDatabaseValidate":
                        control.Visible = false;
                        control.Click += _eventValid;
                        break;
                    case "btnDatabaseCancel":
                        control.Visible = false;
                        control.Click += _eventCancel;
                        break;
                    case "prgphDatabaseWarning":
                        control.Visible = false;
                        break;
                    case "prgphDatabaseBuilding":
                        control.Visible = false;
                        break;
                    case "prgphDatabaseBuildingMsg":
                        control.Visible = false;
                        break;
                    case "inputDatabaseServer":
                        // Kept in a field so _eventSelectSGBDR can read the chosen provider's
                        // text.
                        _sgbdr = control as SelectInput;
                        _sgbdr.SelectedIndexChanged += _eventSelectSGBDR;
                        break;
                    case "btnDatabaseConnect":
                        control.Click += _eventConnect;
                        break;
                }
            }

            // Runs last because a complete config file connects straight away, and that path needs
            // the handlers and control states set above.
            readConfig();
        }

        /// <summary>
        /// Loads the connection fields from the config file and connects automatically when it is
        /// complete; without a file, or with IgnoreConfigFile set, it fills in default values and
        /// does not connect.
        /// </summary>
        public void readConfig()
        {
            if (!IgnoreConfigFile && File.Exists(Path))
            {
                _readConfigFile = true;
                Dictionary<string, string> configs = new Dictionary<string, string>();
                using (StreamReader reader = new StreamReader(_path))
                {
                    string str;
                    while ((str = reader.ReadLine()) != null)
                    {
                        // Splits at the first colon only, so "pwd:ab:cd" gives key "pwd" and value
                        // "ab:cd"; a line without a colon yields one part and is skipped.
                        string[] tmp = str.Split(new char[] { ':' }, 2);
                        if (tmp.Count() == 2)
                        {
                            // Add throws ArgumentException if the same key appears on two lines.
                            configs.Add(tmp[0], tmp[1]);
                        }
                    }
                }

                bool host = false;
                bool user = false;
                bool pwd = false;
                bool port = false;
                bool provider = false;

                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "inputDatabaseHost":
                            // Each lookup indexes the dictionary directly, so a file missing one
                            // of these keys makes readConfig throw KeyNotFoundException.
                            control.Text = configs["host"];
                            host = true;
                            break;
                        case "inputDatabaseUser":
                            control.Text = configs["user"];
                            user = true;
                            break;
                        case "inputDatabasePwd":
                            // The file stores the password encrypted; unprotectPassword turns it
                            // back into plain text for the input field.
                            control.Text = unprotectPassword(configs["pwd"]);
                            pwd = true;
                            break;
                        case "inputDatabasePort":
                            control.Text = configs["port"];
                            port = true;
                            break;
                        case "inputDatabaseDatabase":
                            control.Text = configs["database"];
                            port = true;
                            break;
                        case "inputDatabaseServer":
                            control.Text = configs["provider"];
                            provider = true;
                            break;
                    }
                }

                // The flags record which inputs were found on the menu, and the automatic
                // connection starts only when all five flags are true.
                if (host && user && pwd && port && provider)
                {
                    DatabaseController.Controller.procedureConnection();
                    return;
                }
            }
            else
            {
                // No file to read: fill in defaults for a local MySQL server on port 3306 with
                // database "umlight", and leave the user and password empty.
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "inputDatabaseHost":
                            control.Text = "localhost";
                            break;
                        case "inputDatabasePort":
                            control.Text = "3306";
                            break;
                        case "inputDatabaseDatabase":
                            control.Text = "umlight";
                            break;
                        case "inputDatabaseServer":
                            control.Text = "MySQL";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one "key:value" line for each recognised input, in the menu's control order, in
        /// the same format readConfig parses.
        /// </summary>
        public void writeConfig()
        {
            string content = "";
            foreach (System.Windows.Forms.Control control in Menu.Controls)
            {
                switch (control.Name)
                {
                    case "inputDatabaseHost":
                        content += "host:" + control.Text + "\n";
                        break;
                    case "inputDatabaseUser":
                        content += "user:" + control.Text + "\n";
                        break;
                    case "inputDatabasePwd":
                        // The password is never written in plain text; it goes through
                        // protectPassword first.
                        content += "pwd:" + protectPassword(control.Text) + "\n";
                        break;
                    case "inputDatabasePort":
                        content += "port:" + control.Text + "\n";
                        break;
                    case "inputDatabaseServer":
                        content += "provider:" + control.Text + "\n";
                        break;
                    case "inputDatabaseDatabase":
                        content += "database:" + control.Text + "\n";
                        break;
                }
            }

            // WriteAllText replaces the whole file on every call.
            System.IO.File.WriteAllText(_path, content);
        }

        /// <summary>
        /// Encrypts with Windows DPAPI under the current user's scope and no extra entropy, so only
        /// the same Windows account can decrypt it. The Base64 result contains no newline, so it
        /// fits on a single config line.
        /// </summary>
        private static string protectPassword(string pwd)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(pwd), null, DataProtectionScope.CurrentUser);
            return System.Convert.ToBase64String(data);
        }

        /// <summary>
        /// Reverses protectPassword. A value that is not valid Base64, or that this user cannot
        /// decrypt, is returned unchanged, so a plain-text pwd line is still used as the password.
        /// </summary>
        private static string unprotectPassword(string value)
        {
            try
            {
                byte[] data = ProtectedData.Unprotect(System.Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(data);
            }
            catch (System.FormatException)
            {
                return value;
            }
            catch (CryptographicException)
            {
                return value;
            }
        }

        /// <summary>
        /// Copies the form fields into MainContext's static settings, refreshes the connection, and
        /// reports whether the database answers. Any exception along the way, including a provider
        /// name Enum.Parse does not recognise, disposes the context when one exists and returns
        /// false.
        /// </summary>
        public bool connect()
        {
            try
            {
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {

                    switch (control.Name)
                    {
                        case "inputDatabaseHost":
                            MainContext.Host = control.Text;
                            break;
                        case "inputDatabaseUser":
                            MainContext.User = control.Text;
                            break;
                        case "inputDatabasePwd":
                            MainContext.Pwd = control.Text;
                            break;
                        case "inputDatabasePort":
                            MainContext.Port = control.Text;
                            break;
                        case "inputDatabaseServer":
                            // Enum.Parse is case-sensitive here, so the provider text must exactly
                            // match a Provider member name, such as the default "MySQL".
                            MainContext.Provider = (Provider)System.Enum.Parse(typeof(Provider), control.Text);
                            break;
                        case "inputDatabaseDatabase":
                            MainContext.DatabaseUsed = control.Text;
                            break;
                    }

                }
                // Called only after every field has been copied, so the refreshed connection uses
                // the whole set of values from the form.
                MainContext.refreshConnection();
                return MainContext.Context.Database.CanConnect();
            }
            catch (System.Exception)
            {
                if(MainContext.Context != null)
                {
                    MainContext.Context.Dispose();
                }
                return false;
            }
        }

        /// <summary>
        /// Attempts a connection and updates the whole form to match the outcome. On success it
        /// shows "Connecté", reveals the build button, reports the schema state from
        /// isDatabaseBuild and saves the config. On failure it leaves only the database button
        /// usable and hides all build controls.
        /// </summary>
        public void procedureConnection()
        {
            if (DatabaseController.Controller.connect())
            {
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "prgphDatabaseConnectedMsg":
                            control.Text = "Connecté";
                            control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00ff00");
                            break;
                        case "btnDatabaseBuild":
                            control.Visible = true;
                            break;
                    }
                }

                // 0 means all eight tables could be read. The menu bar is then enabled, and the
                // controller mapped to menuButtonDatabase is placed, which through
                // AbstractController.place hides every menu before displaying its own.
                if (isDatabaseBuild() == 0)
                {
                    MenuBar.enableAll(null);
                    foreach (KeyValuePair<MenuButton, AbstractController> tmp in MenuBar.MenuButtons)
                    {
                        if (tmp.Key.Name == "menuButtonDatabase")
                        {
                            tmp.Key.select();
                            tmp.Value.place();
                            break;
                        }
                    }

                    foreach (System.Windows.Forms.Control control in Menu.Controls)
                    {
                        switch (control.Name)
                        {
                            case "prgphDatabaseBuilding":
                                control.Visible = true;
                                break;
                            case "prgphDatabaseBuildingMsg":
                                control.Visible = true;
                                control.Text = "Construite";
                                control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00ff00");
                                break;
                        }
                    }
                }
                else if (isDatabaseBuild() == 8)
                {
                    foreach (System.Windows.Forms.Control control in Menu.Controls)
                    {
                        switch (control.Name)
                        {
                            case "prgphDatabaseBuilding":
                                control.Visible = true;
                                break;
                            case "prgphDatabaseBuildingMsg":
                                control.Visible = true;
                                control.Text = "Non construite";
                                control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#4f2d2d");
                                break;
                        }
                    }
                }
                else
                {
                    foreach (System.Windows.Forms.Control control in Menu.Controls)
                    {
                        switch (control.Name)
                        {
                            case "prgphDatabaseBuilding":
                                control.Visible = true;
                                break;
                            case "prgphDatabaseBuildingMsg":
                                control.Visible = true;
                                control.Text = "Problèmes détectés";
                                control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff0000");
                                break;
                        }
                    }
                }

                // Saved only after a successful connection, whatever the build state, so the next
                // start can reconnect automatically.
                writeConfig();
            }

            else
            {
                // On failure, disableAll receives the database button's name, that button is
                // selected and its controller placed so the user stays on this form, and the
                // controls below are reset to hidden.
                MenuBar.disableAll("menuButtonDatabase");
                foreach (KeyValuePair<MenuButton, AbstractController> tmp in MenuBar.MenuButtons)
                {
                    if (tmp.Key.Name == "menuButtonDatabase")
                    {
                        tmp.Key.select();
                        tmp.Value.place();
                        break;
                    }
                }

                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "prgphDatabaseConnectedMsg":
                            control.Text = "Connexion impossible";
                            control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff0000");
                            break;
                        case "btnDatabaseBuild":
                            control.Visible = false;
                            break;
                        case "btnDatabaseValidate":
                            control.Visible = false;
                            break;
                        case "btnDatabaseCancel":
                            control.Visible = false;
                            break;
                        case "prgphDatabaseWarning":
                            control.Visible = false;
                            break;
                        case "prgphDatabaseBuilding":
                            control.Visible = false;
                            break;
                        case "prgphDatabaseBuildingMsg":
                            control.Visible = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Counts how many of eight entity sets fail to be read: each FirstOrDefault runs a query,
        /// and any exception, such as a missing table, adds one. 0 means a complete schema and 8
        /// means none is readable. Because every exception is counted, a dropped connection also
        /// returns 8.
        /// </summary>
        public int isDatabaseBuild()
        {
            int count = 0;

            try
            {
                MainContext.Context.Attributes.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            try
            {
                MainContext.Context.Methods.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            try
            {
                MainContext.Context.UserProjectRanks.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            try
            {
                MainContext.Context.Sides.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            try
            {
                MainContext.Context.Relationships.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            try
            {
                MainContext.Context.Users.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            try
            {
                MainContext.Context.Classes.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            try
            {
                MainContext.Context.Projects.FirstOrDefault();
            }
            catch (System.Exception)
            {
                count++;
            }

            return count;
        }

        /// <summary>
        /// Disables the host and port inputs when "Cosmos" is chosen and enables them for any other
        /// provider.
        /// </summary>
        private void _eventSelectSGBDR(object? sender, System.EventArgs e)
        {
            if (_sgbdr.Text == "Cosmos")
            {
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "inputDatabaseHost":
                            control.Enabled = false;
                            break;
                        case "inputDatabasePort":
                            control.Enabled = false;
                            break;
                    }
                }
            }
            else
            {
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "inputDatabaseHost":
                            control.Enabled = true;
                            break;
                        case "inputDatabasePort":
                            control.Enabled = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// While Connected is true, this sets IgnoreConfigFile and disposes the context instead of
        /// connecting; otherwise it runs the full connection procedure.
        /// </summary>
        private void _eventConnect(object? sender, System.EventArgs e)
        {
            if (Connected)
            {
                IgnoreConfigFile = true;
                MainContext.Context.Dispose();
            }
            else
            {
                DatabaseController.Controller.procedureConnection();
            }

        }

        /// <summary>
        /// On an empty database (8 failed probes) the schema is created at once. If any table
        /// already exists, it only reveals the warning and the Validate/Cancel buttons, because
        /// validating drops the existing database.
        /// </summary>
        private void _eventBuild(object? sender, System.EventArgs e)
        {
            if (isDatabaseBuild() != 8)
            {
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "btnDatabaseBuild":
                            control.Visible = false;
                            break;
                        case "btnDatabaseValidate":
                            control.Visible = true;
                            break;
                        case "btnDatabaseCancel":
                            control.Visible = true;
                            break;
                        case "prgphDatabaseWarning":
                            control.Visible = true;
                            break;

                    }
                }
            }
            else
            {
                // EnsureCreated builds the schema from the model; the probes that follow check
                // whether all eight tables can now be read.
                MainContext.Context.Database.EnsureCreated();

                // A full build enables the menu bar and re-places the database controller, as in
                // procedureConnection.
                if (isDatabaseBuild() == 0)
                {
                    foreach (System.Windows.Forms.Control control in Menu.Controls)
                    {
                        switch (control.Name)
                        {
                            case "prgphDatabaseBuilding":
                                control.Visible = true;
                                break;
                            case "prgphDatabaseBuildingMsg":
                                control.Text = "Construite";
                                control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00ff00");
                                break;
                        }
                    }


                    MenuBar.enableAll(null);
                    foreach (KeyValuePair<MenuButton, AbstractController> tmp in MenuBar.MenuButtons)
                    {
                        if (tmp.Key.Name == "menuButtonDatabase")
                        {
                            tmp.Key.select();
                            tmp.Value.place();
                            break;
                        }
                    }
                }
                else
                {
                    foreach (System.Windows.Forms.Control control in Menu.Controls)
                    {
                        switch (control.Name)
                        {
                            case "prgphDatabaseBuilding":
                                control.Visible = true;
                                break;
                            case "prgphDatabaseBuildingMsg":
                                control.Text = "Construction impossible";
                                control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff0000");
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the confirmation controls and shows the build button again, without touching the
        /// database.
        /// </summary>
        private void _eventCancel(object? sender, System.EventArgs e)
        {
            foreach (System.Windows.Forms.Control control in Menu.Controls)
            {
                switch (control.Name)
                {
                    case "btnDatabaseBuild":
                        control.Visible = true;
                        break;
                    case "btnDatabaseValidate":
                        control.Visible = false;
                        break;
                    case "btnDatabaseCancel":
                        control.Visible = false;
                        break;
                    case "prgphDatabaseWarning":
                        control.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs only after the user confirms the warning: it drops the whole database and recreates
        /// it, so any existing data is lost. Whether or not the rebuild succeeds, the confirmation
        /// controls are hidden and the build button is shown again.
        /// </summary>
        private void _eventValid(object? sender, System.EventArgs e)
        {
            // The drop must come first: EnsureCreated would leave an existing database unchanged.
            MainContext.Context.dropDatabase();
            MainContext.Context.Database.EnsureCreated();

            if (isDatabaseBuild() == 0)
            {
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "prgphDatabaseBuilding":
                            control.Visible = true;
                            break;
                        case "prgphDatabaseBuildingMsg":
                            control.Text = "Construite";
                            control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00ff00");
                            break;
                        case "btnDatabaseBuild":
                            control.Visible = true;
                            break;
                        case "btnDatabaseValidate":
                            control.Visible = false;
                            break;
                        case "btnDatabaseCancel":
                            control.Visible = false;
                            break;
                        case "prgphDatabaseWarning":
                            control.Visible = false;
                            break;
                    }
                }

                MenuBar.enableAll(null);
                foreach (KeyValuePair<MenuButton, AbstractController> tmp in MenuBar.MenuButtons)
                {
                    if (tmp.Key.Name == "menuButtonDatabase")
                    {
                        tmp.Key.select();
                        tmp.Value.place();
                        break;
                    }
                }
            }
            else
            {
                foreach (System.Windows.Forms.Control control in Menu.Controls)
                {
                    switch (control.Name)
                    {
                        case "prgphDatabaseBuilding":
                            control.Visible = true;
                            break;
                        case "prgphDatabaseBuildingMsg":
                            control.Text = "Construction impossible";
                            control.ForeColor = System.Drawing.ColorTranslator.FromHtml("#ff0000");
                            break;
                        case "btnDatabaseBuild":
                            control.Visible = true;
                            break;
                        case "btnDatabaseValidate":
                            control.Visible = false;
                            break;
                        case "btnDatabaseCancel":
                            control.Visible = false;
                            break;
                        case "prgphDatabaseWarning":
                            control.Visible = false;
                            break;
                    }
                }
            }
        }
    }
}
