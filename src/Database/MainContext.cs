/*
 * Holds the Entity Framework Core context for users, projects and UML classes, with every
 * connection setting in static fields so the whole program shares one configuration and one live
 * context through Context. Callers set Host, Port, DatabaseUsed, User, Pwd and Provider, then call
 * refreshConnection, which disposes the current context and builds a new one. OnConfiguring turns
 * the static settings into a provider-specific connection while that context sets itself up, so
 * later changes to the settings do not reach a context that already exists. OnModelCreating hands
 * each entity to its type configuration, and dropDatabase removes the stored tables for the
 * selected provider.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using System.Collections.Generic;
using UMLight_Admin.Kernel;
using UMLight_Admin.Kernel.ProjectClasses;
using UMLight_Admin.Kernel.UML;
using UMLight_Admin.Database.TypeConfigurations;
using System;

namespace UMLight_Admin.Database
{
    class MainContext: DbContext
    {
        private static string _host = "localhost";
        private static string _port = "3306";
        private static string _database = "umlight";
        private static string _user = "";
        private static string _pwd = "";
        private static Provider _provider = Provider.MySQL;
        private static MainContext _context = null;
        /// <summary>
        /// Tables holding a foreign key come before the tables they point to: Attributes, Methods
        /// and Sides precede Classes and Relationships, and Classes precede Projects. dropDatabase
        /// removes them in this order, so no key blocks a drop.
        /// </summary>
        private static List<string> _tables = new List<string>() { "Attributes", "Methods", "UserProjectRanks", "Sides", "Relationships", "UserRanks", "Users", "Classes", "Projects" };
        public DbSet<User> Users { get; set; }
        public DbSet<Project> Projects { get; set; }
        public DbSet<UserProjectRank> UserProjectRanks { get; set; }
        public DbSet<Class> Classes { get; set; }
        public DbSet<Kernel.UML.Attribute> Attributes { get; set; }
        public DbSet<Side> Sides { get; set; }
        public DbSet<Method> Methods { get; set; }
        public DbSet<Relationship> Relationships { get; set; }
        /// <summary>
        /// The shared context stays null until refreshConnection first runs.
        /// </summary>
        internal static MainContext Context { get => _context; private set => _context = value; }

        public static string Pwd { get => _pwd; set => _pwd = value; }
        public static string User { get => _user; set => _user = value; }
        public static string DatabaseUsed { get => _database; set => _database = value; }
        public static string Port { get => _port; set => _port = value; }
        public static string Host { get => _host; set => _host = value; }
        internal static Provider Provider { get => _provider; set => _provider = value; }

        /// <summary>
        /// Changes made through the static properties take effect only here, because each context
        /// reads them once while configuring. The old context is disposed first so its connection
        /// is released.
        /// </summary>
        public static void refreshConnection()
        {
            if(Context != null)
            {
                Context.Dispose();
            }
            Context = new MainContext();
        }

        public MainContext() : base()
        {
            // Queries return entities that the change tracker does not watch, so edits to them are
            // saved only after they are attached again, for example through Update.
            ChangeTracker.QueryTrackingBehavior = QueryTrackingBehavior.NoTracking;
        }

        /// <summary>
        /// Removes every known table. Cosmos stores each one as a container, while the SQL
        /// providers use DROP TABLE IF EXISTS so missing tables are skipped; the name is delimited
        /// as the provider writes it, since PostgreSQL folds an undelimited name to lower case.
        /// </summary>
        public void dropDatabase()
        {
            
            if(Provider == Provider.Cosmos)
            {
                foreach (string tableName in _tables)
                {
                    // Wait blocks until each deletion ends. A failure arrives as an
                    // AggregateException and stops the loop, leaving the remaining containers in
                    // place.
                    Database.GetCosmosClient().GetContainer(_database, tableName).DeleteContainerAsync().Wait();
                }
            } else
            {
                foreach (string tableName in _tables)
                {
                    Database.ExecuteSqlRaw("DROP TABLE IF EXISTS " + this.GetService<ISqlGenerationHelper>().DelimitIdentifier(tableName));
                }
            }
        }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // There is no default branch. A Provider value outside these four configures no
            // provider, and Entity Framework Core then refuses to use the context.
            switch(_provider)
            {
                case Provider.SQLServer:
                    options.UseSqlServer("Data Source=" + Host + "," + Port + ";Network Library=DBMSSOCN;Initial Catalog=" + DatabaseUsed + ";User ID=" + User + ";Password=" + Pwd);
                    break;
                case Provider.Cosmos:
                    // For Cosmos, User carries the account endpoint and Pwd the account key,
                    // following the UseCosmos parameter order. Host and Port are ignored.
                    options.UseCosmos(User, Pwd, DatabaseUsed);
                    break;
                case Provider.PostgreSQL:
                    options.UseNpgsql("Host=" + Host + ";Port=" + Port + ";Database=" + DatabaseUsed + ";Username=" + User + ";Password=" + Pwd);
                    break;
                case Provider.MySQL:
                    options.UseMySQL("server=" + Host + ";port=" + Port + ";database=" + DatabaseUsed + ";user=" + User + ";password=" + Pwd);
                    break;
            }
        }

        /// <summary>
        /// Entity Framework Core merges relationships declared from both ends into one
        /// relationship. Class to Attributes is declared here and Attribute to Class in its own
        /// configuration, so the required flag from one side and the delete rule from the other
        /// both apply.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            new UserTypeConfiguration().Configure(modelBuilder.Entity<User>());
            new ProjectTypeConfiguration().Configure(modelBuilder.Entity<Project>());
            new UserProjectRankTypeConfiguration().Configure(modelBuilder.Entity<UserProjectRank>());
            new ClassTypeConfiguration().Configure(modelBuilder.Entity<Class>());
            new AttributeTypeConfiguration().Configure(modelBuilder.Entity<Kernel.UML.Attribute>());
            new SideTypeConfiguration().Configure(modelBuilder.Entity<Side>());
            new MethodTypeConfiguration().Configure(modelBuilder.Entity<Method>());
            new RelationshipTypeConfiguration().Configure(modelBuilder.Entity<Relationship>());
        }
    }
}
