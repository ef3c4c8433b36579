// Stand-in for an Entity Framework (System.Data.Entity) store provider for PostgreSQL: none is
// served for it, so this factory hands connections and commands on to Npgsql and serves the
// PostgreSqlProviderServices below.
namespace PostgreSqlEntityProvider {
    using System;
    using System.Data.Common;
    using System.Reflection;
    using Npgsql;

    public sealed class PostgreSqlProviderFactory : DbProviderFactory, IServiceProvider {
        public static readonly PostgreSqlProviderFactory Instance = new PostgreSqlProviderFactory();

        static PostgreSqlProviderFactory() {
            // Debian's System.Data.Entity lacks its embedded XSDs (System.Data.Resources.*); the
            // assembly of the EntityFramework 6.4.4 package carries resources of the same names.
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                    ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                    : null;
        }

        public override DbConnection CreateConnection() {
            return NpgsqlFactory.Instance.CreateConnection();
        }

        public override DbCommand CreateCommand() {
            return NpgsqlFactory.Instance.CreateCommand();
        }

        public override DbParameter CreateParameter() {
            return NpgsqlFactory.Instance.CreateParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder() {
            return NpgsqlFactory.Instance.CreateConnectionStringBuilder();
        }

        public object GetService(Type serviceType) {
            return serviceType == typeof(DbProviderServices) ? PostgreSqlProviderServices.Instance : null;
        }
    }
}
