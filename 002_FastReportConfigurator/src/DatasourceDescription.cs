/*
 * Lists the supported data sources, pairing each alias with a FastReport connection type. The
 * generic subclass fixes the connection type at compile time, and CreateConnection builds a new,
 * unconfigured connection through its parameterless constructor. The aliases and their order are
 * the same as in Global.Datasources.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using FastReport.Data;

namespace FastReport.Configurator
{
    internal abstract class DatasourceDescription
    {
        public static readonly DatasourceDescription MSACCESS = new DatasourceDescription<MsAccessDataConnection>("msaccess");
        public static readonly DatasourceDescription XML = new DatasourceDescription<XmlDataConnection>("xml");
        public static readonly DatasourceDescription OLEDB = new DatasourceDescription<OleDbDataConnection>("oledb");
        public static readonly DatasourceDescription MSSQL = new DatasourceDescription<MsSqlDataConnection>("mssql");
        public static readonly DatasourceDescription ODBC = new DatasourceDescription<OdbcDataConnection>("odbc");

        /// <summary>
        /// Static fields initialize in text order, so the entries above must stay declared before
        /// this list or it would hold nulls.
        /// </summary>
        public static readonly ReadOnlyCollection<DatasourceDescription> List = (new List<DatasourceDescription> {
            MSACCESS,
            XML,
            OLEDB,
            MSSQL,
            ODBC,
        }).AsReadOnly();

        public string Alias { get; protected set; }

        protected DatasourceDescription()
        {
        }

        public abstract DataConnectionBase CreateConnection();
    }

    /// <summary>
    /// The new() constraint is what lets CreateConnection construct C without arguments.
    /// </summary>
    internal class DatasourceDescription<C> : DatasourceDescription
        where C : DataConnectionBase, new()
    {
        public DatasourceDescription(string alias)
        {
            Alias = alias;
        }

        /// <summary>
        /// Returns a fresh instance on each call; callers own and configure it.
        /// </summary>
        public override DataConnectionBase CreateConnection()
        {
            return new C();
        }
    }
}
