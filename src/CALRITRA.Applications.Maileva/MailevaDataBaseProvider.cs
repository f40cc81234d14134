/*
 * Names four database provider kinds: SQL Server, Access, Oracle and ODBC.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace CALRITRA.Applications.Maileva
{
    internal enum MailevaDataBaseProvider
    {
        SQLServer,
        Access,
        Oracle,
        ODBC
    }
}
