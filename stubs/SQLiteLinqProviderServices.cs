// Stand-in adapter: lets System.Data.SQLite.Linq 1.0.115.5 (the EF4 provider for SQLite, which stands in
// for SQL Server here) run on System.Data.SQLite 2.0.4. SQLite.Linq's own SQLiteProviderManifest
// constructor calls a SQLiteConnection.ParseConnectionString overload that 2.0.4 no longer has, so this
// class builds that manifest itself and hands everything else to SQLite.Linq's SQLiteProviderServices.
// System.Data.SQLite finds it through the setting TypeName_SQLiteProviderServices
// (System.Data.SQLite.dll.config) and reads its non-public static field Instance.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.SQLite;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace HWmanagementDB
{
    public sealed class SQLiteLinqProviderServices : DbProviderServices
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

        private static readonly Assembly linq = Assembly.Load("System.Data.SQLite.Linq");

        private static readonly SQLiteLinqProviderServices Instance = new SQLiteLinqProviderServices();

        private readonly DbProviderServices inner = (DbProviderServices)linq
            .GetType("System.Data.SQLite.Linq.SQLiteProviderServices").GetField("Instance", Any).GetValue(null);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return inner.CreateCommandDefinition(providerManifest, commandTree);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return inner.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            Type type = linq.GetType("System.Data.SQLite.Linq.SQLiteProviderManifest");
            object manifest = FormatterServices.GetUninitializedObject(type);
            XmlReader xml = (XmlReader)type.GetMethod("GetProviderManifest", Any).Invoke(null, null);
            typeof(DbXmlEnabledProviderManifest).GetConstructor(Any, null, new[] { typeof(XmlReader) }, null).Invoke(manifest, new object[] { xml });
            SortedList<string, string> options = SQLiteConnection.ParseConnectionString(null, manifestToken, false, true, false);
            type.GetMethod("SetFromOptions", Any).Invoke(manifest, new object[] { options });
            return (DbProviderManifest)manifest;
        }
    }
}
