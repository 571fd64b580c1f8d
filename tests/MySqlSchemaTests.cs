/*
 * Rebuilds the schema on MySQL through the database page. It then lists every column of the
 * current database from information_schema and compares the list with the expected one, so any
 * change to a type configuration or type mapping shows up here.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using UMLight_Admin.Database;
using Xunit;

namespace Admin.Tests
{
    public class MySqlSchemaTests
    {
        /// <summary>
        /// The schema that the database page builds on MariaDB, as the type configurations ask for it.
        /// </summary>
        [Fact]
        public void TheDatabasePageBuildsTheConfiguredColumns()
        {
            App.Rebuild("MySQL");

            var columns = new List<string>();
            // OpenConnection opens the context's own connection, the one GetDbConnection returned,
            // so the raw command runs on it. CloseConnection closes it again.
            var connection = MainContext.Context.Database.GetDbConnection();
            MainContext.Context.Database.OpenConnection();
            using (var command = connection.CreateCommand())
            {
                // Each row reads as table.column type, with " not null" added for a non-nullable
                // column; for example, Users.Salary int(11) not null. Ordering by table, then
                // column, keeps the comparison independent of creation order.
                command.CommandText = "SELECT CONCAT(table_name, '.', column_name, ' ', column_type, IF(is_nullable = 'NO', ' not null', '')) FROM information_schema.columns WHERE table_schema = DATABASE() ORDER BY table_name, column_name";
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        columns.Add(reader.GetString(0));
                    }
                }
            }
            MainContext.Context.Database.CloseConnection();

            // Guid maps to char(36), bool to tinyint(1), DateTime to datetime(6) and sized strings
            // to varchar(n); the server lists int as int(11). No longtext appears, so every string
            // column has a size. Only ParentGuid and AssociationGuid accept null.
            Assert.Equal(new[]
            {
                "Attributes.ClassGuid char(36) not null", "Attributes.Guid char(36) not null", "Attributes.Name varchar(32) not null",
                "Attributes.Scope varchar(12) not null", "Attributes.Type varchar(32) not null",
                "Classes.Abstract tinyint(1) not null", "Classes.CoordX int(11) not null", "Classes.CoordY int(11) not null",
                "Classes.Guid char(36) not null", "Classes.Name varchar(32) not null", "Classes.ParentGuid char(36)",
                "Classes.ProjectGuid char(36) not null",
                "Methods.ClassGuid char(36) not null", "Methods.Guid char(36) not null", "Methods.Name varchar(64) not null",
                "Methods.Scope varchar(12) not null",
                "Projects.Creation datetime(6) not null", "Projects.Description varchar(256) not null", "Projects.Guid char(36) not null",
                "Projects.LastChange datetime(6) not null", "Projects.Name varchar(32) not null",
                "Relationships.AssociationGuid char(36)", "Relationships.Guid char(36) not null", "Relationships.Name varchar(32) not null",
                "Sides.ClassId char(36) not null", "Sides.Multiplicity varchar(4) not null", "Sides.RelationshipId char(36) not null",
                "UserProjectRanks.ProjectId char(36) not null", "UserProjectRanks.Rank varchar(16) not null", "UserProjectRanks.UserId char(36) not null",
                "Users.Email varchar(38) not null", "Users.FirstName varchar(64) not null", "Users.Guid char(36) not null",
                "Users.LastName varchar(64) not null", "Users.Password varchar(128) not null", "Users.Rank varchar(32) not null",
                "Users.Salary int(11) not null"
            }, columns);
        }
    }
}
