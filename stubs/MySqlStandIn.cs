// Stand-in for an EF Core MySQL provider: none is served for EF Core 3.1 on net48. This is a
// minimal relational provider of the project's own, written against EF Core's public provider API
// over the MySql.Data ADO.NET driver. It holds only what the admin program needs: connecting,
// building the schema (no migrations history), queries with LIMIT/OFFSET, inserts, updates and
// deletes. It works with MySQL and MariaDB.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Query.SqlExpressions;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Update;
using Microsoft.Extensions.DependencyInjection;
using MySql.Data.MySqlClient;

namespace Microsoft.EntityFrameworkCore
{
    public static class MySqlStandIn
    {
        public static DbContextOptionsBuilder UseMySQL(this DbContextOptionsBuilder optionsBuilder, string connectionString)
        {
            MySqlOptionsExtension extension = optionsBuilder.Options.FindExtension<MySqlOptionsExtension>() ?? new MySqlOptionsExtension();
            ((IDbContextOptionsBuilderInfrastructure)optionsBuilder).AddOrUpdateExtension((MySqlOptionsExtension)extension.WithConnectionString(connectionString));
            return optionsBuilder;
        }
    }

    public class MySqlOptionsExtension : RelationalOptionsExtension
    {
        private DbContextOptionsExtensionInfo _info;

        public MySqlOptionsExtension() { }
        protected MySqlOptionsExtension(MySqlOptionsExtension copyFrom) : base(copyFrom) { }

        public override DbContextOptionsExtensionInfo Info => _info ??= new ExtensionInfo(this);
        protected override RelationalOptionsExtension Clone() => new MySqlOptionsExtension(this);

        public override void ApplyServices(IServiceCollection services)
        {
            new EntityFrameworkRelationalServicesBuilder(services)
                .TryAdd<LoggingDefinitions, MySqlLoggingDefinitions>()
                .TryAdd<IDatabaseProvider, DatabaseProvider<MySqlOptionsExtension>>()
                .TryAdd<IProviderConventionSetBuilder, MySqlConventionSetBuilder>()
                .TryAdd<IRelationalTypeMappingSource, MySqlTypeMappingSource>()
                .TryAdd<ISqlGenerationHelper, MySqlSqlGenerationHelper>()
                .TryAdd<IRelationalConnection, MySqlRelationalConnection>()
                .TryAdd<IRelationalDatabaseCreator, MySqlDatabaseCreator>()
                .TryAdd<IUpdateSqlGenerator, MySqlUpdateSqlGenerator>()
                .TryAdd<IModificationCommandBatchFactory, MySqlModificationCommandBatchFactory>()
                .TryAdd<IQuerySqlGeneratorFactory, MySqlQuerySqlGeneratorFactory>()
                .TryAddCoreServices();
        }

        private class ExtensionInfo : DbContextOptionsExtensionInfo
        {
            public ExtensionInfo(IDbContextOptionsExtension extension) : base(extension) { }
            public override bool IsDatabaseProvider => true;
            public override string LogFragment => "using MySQL ";
            public override long GetServiceProviderHashCode() => 0;
            public override void PopulateDebugInfo(IDictionary<string, string> debugInfo) { }
        }
    }

    public class MySqlLoggingDefinitions : RelationalLoggingDefinitions { }

    /// <summary>
    /// The relational conventions name each table after its DbSet.
    /// </summary>
    public class MySqlConventionSetBuilder : RelationalConventionSetBuilder
    {
        public MySqlConventionSetBuilder(ProviderConventionSetBuilderDependencies dependencies, RelationalConventionSetBuilderDependencies relationalDependencies)
            : base(dependencies, relationalDependencies) { }
    }

    /// <summary>
    /// The column types of the CLR types the model uses; MySql.Data reads char(36) back as a Guid.
    /// </summary>
    public class MySqlTypeMappingSource : RelationalTypeMappingSource
    {
        private static readonly Dictionary<Type, RelationalTypeMapping> _mappings = new Dictionary<Type, RelationalTypeMapping>()
        {
            { typeof(Guid), new GuidTypeMapping("char(36)", DbType.Guid) },
            { typeof(int), new IntTypeMapping("int", DbType.Int32) },
            { typeof(bool), new BoolTypeMapping("tinyint(1)", DbType.Boolean) },
            { typeof(DateTime), new DateTimeTypeMapping("datetime(6)", DbType.DateTime) }
        };

        public MySqlTypeMappingSource(TypeMappingSourceDependencies dependencies, RelationalTypeMappingSourceDependencies relationalDependencies)
            : base(dependencies, relationalDependencies) { }

        protected override RelationalTypeMapping FindMapping(in RelationalTypeMappingInfo mappingInfo)
        {
            if (mappingInfo.ClrType == typeof(string))
            {
                int? size = mappingInfo.Size;
                return new StringTypeMapping(size == null ? "longtext" : "varchar(" + size + ")", DbType.String, true, size);
            }
            return mappingInfo.ClrType != null && _mappings.TryGetValue(mappingInfo.ClrType, out RelationalTypeMapping mapping) ? mapping : null;
        }
    }

