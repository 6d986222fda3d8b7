// Stand-in for the FastReport .NET reporting library (FastReport.Data): connections that hand a
// report the tables its data bands name. XML files are read into a DataSet; databases go through
// the providers Mono ships, loading a table when a band first asks for it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace FastReport.Data
{
    public class Dictionary
    {
        public List<DataConnectionBase> Connections { get; } = new List<DataConnectionBase>();
    }

    public abstract class DataConnectionBase
    {
        protected DataSet DataSet { get; } = new DataSet();

        public string ConnectionString { get; set; } = "";

        public virtual void CreateAllTables()
        {
        }

        internal DataTable GetTable(string name)
        {
            return DataSet.Tables.Contains(name) ? DataSet.Tables[name] : LoadTable(name);
        }

        protected virtual DataTable LoadTable(string name)
        {
            return null;
        }
    }

    public class XmlDataConnection : DataConnectionBase
    {
        /// <summary>
        /// The connection string names the file as "XmlFile=path".
        /// </summary>
        public override void CreateAllTables()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            DataSet.Clear();
            DataSet.ReadXml((string)builder["XmlFile"]);
        }
    }

    public abstract class DbDataConnection : DataConnectionBase
    {
        protected abstract DbConnection CreateConnection();
        protected abstract DbDataAdapter CreateAdapter();

        /// <summary>
        /// Opens the connection once, so a wrong connection string fails here.
        /// </summary>
        public override void CreateAllTables()
        {
            using (var connection = CreateConnection())
                connection.Open();
        }

        protected override DataTable LoadTable(string name)
        {
            if (!Regex.IsMatch(name, @"^\w+(\.\w+)?$"))
                throw new ArgumentException("Invalid table name: " + name);
            using (var connection = CreateConnection())
            {
                var command = connection.CreateCommand();
                command.CommandText = "SELECT * FROM " + name;
                var adapter = CreateAdapter();
                adapter.SelectCommand = command;
                var table = new DataTable(name);
                adapter.Fill(table);
                DataSet.Tables.Add(table);
                return table;
            }
        }
    }

    public class OdbcDataConnection : DbDataConnection
    {
        protected override DbConnection CreateConnection() => new OdbcConnection(ConnectionString);
        protected override DbDataAdapter CreateAdapter() => new OdbcDataAdapter();
    }

    public class MsSqlDataConnection : DbDataConnection
    {
        protected override DbConnection CreateConnection() => new SqlConnection(ConnectionString);
        protected override DbDataAdapter CreateAdapter() => new SqlDataAdapter();
    }

    public class OleDbDataConnection : DbDataConnection
    {
        protected override DbConnection CreateConnection() => new OleDbConnection(ConnectionString);
        protected override DbDataAdapter CreateAdapter() => new OleDbDataAdapter();
    }

    public class MsAccessDataConnection : OleDbDataConnection
    {
    }
}
