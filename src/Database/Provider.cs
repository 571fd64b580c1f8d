/*
 * Lists the database backends that a provider setting can select.
 */
namespace UMLight_Admin.Database
{
    internal enum Provider
    {
        SQLServer,
        Cosmos,
        PostgreSQL,
        MySQL
    }
}
