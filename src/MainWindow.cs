/*
 * Builds the administration main window: InitializeComponent creates a menu bar with three buttons
 * and three panels of the same size, for the database connection, user creation and fixtures. The
 * constructor then applies the loaded font families, pairs each button with a controller that
 * holds its panel, and initialises the controllers. Order matters here: the configuration folder
 * and font families are prepared before any control exists, fonts are reassigned only once
 * InitializeComponent has built the control tree, and the controllers' init calls come after
 * initMenuBar has created them. The database entry starts selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using UMLight_Admin.CustomFontFamily;
using UMLight_Admin.GraphicInterface.Menu;
using UMLight_Admin.GraphicInterface.Button;
using UMLight_Admin.Controller;

namespace UMLight_Admin
{
    /// <summary>
    /// Affiche la fenêtre principale. (interface) 
    /// </summary>
    public class MainWindow : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Container for the three menu buttons; the buttons themselves are registered through
        /// static members of the MenuBar type in initMenuBar.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Menu.MenuBar menuBar;
        private UMLight_Admin.GraphicInterface.Button.MenuButton menuButtonDatabase;
        private UMLight_Admin.GraphicInterface.Button.MenuButton menuButtonFixtures;
        private UMLight_Admin.GraphicInterface.Button.MenuButton menuButtonUser;
        private System.Windows.Forms.PictureBox bottomLogo;
        private UMLight_Admin.GraphicInterface.Text.TitleMenu titleDatabase;
        private UMLight_Admin.GraphicInterface.Text.Separator separator1;
        /// <summary>
        /// Panel for the connection settings and the connect, build, validate and cancel buttons;
        /// it is handed to DatabaseController in initMenuBar.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Menu.FullMenu menuDatabase;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputDatabaseDatabase;
        /// <summary>
        /// Drop-down list limited to SQLServer, Cosmos, PostgreSQL and MySQL; no selection is set
        /// here.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Text.SelectInput inputDatabaseServer;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseDatabase;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseServer;
        /// <summary>
        /// Pre-filled with 3306, just as the host and database name inputs are pre-filled with
        /// localhost and umlight.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Text.TextInput inputDatabasePort;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabasePort;
        /// <summary>
        /// Masked with a bullet PasswordChar, as are both user password inputs.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Text.TextInput inputDatabasePwd;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabasePwd;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputDatabaseUser;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseUser;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputDatabaseHost;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseHost;
        private UMLight_Admin.GraphicInterface.Button.ClassicButton btnDatabaseBuild;
        private UMLight_Admin.GraphicInterface.Button.ClassicButton btnDatabaseConnect;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseConnectedMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseBuildingMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseBuilding;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseConnected;
        private UMLight_Admin.GraphicInterface.Button.ClassicButton btnDatabaseCancel;
        private UMLight_Admin.GraphicInterface.Button.ClassicButton btnDatabaseValidate;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphDatabaseWarning;
        /// <summary>
        /// Panel with the user form and its create button; it is handed to UserController.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Menu.FullMenu menuUsers;
        private UMLight_Admin.GraphicInterface.Button.ClassicButton btnUsersCreate;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputUsersPwd;
        /// <summary>
        /// Offers only member and admin.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Text.SelectInput inputUsersRank;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersPwd;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersRank;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputUsersSalary;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersSalary;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputUsersEmail;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersEmail;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputUsersLastname;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersLastname;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputUsersFirstname;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersFirstname;
        private UMLight_Admin.GraphicInterface.Text.Separator separator2;
        private UMLight_Admin.GraphicInterface.Text.TitleMenu titleUsers;
        private UMLight_Admin.GraphicInterface.Text.TextInput inputUsersPwdConfirm;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersPwdConfirm;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphUsersSuccessMsg;
        /// <summary>
        /// Panel showing three fixture accounts with their emails and passwords beside a generate
        /// button; it is handed to FixturesController.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Menu.FullMenu menuFixtures;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTotoMsg;
        private UMLight_Admin.GraphicInterface.Button.ClassicButton btnFixturesGenerate;
        private UMLight_Admin.GraphicInterface.Text.Separator separator3;
        private UMLight_Admin.GraphicInterface.Text.TitleMenu titleFixtures;
        private UMLight_Admin.GraphicInterface.Text.TitleThird titleFixturesTata;
        private UMLight_Admin.GraphicInterface.Text.TitleThird titleFixturesToto;
        private UMLight_Admin.GraphicInterface.Text.TitleThird titleFixturesAdmin;
        private UMLight_Admin.GraphicInterface.Text.VerticalSeparator verticalSeparator1;
        private UMLight_Admin.GraphicInterface.Text.VerticalSeparator verticalSeparator2;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTataMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesAdminMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTotoPwdMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTotoEmailMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTotoPwdTitle;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTotoEmailTitle;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTataPwdTitle;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTataEmailTitle;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesAdminPwdTitle;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesAdminEmailTitle;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesAdminPwdMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesAdminEmailMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTataPwdMsg;
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphFixturesTataEmailMsg;
        /// <summary>
        /// Version label anchored bottom-left; its font is set separately in the constructor.
        /// </summary>
        private UMLight_Admin.GraphicInterface.Text.Paragraph prgphVersion;

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public MainWindow()
        {
            // Initialiser le dossier de configuration.
            this.initConfFolder();

            // Charger les fontes.
            FontFamilyLoader.Load(this);

            // Must come before the font and menu setup below, since those steps read the fields it
            // assigns.
            InitializeComponent();
            // Re-applies the designer's background, since #f6f2f2 is RGB 246, 242, 242.
            BackColor = ColorTranslator.FromHtml("#f6f2f2");
            // Stops the window from shrinking below 848 by 480; the designer's client size is 800
            // by 450.
            MinimumSize = new System.Drawing.Size(848, 480);

            // Initialiser les fontes.
            this.Font = new Font(FontFamilyLoader.getFont("Montserrat"), 8, FontStyle.Regular);
            // Walks the whole control tree from the form down, swapping font families by control
            // type.
            this.initFont(this.Controls);
            // Runs after initFont, so the version label ends up in Inter at 8 points whatever the
            // type map gave it; unlike initFont, this also forces the size and keeps only the
            // style.
            prgphVersion.Font = new Font(FontFamilyLoader.getFont("Inter"), 8, prgphVersion.Font.Style);

            // Initialiser la barre de menu.
            this.initMenuBar();

            // Initialiser les contrôleurs.
            DatabaseController.Controller.init();
            // These init calls follow initMenuBar, which is where the three controller objects are
            // constructed.
            UserController.Controller.init();
            FixturesController.Controller.init();
        }

        /// <summary>
        /// Registers each menu button with a new controller that receives the matching panel and
        /// that button, then selects the database button.
        /// </summary>
        public void initMenuBar()
        {
            MenuBar.addButton(menuButtonDatabase, new DatabaseController(menuDatabase, this.menuButtonDatabase));
            MenuBar.addButton(menuButtonUser, new UserController(menuUsers, this.menuButtonUser));
            MenuBar.addButton(menuButtonFixtures, new FixturesController(menuFixtures, this.menuButtonFixtures));

            // The string equals the Name given to the database button in InitializeComponent.
            MenuBar.disableAll("menuButtonDatabase");
            menuButtonDatabase.select();

            // MenuButtons is indexed by the button object, the same key that was passed to
            // addButton.
            MenuBar.MenuButtons[menuButtonDatabase].place();
            MenuBar.refreshBtnPos(true);
        }

        /// <summary>
        /// Recursive and depth-first: each control whose full type name, namespace included as
        /// GetType().ToString() gives it, is a key of FontFamilyLoader.Widgets gets the mapped
        /// family. It then descends into its children whether or not it matched, and an empty
        /// collection ends a branch. For example, a Paragraph in menuFixtures is reached through
        /// the form, then menuFixtures.
        /// </summary>
        public void initFont(Control.ControlCollection control)
        {
            if (control.Count > 0)
            {
                foreach (Control c in control)
                {
                    if (FontFamilyLoader.Widgets.ContainsKey(c.GetType().ToString()))
                    {
                        // A new Font is built because Font objects are immutable; only the family
                        // changes, and the control's current size and style are kept.
                        c.Font = new Font(FontFamilyLoader.getFont(FontFamilyLoader.Widgets[c.GetType().ToString()]), c.Font.Size, c.Font.Style);
                    }

                    this.initFont(c.Controls);
                }
            }
        }

        /// <summary>
        /// Ensures an UmlightAdmin folder exists under the user's application data folder; the
        /// constructor calls this first, before fonts or controls.
        /// </summary>
        public void initConfFolder()
        {
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\UmlightAdmin"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\UmlightAdmin");
            }


        }
        /// <summary>
        ///Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when called through Dispose() with disposing true and
            // when it exists; base.Dispose then releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then suspends layout while setting positions, colours, fonts and
        /// texts. It nests the inputs and labels in their panels and the three menu buttons in the
        /// bar, then resumes layout. Font families named here, such as Arial and Montserrat, are
        /// later replaced by initFont for mapped types. The three panels share the size 800 by 334
        /// but start at different locations.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.bottomLogo = new System.Windows.Forms.PictureBox();
            this.prgphVersion = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.menuFixtures = new UMLight_Admin.GraphicInterface.Menu.FullMenu();
            this.prgphFixturesAdminPwdMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesAdminEmailMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTataPwdMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTataEmailMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTataPwdTitle = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTataEmailTitle = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesAdminPwdTitle = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesAdminEmailTitle = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTotoPwdMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTotoEmailMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTotoPwdTitle = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTotoEmailTitle = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesTataMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphFixturesAdminMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.verticalSeparator2 = new UMLight_Admin.GraphicInterface.Text.VerticalSeparator();
            this.verticalSeparator1 = new UMLight_Admin.GraphicInterface.Text.VerticalSeparator();
            this.titleFixturesTata = new UMLight_Admin.GraphicInterface.Text.TitleThird();
            this.titleFixturesToto = new UMLight_Admin.GraphicInterface.Text.TitleThird();
            this.titleFixturesAdmin = new UMLight_Admin.GraphicInterface.Text.TitleThird();
            this.prgphFixturesTotoMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.btnFixturesGenerate = new UMLight_Admin.GraphicInterface.Button.ClassicButton();
            this.separator3 = new UMLight_Admin.GraphicInterface.Text.Separator();
            this.titleFixtures = new UMLight_Admin.GraphicInterface.Text.TitleMenu();
            this.menuUsers = new UMLight_Admin.GraphicInterface.Menu.FullMenu();
            this.prgphUsersSuccessMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputUsersPwdConfirm = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphUsersPwdConfirm = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.btnUsersCreate = new UMLight_Admin.GraphicInterface.Button.ClassicButton();
            this.inputUsersPwd = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.inputUsersRank = new UMLight_Admin.GraphicInterface.Text.SelectInput();
            this.prgphUsersPwd = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphUsersRank = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputUsersSalary = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphUsersSalary = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputUsersEmail = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphUsersEmail = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputUsersLastname = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphUsersLastname = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputUsersFirstname = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphUsersFirstname = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.separator2 = new UMLight_Admin.GraphicInterface.Text.Separator();
            this.titleUsers = new UMLight_Admin.GraphicInterface.Text.TitleMenu();
            this.menuDatabase = new UMLight_Admin.GraphicInterface.Menu.FullMenu();
            this.prgphDatabaseWarning = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphDatabaseConnectedMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphDatabaseBuildingMsg = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphDatabaseBuilding = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphDatabaseConnected = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.btnDatabaseCancel = new UMLight_Admin.GraphicInterface.Button.ClassicButton();
            this.btnDatabaseValidate = new UMLight_Admin.GraphicInterface.Button.ClassicButton();
            this.btnDatabaseBuild = new UMLight_Admin.GraphicInterface.Button.ClassicButton();
            this.btnDatabaseConnect = new UMLight_Admin.GraphicInterface.Button.ClassicButton();
            this.inputDatabaseDatabase = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.inputDatabaseServer = new UMLight_Admin.GraphicInterface.Text.SelectInput();
            this.prgphDatabaseDatabase = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.prgphDatabaseServer = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputDatabasePort = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphDatabasePort = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputDatabasePwd = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphDatabasePwd = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputDatabaseUser = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphDatabaseUser = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.inputDatabaseHost = new UMLight_Admin.GraphicInterface.Text.TextInput();
            this.prgphDatabaseHost = new UMLight_Admin.GraphicInterface.Text.Paragraph();
            this.separator1 = new UMLight_Admin.GraphicInterface.Text.Separator();
            this.titleDatabase = new UMLight_Admin.GraphicInterface.Text.TitleMenu();
            this.menuBar = new UMLight_Admin.GraphicInterface.Menu.MenuBar();
            this.menuButtonFixtures = new UMLight_Admin.GraphicInterface.Button.MenuButton();
            this.menuButtonUser = new UMLight_Admin.GraphicInterface.Button.MenuButton();
            this.menuButtonDatabase = new UMLight_Admin.GraphicInterface.Button.MenuButton();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLogo)).BeginInit();
            this.menuFixtures.SuspendLayout();
            this.menuUsers.SuspendLayout();
            this.menuDatabase.SuspendLayout();
            this.menuBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomLogo
            // 
            this.bottomLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomLogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("bottomLogo.ErrorImage")));
            this.bottomLogo.ImageLocation = "images/logo-admin64.png";
            this.bottomLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("bottomLogo.InitialImage")));
            this.bottomLogo.Location = new System.Drawing.Point(597, 374);
            this.bottomLogo.Name = "bottomLogo";
            this.bottomLogo.Size = new System.Drawing.Size(191, 64);
            this.bottomLogo.TabIndex = 2;
            this.bottomLogo.TabStop = false;
            // 
            // prgphVersion
            // 
            this.prgphVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prgphVersion.AutoSize = true;
            this.prgphVersion.Font = new System.Drawing.Font("Inter", 12F);
            this.prgphVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphVersion.Location = new System.Drawing.Point(12, 426);
            this.prgphVersion.Name = "prgphVersion";
            this.prgphVersion.Size = new System.Drawing.Size(129, 19);
            this.prgphVersion.TabIndex = 37;
            this.prgphVersion.Text = "Version b-a1.0.0";
            // 
            // menuFixtures
            // 
            this.menuFixtures.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuFixtures.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.menuFixtures.Controls.Add(this.prgphFixturesAdminPwdMsg);
            this.menuFixtures.Controls.Add(this.prgphFixturesAdminEmailMsg);
            this.menuFixtures.Controls.Add(this.prgphFixturesTataPwdMsg);
            this.menuFixtures.Controls.Add(this.prgphFixturesTataEmailMsg);
            this.menuFixtures.Controls.Add(this.prgphFixturesTataPwdTitle);
            this.menuFixtures.Controls.Add(this.prgphFixturesTataEmailTitle);
            this.menuFixtures.Controls.Add(this.prgphFixturesAdminPwdTitle);
            this.menuFixtures.Controls.Add(this.prgphFixturesAdminEmailTitle);
            this.menuFixtures.Controls.Add(this.prgphFixturesTotoPwdMsg);
            this.menuFixtures.Controls.Add(this.prgphFixturesTotoEmailMsg);
            this.menuFixtures.Controls.Add(this.prgphFixturesTotoPwdTitle);
            this.menuFixtures.Controls.Add(this.prgphFixturesTotoEmailTitle);
            this.menuFixtures.Controls.Add(this.prgphFixturesTataMsg);
            this.menuFixtures.Controls.Add(this.prgphFixturesAdminMsg);
            this.menuFixtures.Controls.Add(this.verticalSeparator2);
            this.menuFixtures.Controls.Add(this.verticalSeparator1);
            this.menuFixtures.Controls.Add(this.titleFixturesTata);
            this.menuFixtures.Controls.Add(this.titleFixturesToto);
            this.menuFixtures.Controls.Add(this.titleFixturesAdmin);
            this.menuFixtures.Controls.Add(this.prgphFixturesTotoMsg);
            this.menuFixtures.Controls.Add(this.btnFixturesGenerate);
            this.menuFixtures.Controls.Add(this.separator3);
            this.menuFixtures.Controls.Add(this.titleFixtures);
            this.menuFixtures.Location = new System.Drawing.Point(0, 34);
            this.menuFixtures.Name = "menuFixtures";
            this.menuFixtures.Size = new System.Drawing.Size(800, 334);
            this.menuFixtures.TabIndex = 0;
            // 
            // prgphFixturesAdminPwdMsg
            // 
            this.prgphFixturesAdminPwdMsg.AutoSize = true;
            this.prgphFixturesAdminPwdMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesAdminPwdMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesAdminPwdMsg.Location = new System.Drawing.Point(73, 174);
            this.prgphFixturesAdminPwdMsg.Name = "prgphFixturesAdminPwdMsg";
            this.prgphFixturesAdminPwdMsg.Size = new System.Drawing.Size(128, 18);
            this.prgphFixturesAdminPwdMsg.TabIndex = 0;
            this.prgphFixturesAdminPwdMsg.Text = "Admin_P@ss0rd";
            // 
            // prgphFixturesAdminEmailMsg
            // 
            this.prgphFixturesAdminEmailMsg.AutoSize = true;
            this.prgphFixturesAdminEmailMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesAdminEmailMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesAdminEmailMsg.Location = new System.Drawing.Point(73, 129);
            this.prgphFixturesAdminEmailMsg.Name = "prgphFixturesAdminEmailMsg";
            this.prgphFixturesAdminEmailMsg.Size = new System.Drawing.Size(129, 18);
            this.prgphFixturesAdminEmailMsg.TabIndex = 0;
            this.prgphFixturesAdminEmailMsg.Text = "admin@fixtures.example";
            // 
            // prgphFixturesTataPwdMsg
            // 
            this.prgphFixturesTataPwdMsg.AutoSize = true;
            this.prgphFixturesTataPwdMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTataPwdMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTataPwdMsg.Location = new System.Drawing.Point(573, 174);
            this.prgphFixturesTataPwdMsg.Name = "prgphFixturesTataPwdMsg";
            this.prgphFixturesTataPwdMsg.Size = new System.Drawing.Size(112, 18);
            this.prgphFixturesTataPwdMsg.TabIndex = 0;
            this.prgphFixturesTataPwdMsg.Text = "Tata_P@ss0rd";
            // 
            // prgphFixturesTataEmailMsg
            // 
            this.prgphFixturesTataEmailMsg.AutoSize = true;
            this.prgphFixturesTataEmailMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTataEmailMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTataEmailMsg.Location = new System.Drawing.Point(573, 129);
            this.prgphFixturesTataEmailMsg.Name = "prgphFixturesTataEmailMsg";
            this.prgphFixturesTataEmailMsg.Size = new System.Drawing.Size(112, 18);
            this.prgphFixturesTataEmailMsg.TabIndex = 0;
            this.prgphFixturesTataEmailMsg.Text = "tata@fixtures.example";
            // 
            // prgphFixturesTataPwdTitle
            // 
            this.prgphFixturesTataPwdTitle.AutoSize = true;
            this.prgphFixturesTataPwdTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTataPwdTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTataPwdTitle.Location = new System.Drawing.Point(553, 156);
            this.prgphFixturesTataPwdTitle.Name = "prgphFixturesTataPwdTitle";
            this.prgphFixturesTataPwdTitle.Size = new System.Drawing.Size(111, 18);
            this.prgphFixturesTataPwdTitle.TabIndex = 0;
            this.prgphFixturesTataPwdTitle.Text = "Mot de passe :";
            // 
            // prgphFixturesTataEmailTitle
            // 
            this.prgphFixturesTataEmailTitle.AutoSize = true;
            this.prgphFixturesTataEmailTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTataEmailTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTataEmailTitle.Location = new System.Drawing.Point(553, 111);
            this.prgphFixturesTataEmailTitle.Name = "prgphFixturesTataEmailTitle";
            this.prgphFixturesTataEmailTitle.Size = new System.Drawing.Size(56, 18);
            this.prgphFixturesTataEmailTitle.TabIndex = 0;
            this.prgphFixturesTataEmailTitle.Text = "Email :";
            // 
            // prgphFixturesAdminPwdTitle
            // 
            this.prgphFixturesAdminPwdTitle.AutoSize = true;
            this.prgphFixturesAdminPwdTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesAdminPwdTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesAdminPwdTitle.Location = new System.Drawing.Point(53, 156);
            this.prgphFixturesAdminPwdTitle.Name = "prgphFixturesAdminPwdTitle";
            this.prgphFixturesAdminPwdTitle.Size = new System.Drawing.Size(111, 18);
            this.prgphFixturesAdminPwdTitle.TabIndex = 0;
            this.prgphFixturesAdminPwdTitle.Text = "Mot de passe :";
            // 
            // prgphFixturesAdminEmailTitle
            // 
            this.prgphFixturesAdminEmailTitle.AutoSize = true;
            this.prgphFixturesAdminEmailTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesAdminEmailTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesAdminEmailTitle.Location = new System.Drawing.Point(53, 111);
            this.prgphFixturesAdminEmailTitle.Name = "prgphFixturesAdminEmailTitle";
            this.prgphFixturesAdminEmailTitle.Size = new System.Drawing.Size(56, 18);
            this.prgphFixturesAdminEmailTitle.TabIndex = 0;
            this.prgphFixturesAdminEmailTitle.Text = "Email :";
            // 
            // prgphFixturesTotoPwdMsg
            // 
            this.prgphFixturesTotoPwdMsg.AutoSize = true;
            this.prgphFixturesTotoPwdMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTotoPwdMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTotoPwdMsg.Location = new System.Drawing.Point(323, 174);
            this.prgphFixturesTotoPwdMsg.Name = "prgphFixturesTotoPwdMsg";
            this.prgphFixturesTotoPwdMsg.Size = new System.Drawing.Size(112, 18);
            this.prgphFixturesTotoPwdMsg.TabIndex = 0;
            this.prgphFixturesTotoPwdMsg.Text = "Toto_P@ss0rd";
            // 
            // prgphFixturesTotoEmailMsg
            // 
            this.prgphFixturesTotoEmailMsg.AutoSize = true;
            this.prgphFixturesTotoEmailMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTotoEmailMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTotoEmailMsg.Location = new System.Drawing.Point(323, 129);
            this.prgphFixturesTotoEmailMsg.Name = "prgphFixturesTotoEmailMsg";
            this.prgphFixturesTotoEmailMsg.Size = new System.Drawing.Size(112, 18);
            this.prgphFixturesTotoEmailMsg.TabIndex = 0;
            this.prgphFixturesTotoEmailMsg.Text = "toto@fixtures.example";
            // 
            // prgphFixturesTotoPwdTitle
            // 
            this.prgphFixturesTotoPwdTitle.AutoSize = true;
            this.prgphFixturesTotoPwdTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTotoPwdTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTotoPwdTitle.Location = new System.Drawing.Point(303, 156);
            this.prgphFixturesTotoPwdTitle.Name = "prgphFixturesTotoPwdTitle";
            this.prgphFixturesTotoPwdTitle.Size = new System.Drawing.Size(111, 18);
            this.prgphFixturesTotoPwdTitle.TabIndex = 0;
            this.prgphFixturesTotoPwdTitle.Text = "Mot de passe :";
            // 
            // prgphFixturesTotoEmailTitle
            // 
            this.prgphFixturesTotoEmailTitle.AutoSize = true;
            this.prgphFixturesTotoEmailTitle.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTotoEmailTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphFixturesTotoEmailTitle.Location = new System.Drawing.Point(303, 111);
            this.prgphFixturesTotoEmailTitle.Name = "prgphFixturesTotoEmailTitle";
            this.prgphFixturesTotoEmailTitle.Size = new System.Drawing.Size(56, 18);
            this.prgphFixturesTotoEmailTitle.TabIndex = 0;
            this.prgphFixturesTotoEmailTitle.Text = "Email :";
            // 
            // prgphFixturesTataMsg
            // 
            this.prgphFixturesTataMsg.AutoSize = true;
            this.prgphFixturesTataMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTataMsg.ForeColor = System.Drawing.Color.Lime;
            this.prgphFixturesTataMsg.Location = new System.Drawing.Point(538, 83);
            this.prgphFixturesTataMsg.Name = "prgphFixturesTataMsg";
            this.prgphFixturesTataMsg.Size = new System.Drawing.Size(68, 18);
            this.prgphFixturesTataMsg.TabIndex = 0;
            this.prgphFixturesTataMsg.Text = "Success";
            // 
            // prgphFixturesAdminMsg
            // 
            this.prgphFixturesAdminMsg.AutoSize = true;
            this.prgphFixturesAdminMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesAdminMsg.ForeColor = System.Drawing.Color.Lime;
            this.prgphFixturesAdminMsg.Location = new System.Drawing.Point(37, 83);
            this.prgphFixturesAdminMsg.Name = "prgphFixturesAdminMsg";
            this.prgphFixturesAdminMsg.Size = new System.Drawing.Size(68, 18);
            this.prgphFixturesAdminMsg.TabIndex = 36;
            this.prgphFixturesAdminMsg.Text = "Success";
            // 
            // verticalSeparator2
            // 
            this.verticalSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.verticalSeparator2.Location = new System.Drawing.Point(505, 64);
            this.verticalSeparator2.Name = "verticalSeparator2";
            this.verticalSeparator2.Size = new System.Drawing.Size(1, 179);
            this.verticalSeparator2.TabIndex = 35;
            // 
            // verticalSeparator1
            // 
            this.verticalSeparator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.verticalSeparator1.Location = new System.Drawing.Point(255, 64);
            this.verticalSeparator1.Name = "verticalSeparator1";
            this.verticalSeparator1.Size = new System.Drawing.Size(1, 179);
            this.verticalSeparator1.TabIndex = 34;
            // 
            // titleFixturesTata
            // 
            this.titleFixturesTata.AutoSize = true;
            this.titleFixturesTata.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.titleFixturesTata.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.titleFixturesTata.Location = new System.Drawing.Point(532, 64);
            this.titleFixturesTata.Name = "titleFixturesTata";
            this.titleFixturesTata.Size = new System.Drawing.Size(41, 19);
            this.titleFixturesTata.TabIndex = 33;
            this.titleFixturesTata.Text = "Tata";
            // 
            // titleFixturesToto
            // 
            this.titleFixturesToto.AutoSize = true;
            this.titleFixturesToto.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.titleFixturesToto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.titleFixturesToto.Location = new System.Drawing.Point(282, 64);
            this.titleFixturesToto.Name = "titleFixturesToto";
            this.titleFixturesToto.Size = new System.Drawing.Size(43, 19);
            this.titleFixturesToto.TabIndex = 0;
            this.titleFixturesToto.Text = "Toto";
            // 
            // titleFixturesAdmin
            // 
            this.titleFixturesAdmin.AutoSize = true;
            this.titleFixturesAdmin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.titleFixturesAdmin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.titleFixturesAdmin.Location = new System.Drawing.Point(32, 64);
            this.titleFixturesAdmin.Name = "titleFixturesAdmin";
            this.titleFixturesAdmin.Size = new System.Drawing.Size(58, 19);
            this.titleFixturesAdmin.TabIndex = 0;
            this.titleFixturesAdmin.Text = "Admin";
            // 
            // prgphFixturesTotoMsg
            // 
            this.prgphFixturesTotoMsg.AutoSize = true;
            this.prgphFixturesTotoMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphFixturesTotoMsg.ForeColor = System.Drawing.Color.Lime;
            this.prgphFixturesTotoMsg.Location = new System.Drawing.Point(288, 83);
            this.prgphFixturesTotoMsg.Name = "prgphFixturesTotoMsg";
            this.prgphFixturesTotoMsg.Size = new System.Drawing.Size(68, 18);
            this.prgphFixturesTotoMsg.TabIndex = 0;
            this.prgphFixturesTotoMsg.Text = "Success";
            // 
            // btnFixturesGenerate
            // 
            this.btnFixturesGenerate.AutoSize = true;
            this.btnFixturesGenerate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(34)))), ((int)(((byte)(55)))));
            this.btnFixturesGenerate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFixturesGenerate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnFixturesGenerate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnFixturesGenerate.Location = new System.Drawing.Point(329, 283);
            this.btnFixturesGenerate.Name = "btnFixturesGenerate";
            this.btnFixturesGenerate.Padding = new System.Windows.Forms.Padding(16, 1, 16, 1);
            this.btnFixturesGenerate.Size = new System.Drawing.Size(102, 21);
            this.btnFixturesGenerate.TabIndex = 27;
            this.btnFixturesGenerate.Text = "Générer";
            // 
            // separator3
            // 
            this.separator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separator3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.separator3.Location = new System.Drawing.Point(19, 51);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(766, 1);
            this.separator3.TabIndex = 1;
            // 
            // titleFixtures
            // 
            this.titleFixtures.AutoSize = true;
            this.titleFixtures.Font = new System.Drawing.Font("Montserrat", 20F, System.Drawing.FontStyle.Bold);
            this.titleFixtures.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.titleFixtures.Location = new System.Drawing.Point(12, 11);
            this.titleFixtures.Name = "titleFixtures";
            this.titleFixtures.Size = new System.Drawing.Size(132, 37);
            this.titleFixtures.TabIndex = 0;
            this.titleFixtures.Text = "Fixtures";
            // 
            // menuUsers
            // 
            this.menuUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.menuUsers.Controls.Add(this.prgphUsersSuccessMsg);
            this.menuUsers.Controls.Add(this.inputUsersPwdConfirm);
            this.menuUsers.Controls.Add(this.prgphUsersPwdConfirm);
            this.menuUsers.Controls.Add(this.btnUsersCreate);
            this.menuUsers.Controls.Add(this.inputUsersPwd);
            this.menuUsers.Controls.Add(this.inputUsersRank);
            this.menuUsers.Controls.Add(this.prgphUsersPwd);
            this.menuUsers.Controls.Add(this.prgphUsersRank);
            this.menuUsers.Controls.Add(this.inputUsersSalary);
            this.menuUsers.Controls.Add(this.prgphUsersSalary);
            this.menuUsers.Controls.Add(this.inputUsersEmail);
            this.menuUsers.Controls.Add(this.prgphUsersEmail);
            this.menuUsers.Controls.Add(this.inputUsersLastname);
            this.menuUsers.Controls.Add(this.prgphUsersLastname);
            this.menuUsers.Controls.Add(this.inputUsersFirstname);
            this.menuUsers.Controls.Add(this.prgphUsersFirstname);
            this.menuUsers.Controls.Add(this.separator2);
            this.menuUsers.Controls.Add(this.titleUsers);
            this.menuUsers.Location = new System.Drawing.Point(320, 385);
            this.menuUsers.Name = "menuUsers";
            this.menuUsers.Size = new System.Drawing.Size(800, 334);
            this.menuUsers.TabIndex = 36;
            // 
            // prgphUsersSuccessMsg
            // 
            this.prgphUsersSuccessMsg.AutoSize = true;
            this.prgphUsersSuccessMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersSuccessMsg.ForeColor = System.Drawing.Color.Lime;
            this.prgphUsersSuccessMsg.Location = new System.Drawing.Point(287, 273);
            this.prgphUsersSuccessMsg.Name = "prgphUsersSuccessMsg";
            this.prgphUsersSuccessMsg.Size = new System.Drawing.Size(68, 18);
            this.prgphUsersSuccessMsg.TabIndex = 30;
            this.prgphUsersSuccessMsg.Text = "Success";
            // 
            // inputUsersPwdConfirm
            // 
            this.inputUsersPwdConfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputUsersPwdConfirm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputUsersPwdConfirm.Font = new System.Drawing.Font("Arial", 12F);
            this.inputUsersPwdConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputUsersPwdConfirm.Location = new System.Drawing.Point(396, 155);
            this.inputUsersPwdConfirm.Name = "inputUsersPwdConfirm";
            this.inputUsersPwdConfirm.PasswordChar = '•';
            this.inputUsersPwdConfirm.Size = new System.Drawing.Size(178, 19);
            this.inputUsersPwdConfirm.TabIndex = 36;
            // 
            // prgphUsersPwdConfirm
            // 
            this.prgphUsersPwdConfirm.AutoSize = true;
            this.prgphUsersPwdConfirm.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersPwdConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphUsersPwdConfirm.Location = new System.Drawing.Point(393, 134);
            this.prgphUsersPwdConfirm.Name = "prgphUsersPwdConfirm";
            this.prgphUsersPwdConfirm.Size = new System.Drawing.Size(192, 18);
            this.prgphUsersPwdConfirm.TabIndex = 28;
            this.prgphUsersPwdConfirm.Text = "Confirmer le mot de passe";
            // 
            // btnUsersCreate
            // 
            this.btnUsersCreate.AutoSize = true;
            this.btnUsersCreate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(34)))), ((int)(((byte)(55)))));
            this.btnUsersCreate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUsersCreate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnUsersCreate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnUsersCreate.Location = new System.Drawing.Point(147, 273);
            this.btnUsersCreate.Name = "btnUsersCreate";
            this.btnUsersCreate.Padding = new System.Windows.Forms.Padding(16, 1, 16, 1);
            this.btnUsersCreate.Size = new System.Drawing.Size(83, 21);
            this.btnUsersCreate.TabIndex = 27;
            this.btnUsersCreate.Text = "Créer";
            // 
            // inputUsersPwd
            // 
            this.inputUsersPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputUsersPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputUsersPwd.Font = new System.Drawing.Font("Arial", 12F);
            this.inputUsersPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputUsersPwd.Location = new System.Drawing.Point(396, 101);
            this.inputUsersPwd.Name = "inputUsersPwd";
            this.inputUsersPwd.PasswordChar = '•';
            this.inputUsersPwd.Size = new System.Drawing.Size(178, 19);
            this.inputUsersPwd.TabIndex = 35;
            // 
            // inputUsersRank
            // 
            this.inputUsersRank.AutoCompleteCustomSource.AddRange(new string[] {
            "SQL Server",
            "Cosmos",
            "PostgreSQL",
            "MySQL"});
            this.inputUsersRank.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.inputUsersRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputUsersRank.Font = new System.Drawing.Font("Arial", 12F);
            this.inputUsersRank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputUsersRank.FormattingEnabled = true;
            this.inputUsersRank.Items.AddRange(new object[] {
            "member",
            "admin"});
            this.inputUsersRank.Location = new System.Drawing.Point(465, 210);
            this.inputUsersRank.Name = "inputUsersRank";
            this.inputUsersRank.Size = new System.Drawing.Size(109, 26);
            this.inputUsersRank.TabIndex = 37;
            // 
            // prgphUsersPwd
            // 
            this.prgphUsersPwd.AutoSize = true;
            this.prgphUsersPwd.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphUsersPwd.Location = new System.Drawing.Point(393, 80);
            this.prgphUsersPwd.Name = "prgphUsersPwd";
            this.prgphUsersPwd.Size = new System.Drawing.Size(103, 18);
            this.prgphUsersPwd.TabIndex = 11;
            this.prgphUsersPwd.Text = "Mot de passe";
            // 
            // prgphUsersRank
            // 
            this.prgphUsersRank.AutoSize = true;
            this.prgphUsersRank.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersRank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphUsersRank.Location = new System.Drawing.Point(393, 213);
            this.prgphUsersRank.Name = "prgphUsersRank";
            this.prgphUsersRank.Size = new System.Drawing.Size(45, 18);
            this.prgphUsersRank.TabIndex = 10;
            this.prgphUsersRank.Text = "Rang";
            // 
            // inputUsersSalary
            // 
            this.inputUsersSalary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputUsersSalary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputUsersSalary.Font = new System.Drawing.Font("Arial", 12F);
            this.inputUsersSalary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputUsersSalary.Location = new System.Drawing.Point(151, 212);
            this.inputUsersSalary.Name = "inputUsersSalary";
            this.inputUsersSalary.Size = new System.Drawing.Size(189, 19);
            this.inputUsersSalary.TabIndex = 34;
            // 
            // prgphUsersSalary
            // 
            this.prgphUsersSalary.AutoSize = true;
            this.prgphUsersSalary.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersSalary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphUsersSalary.Location = new System.Drawing.Point(40, 213);
            this.prgphUsersSalary.Name = "prgphUsersSalary";
            this.prgphUsersSalary.Size = new System.Drawing.Size(125, 18);
            this.prgphUsersSalary.TabIndex = 8;
            this.prgphUsersSalary.Text = "Salaire journalier";
            // 
            // inputUsersEmail
            // 
            this.inputUsersEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputUsersEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputUsersEmail.Font = new System.Drawing.Font("Arial", 12F);
            this.inputUsersEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputUsersEmail.Location = new System.Drawing.Point(151, 155);
            this.inputUsersEmail.Name = "inputUsersEmail";
            this.inputUsersEmail.Size = new System.Drawing.Size(189, 19);
            this.inputUsersEmail.TabIndex = 33;
            // 
            // prgphUsersEmail
            // 
            this.prgphUsersEmail.AutoSize = true;
            this.prgphUsersEmail.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphUsersEmail.Location = new System.Drawing.Point(40, 155);
            this.prgphUsersEmail.Name = "prgphUsersEmail";
            this.prgphUsersEmail.Size = new System.Drawing.Size(48, 18);
            this.prgphUsersEmail.TabIndex = 6;
            this.prgphUsersEmail.Text = "Email";
            // 
            // inputUsersLastname
            // 
            this.inputUsersLastname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputUsersLastname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputUsersLastname.Font = new System.Drawing.Font("Arial", 12F);
            this.inputUsersLastname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputUsersLastname.Location = new System.Drawing.Point(151, 117);
            this.inputUsersLastname.Name = "inputUsersLastname";
            this.inputUsersLastname.Size = new System.Drawing.Size(189, 19);
            this.inputUsersLastname.TabIndex = 32;
            // 
            // prgphUsersLastname
            // 
            this.prgphUsersLastname.AutoSize = true;
            this.prgphUsersLastname.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersLastname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphUsersLastname.Location = new System.Drawing.Point(40, 117);
            this.prgphUsersLastname.Name = "prgphUsersLastname";
            this.prgphUsersLastname.Size = new System.Drawing.Size(41, 18);
            this.prgphUsersLastname.TabIndex = 4;
            this.prgphUsersLastname.Text = "Nom";
            // 
            // inputUsersFirstname
            // 
            this.inputUsersFirstname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputUsersFirstname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputUsersFirstname.Font = new System.Drawing.Font("Arial", 12F);
            this.inputUsersFirstname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputUsersFirstname.Location = new System.Drawing.Point(151, 80);
            this.inputUsersFirstname.Name = "inputUsersFirstname";
            this.inputUsersFirstname.Size = new System.Drawing.Size(189, 19);
            this.inputUsersFirstname.TabIndex = 31;
            // 
            // prgphUsersFirstname
            // 
            this.prgphUsersFirstname.AutoSize = true;
            this.prgphUsersFirstname.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphUsersFirstname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphUsersFirstname.Location = new System.Drawing.Point(40, 80);
            this.prgphUsersFirstname.Name = "prgphUsersFirstname";
            this.prgphUsersFirstname.Size = new System.Drawing.Size(63, 18);
            this.prgphUsersFirstname.TabIndex = 2;
            this.prgphUsersFirstname.Text = "Prénom";
            // 
            // separator2
            // 
            this.separator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separator2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.separator2.Location = new System.Drawing.Point(19, 51);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(766, 1);
            this.separator2.TabIndex = 1;
            // 
            // titleUsers
            // 
            this.titleUsers.AutoSize = true;
            this.titleUsers.Font = new System.Drawing.Font("Montserrat", 20F, System.Drawing.FontStyle.Bold);
            this.titleUsers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.titleUsers.Location = new System.Drawing.Point(12, 11);
            this.titleUsers.Name = "titleUsers";
            this.titleUsers.Size = new System.Drawing.Size(179, 37);
            this.titleUsers.TabIndex = 0;
            this.titleUsers.Text = "Utilisateurs";
            // 
            // menuDatabase
            // 
            this.menuDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuDatabase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.menuDatabase.Controls.Add(this.prgphDatabaseWarning);
            this.menuDatabase.Controls.Add(this.prgphDatabaseConnectedMsg);
            this.menuDatabase.Controls.Add(this.prgphDatabaseBuildingMsg);
            this.menuDatabase.Controls.Add(this.prgphDatabaseBuilding);
            this.menuDatabase.Controls.Add(this.prgphDatabaseConnected);
            this.menuDatabase.Controls.Add(this.btnDatabaseCancel);
            this.menuDatabase.Controls.Add(this.btnDatabaseValidate);
            this.menuDatabase.Controls.Add(this.btnDatabaseBuild);
            this.menuDatabase.Controls.Add(this.btnDatabaseConnect);
            this.menuDatabase.Controls.Add(this.inputDatabaseDatabase);
            this.menuDatabase.Controls.Add(this.inputDatabaseServer);
            this.menuDatabase.Controls.Add(this.prgphDatabaseDatabase);
            this.menuDatabase.Controls.Add(this.prgphDatabaseServer);
            this.menuDatabase.Controls.Add(this.inputDatabasePort);
            this.menuDatabase.Controls.Add(this.prgphDatabasePort);
            this.menuDatabase.Controls.Add(this.inputDatabasePwd);
            this.menuDatabase.Controls.Add(this.prgphDatabasePwd);
            this.menuDatabase.Controls.Add(this.inputDatabaseUser);
            this.menuDatabase.Controls.Add(this.prgphDatabaseUser);
            this.menuDatabase.Controls.Add(this.inputDatabaseHost);
            this.menuDatabase.Controls.Add(this.prgphDatabaseHost);
            this.menuDatabase.Controls.Add(this.separator1);
            this.menuDatabase.Controls.Add(this.titleDatabase);
            this.menuDatabase.Location = new System.Drawing.Point(193, 418);
            this.menuDatabase.Name = "menuDatabase";
            this.menuDatabase.Size = new System.Drawing.Size(800, 334);
            this.menuDatabase.TabIndex = 3;
            // 
            // prgphDatabaseWarning
            // 
            this.prgphDatabaseWarning.AutoSize = true;
            this.prgphDatabaseWarning.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseWarning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseWarning.Location = new System.Drawing.Point(317, 227);
            this.prgphDatabaseWarning.Name = "prgphDatabaseWarning";
            this.prgphDatabaseWarning.Size = new System.Drawing.Size(483, 18);
            this.prgphDatabaseWarning.TabIndex = 35;
            this.prgphDatabaseWarning.Text = "Cette action va supprimer toutes les données de la base de données";
            // 
            // prgphDatabaseConnectedMsg
            // 
            this.prgphDatabaseConnectedMsg.AutoSize = true;
            this.prgphDatabaseConnectedMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseConnectedMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseConnectedMsg.Location = new System.Drawing.Point(617, 97);
            this.prgphDatabaseConnectedMsg.Name = "prgphDatabaseConnectedMsg";
            this.prgphDatabaseConnectedMsg.Size = new System.Drawing.Size(103, 18);
            this.prgphDatabaseConnectedMsg.TabIndex = 34;
            this.prgphDatabaseConnectedMsg.Text = "Non connecté";
            // 
            // prgphDatabaseBuildingMsg
            // 
            this.prgphDatabaseBuildingMsg.AutoSize = true;
            this.prgphDatabaseBuildingMsg.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseBuildingMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseBuildingMsg.Location = new System.Drawing.Point(617, 153);
            this.prgphDatabaseBuildingMsg.Name = "prgphDatabaseBuildingMsg";
            this.prgphDatabaseBuildingMsg.Size = new System.Drawing.Size(107, 18);
            this.prgphDatabaseBuildingMsg.TabIndex = 33;
            this.prgphDatabaseBuildingMsg.Text = "Non construite";
            // 
            // prgphDatabaseBuilding
            // 
            this.prgphDatabaseBuilding.AutoSize = true;
            this.prgphDatabaseBuilding.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseBuilding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseBuilding.Location = new System.Drawing.Point(617, 133);
            this.prgphDatabaseBuilding.Name = "prgphDatabaseBuilding";
            this.prgphDatabaseBuilding.Size = new System.Drawing.Size(139, 18);
            this.prgphDatabaseBuilding.TabIndex = 32;
            this.prgphDatabaseBuilding.Text = "Base de données :";
            // 
            // prgphDatabaseConnected
            // 
            this.prgphDatabaseConnected.AutoSize = true;
            this.prgphDatabaseConnected.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseConnected.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseConnected.Location = new System.Drawing.Point(617, 79);
            this.prgphDatabaseConnected.Name = "prgphDatabaseConnected";
            this.prgphDatabaseConnected.Size = new System.Drawing.Size(90, 18);
            this.prgphDatabaseConnected.TabIndex = 31;
            this.prgphDatabaseConnected.Text = "Connexion :";
            // 
            // btnDatabaseCancel
            // 
            this.btnDatabaseCancel.AutoSize = true;
            this.btnDatabaseCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(34)))), ((int)(((byte)(55)))));
            this.btnDatabaseCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDatabaseCancel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnDatabaseCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDatabaseCancel.Location = new System.Drawing.Point(431, 281);
            this.btnDatabaseCancel.Name = "btnDatabaseCancel";
            this.btnDatabaseCancel.Padding = new System.Windows.Forms.Padding(16, 1, 16, 1);
            this.btnDatabaseCancel.Size = new System.Drawing.Size(101, 21);
            this.btnDatabaseCancel.TabIndex = 30;
            this.btnDatabaseCancel.Text = "Annuler";
            // 
            // btnDatabaseValidate
            // 
            this.btnDatabaseValidate.AutoSize = true;
            this.btnDatabaseValidate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(34)))), ((int)(((byte)(55)))));
            this.btnDatabaseValidate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDatabaseValidate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnDatabaseValidate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDatabaseValidate.Location = new System.Drawing.Point(431, 251);
            this.btnDatabaseValidate.Name = "btnDatabaseValidate";
            this.btnDatabaseValidate.Padding = new System.Windows.Forms.Padding(20, 1, 20, 1);
            this.btnDatabaseValidate.Size = new System.Drawing.Size(101, 21);
            this.btnDatabaseValidate.TabIndex = 29;
            this.btnDatabaseValidate.Text = "Valider";
            // 
            // btnDatabaseBuild
            // 
            this.btnDatabaseBuild.AutoSize = true;
            this.btnDatabaseBuild.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(34)))), ((int)(((byte)(55)))));
            this.btnDatabaseBuild.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDatabaseBuild.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnDatabaseBuild.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDatabaseBuild.Location = new System.Drawing.Point(431, 227);
            this.btnDatabaseBuild.Name = "btnDatabaseBuild";
            this.btnDatabaseBuild.Padding = new System.Windows.Forms.Padding(25, 1, 25, 1);
            this.btnDatabaseBuild.Size = new System.Drawing.Size(101, 21);
            this.btnDatabaseBuild.TabIndex = 28;
            this.btnDatabaseBuild.Text = "Créer";
            // 
            // btnDatabaseConnect
            // 
            this.btnDatabaseConnect.AutoSize = true;
            this.btnDatabaseConnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(34)))), ((int)(((byte)(55)))));
            this.btnDatabaseConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDatabaseConnect.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.btnDatabaseConnect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btnDatabaseConnect.Location = new System.Drawing.Point(168, 227);
            this.btnDatabaseConnect.Name = "btnDatabaseConnect";
            this.btnDatabaseConnect.Padding = new System.Windows.Forms.Padding(16, 1, 16, 1);
            this.btnDatabaseConnect.Size = new System.Drawing.Size(142, 21);
            this.btnDatabaseConnect.TabIndex = 27;
            this.btnDatabaseConnect.Text = "Se connecter";
            // 
            // inputDatabaseDatabase
            // 
            this.inputDatabaseDatabase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputDatabaseDatabase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputDatabaseDatabase.Font = new System.Drawing.Font("Arial", 12F);
            this.inputDatabaseDatabase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputDatabaseDatabase.Location = new System.Drawing.Point(417, 175);
            this.inputDatabaseDatabase.Name = "inputDatabaseDatabase";
            this.inputDatabaseDatabase.Size = new System.Drawing.Size(178, 19);
            this.inputDatabaseDatabase.TabIndex = 26;
            this.inputDatabaseDatabase.Text = "umlight";
            // 
            // inputDatabaseServer
            // 
            this.inputDatabaseServer.AutoCompleteCustomSource.AddRange(new string[] {
            "SQL Server",
            "Cosmos",
            "PostgreSQL",
            "MySQL"});
            this.inputDatabaseServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.inputDatabaseServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inputDatabaseServer.Font = new System.Drawing.Font("Arial", 12F);
            this.inputDatabaseServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputDatabaseServer.FormattingEnabled = true;
            this.inputDatabaseServer.Items.AddRange(new object[] {
            "SQLServer",
            "Cosmos",
            "PostgreSQL",
            "MySQL"});
            this.inputDatabaseServer.Location = new System.Drawing.Point(486, 114);
            this.inputDatabaseServer.Name = "inputDatabaseServer";
            this.inputDatabaseServer.Size = new System.Drawing.Size(109, 26);
            this.inputDatabaseServer.TabIndex = 25;
            // 
            // prgphDatabaseDatabase
            // 
            this.prgphDatabaseDatabase.AutoSize = true;
            this.prgphDatabaseDatabase.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseDatabase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseDatabase.Location = new System.Drawing.Point(414, 154);
            this.prgphDatabaseDatabase.Name = "prgphDatabaseDatabase";
            this.prgphDatabaseDatabase.Size = new System.Drawing.Size(131, 18);
            this.prgphDatabaseDatabase.TabIndex = 11;
            this.prgphDatabaseDatabase.Text = "Base de données";
            // 
            // prgphDatabaseServer
            // 
            this.prgphDatabaseServer.AutoSize = true;
            this.prgphDatabaseServer.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseServer.Location = new System.Drawing.Point(414, 117);
            this.prgphDatabaseServer.Name = "prgphDatabaseServer";
            this.prgphDatabaseServer.Size = new System.Drawing.Size(65, 18);
            this.prgphDatabaseServer.TabIndex = 10;
            this.prgphDatabaseServer.Text = "SGBDR";
            // 
            // inputDatabasePort
            // 
            this.inputDatabasePort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputDatabasePort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputDatabasePort.Font = new System.Drawing.Font("Arial", 12F);
            this.inputDatabasePort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputDatabasePort.Location = new System.Drawing.Point(486, 80);
            this.inputDatabasePort.Name = "inputDatabasePort";
            this.inputDatabasePort.Size = new System.Drawing.Size(109, 19);
            this.inputDatabasePort.TabIndex = 24;
            this.inputDatabasePort.Text = "3306";
            // 
            // prgphDatabasePort
            // 
            this.prgphDatabasePort.AutoSize = true;
            this.prgphDatabasePort.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabasePort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabasePort.Location = new System.Drawing.Point(414, 80);
            this.prgphDatabasePort.Name = "prgphDatabasePort";
            this.prgphDatabasePort.Size = new System.Drawing.Size(37, 18);
            this.prgphDatabasePort.TabIndex = 8;
            this.prgphDatabasePort.Text = "Port";
            // 
            // inputDatabasePwd
            // 
            this.inputDatabasePwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputDatabasePwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputDatabasePwd.Font = new System.Drawing.Font("Arial", 12F);
            this.inputDatabasePwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputDatabasePwd.Location = new System.Drawing.Point(151, 171);
            this.inputDatabasePwd.Name = "inputDatabasePwd";
            this.inputDatabasePwd.PasswordChar = '•';
            this.inputDatabasePwd.Size = new System.Drawing.Size(189, 19);
            this.inputDatabasePwd.TabIndex = 23;
            // 
            // prgphDatabasePwd
            // 
            this.prgphDatabasePwd.AutoSize = true;
            this.prgphDatabasePwd.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabasePwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabasePwd.Location = new System.Drawing.Point(40, 171);
            this.prgphDatabasePwd.Name = "prgphDatabasePwd";
            this.prgphDatabasePwd.Size = new System.Drawing.Size(103, 18);
            this.prgphDatabasePwd.TabIndex = 6;
            this.prgphDatabasePwd.Text = "Mot de passe";
            // 
            // inputDatabaseUser
            // 
            this.inputDatabaseUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputDatabaseUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputDatabaseUser.Font = new System.Drawing.Font("Arial", 12F);
            this.inputDatabaseUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputDatabaseUser.Location = new System.Drawing.Point(151, 133);
            this.inputDatabaseUser.Name = "inputDatabaseUser";
            this.inputDatabaseUser.Size = new System.Drawing.Size(189, 19);
            this.inputDatabaseUser.TabIndex = 22;
            // 
            // prgphDatabaseUser
            // 
            this.prgphDatabaseUser.AutoSize = true;
            this.prgphDatabaseUser.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseUser.Location = new System.Drawing.Point(40, 133);
            this.prgphDatabaseUser.Name = "prgphDatabaseUser";
            this.prgphDatabaseUser.Size = new System.Drawing.Size(77, 18);
            this.prgphDatabaseUser.TabIndex = 4;
            this.prgphDatabaseUser.Text = "Utilisateur";
            // 
            // inputDatabaseHost
            // 
            this.inputDatabaseHost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.inputDatabaseHost.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputDatabaseHost.Font = new System.Drawing.Font("Arial", 12F);
            this.inputDatabaseHost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.inputDatabaseHost.Location = new System.Drawing.Point(151, 80);
            this.inputDatabaseHost.Name = "inputDatabaseHost";
            this.inputDatabaseHost.Size = new System.Drawing.Size(189, 19);
            this.inputDatabaseHost.TabIndex = 21;
            this.inputDatabaseHost.Text = "localhost";
            // 
            // prgphDatabaseHost
            // 
            this.prgphDatabaseHost.AutoSize = true;
            this.prgphDatabaseHost.Font = new System.Drawing.Font("Arial", 12F);
            this.prgphDatabaseHost.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.prgphDatabaseHost.Location = new System.Drawing.Point(40, 80);
            this.prgphDatabaseHost.Name = "prgphDatabaseHost";
            this.prgphDatabaseHost.Size = new System.Drawing.Size(41, 18);
            this.prgphDatabaseHost.TabIndex = 2;
            this.prgphDatabaseHost.Text = "Hôte";
            // 
            // separator1
            // 
            this.separator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.separator1.Location = new System.Drawing.Point(19, 51);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(766, 1);
            this.separator1.TabIndex = 1;
            // 
            // titleDatabase
            // 
            this.titleDatabase.AutoSize = true;
            this.titleDatabase.Font = new System.Drawing.Font("Montserrat", 20F, System.Drawing.FontStyle.Bold);
            this.titleDatabase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.titleDatabase.Location = new System.Drawing.Point(12, 11);
            this.titleDatabase.Name = "titleDatabase";
            this.titleDatabase.Size = new System.Drawing.Size(261, 37);
            this.titleDatabase.TabIndex = 0;
            this.titleDatabase.Text = "Base de données";
            // 
            // menuBar
            // 
            this.menuBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.menuBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.menuBar.Controls.Add(this.menuButtonFixtures);
            this.menuBar.Controls.Add(this.menuButtonUser);
            this.menuBar.Controls.Add(this.menuButtonDatabase);
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.Size = new System.Drawing.Size(800, 28);
            this.menuBar.TabIndex = 0;
            // 
            // menuButtonFixtures
            // 
            this.menuButtonFixtures.AutoSize = true;
            this.menuButtonFixtures.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.menuButtonFixtures.Font = new System.Drawing.Font("Montserrat", 10F);
            this.menuButtonFixtures.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.menuButtonFixtures.Image = ((System.Drawing.Image)(resources.GetObject("menuButtonFixtures.Image")));
            this.menuButtonFixtures.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuButtonFixtures.Location = new System.Drawing.Point(286, 0);
            this.menuButtonFixtures.Margin = new System.Windows.Forms.Padding(0);
            this.menuButtonFixtures.Name = "menuButtonFixtures";
            this.menuButtonFixtures.Padding = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.menuButtonFixtures.Size = new System.Drawing.Size(88, 30);
            this.menuButtonFixtures.TabIndex = 2;
            this.menuButtonFixtures.Text = "     Fixtures";
            this.menuButtonFixtures.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuButtonUser
            // 
            this.menuButtonUser.AutoSize = true;
            this.menuButtonUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.menuButtonUser.Font = new System.Drawing.Font("Montserrat", 10F);
            this.menuButtonUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.menuButtonUser.Image = ((System.Drawing.Image)(resources.GetObject("menuButtonUser.Image")));
            this.menuButtonUser.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuButtonUser.Location = new System.Drawing.Point(168, 0);
            this.menuButtonUser.Margin = new System.Windows.Forms.Padding(0);
            this.menuButtonUser.Name = "menuButtonUser";
            this.menuButtonUser.Padding = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.menuButtonUser.Size = new System.Drawing.Size(112, 30);
            this.menuButtonUser.TabIndex = 1;
            this.menuButtonUser.Text = "     Utilisateurs";
            this.menuButtonUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuButtonDatabase
            // 
            this.menuButtonDatabase.AutoSize = true;
            this.menuButtonDatabase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.menuButtonDatabase.Font = new System.Drawing.Font("Montserrat", 10F);
            this.menuButtonDatabase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.menuButtonDatabase.Image = ((System.Drawing.Image)(resources.GetObject("menuButtonDatabase.Image")));
            this.menuButtonDatabase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menuButtonDatabase.Location = new System.Drawing.Point(12, 0);
            this.menuButtonDatabase.Margin = new System.Windows.Forms.Padding(0);
            this.menuButtonDatabase.Name = "menuButtonDatabase";
            this.menuButtonDatabase.Padding = new System.Windows.Forms.Padding(3, 5, 0, 5);
            this.menuButtonDatabase.Size = new System.Drawing.Size(150, 30);
            this.menuButtonDatabase.TabIndex = 0;
            this.menuButtonDatabase.Text = "     Base de données";
            this.menuButtonDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.prgphVersion);
            this.Controls.Add(this.menuFixtures);
            this.Controls.Add(this.menuUsers);
            this.Controls.Add(this.menuDatabase);
            this.Controls.Add(this.bottomLogo);
            this.Controls.Add(this.menuBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainWindow";
            this.Text = "UMLight Admin";
            ((System.ComponentModel.ISupportInitialize)(this.bottomLogo)).EndInit();
            this.menuFixtures.ResumeLayout(false);
            this.menuFixtures.PerformLayout();
            this.menuUsers.ResumeLayout(false);
            this.menuUsers.PerformLayout();
            this.menuDatabase.ResumeLayout(false);
            this.menuDatabase.PerformLayout();
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
