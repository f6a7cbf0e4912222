// Stand-in: a small Entity Framework 6 provider for Mono's own ADO.NET provider Mono.Data.Sqlite.
// No served EF6 provider runs here; this one does what the DAL needs: the provider manifest for
// the store types the model uses, and commands for its queries, inserts, updates and deletes.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Xml;

namespace SqliteEF6
{
    public sealed class SqliteProviderServices : DbProviderServices
    {
        public const string InvariantName = "Mono.Data.Sqlite";
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand command = DbProviderFactories.GetFactory(InvariantName).CreateCommand();
            SqlGenerator.Generate(commandTree, command);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The token is fixed and the connection is never read, and GetDbProviderManifest
            // ignores it, unlike EF6's SQL Server provider, whose token comes from the server
            // version.
            return "3";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqliteProviderManifest();
        }
    }

    public sealed class SqliteProviderManifest : DbXmlEnabledProviderManifest
    {
        const string Manifest =
            "<ProviderManifest Namespace='SQLite' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>" +
            "<Type Name='integer' PrimitiveTypeKind='Int32' />" +
            "<Type Name='datetime' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision Minimum='0' Maximum='7' DefaultValue='7' /></FacetDescriptions></Type>" +
            "<Type Name='decimal' PrimitiveTypeKind='Decimal'><FacetDescriptions>" +
            "<Precision Minimum='1' Maximum='38' DefaultValue='18' /><Scale Minimum='0' Maximum='38' DefaultValue='2' /></FacetDescriptions></Type>" +
            "<Type Name='nvarchar' PrimitiveTypeKind='String'><FacetDescriptions>" +
            "<MaxLength Minimum='1' Maximum='1073741823' DefaultValue='1073741823' /><Unicode DefaultValue='true' /><FixedLength DefaultValue='false' />" +
            "</FacetDescriptions></Type></Types></ProviderManifest>";

        public SqliteProviderManifest() : base(XmlReader.Create(new StringReader(Manifest))) { }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            // Store facets such as MaxLength, Precision and Scale are dropped: strings come back
            // Unicode and not fixed-length, and other types take default facets, unlike EF6's SQL
            // Server provider, which carries them over.
            PrimitiveType type = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            return type.PrimitiveTypeKind == PrimitiveTypeKind.String
                ? TypeUsage.CreateStringTypeUsage(type, true, false)
                : TypeUsage.CreateDefaultTypeUsage(type);
        }

        // Only needed to make a database from a model, which this project does not do.
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            throw new NotSupportedException("GetStoreType");
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            throw new NotSupportedException(informationType);
        }
    }
}
