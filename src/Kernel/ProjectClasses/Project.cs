/*
 * Project entity holding a name, description, timestamps and collections of member ranks and UML
 * classes. Its query methods read through the shared MainContext.Context and filter rows by this
 * project's Guid, so they return what the database holds, not the in-memory Classes or Users
 * collections. remove deletes the project together with its rank rows and its loaded classes in
 * one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using UMLight_Admin.Kernel.UML;
using UMLight_Admin.Database;

namespace UMLight_Admin.Kernel.ProjectClasses
{
    class Project
    {
        private Guid _guid;
        private string _name;
        private string _description;
        private ICollection<UserProjectRank> _users;
        private DateTime _creation;
        private DateTime _lastChange;
        private ICollection<Class> _classes;

        public Guid Guid { get => _guid; private set => _guid = value; }
        public string Name { get => _name; set => _name = value; }
        public string Description { get => _description; set => _description = value; }
        public ICollection<UserProjectRank> Users { get => _users; set => _users = value; }
        public DateTime Creation { get => _creation; set => _creation = value; }
        public DateTime LastChange { get => _lastChange; set => _lastChange = value; }
        public ICollection<Class> Classes { get => _classes; set => _classes = value; }

        /// <summary>
        /// Leaves Guid, name and timestamps unset and only creates an empty Classes list, so a
        /// Class built against this project can add itself to it.
        /// </summary>
        public Project()
        {
            this.Classes = new List<Class>();
        }

        /// <summary>
        /// Creation and LastChange come from two separate DateTime.Now reads, so they can differ
        /// slightly.
        /// </summary>
        public Project(string name, string description) 
        {
            Guid = Guid.NewGuid();
            Name = name;
            Description = description;
            Creation = DateTime.Now;
            LastChange = DateTime.Now;
            Classes = new List<Class>();
        }


        /// <summary>
        /// Queries stored classes whose Project navigation has this Guid; classes that were only
        /// added to Classes in memory and not saved are not returned.
        /// </summary>
        public List<Class> getClasses()
        {
            return MainContext.Context.Classes.Where(c => c.Project.Guid == this.Guid).ToList();
        }

        public List<Relationship> getRelationships()
        {
            // Joins relationships to their sides, then sides to their classes, and keeps the rows
            // whose class belongs to this project, so a relationship with both sides in the
            // project yields two rows before Distinct. Each result is a new Relationship carrying
            // only a guid and a name, with Sides unset until load is called.
            return MainContext.Context.Relationships.Join(MainContext.Context.Sides,
                i => i.Guid,
                o => o.RelationshipId,
                (i,o) => new { relationshipId = o.RelationshipId, relationName = i.Name, classeId = o.ClassId }
                ).Join(MainContext.Context.Classes,
                i=>i.classeId,
                o=>o.Guid,
                (i,o) =>new { guid = i.relationshipId, name = i.relationName, classeId = i.classeId, projectId = o.Project.Guid }
                ).Where( i=>i.projectId == this.Guid).Select(
                    r=> new Relationship(r.guid,r.name)
                ).Distinct().ToList();
        }

        /// <summary>
        /// Single throws unless exactly one project has this Guid.
        /// </summary>
        public static Project getByGuid(Guid guid)
        {
            return MainContext.Context.Projects.Single(p => p.Guid == guid);
        }

        public List<User> getUsers()
        {
            List<User> users = new List<User>();
            // Each rank row is resolved through its own User.getByGuid lookup, so the list follows
            // the order of the rank rows.
            foreach (UserProjectRank upk in MainContext.Context.UserProjectRanks.Where(u => u.Project.Guid == this.Guid).ToList())
            {
                users.Add(User.getByGuid(upk.UserId));
            }
            return users;
        }

        public List<User> getExternUsers()
        {
            List<User> users = new List<User>();
            MainContext context = MainContext.Context;
            // Guids of the users who hold a rank in this project; after loading all users into
            // memory, every user not in this list is returned.
            List<Guid> UserGuid = context.UserProjectRanks.Where(u => u.Project.Guid == this.Guid).Select(u => u.User.Guid).ToList();
            foreach (User u in context.Users.ToList())
            {
                if (!UserGuid.Contains(u.Guid))
                {
                    users.Add(u);
                }
            }
            return users;   
        }

        /// <summary>
        /// Rank rows go into the removal set before the project itself; SaveChanges then commits
        /// both in one call. The classes are loaded first, with their attributes, methods and sides,
        /// so that ClientCascade removes them with the project.
        /// </summary>
        public void remove()
        {
            MainContext context = MainContext.Context;
            context.Classes.AsTracking().Where(c => c.Project.Guid == this.Guid).Include(c => c.Attributes).Include(c => c.Methods)
                .Include(c => c.Sides).Load();
            foreach (UserProjectRank uprk in context.UserProjectRanks.Where(uprk => uprk.Project.Guid == this.Guid))
            {
                context.Remove(uprk);
            }
            context.Remove(this);
            context.SaveChanges();
        }
    }
}
