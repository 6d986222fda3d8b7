/*
 * Builds one data connection from the datasource item's connectionname and connectionstring,
 * attaches it to every report loaded so far, then creates its tables. It runs after the report
 * command, so the reports exist, and before preparation, which uses the data.
 */
using System;
using System.Collections.Generic;
using FastReport.Data;

namespace FastReport.Builder.Commands
{
    class DataSourceCommand : Command
    {
        public DataSourceCommand()
        {
            Name = "datasource";
            Run = () =>
            {
                FastReport.Data.DataConnectionBase conn = null;
                // The type name is matched in lower case, so MsSql and mssql both pick
                // MsSqlDataConnection; a missing value is empty and falls to the default branch.
                string name = Params["connectionname"].ToLower();
                string connstr = Params["connectionstring"];
                switch (name)
                {
                    case "msaccess":
                        conn = new FastReport.Data.MsAccessDataConnection();
                        conn.ConnectionString = connstr;
                        break;
                    case "xml":
                        conn = new FastReport.Data.XmlDataConnection();
                        conn.ConnectionString = connstr;
                        break;
                    case "oledb":
                        conn = new FastReport.Data.OleDbDataConnection();
                        conn.ConnectionString = connstr;
                        break;
                    case "mssql":
                        conn = new FastReport.Data.MsSqlDataConnection();
                        conn.ConnectionString = connstr;
                        break;
                    case "odbc":
                        conn = new FastReport.Data.OdbcDataConnection();
                        conn.ConnectionString = connstr;
                        break;
                    // An unknown type is only logged; the run goes on without a connection.
                    default:
                        Logger.Log("Unknown data source: " + name);
                        return;
                    
                }
                if (conn != null)
                {
                    // The same connection object is added to each report's dictionary.
                    foreach(var report in Builder.Reports)
                    {
                        report.Report.Dictionary.Connections.Add(conn);
                    }
                    conn.CreateAllTables();
                    Logger.Log(String.Format("Data source loaded: {0} ", name));
                }
            };
        }
    }
}
