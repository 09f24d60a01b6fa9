using System;
using System.IO;
using SqlServerStandIn;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Starts the SQL Server stand-in once, with a fresh database from DAL/sql/schema.sql.</summary>
    public sealed class DatabaseFixture : IDisposable
    {
        public const int Port = 14331;
        private readonly TdsServer server = TdsServer.Start(Port, Path.Combine(AppContext.BaseDirectory, "schema.sql"));

        public void Dispose() => server.Dispose();
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
