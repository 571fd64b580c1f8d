// Stand-in, not a provider: Cosmos DB is a cloud service that can't be had here, and the EF Core
// Cosmos provider is not served for net48. UseCosmos configures no provider, so a connection
// attempt fails and the database page says "Connexion impossible".
using System;
using Microsoft.Azure.Cosmos;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Microsoft.EntityFrameworkCore
{
    public static class CosmosStandIn
    {
        public static DbContextOptionsBuilder UseCosmos(this DbContextOptionsBuilder optionsBuilder, string accountEndpoint, string accountKey, string databaseName)
        {
            return optionsBuilder;
        }

        /// <summary>
        /// Reached only after a Cosmos connection succeeded, which can't happen with this stand-in.
        /// </summary>
        public static CosmosClient GetCosmosClient(this DatabaseFacade databaseFacade)
        {
            throw new NotSupportedException("Cosmos DB is not available here.");
        }
    }
}
