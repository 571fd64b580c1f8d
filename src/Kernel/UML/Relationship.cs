/*
 * UML relationship between classes, linked through Side rows that each hold one class and a
 * multiplicity, with an optional association class. Instances built by Project.getRelationships
 * carry only a guid and a name; load then fills Sides, and getClasses resolves the class behind
 * each side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UMLight_Admin.Database;


namespace UMLight_Admin.Kernel.UML
{
    class Relationship
    {

        // Fields
        private Guid _guid;
        private string _name;
        private ICollection<Side> _sides;
        private Class _association;

        // Getters && Setters
        public Guid Guid { get => _guid;private set => _guid = value; }
        public string Name { get => _name; set => _name = value; }
        public ICollection<Side> Sides { get => _sides; set => _sides = value; }
        public Class Association { get => _association; set => _association = value; }

        // Constructors
        public Relationship()
        {
        }
        public Relationship(Guid guid, string name)
        {
            Guid = guid;
            Name = name;

        }
        /// <summary>
        /// Creates both sides at once, each with multiplicity "0..*" and pointing back at this
        /// relationship.
        /// </summary>
        public Relationship(Class Class, Class AnotherClass, Class association)
        {
            Guid = Guid.NewGuid();
            Name = "Relation";
            Sides = new List<Side>();
            this.Association = association;
            Sides.Add(new Side(Class, this, "0..*"));
            Sides.Add(new Side(AnotherClass, this, "0..*"));
        }


        /// <summary>
        /// Selects sides by RelationshipId in the shared context, so it works on instances that
        /// carry only a Guid.
        /// </summary>
        public void load()
        {
            Sides = MainContext.Context.Sides.Where(s => s.RelationshipId == Guid).ToList();               
        }

        public static Relationship getByGuid(Guid guid)
        {
            using MainContext context = new MainContext();
            Relationship relationship = context.Relationships.Single(r => r.Guid == guid);
            return relationship;

        }

        /// <summary>
        /// Needs Sides loaded and each Side.Class set, for example by Side.loadClass; each class is
        /// then re-read by its Guid through Class.getByGuid.
        /// </summary>
        public List<Class> getClasses()
        {
            List<Class> classes =new List<Class>();
            foreach(Side side in this.Sides)
            {
                classes.Add(Class.getByGuid(side.Class.Guid));
            }
            return classes;
        }
    }
}
