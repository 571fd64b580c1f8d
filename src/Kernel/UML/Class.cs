/*
 * UML class entity that belongs to one project and sits on a diagram at CoordX/CoordY, with an
 * optional parent, child classes, attributes, methods and relationship sides. The full constructor
 * registers the class in project.Classes. load refreshes attributes and methods from the shared
 * context, and remove deletes them together with the class in one SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UMLight_Admin.Database;

namespace UMLight_Admin.Kernel.UML
{


    class Class
    {
        // Fields

        private static int _countClass = 0;
        private Guid _guid;
        private string _name;
        private ProjectClasses.Project _project;
        private bool _abstract;
        private Class _parent;
        private int _coordX;
        private int _coordY;
        private ICollection<Class> _children;
        private ICollection<Attribute> _attributes;
        private ICollection<Method> _methods;
        private ICollection<Side> _sides;

        // Getters && Setters
        public Guid Guid { get => _guid; private set => _guid = value; }
        public string Name { get => _name; set => _name = value; }
        public ProjectClasses.Project Project { get => _project; set => _project = value; }
        public bool Abstract { get => _abstract; set => _abstract = value; }
        public Class Parent { get => _parent; set => _parent = value; }
        public ICollection<Class> Children { get => _children; set => _children = value; }
        public ICollection<Attribute> Attributes { get => _attributes; set => _attributes = value; }
        public ICollection<Method> Methods { get => _methods; set => _methods = value; }
        public ICollection<Side> Sides { get => _sides; set => _sides = value; }
        public int CoordX { get => _coordX; set => _coordX = value; }
        public int CoordY { get => _coordY; set => _coordY = value; }

        // Constructors
        public Class()
        {

        }

        public Class(string name, ProjectClasses.Project project,int x,int y, bool abstrct=false)
        {
            Class._countClass = Class._countClass + 1;
            Guid = Guid.NewGuid();
            Name = name;
            Project = project;
            // Requires project.Classes to be non-null; both Project constructors create it.
            project.Classes.Add(this);
            Abstract = abstrct;
            CoordX = x;
            CoordY = y;
            Attributes = new List<Attribute>();
            Methods = new List<Method>();
        }

        /// <summary>
        /// The name is built before the chained constructor increments the counter, so with the
        /// counter at 0 the class is named "Class  0" and the counter becomes 1.
        /// </summary>
        public Class(ProjectClasses.Project project, bool abstrct,int x,int y) : this("Class  " + Class._countClass, project,x,y, abstrct)
        {
            
        }

        public static Class getByGuid(Guid guid)
        {
            using MainContext context = new MainContext();
            Class found = context.Classes.Single(c => c.Guid == guid);
            return found;

        }
        /// <summary>
        /// Replaces Attributes and Methods with the rows whose Class navigation has this Guid;
        /// remove walks these two collections, so they must already hold the stored rows.
        /// </summary>
        public void load()
        {
            this.Attributes = MainContext.Context.Attributes.Where(a => a.Class.Guid == this.Guid).ToList();
            this.Methods = MainContext.Context.Methods.Where(m => m.Class.Guid == this.Guid).ToList();
        }
        /// <summary>
        /// Marks each attribute and method, and then the class, for deletion; nothing is written
        /// until the single SaveChanges at the end.
        /// </summary>
        public void remove()
        {
            MainContext context = MainContext.Context;
            foreach (Attribute attribute in this.Attributes)
            {
                context.Remove(attribute);
            }
            foreach(Method method in this.Methods)
            {
                context.Remove(method);
            }
            context.Remove(this);
            context.SaveChanges();
        }
    }
    
}
