/*
 * UML class attribute with name, scope and type strings, tied to its owning Class; each
 * non-default constructor gives it a fresh Guid.
 */
using System;
using System.Linq;
using UMLight_Admin.Database;

namespace UMLight_Admin.Kernel.UML
{
    class Attribute
    {
        // Fields
        private Guid _guid;
        private string _name;
        private string _scope;
        private string _type;
        private Class _class;


        // Getters && Setters
        public Guid Guid { get => _guid; private set => _guid = value; }
        public string Name { get => _name; set => _name = value; }
        public string Scope { get => _scope; set => _scope = value; }
        public string Type { get => _type; set => _type = value; }
        public Class Class { get => _class; set => _class = value; }

        // Constructors
        public Attribute()
        {

        }

        /// <summary>
        /// Builds a placeholder attribute with fixed French-labelled defaults; it does not add
        /// itself to Class.Attributes.
        /// </summary>
        public Attribute(Class Class)
        {
            Guid = Guid.NewGuid();
            Name = "Attribut";
            Scope = "Privé";
            Type = "string"; 
            this.Class = Class;
        }

        public Attribute(string name, string scope, string type, Class Class)
        {
            Guid = Guid.NewGuid();
            Name = name;
            Scope = scope;
            Type = type;
            this.Class = Class;
        }

        /// <summary>
        /// Reads through a context created for this call and disposed on return, not through the
        /// shared MainContext.Context; Single throws unless exactly one attribute matches.
        /// </summary>
        public static Attribute getByGuid(Guid guid)
        {
            using MainContext context = new MainContext();
            Attribute attribute = context.Attributes.Single(a => a.Guid == guid);
            return attribute;
        }

    }
}
