/*
 * Join entity between a Relationship and a Class, keyed by ClassId and RelationshipId and carrying
 * the multiplicity of that end. A row read from the database can fill its Class and Relationship
 * navigations from those ids through load, loadClass and loadRelationship.
 */
using System;
using System.Linq;
using UMLight_Admin.Database;
using UMLight_Admin.Kernel.UML;

namespace UMLight_Admin.Kernel.UML
{
    class Side
    {

        // Fields
        private Class _class;
        private Relationship _relationship;
        private Guid _classId;
        private Guid _relationshipId;
        private string _multiplicity;


        // Getters && Setters
        public Class Class { get => _class; set => _class = value; }
        public Relationship Relationship { get => _relationship; set => _relationship = value; }
        public Guid ClassId { get => _classId; set => _classId = value; }
        public Guid RelationshipId { get => _relationshipId; set => _relationshipId = value; }
        public string Multiplicity { get => _multiplicity; set => _multiplicity = value; }


        // Constructors
        public Side()
        {

        }

        /// <summary>
        /// Sets only the navigations and the multiplicity; the id fields that load reads are not
        /// touched here.
        /// </summary>
        public Side(Class Class, Relationship relationship, string multiplicity)
        {
            this.Class = Class;
            this.Relationship = relationship;
            this.Multiplicity = multiplicity;
        }

        /// <summary>
        /// Each step calls Single on the shared context, so it throws if a stored id matches no
        /// row.
        /// </summary>
        public void load()
        {
            loadClass();
            loadRelationship();
        }

        public void loadClass()
        {
            this.Class = MainContext.Context.Classes.Single(r => r.Guid == this._classId);
        }

        public void loadRelationship()
        {
            this.Relationship = MainContext.Context.Relationships.Single(r => r.Guid == this._relationshipId);
        }

        /// <summary>
        /// Matches on navigation Guids in a context disposed on return; Single throws unless
        /// exactly one side links this class to this relationship.
        /// </summary>
        public static Side get(Guid classGuid,Guid relationshipGuid)
        {
            using MainContext context = new MainContext();
            Side side= context.Sides.Single(s => s.Class.Guid == classGuid && s.Relationship.Guid == relationshipGuid);
            return side;
        }

    }
}
