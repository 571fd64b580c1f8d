/*
 * UML class method with a name and a scope string, tied to its owning Class; each non-default
 * constructor gives it a fresh Guid.
 */
using System;
using System.Linq;
using UMLight_Admin.Database;

namespace UMLight_Admin.Kernel.UML
{
    class Method
    {
        // Fields
        private Guid _guid;
        private string _name;
        private string _scope;
        private Class _class;


        // Getters && Setters
        public Guid Guid { get => _guid; private set => _guid = value; }
        public string Name { get => _name; set => _name = value; }
        public string Scope { get => _scope; set => _scope = value; }
        public Class Class { get => _class; set => _class = value; }

        // Constructors
        public Method()
        {

        }

        /// <summary>
        /// Builds a placeholder method with fixed defaults; it does not add itself to
        /// Class.Methods.
        /// </summary>
        public Method(Class Class)
        {
            Guid = Guid.NewGuid();
            Name = "Méthode";
            Scope = "Public";
            this.Class = Class;
        }

        public Method(string name, string scope, Class Class)
        {
            Guid = Guid.NewGuid();
            Scope = scope;
            this.Class = Class;
            Name = name;
        }

        /// <summary>
        /// Reads through a context created for this call and disposed on return; Single throws
        /// unless exactly one method matches.
        /// </summary>
        public static Method getByGuid(Guid guid)
        {
            using MainContext context = new MainContext();
            Method method = context.Methods.Single(m => m.Guid == guid);
            return method;
        }
    }
}
