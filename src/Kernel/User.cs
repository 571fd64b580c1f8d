/*
 * Models an account stored in the Users set of the shared MainContext.Context, with static lookups
 * and instance queries over it and its links in UserProjectRanks. Each link row pairs a user and a
 * project with a per-project rank string. Lookups by Guid or email use Single, so they throw
 * unless exactly one row matches; ifExist can be called first to check an email. Deletion runs in
 * its own MainContext and then removes the projects the user administered.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using UMLight_Admin.Database;
using UMLight_Admin.Kernel.ProjectClasses;

namespace UMLight_Admin.Kernel
{
    class User
    {
        // ID пользователя
        private Guid _guid;
        // Почта пользователя
        private string _email;
        // Имя 
        private string _firstName;
        // Фамилия
        private string _lastName;
        // Пароль (чтобы выполнить вход)
        private string _password;
        // Зарплата
        private int _salary;
        // Проекты, к которым пользователь имеет отношение
        private ICollection<UserProjectRank> _projects;
        // Глобальный ранг
        private string _rank;
        public Guid Guid { get => _guid; private set => _guid = value; }
        public string Email { get => _email; set => _email = value; }
        public string FirstName { get => _firstName; set => _firstName = value; }
        public string LastName { get => _lastName; set => _lastName = value; }
        public string Password { get => _password; set => _password = value; }
        public int Salary { get => _salary; set => _salary = value; }
        public ICollection<UserProjectRank> Projects { get => _projects; set => _projects = value; }
        public string Rank { get => _rank; set => _rank = value; }

        public User() { }
        /// <summary>
        /// Assigns a fresh Guid, so each user built this way gets a new identity; the parameterless
        /// constructor leaves Guid at its default empty value.
        /// </summary>
        public User(string email, string firstName, string lastName, string password, int salary, string rank)
        {
            Guid = Guid.NewGuid();
            Email = email;
            FirstName = firstName;
            LastName = lastName;
            Password = password;
            Salary = salary;
            Rank = rank;
        }

        /// <summary>
        /// Returns the stored row with this Guid instead of updating this object, so callers must
        /// use the returned instance; Single throws if no row exists.
        /// </summary>
        public User reload() =>
            MainContext.Context.Users.Single(u => u.Guid == this.Guid);
        public static User getByGuid(Guid guid) => 
            MainContext.Context.Users.Single(u => u.Guid == guid);
        public static User getByEmail(string email) => MainContext.Context.Users.Single(u => u.Email == email);
        /// <summary>
        /// Materialises all matches and counts them, so it returns true for one or more rows,
        /// including duplicate emails.
        /// </summary>
        public static bool ifExist(string email) => MainContext.Context.Users.Where(u => u.Email == email).ToList().Count() > 0;

        /// <summary>
        /// Calls MainContext.refreshConnection before querying; a non-null except drops only the
        /// row with its Guid, so passing the current user lists everyone else.
        /// </summary>
        public static List<User> all(User except = null)
        {
            MainContext.refreshConnection();
            var c = MainContext.Context;
            List<User> list = new List<User>();
            if (except != null)
            {
                list = c.Users.Where(u => u.Guid != except.Guid).ToList();
            }
            else
            {
                list = c.Users.ToList();
            }
            return list;
        }
        public List<Project> getProjects()
        {
            List<Project> list = new List<Project>();
            var c = MainContext.Context;
            // The join supplies each project's LastChange so this user's links are ordered with
            // the most recently changed project first; each project is then loaded again through
            // Project.getByGuid.
            foreach(var usr in c.UserProjectRanks
                .Join(c.Projects, i => i.Project.Guid, o => o.Guid, (i, o) => new { User = i.User, Project = i.Project, Rank = i.Rank, LastChange = o.LastChange })
                .Where(usr => usr.User.Guid == this.Guid)
                .OrderByDescending(u => u.LastChange)
                .Select(i => new UserProjectRank(i.User, i.Project, i.Rank)).ToList())
            {
                list.Add(Project.getByGuid(usr.Project.Guid)); 
            }
            return list;
        }
        public string getRank(Project project)
        {
            var c = MainContext.Context;
            // Checks for a link first because Single would throw when the user has no rank in the
            // project; in that case the string "none" is returned.
            if (c.UserProjectRanks.Where(uspr => uspr.User.Guid == this.Guid && uspr.Project.Guid == project.Guid).ToList().Count > 0)
            {
                return c.UserProjectRanks.Single(uspr => uspr.User.Guid == this.Guid && uspr.Project.Guid == project.Guid).Rank;
            }
            else
            {
                return "none";
            }
        }
        public int getCommonProject(User user)
        {
            var c = MainContext.Context;
            // Get common Projects
            return c.UserProjectRanks
                .Join(c.UserProjectRanks, i => i.Project.Guid, o => o.Project.Guid, (i, o) => new { FirstUser = i.User.Guid, SecondUser = o.User.Guid, Project = i.Project.Guid }).Where(u => u.FirstUser == this.Guid && u.SecondUser == user.Guid)
                .ToList().Count;
        }
        public void remove()
        {
            List<Guid> admin_projects = new List<Guid>();
            // A separate context is saved before the loop below, so the user and its links are
            // deleted before each administered project is removed.
            using var c = new MainContext();
            foreach (var up in c.UserProjectRanks.Where(upr => upr.User.Guid == this.Guid))
            {
                // Collects the project Guids where this user's rank is "admin" so those projects
                // can be removed after the save.
                if (up.Rank == "admin")
                {
                    admin_projects.Add(up.ProjectId);
                }
                c.Remove(up);
            }
            c.Remove(this);
            c.SaveChanges();
            c.Dispose();

            foreach (var guid in admin_projects)
            {
                var pr = Project.getByGuid(guid);
                pr.remove();
            }
        }
        /// <summary>
        /// Hex-encodes the SHA-256 digest of the UTF-8 bytes; BitConverter writes uppercase pairs
        /// joined by dashes, which are stripped to leave 64 characters.
        /// </summary>
        public static string hash(string original) => BitConverter.ToString(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(original))).Replace("-", "");
    }
}
