// Stand-in for an Entity Framework (System.Data.Entity) store provider for PostgreSQL: the
// provider services, which turn command trees into Npgsql commands, and the provider manifest.
namespace PostgreSqlEntityProvider {
    using System;
    using System.Data.Common;
    using System.Data.Common.CommandTrees;
    using System.Data.Metadata.Edm;
    using System.Xml;

    public sealed class PostgreSqlProviderServices : DbProviderServices {
        public static readonly PostgreSqlProviderServices Instance = new PostgreSqlProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) {
            return CreateCommandDefinition(SqlGenerator.CreateCommand(commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) {
            // Fixed token; the connection is ignored, whereas Npgsql's provider reads it from the
            // server version.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) {
            return new PostgreSqlProviderManifest();
        }
    }

    public sealed class PostgreSqlProviderManifest : DbXmlEnabledProviderManifest {
        public PostgreSqlProviderManifest()
            : base(XmlReader.Create(typeof(PostgreSqlProviderManifest).Assembly.GetManifestResourceStream("ProviderManifest.xml"))) {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType) {
            PrimitiveType edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (edmType.PrimitiveTypeKind) {
                case PrimitiveTypeKind.String:
                    return TypeUsage.CreateStringTypeUsage(edmType, true, false);
                case PrimitiveTypeKind.Decimal:
                    return TypeUsage.CreateDecimalTypeUsage(edmType);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edmType, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmType);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType) {
            string name;
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind) {
                case PrimitiveTypeKind.Guid: name = "uuid"; break;
                case PrimitiveTypeKind.Int32: name = "integer"; break;
                case PrimitiveTypeKind.String: name = "text"; break;
                case PrimitiveTypeKind.Decimal: name = "numeric"; break;
                case PrimitiveTypeKind.DateTime: name = "timestamp"; break;
                // Only these five kinds map; Boolean, Int64, Double and others throw here, unlike
                // a full provider.
                default: throw new NotSupportedException(edmType.EdmType.Name);
            }
            return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType[name]);
        }

        protected override XmlReader GetDbInformation(string informationType) {
            // Throws for every information type, including the store schema definition and
            // mapping.
            throw new NotSupportedException(informationType);
        }
    }
}