    /// <summary>
    /// Backtick delimiters: the server is not expected to run with ANSI_QUOTES.
    /// </summary>
    public class MySqlSqlGenerationHelper : RelationalSqlGenerationHelper
    {
        public MySqlSqlGenerationHelper(RelationalSqlGenerationHelperDependencies dependencies) : base(dependencies) { }

        public override string DelimitIdentifier(string identifier) => "`" + identifier.Replace("`", "``") + "`";
        public override void DelimitIdentifier(StringBuilder builder, string identifier) => builder.Append(DelimitIdentifier(identifier));
    }

    public class MySqlRelationalConnection : RelationalConnection
    {
        public MySqlRelationalConnection(RelationalConnectionDependencies dependencies) : base(dependencies) { }

        protected override DbConnection CreateDbConnection() => new MySqlConnection(ConnectionString);
    }

    /// <summary>
    /// The database itself is made by the server's administrator; this only tells whether it exists
    /// and holds tables, so that EnsureCreated builds the tables of the model.
    /// </summary>
    public class MySqlDatabaseCreator : RelationalDatabaseCreator
    {
        public MySqlDatabaseCreator(RelationalDatabaseCreatorDependencies dependencies) : base(dependencies) { }

        /// <summary>
        /// MySql.Data wraps the server's error, so its code (1049: unknown database) may be in the
        /// inner exception; any other failure, such as a wrong password, is thrown.
        /// </summary>
        public override bool Exists()
        {
            try
            {
                Dependencies.Connection.Open();
                Dependencies.Connection.Close();
                return true;
            }
            catch (MySqlException e) when ((e.InnerException as MySqlException ?? e).Number == 1049)
            {
                return false;
            }
        }

        public override bool HasTables()
        {
            Dependencies.Connection.Open();
            try
            {
                using (DbCommand command = Dependencies.Connection.DbConnection.CreateCommand())
                {
                    command.CommandText = "SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = DATABASE()";
                    return Convert.ToInt64(command.ExecuteScalar()) > 0;
                }
            }
            finally
            {
                Dependencies.Connection.Close();
            }
        }

        public override void Create() => throw new NotSupportedException("This provider does not create MySQL databases.");
        public override void Delete() => throw new NotSupportedException("This provider does not delete MySQL databases.");
    }

    public class MySqlUpdateSqlGenerator : UpdateSqlGenerator
    {
        public MySqlUpdateSqlGenerator(UpdateSqlGeneratorDependencies dependencies) : base(dependencies) { }

        protected override void AppendIdentityWhereCondition(StringBuilder commandStringBuilder, ColumnModification columnModification)
        {
            SqlGenerationHelper.DelimitIdentifier(commandStringBuilder, columnModification.ColumnName);
            commandStringBuilder.Append(" = LAST_INSERT_ID()");
        }

        protected override void AppendRowsAffectedWhereCondition(StringBuilder commandStringBuilder, int expectedRowsAffected)
        {
            commandStringBuilder.Append("ROW_COUNT() = ").Append(expectedRowsAffected);
        }

        /// <summary>
        /// Without a result, EF would not check that an UPDATE or DELETE touched its row.
        /// </summary>
        protected override ResultSetMapping AppendSelectAffectedCountCommand(StringBuilder commandStringBuilder, string name, string schema, int commandPosition)
        {
            commandStringBuilder.Append("SELECT ROW_COUNT()").AppendLine(SqlGenerationHelper.StatementTerminator);
            return ResultSetMapping.LastInResultSet;
        }
    }

    public class MySqlModificationCommandBatchFactory : IModificationCommandBatchFactory
    {
        private readonly ModificationCommandBatchFactoryDependencies _dependencies;

        public MySqlModificationCommandBatchFactory(ModificationCommandBatchFactoryDependencies dependencies) => _dependencies = dependencies;

        public ModificationCommandBatch Create() => new SingularModificationCommandBatch(_dependencies);
    }

    public class MySqlQuerySqlGeneratorFactory : IQuerySqlGeneratorFactory
    {
        private readonly QuerySqlGeneratorDependencies _dependencies;

        public MySqlQuerySqlGeneratorFactory(QuerySqlGeneratorDependencies dependencies) => _dependencies = dependencies;

        public QuerySqlGenerator Create() => new MySqlQuerySqlGenerator(_dependencies);
    }

    /// <summary>
    /// MySQL, and MariaDB before 10.6, refuse OFFSET ... FETCH: write LIMIT n OFFSET m, with the
    /// largest row count as the limit of an offset alone.
    /// </summary>
    public class MySqlQuerySqlGenerator : QuerySqlGenerator
    {
        public MySqlQuerySqlGenerator(QuerySqlGeneratorDependencies dependencies) : base(dependencies) { }

        protected override void GenerateLimitOffset(SelectExpression selectExpression)
        {
            if (selectExpression.Limit == null && selectExpression.Offset == null)
            {
                return;
            }
            Sql.AppendLine().Append("LIMIT ");
            if (selectExpression.Limit != null)
            {
                Visit(selectExpression.Limit);
            }
            else
            {
                Sql.Append("18446744073709551615");
            }
            if (selectExpression.Offset != null)
            {
                Sql.Append(" OFFSET ");
                Visit(selectExpression.Offset);
            }
        }
    }
}
