/*
 * Drives the user-creation form: init resets its labels, clears its inputs, presets the rank to
 * "member" and hooks up the create button, and the click handler then reads every field, validates
 * it and saves a new User through the shared MainContext. Both methods find controls by scanning
 * Menu.Controls and switching on Name, so a control whose name differs from these strings is
 * ignored by this logic. Labels are the only feedback: each click restores them to the neutral
 * color and turns the labels of failing fields red. The static Controller property exposes the
 * most recently constructed instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using UMLight_Admin.Database;
using UMLight_Admin.GraphicInterface;
using UMLight_Admin.GraphicInterface.Button;
using UMLight_Admin.GraphicInterface.Menu;
using UMLight_Admin.GraphicInterface.Text;
using UMLight_Admin.Kernel;

namespace UMLight_Admin.Controller
{
    internal class UserController : AbstractController
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed UserController;
        /// the null-forgiving getter returns null if none has been built yet.
        /// </summary>
        private static UserController? _controller;
        internal static UserController Controller
        {
            get
            {
                return _controller!;
            }
            private set
            {
                _controller = value;
            }
        }
        /// <summary>
        /// Registers itself as the static Controller. The menu and button go to AbstractController,
        /// which supplies the Menu scanned by init and _eventCreate.
        /// </summary>
        public UserController(AbstractMenu menu, MenuButton button) : base(menu, button)
        {
            Controller = this;
        }

        /// <summary>
        /// Puts the form into its starting state. Because this is where _eventCreate is attached to
        /// btnUsersCreate, the create button does nothing until init has run.
        /// </summary>
        public void init()
        {
            foreach (Control ctrl in this.Menu.Controls)
            {
                switch (ctrl.Name)
                {
                    case "prgphUsersFirstname":
                        // _eventCreate restores this same neutral color, which undoes any red mark
                        // left by a previous failed attempt.
                        ctrl.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersFirstname":
                        ctrl.Text = "";
                        break;
                    case "prgphUsersLastname":
                        ctrl.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersLastname":
                        ctrl.Text = "";
                        break;
                    case "prgphUsersEmail":
                        ctrl.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersEmail":
                        ctrl.Text = "";
                        break;
                    case "prgphUsersPwd":
                        ctrl.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersPwd":
                        ctrl.Text = "";
                        break;
                    case "prgphUsersPwdConfirm":
                        ctrl.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersPwdConfirm":
                        ctrl.Text = "";
                        break;
                    case "prgphUsersSalary":
                        ctrl.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersSalary":
                        ctrl.Text = "";
                        break;
                    case "prgphUsersRank":
                        ctrl.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersRank":
                        // Rank starts as "member", the same default that _eventCreate uses when no
                        // rank input is found.
                        ctrl.Text = "member";
                        break;
                    case "prgphUsersSuccessMsg":
                        // Stays hidden until a successful create shows it.
                        ctrl.Visible = false;
                        break;
                    case "btnUsersCreate":
                        ctrl.Click += _eventCreate;
                        break;
                }
            }

        }

        /// <summary>
        /// Handles a create click in three steps: gather the field texts while resetting the
        /// labels, normalise the salary, then either insert the user or color the labels of the
        /// fields that blocked the insert.
        /// </summary>
        private void _eventCreate(System.Object sender, System.EventArgs e)
        {
            /*
                0 : first name
                1 : last name
                2 : email
                3 : password
                4 : confirm password
                5 : salary
                6 : rank
            */
            String[] values = new string[7];
            // With empty defaults, a missing input control counts as an empty field and fails
            // validation. Rank defaults to "member" instead, so a missing rank input does not
            // block creation.
            values[0] = "";
            values[1] = "";
            values[2] = "";
            values[3] = "";
            values[4] = "";
            values[5] = "";
            values[6] = "member";

            // A label reference stays null if the matching control is absent, which is why every
            // red-marking step below checks for null.
            Paragraph? firstnameProgph = null;
            Paragraph? lastnameProgph = null;
            Paragraph? emailProgph = null;
            Paragraph? pwdProgph = null;
            Paragraph? pwdConfProgph = null;
            Paragraph? salaryProgph = null;
            Paragraph? rankProgph = null;
            Paragraph? successMsg = null;
            foreach (Control ctrl in this.Menu.Controls)
            {
                switch (ctrl.Name)
                {
                    case "prgphUsersFirstname":
                        // The cast result is dereferenced immediately, so a control with this name
                        // must be a Paragraph.
                        firstnameProgph = ctrl as Paragraph;
                        firstnameProgph!.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersFirstname":
                        values[0] = ctrl.Text;
                        break;
                    case "prgphUsersLastname":
                        lastnameProgph = ctrl as Paragraph;
                        lastnameProgph!.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersLastname":
                        values[1] = ctrl.Text;
                        break;
                    case "prgphUsersEmail":
                        emailProgph = ctrl as Paragraph;
                        emailProgph!.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersEmail":
                        values[2] = ctrl.Text;
                        break;
                    case "prgphUsersPwd":
                        pwdProgph = ctrl as Paragraph;
                        pwdProgph!.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersPwd":
                        values[3] = ctrl.Text;
                        break;
                    case "prgphUsersPwdConfirm":
                        pwdConfProgph = ctrl as Paragraph;
                        pwdConfProgph!.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersPwdConfirm":
                        values[4] = ctrl.Text;
                        break;
                    case "prgphUsersSalary":
                        salaryProgph = ctrl as Paragraph;
                        salaryProgph!.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersSalary":
                        values[5] = ctrl.Text;
                        break;
                    case "prgphUsersRank":
                        rankProgph = ctrl as Paragraph;
                        rankProgph!.ForeColor = ColorTranslator.FromHtml("#4f2d2d");
                        break;
                    case "inputUsersRank":
                        values[6] = ctrl.Text;
                        break;
                    case "prgphUsersSuccessMsg":
                        successMsg = ctrl as Paragraph;
                        successMsg!.Visible = false;
                        break;
                }
            }

            // Any salary that int.Parse rejects, such as "12k", "" or "99999999999" (beyond int
            // range), is blanked so that the empty-field check below marks the salary label red.
            try
            {
                int.Parse(values[5]);
            }
            catch (Exception)
            {
                values[5] = "";
            }

            // Emptiness is checked first. Password match and email uniqueness are only tested once
            // every field has text.
            if (values[0] != "" && values[1] != "" && values[2] != "" && values[3] != "" && values[4] != "" && values[5] != "" && values[6] != "")
            {
                // Example: password "abc" with confirmation "abc" and an email that User.ifExist
                // does not find leads to an insert. Any mismatch or existing email falls through
                // to the else branch.
                if (values[3] == values[4] && !User.ifExist(values[2]))
                {
                    // Argument order is email, first name, last name, hashed password, salary,
                    // rank. Parsing the salary again here cannot throw, because the earlier check
                    // kept only parseable text.
                    User newUser = new User(values[2], values[0], values[1], User.hash(values[3]), int.Parse(values[5]), values[6]);
                    MainContext db = MainContext.Context;
                    db.Add(newUser);
                    db.SaveChanges();
                    // Detaching after SaveChanges stops the shared context from tracking this
                    // instance, so later operations on the same context do not carry it along.
                    db.Entry(newUser).State = EntityState.Detached;

                    // Reports the email of the created user. The input fields keep their text,
                    // since nothing here clears them.
                    successMsg!.Text = "l'utilisateur "+ values[2] +" a été créé";
                    successMsg!.Visible = true;
                }
                else
                {
                    // Both conditions are checked independently, so a mismatched password and an
                    // existing email turn both labels red in one click.
                    if(values[3] != values[4] && pwdConfProgph != null)
                    {
                        pwdConfProgph.ForeColor = Color.Red;
                    }
                    if (User.ifExist(values[2]) && emailProgph != null)
                    {
                        emailProgph.ForeColor = Color.Red;
                    }
                }
            }
            else
            {
                // Every empty field is marked, not just the first one, so the user sees all
                // missing entries at once.
                if (values[0] == "" && firstnameProgph != null)
                {
                    firstnameProgph.ForeColor = Color.Red;
                }
                if (values[1] == "" && lastnameProgph != null)
                {
                    lastnameProgph.ForeColor = Color.Red;
                }
                if (values[2] == "" && emailProgph != null)
                {
                    emailProgph.ForeColor = Color.Red;
                }
                if (values[3] == "" && pwdProgph != null)
                {
                    pwdProgph.ForeColor = Color.Red;
                }
                if (values[4] == "" && pwdConfProgph != null)
                {
                    pwdConfProgph.ForeColor = Color.Red;
                }
                if (values[5] == "" && salaryProgph != null)
                {
                    salaryProgph.ForeColor = Color.Red;
                }
                if (values[6] == "" && rankProgph != null)
                {
                    rankProgph.ForeColor = Color.Red;
                }
            }
        }
    }
}
