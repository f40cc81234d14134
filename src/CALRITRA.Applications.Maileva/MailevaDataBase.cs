/*
 * Stores mailing requests in one MAILEVA table on SQL Server, Oracle, Access or an ODBC source.
 * The first character of the configured setting picks the provider and the rest is that provider's
 * connection string. Each time Connection is read, the setting is read again, parsed with the
 * provider's builder, and turned into a new unopened connection built from the data source,
 * catalog, security flag and credentials. Each request method opens its own connection, builds its
 * SQL as text (with provider-specific date literals where dates occur and with quotes doubled),
 * runs it and closes the connection. LoadDataSet builds its WHERE clause by walking a fixed tree
 * of search conditions filled from the static Parameters dictionary, so callers set Parameters
 * before loading. CreateDataBaseStructure creates the table and indexes that TestDataBaseStructure
 * looks for.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Security.Principal;

namespace CALRITRA.Applications.Maileva {
    /// <summary>
    /// All members are static, and no connection or builder is kept between calls. The only state
    /// held across calls is the cached Jet provider name, the fixed filter tree and the Parameters
    /// dictionary, which every caller shares.
    /// </summary>
    class MailevaDataBase {
        /// <summary>
        /// Enum.Parse accepts a member name or a number, so a digit selects the member with that
        /// underlying value. A character that is neither throws, and the catch maps it to
        /// SQLServer. A digit outside the defined values parses without error, and every switch in
        /// this class then sends it to its default branch, which is SQL Server.
        /// </summary>
        public static MailevaDataBaseProvider Provider {
            get {
                // Used when the setting is empty; it parses to the member whose underlying value
                // is 0.
                string provider = "0";
                if (Configuration.Instance.MailevaDataBase.Length > 0)
                    provider = Configuration.Instance.MailevaDataBase.Substring(0, 1);
                try {
                    return (MailevaDataBaseProvider)Enum.Parse(typeof(MailevaDataBaseProvider), provider);
                } catch {
                    return MailevaDataBaseProvider.SQLServer;
                }
            }
        }
        /// <summary>
        /// Everything after the provider character is the provider's own connection string. A
        /// setting of one character or none gives an empty string here.
        /// </summary>
        private static string connectionString {
            get {
                if (Configuration.Instance.MailevaDataBase.Length > 1)
                    return Configuration.Instance.MailevaDataBase.Substring(1);
                return "";
            }
        }
        /// <summary>
        /// A new builder is parsed on every access, so a change to the configuration shows on the
        /// next read. Its type follows Provider, which is what lets DataSource, IntegratedSecurity,
        /// UserID and Password cast it to the matching builder class.
        /// </summary>
        private static DbConnectionStringBuilder stringBuilder {
            get {
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        return new OleDbConnectionStringBuilder(connectionString);
                    case MailevaDataBaseProvider.Oracle:
                        return new OracleConnectionStringBuilder(connectionString);
                    case MailevaDataBaseProvider.ODBC:
                        return new OdbcConnectionStringBuilder(connectionString);
                    default:
                        return new SqlConnectionStringBuilder(connectionString);
                }
            }
        }
        /// <summary>
        /// For ODBC the DSN takes the place of a data source, and BuildConnectionString writes it
        /// back as Dsn.
        /// </summary>
        public static string DataSource {
            get {
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        return ((OleDbConnectionStringBuilder)stringBuilder).DataSource;
                    case MailevaDataBaseProvider.Oracle:
                        return ((OracleConnectionStringBuilder)stringBuilder).DataSource;
                    case MailevaDataBaseProvider.ODBC:
                        return ((OdbcConnectionStringBuilder)stringBuilder).Dsn;
                    default:
                        return ((SqlConnectionStringBuilder)stringBuilder).DataSource;
                }
            }
        }
        /// <summary>
        /// Only SQL Server has a catalog. The other providers return an empty string, and
        /// BuildConnectionString does not use it for them.
        /// </summary>
        public static string DataBase {
            get {
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        return "";
                    case MailevaDataBaseProvider.Oracle:
                        return "";
                    case MailevaDataBaseProvider.ODBC:
                        return "";
                    default:
                        return ((SqlConnectionStringBuilder)stringBuilder).InitialCatalog;
                }
            }
        }
        /// <summary>
        /// Access and ODBC always report false. For SQL Server a true value makes
        /// BuildConnectionString leave the user and password out.
        /// </summary>
        public static bool IntegratedSecurity {
            get {
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        return false;
                    case MailevaDataBaseProvider.Oracle:
                        return ((OracleConnectionStringBuilder)stringBuilder).IntegratedSecurity;
                    case MailevaDataBaseProvider.ODBC:
                        return false;
                    default:
                        return ((SqlConnectionStringBuilder)stringBuilder).IntegratedSecurity;
                }
            }
        }
        /// <summary>
        /// The Access and ODBC builders have no typed credential properties, so the keys are read
        /// by name. DbConnectionStringBuilder keys are case-insensitive, so "User ID" here matches
        /// the "User Id" that BuildConnectionString writes. A missing key leaves the out value
        /// null, and the empty-string concatenation turns that into an empty string.
        /// </summary>
        public static string UserID {
            get {
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        object stringBuilderUserIDValue = "";
                        ((OleDbConnectionStringBuilder)stringBuilder).TryGetValue("User ID", out stringBuilderUserIDValue);
                        return "" + stringBuilderUserIDValue;
                    case MailevaDataBaseProvider.Oracle:
                        return ((OracleConnectionStringBuilder)stringBuilder).UserID;
                    case MailevaDataBaseProvider.ODBC:
                        object stringBuilderUIDValue = "";
                        ((OdbcConnectionStringBuilder)stringBuilder).TryGetValue("UID", out stringBuilderUIDValue);
                        return "" + stringBuilderUIDValue;
                    default:
                        return ((SqlConnectionStringBuilder)stringBuilder).UserID;
                }
            }
        }
        /// <summary>
        /// Same lookup as UserID, using the password keys; an absent key gives an empty string.
        /// </summary>
        public static string Password {
            get {
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        object stringBuilderPasswordValue = "";
                        ((OleDbConnectionStringBuilder)stringBuilder).TryGetValue("Password", out stringBuilderPasswordValue);
                        return "" + stringBuilderPasswordValue;
                    case MailevaDataBaseProvider.Oracle:
                        return ((OracleConnectionStringBuilder)stringBuilder).Password;
                    case MailevaDataBaseProvider.ODBC:
                        object stringBuilderPWDValue = "";
                        ((OdbcConnectionStringBuilder)stringBuilder).TryGetValue("PWD", out stringBuilderPWDValue);
                        return "" + stringBuilderPWDValue;
                    default:
                        return ((SqlConnectionStringBuilder)stringBuilder).Password;
                }
            }
        }
        /// <summary>
        /// Caches the Jet OLE DB provider name. An empty value means it has not been found yet, so
        /// a lookup that failed is repeated on every access.
        /// </summary>
        static string _providerNameMicrosoftJet = "";
        private static string providerNameMicrosoftJet {
            get {
                if (_providerNameMicrosoftJet == "") {
                    OleDbDataReader providers = null;
                    try {
                        // Walks the OLE DB providers registered on the machine through the
                        // MSDAENUM root enumerator. When several names contain Microsoft.Jet, the
                        // last one read is kept. Any error is swallowed and leaves the name empty.
                        providers = OleDbEnumerator.GetEnumerator(Type.GetTypeFromProgID("MSDAENUM"));
                        while (providers.Read())
                            if (((string)providers[0]).Contains("Microsoft.Jet"))
                                _providerNameMicrosoftJet = (string)providers[0];
                    } catch { } finally {
                        // The reader is closed in finally, so this runs both when a name was found
                        // and when the lookup threw.
                        if (providers != null) providers.Close();
                    }
                }
                return _providerNameMicrosoftJet;
            }
        }
        /// <summary>
        /// Turns separate fields back into a provider connection string. Only the SQL Server branch
        /// uses dataBase and integratedSecurity. Access and ODBC always write their user and
        /// password keys, even when the values are empty. The Access provider name comes from the
        /// enumerated Jet name, so if that lookup found nothing, the Provider keyword is left
        /// empty.
        /// </summary>
        public static string BuildConnectionString(MailevaDataBaseProvider provider, string dataSource, string dataBase, bool integratedSecurity, string userID, string password) {
            switch (provider) {
                case MailevaDataBaseProvider.Access:
                    OleDbConnectionStringBuilder accessStringBuilder = new OleDbConnectionStringBuilder();
                    accessStringBuilder.Provider = providerNameMicrosoftJet;
                    accessStringBuilder.DataSource = dataSource;
                    // This key is written as "User Id", and the UserID property reads it back as
                    // "User ID"; the lookup ignores case, so both refer to the same key.
                    accessStringBuilder.Add("User Id", userID);
                    accessStringBuilder.Add("Password", password);
                    return accessStringBuilder.ConnectionString;
                case MailevaDataBaseProvider.Oracle:
                    OracleConnectionStringBuilder oracleStringBuilder = new OracleConnectionStringBuilder();
                    oracleStringBuilder.DataSource = dataSource;
                    oracleStringBuilder.UserID = userID;
                    oracleStringBuilder.Password = password;
                    return oracleStringBuilder.ConnectionString;
                case MailevaDataBaseProvider.ODBC:
                    OdbcConnectionStringBuilder odbcStringBuilder = new OdbcConnectionStringBuilder();
                    // The dataSource argument becomes the DSN, mirroring how the DataSource
                    // property reads it.
                    odbcStringBuilder.Dsn = dataSource;
                    odbcStringBuilder.Add("UID", userID);
                    odbcStringBuilder.Add("PWD", password);
                    return odbcStringBuilder.ConnectionString;
                default:
                    SqlConnectionStringBuilder SQLServerStringBuilder = new SqlConnectionStringBuilder();
                    SQLServerStringBuilder.DataSource = dataSource;
                    SQLServerStringBuilder.InitialCatalog = dataBase;
                    SQLServerStringBuilder.IntegratedSecurity = integratedSecurity;
                    // With integrated security the SQL Server builder gets no credentials, so any
                    // userID and password passed in are dropped.
                    if (!SQLServerStringBuilder.IntegratedSecurity) {
                        SQLServerStringBuilder.UserID = userID;
                        SQLServerStringBuilder.Password = password;
                    }
                    return SQLServerStringBuilder.ConnectionString;
            }
        }
        /// <summary>
        /// Returns a new, unopened connection on every access; the caller opens, closes and
        /// disposes it. The string is rebuilt from the fields the properties extract rather than
        /// passed on as configured. Other keywords in the configured string therefore do not reach
        /// the connection, and for Access the configured provider is replaced by the enumerated Jet
        /// name.
        /// </summary>
        public static DbConnection Connection {
            get {
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        return new OleDbConnection(BuildConnectionString(MailevaDataBaseProvider.Access, DataSource, DataBase, IntegratedSecurity, UserID, Password));
                    case MailevaDataBaseProvider.Oracle:
                        return new OracleConnection(BuildConnectionString(MailevaDataBaseProvider.Oracle, DataSource, DataBase, IntegratedSecurity, UserID, Password));
                    case MailevaDataBaseProvider.ODBC:
                        return new OdbcConnection(BuildConnectionString(MailevaDataBaseProvider.ODBC, DataSource, DataBase, IntegratedSecurity, UserID, Password));
                    default:
                        // An undefined provider value also lands here, so it is treated as SQL
                        // Server here, in LoadDataSet and in the literal switches.
                        return new SqlConnection(BuildConnectionString(MailevaDataBaseProvider.SQLServer, DataSource, DataBase, IntegratedSecurity, UserID, Password));
                }
            }
        }
        /// <summary>
        /// Reports whether a table named MAILEVA appears in the connection's TABLES schema
        /// collection. The connection must already be open. Any exception, whether from GetSchema
        /// or from the row filter, gives false instead of propagating.
        /// </summary>
        public static bool TestDataBaseStructure(DbConnection connection) {
            bool existTable = false;
            try {
                // Each schema row describes one table, and Select filters on its TABLE_NAME
                // column.
                DataTable tables = connection.GetSchema("TABLES");
                if (tables.Select("TABLE_NAME = 'MAILEVA'").Length > 0)
                    existTable = true;
            } catch { }
            return existTable;
        }
        /// <summary>
        /// Creates the MAILEVA table for SQL Server, Oracle and Access with the same columns in
        /// each, then four indexes on Reference, IDMaileva, DateRequest and DateOK. The connection
        /// must be open. ODBC has no branch, so nothing runs for it. Errors reach the caller after
        /// the command is disposed. The steps do not run in a transaction, so a failing index
        /// statement leaves the table in place. AddRequest inserts every dataset column by name, so
        /// these column lists must contain all of them.
        /// </summary>
        public static void CreateDataBaseStructure(DbConnection connection, MailevaDataBaseProvider provider) {
            DbCommand command = null;
            try {
                command = connection.CreateCommand();
                if (provider == MailevaDataBaseProvider.SQLServer) {
                    // SQL Server takes the session settings, the table with its clustered primary
                    // key on ID, and the four indexes in one batch, so a single ExecuteNonQuery is
                    // enough.
                    command.CommandText = "SET ANSI_NULLS ON\n" +
                                          "SET QUOTED_IDENTIFIER ON\n" +
                                          "SET ANSI_PADDING ON\n" +
                                          "CREATE TABLE MAILEVA (\n" +
                                          "   ID [varchar](35),\n" +
                                          "   IDMaileva [varchar](35),\n" +
                                          "   DateRequest [datetime],\n" +
                                          "   ClientID [varchar](50),\n" +
                                          "   NameBatch [varchar](15),\n" +
                                          "   Reference [varchar](38),\n" +
                                          "   LockedRequest [tinyint],\n" +
                                          "   Archiving [tinyint],\n" +
                                          "   PeriodOnLine [smallint],\n" +
                                          "   PeriodCD [smallint],\n" +
                                          "   FormatEnvelope [varchar](4),\n" +
                                          "   TypeEnvelopeC6 [varchar](4),\n" +
                                          "   Postage [varchar](20),\n" +
                                          "   PrintLogo [tinyint],\n" +
                                          "   LogoID [varchar](50),\n" +
                                          "   PrintSender [tinyint],\n" +
                                          "   Duplex [tinyint],\n" +
                                          "   Color [tinyint],\n" +
                                          "   InsertC6AdressPage [tinyint],\n" +
                                          "   NPAI [tinyint],\n" +
                                          "   PrintRecipientID [tinyint],\n" +
                                          "   SenderAdress1 [varchar](38),\n" +
                                          "   RecipientAdress1 [varchar](38),\n" +
                                          "   RecipientAdress2 [varchar](38),\n" +
                                          "   RecipientAdress3 [varchar](38),\n" +
                                          "   RecipientAdress4 [varchar](38),\n" +
                                          "   RecipientAdress5 [varchar](38),\n" +
                                          "   RecipientAdress6 [varchar](38),\n" +
                                          "   RecipientAdress7 [varchar](38),\n" +
                                          "   RecipientCountryCode [varchar](2),\n" +
                                          "   RecipientID [varchar](32),\n" +
                                          "   NumberDocuments [smallint],\n" +
                                          "   NumberSheets [smallint],\n" +
                                          "   NumberPages [smallint],\n" +
                                          "   Error [varchar](255),\n" +
                                          "   Status [varchar](3),\n" +
                                          "   DateOK [datetime]\n" +
                                          "CONSTRAINT [PK_MAILEVA] PRIMARY KEY CLUSTERED \n" +
                                          "(\n" +
                                          "    [ID] ASC\n" +
                                          ") ON [PRIMARY]\n" +
                                          ") ON [PRIMARY]\n" +
                                          "CREATE NONCLUSTERED INDEX IX_Reference ON MAILEVA (Reference ASC) ON [PRIMARY]\n" +
                                          "CREATE NONCLUSTERED INDEX IX_IDMaileva ON MAILEVA (IDMaileva ASC) ON [PRIMARY]\n" +
                                          "CREATE NONCLUSTERED INDEX IX_DateRequest ON MAILEVA (DateRequest ASC) ON [PRIMARY]\n" +
                                          "CREATE NONCLUSTERED INDEX IX_DateOK ON MAILEVA (DateOK ASC) ON [PRIMARY]";
                    // The early return keeps the Oracle and Access checks from running once the
                    // SQL Server batch has succeeded.
                    command.ExecuteNonQuery();
                    return;
                }
                if (provider == MailevaDataBaseProvider.Oracle) {
                    // Oracle runs one statement per command, so the table and each index are sent
                    // separately. NUMBER(1) and NUMBER(5) correspond to the tinyint and smallint
                    // columns of the other providers, and DATE to datetime.
                    command.CommandText = "CREATE TABLE MAILEVA (" +
                                          "ID VARCHAR(35)," +
                                          "IDMaileva VARCHAR(35)," +
                                          "DateRequest DATE," +
                                          "ClientID VARCHAR(50)," +
                                          "NameBatch VARCHAR(15)," +
                                          "Reference VARCHAR(38)," +
                                          "LockedRequest NUMBER(1)," +
                                          "Archiving NUMBER(1)," +
                                          "PeriodOnLine NUMBER(5)," +
                                          "PeriodCD NUMBER(5)," +
                                          "FormatEnvelope VARCHAR(4)," +
                                          "TypeEnvelopeC6 VARCHAR(4)," +
                                          "Postage VARCHAR(20)," +
                                          "PrintLogo NUMBER(1)," +
                                          "LogoID VARCHAR(50)," +
                                          "PrintSender NUMBER(1)," +
                                          "Duplex NUMBER(1)," +
                                          "Color NUMBER(1)," +
                                          "InsertC6AdressPage NUMBER(1)," +
                                          "NPAI NUMBER(1)," +
                                          "PrintRecipientID NUMBER(1)," +
                                          "SenderAdress1 VARCHAR(38)," +
                                          "RecipientAdress1 VARCHAR(38)," +
                                          "RecipientAdress2 VARCHAR(38)," +
                                          "RecipientAdress3 VARCHAR(38)," +
                                          "RecipientAdress4 VARCHAR(38)," +
                                          "RecipientAdress5 VARCHAR(38)," +
                                          "RecipientAdress6 VARCHAR(38)," +
                                          "RecipientAdress7 VARCHAR(38)," +
                                          "RecipientCountryCode VARCHAR(2)," +
                                          "RecipientID VARCHAR(32)," +
                                          "NumberDocuments NUMBER(5)," +
                                          "NumberSheets NUMBER(5)," +
                                          "NumberPages NUMBER(5)," +
                                          "Error VARCHAR(255)," +
                                          "Status VARCHAR(3)," +
                                          "DateOK DATE," +
                                          "CONSTRAINT PK_MAILEVA PRIMARY KEY(ID))";
                    // The indexes are created only after the table statement succeeds. An
                    // exception from a later statement leaves the table and any earlier indexes in
                    // place.
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_Reference ON MAILEVA (Reference)";
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_IDMaileva ON MAILEVA (IDMaileva)";
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_DateRequest ON MAILEVA (DateRequest)";
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_DateOK ON MAILEVA (DateOK)";
                    command.ExecuteNonQuery();
                    return;
                }
                if (provider == MailevaDataBaseProvider.Access) {
                    // The Access statement declares the primary key inline on ID and uses TEXT(n)
                    // for the string columns. As with Oracle, the indexes follow as separate
                    // commands.
                    command.CommandText = "CREATE TABLE MAILEVA (" +
                                          "ID TEXT(35) CONSTRAINT PK_MAILEVA PRIMARY KEY," +
                                          "IDMaileva TEXT(35)," +
                                          "DateRequest DATETIME," +
                                          "ClientID TEXT(50)," +
                                          "NameBatch TEXT(15)," +
                                          "Reference TEXT(38)," +
                                          "LockedRequest TINYINT," +
                                          "Archiving TINYINT," +
                                          "PeriodOnLine SMALLINT," +
                                          "PeriodCD SMALLINT," +
                                          "FormatEnvelope TEXT(4)," +
                                          "TypeEnvelopeC6 TEXT(4)," +
                                          "Postage TEXT(20)," +
                                          "PrintLogo TINYINT," +
                                          "LogoID TEXT(50)," +
                                          "PrintSender TINYINT," +
                                          "Duplex TINYINT," +
                                          "Color TINYINT," +
                                          "InsertC6AdressPage TINYINT," +
                                          "NPAI TINYINT," +
                                          "PrintRecipientID TINYINT," +
                                          "SenderAdress1 TEXT(38)," +
                                          "RecipientAdress1 TEXT(38)," +
                                          "RecipientAdress2 TEXT(38)," +
                                          "RecipientAdress3 TEXT(38)," +
                                          "RecipientAdress4 TEXT(38)," +
                                          "RecipientAdress5 TEXT(38)," +
                                          "RecipientAdress6 TEXT(38)," +
                                          "RecipientAdress7 TEXT(38)," +
                                          "RecipientCountryCode TEXT(2)," +
                                          "RecipientID TEXT(32)," +
                                          "NumberDocuments SMALLINT," +
                                          "NumberSheets SMALLINT," +
                                          "NumberPages SMALLINT," +
                                          "Error TEXT(255)," +
                                          "Status TEXT(3)," +
                                          "DateOK DATETIME)";
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_Reference ON MAILEVA (Reference ASC)";
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_IDMaileva ON MAILEVA (IDMaileva ASC)";
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_DateRequest ON MAILEVA (DateRequest ASC)";
                    command.ExecuteNonQuery();
                    command.CommandText = "CREATE INDEX IX_DateOK ON MAILEVA (DateOK ASC)";
                    command.ExecuteNonQuery();
                    return;
                }
            } finally {
                // Disposal runs on every path, including the early return after each provider's
                // last statement and the exception path.
                if (command != null) command.Dispose();
            }
        }
        /// <summary>
        /// Holds filter values keyed by the placeholder names in rootSearchCondition, such as
        /// DateRequestFrom or StatusOK. A missing key and a null value both leave the placeholder
        /// unresolved. Values stay set across LoadDataSet calls until a caller removes them or sets
        /// them to null.
        /// </summary>
        static Dictionary<string, object> parameters = new Dictionary<string, object>();
        public static Dictionary<string, object> Parameters { get { return parameters; } }
        /// <summary>
        /// One node of the filter tree. Each entry in Predicates is either a nested SearchCondition
        /// or a string template with {name} placeholders, and the non-empty results are joined with
        /// LogicalOperator.
        /// </summary>
        class SearchCondition {
            public string LogicalOperator = "";
            public List<object> Predicates = new List<object>();
        }
        /// <summary>
        /// The filter is fixed: four groups (date ranges, a Reference or IDMaileva prefix, address
        /// words, statuses) joined by AND. A group whose parameters are all absent drops out of the
        /// WHERE clause. In the first group a row matches when either date range holds, and each
        /// range needs both its From and To values because it is an AND group.
        /// </summary>
        static SearchCondition rootSearchCondition = new SearchCondition {
            LogicalOperator = "AND",
            Predicates = new List<object> {
                new SearchCondition {
                    LogicalOperator = "OR",
                    Predicates = new List<object> {
                        new SearchCondition {
                            LogicalOperator = "AND",
                            Predicates = new List<object> {
                                "DateRequest >= {DateRequestFrom}",
                                "DateRequest <= {DateRequestTo}"
                            }
                        },
                        new SearchCondition {
                            LogicalOperator = "AND",
                            Predicates = new List<object> {
                                "DateOK >= {DateOKFrom}",
                                "DateOK <= {DateOKTo}"
                            }
                        }
                    }
                },
                new SearchCondition {
                    LogicalOperator = "OR",
                    Predicates = new List<object> {
                        "Reference LIKE '{Reference}%'",
                        "IDMaileva LIKE '{IDMaileva}%'"
                    }
                },
                new SearchCondition {
                    LogicalOperator = "OR",
                    Predicates = new List<object> {
                        "RecipientAdress1 CONTAINSALL {RecipientAdress1}",
                        "RecipientAdress2 CONTAINSALL {RecipientAdress2}",
                        "RecipientAdress3 CONTAINSALL {RecipientAdress3}",
                        "RecipientAdress4 CONTAINSALL {RecipientAdress4}",
                        "RecipientAdress5 CONTAINSALL {RecipientAdress5}",
                        "RecipientAdress6 CONTAINSALL {RecipientAdress6}",
                        "RecipientAdress7 CONTAINSALL {RecipientAdress7}"
                    }
                },
                new SearchCondition {
                    LogicalOperator = "OR",
                    Predicates = new List<object> {
                        "Status = '{StatusSEND}'",
                        "Status = '{StatusAC}'",
                        "Status = '{StatusNAC}'",
                        "Status = '{StatusOK}'",
                    }
                }
            }
        };
        /// <summary>
        /// Builds SQL text from a condition recursively and returns an empty string when nothing
        /// can be built. Trace on SQL Server with only DateRequestFrom, DateRequestTo and StatusOK
        /// (set to OK): the DateOK range returns empty, and the DateRequest range becomes
        /// DateRequest &gt;= CONVERT(...) AND DateRequest &lt;= CONVERT(...). That text is wrapped
        /// once by its OR group and again at the root. The result is ((DateRequest &gt;= ... AND
        /// DateRequest &lt;= ...)) AND (Status = 'OK').
        /// </summary>
        private static string analyseSearchCondition(SearchCondition searchCondition) {
            string condition = "";
            foreach (object logicalPredicate in searchCondition.Predicates) {
                string predicate = "";
                // An empty nested result is skipped and the loop goes on, even inside an AND
                // group. Only an unresolved placeholder in a string predicate empties a whole AND
                // group.
                if (logicalPredicate.GetType() == typeof(SearchCondition)) {
                    predicate = analyseSearchCondition((SearchCondition)logicalPredicate);
                    if (predicate != "")
                        predicate = "(" + predicate + ")";
                }
                else {
                    // For Access the single quotes in the template become double quotes, which
                    // matches the double-quote escaping and the CONTAINSALL literals used for that
                    // provider below.
                    predicate = logicalPredicate.ToString();
                    if (Provider == MailevaDataBaseProvider.Access)
                        predicate = predicate.Replace("'", "\"");
                    // Every {name} placeholder in a predicate must have a non-null value in
                    // Parameters, or the whole predicate is dropped and the loop stops; in an AND
                    // group, such as a date range, the whole group is dropped. The match
                    // runs on the raw predicate text, so the quote swap for Access above does not
                    // change which names are found.
                    foreach (Match boundedParameter in Regex.Matches(logicalPredicate.ToString(), @"{(?<name>[^}]+)}")) {
                        string value;
                        if (parameters.ContainsKey(boundedParameter.Groups[1].Value) && parameters[boundedParameter.Groups[1].Value] != null) {
                             // CONTAINSALL is never sent to the database. The whole predicate is
                             // replaced by one LIKE per word of the value, joined by AND. For
                             // RecipientAdress1 with 12 rue Saint-Denis, the \w+ pattern yields
                             // 12, rue, Saint and Denis, giving (RecipientAdress1 LIKE '%12%' AND
                             // RecipientAdress1 LIKE '%rue%' AND RecipientAdress1 LIKE '%Saint%'
                             // AND RecipientAdress1 LIKE '%Denis%'). The words are inserted
                             // without quote doubling, and \w never matches a quote, so none can
                             // appear in them.
                             if (predicate.Contains("CONTAINSALL")) {
                                value = "";
                                // The column name is the text before the keyword. The search runs
                                // on an upper-cased copy, so the keyword may be written in any
                                // case.
                                string globalColumnName = predicate.Substring(0, predicate.ToUpper().IndexOf("CONTAINSALL")).Trim();
                                foreach (Match word in Regex.Matches(parameters[boundedParameter.Groups[1].Value].ToString(), @"\s*(?<Mot>\w+)\s*"))
                                    value += (value == "" ? "" : " AND ") 
                                            + globalColumnName 
                                            + " LIKE " + (Provider == MailevaDataBaseProvider.Access ? "\"" : "'") 
                                            + "%" + word.Groups["Mot"].Value + "%"
                                            + (Provider == MailevaDataBaseProvider.Access ? "\"" : "'");
                                predicate = "(" + value + ")";
                            }
                            else {
                                // Only DateTime values get a date literal. Every other type,
                                // numbers included, goes through ToString and is placed wherever
                                // the template puts it, inside whatever quotes the template
                                // supplies.
                                if (parameters[boundedParameter.Groups[1].Value].GetType() == typeof(DateTime)) {
                                    // Each provider gets its own date literal: Access uses
                                    // #month/day/year time#, Oracle uses TO_DATE with a matching
                                    // mask, ODBC uses the {ts} timestamp escape, and SQL Server
                                    // uses CONVERT with style 120, which reads yyyy-mm-dd
                                    // hh:mi:ss.
                                    switch (Provider) {
                                        case MailevaDataBaseProvider.Access:
                                            // The invariant culture keeps "/" and ":" whatever
                                            // the current culture's separators. Changing the
                                            // format changes the literal Access receives.
                                            value = "#" + ((DateTime)parameters[boundedParameter.Groups[1].Value]).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                                            break;
                                        case MailevaDataBaseProvider.Oracle:
                                            // The format has no separators, so day, two-digit
                                            // month, four-digit year and 24-hour time line up by
                                            // position with the DDMMYYYYHH24MISS mask.
                                            value = "TO_DATE('" + ((DateTime)parameters[boundedParameter.Groups[1].Value]).ToString("ddMMyyyyHHmmss") + "', 'DDMMYYYYHH24MISS')";
                                            break;
                                        case MailevaDataBaseProvider.ODBC:
                                            value = "{ts '" + ((DateTime)parameters[boundedParameter.Groups[1].Value]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'}";
                                            break;
                                        default:
                                            value = "CONVERT(DATETIME, '" + ((DateTime)parameters[boundedParameter.Groups[1].Value]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', 120)";
                                            break;
                                    }

                                }
                                else
                                    value = Provider == MailevaDataBaseProvider.Access
                                        ? parameters[boundedParameter.Groups[1].Value].ToString().Replace("\"", "\"\"")
                                        : parameters[boundedParameter.Groups[1].Value].ToString().Replace("'", "''");
                                // Every occurrence of this placeholder is replaced, so a name
                                // repeated in one template is filled everywhere. On SQL Server,
                                // Reference set to AB'12 turns Reference LIKE '{Reference}%' into
                                // Reference LIKE 'AB''12%'.
                                predicate = predicate.Replace("{" + boundedParameter.Groups[1].Value + "}", value);
                            }
                        }
                        else {
                            if (searchCondition.LogicalOperator == "AND")
                                return "";
                            // In an OR group only this predicate is lost. The break skips its
                            // remaining placeholders, and the other predicates of the group are
                            // still tried.
                            predicate = "";
                            break;
                        }
                    }
                    // Access uses * as the wildcard, so after substitution every % in a LIKE
                    // predicate, whether from the template or from CONTAINSALL, becomes *. With
                    // Reference set to AB, Access receives Reference LIKE "AB*".
                    if (predicate.Contains("LIKE") && Provider == MailevaDataBaseProvider.Access)
                        predicate = predicate.Replace("%", "*");
                }
                // The operator is written only between non-empty parts, so skipped predicates
                // leave no dangling AND or OR.
                if (predicate != "")
                    condition += (condition == "" ? "" : " " + searchCondition.LogicalOperator + " ") + predicate;
            }
            return condition;
        }
        /// <summary>
        /// Replaces the rows of dataSet.MAILEVA with those matching the current Parameters. Clear
        /// runs only once the connection, command and adapter are ready, but an exception in Fill
        /// leaves the table already emptied. The adapter gets an already open connection, so Fill
        /// leaves it open and the finally block closes it.
        /// </summary>
        public static void LoadDataSet(MailevaDataSet dataSet) {
            DbConnection connection = null;
            DbCommand command = null;
            DbDataAdapter adapter = null;
            try {
                connection = Connection;
                connection.Open();
                command = connection.CreateCommand();
                command.CommandText = "SELECT * FROM MAILEVA";
                // With no parameters set, the WHERE clause is left out and every row is loaded.
                string where = analyseSearchCondition(rootSearchCondition);
                if (where != "")
                    command.CommandText += " WHERE " + where;
                // The adapter comes from the factory that matches Provider, so its command type
                // matches the one created by the connection above.
                switch (Provider) {
                    case  MailevaDataBaseProvider.Access:
                        adapter = OleDbFactory.Instance.CreateDataAdapter();
                        break;
                    case MailevaDataBaseProvider.Oracle:
                        adapter = OracleClientFactory.Instance.CreateDataAdapter();
                        break;
                    case MailevaDataBaseProvider.ODBC:
                        adapter = OdbcFactory.Instance.CreateDataAdapter();
                        break;
                    default:
                        adapter = SqlClientFactory.Instance.CreateDataAdapter();
                        break;
                }
                adapter.SelectCommand = command;
                // Clearing first keeps Fill from merging the new rows into rows from an earlier
                // load.
                dataSet.MAILEVA.Clear();
                adapter.Fill(dataSet.MAILEVA);
            } finally {
                if (adapter != null) adapter.Dispose();
                if (command != null) command.Dispose();
                if (connection != null) { 
                    connection.Close(); 
                    connection.Dispose(); 
                }
            }
        }
        /// <summary>
        /// Returns true when at least one row has this ID. ExecuteScalar gives null when the query
        /// returns no rows. A null ID is searched as an empty string.
        /// </summary>
        public static bool RequestExist(string ID) {
            DbConnection connection = null;
            DbCommand command = null;
            bool exists = false;
            try {
                connection = Connection;
                connection.Open();
                command = connection.CreateCommand();
                // The selected constant only needs to be non-null; no column value is read.
                command.CommandText = "SELECT 'X' FROM MAILEVA WHERE ID = '" + ("" + ID).Replace("'", "''") + "'";
                exists = (command.ExecuteScalar() != null);
            } finally {
                if (command != null) command.Dispose();
                if (connection != null) { 
                    connection.Close(); 
                    connection.Dispose(); 
                }
            }
            return exists;
        }
        /// <summary>
        /// Inserts one row built from every column of the row's table, in table order, so MAILEVA
        /// must have a column for each of those names. For a table with columns ID and NumberPages
        /// holding abc and 3, the text becomes INSERT INTO MAILEVA(ID,NumberPages) VALUES('abc',3).
        /// Where the table was created by CreateDataBaseStructure, a repeated ID fails on its
        /// primary key.
        /// </summary>
        public static void AddRequest(MailevaDataSet.MAILEVARow request) {
            DbConnection connection = null;
            DbCommand command = null;
            try {
                connection = Connection;
                connection.Open();
                command = connection.CreateCommand();
                command.CommandText = "INSERT INTO MAILEVA(";
                foreach (DataColumn column in request.Table.Columns) {
                    command.CommandText += column.ColumnName + ",";
                }
                // Removes the trailing comma left by the loop before opening the VALUES list; the
                // same trim closes that list below.
                command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1) + ") VALUES(";
                foreach (DataColumn column in request.Table.Columns) {
                    // v holds the SQL text for one column. Value types other than DateTime, such
                    // as the integer columns, are written with ToString and no quotes. Everything
                    // else is quoted, with embedded single quotes doubled. Unlike the search
                    // filter, text here always uses single quotes, Access included.
                    string v = "";
                    // DBNull in a date or numeric column becomes NULL. A null text becomes an
                    // empty literal.
                    if (column.DataType.IsValueType && request.IsNull(column))
                        v = "NULL";
                    else if (column.DataType == typeof(DateTime)) {
                        // These are the same per-provider date literals as in the search filter
                        // and UpdateRequestStatus; the three places build identical text for a
                        // given date.
                        switch (Provider) {
                            case MailevaDataBaseProvider.Access:
                                v = "#" + ((DateTime)request[column]).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                                break;
                            case MailevaDataBaseProvider.Oracle:
                                v = "TO_DATE('" + ((DateTime)request[column]).ToString("ddMMyyyyHHmmss") + "', 'DDMMYYYYHH24MISS')";
                                break;
                            case MailevaDataBaseProvider.ODBC:
                                v = "{ts '" + ((DateTime)request[column]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'}";
                                break;
                            default:
                                v = "CONVERT(DATETIME, '" + ((DateTime)request[column]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', 120)";
                                break;
                        }
                    }
                    else if (column.DataType.IsValueType)
                        v = request[column].ToString();
                    else
                        v = "'" + request[column].ToString().Replace("'", "''") + "'";
                    // Each value, whichever branch built it, is followed by a comma that the trim
                    // below removes.
                    command.CommandText += v + ",";
                }
                command.CommandText = command.CommandText.Substring(0, command.CommandText.Length - 1) + ")";
                command.ExecuteNonQuery();
            } finally {
                if (command != null) command.Dispose();
                if (connection != null) { 
                    connection.Close(); 
                    connection.Dispose(); 
                }
            }
        }
        /// <summary>
        /// Deletes the row with this ID. For Access the statement reads DELETE * FROM, for the
        /// others DELETE FROM with an extra space. An unknown ID deletes nothing and raises no
        /// error.
        /// </summary>
        public static void DeleteRequest(string ID) {
            DbConnection connection = null;
            DbCommand command = null;
            try {
                connection = Connection;
                connection.Open();
                command = connection.CreateCommand();
                command.CommandText = "DELETE " + (Provider == MailevaDataBaseProvider.Access ? "*" : "")  + " FROM MAILEVA WHERE ID = '" + ("" + ID).Replace("'", "''") + "'";
                command.ExecuteNonQuery();
            } finally {
                if (command != null) command.Dispose();
                if (connection != null) { 
                    connection.Close(); 
                    connection.Dispose(); 
                }
            }
        }
        /// <summary>
        /// Records the outcome of one request by setting IDMaileva, Status, DateOK and Error
        /// together in one UPDATE keyed on ID. ID, IDMaileva and status may be null and are then
        /// written as empty strings. error must not be null, because Replace is called on it
        /// directly. That exception is thrown after the connection has opened, and the finally
        /// block still closes it.
        /// </summary>
        public static void UpdateRequestStatus(string ID, string IDMaileva, string status, DateTime dateOK, string error) {
            DbConnection connection = null;
            DbCommand command = null;
            try {
                connection = Connection;
                connection.Open();
                command = connection.CreateCommand();
                string datev = "";
                // Same per-provider date literal as in AddRequest and the search filter.
                switch (Provider) {
                    case MailevaDataBaseProvider.Access:
                        datev = "#" + dateOK.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                        break;
                    case MailevaDataBaseProvider.Oracle:
                        datev = "TO_DATE('" + dateOK.ToString("ddMMyyyyHHmmss") + "', 'DDMMYYYYHH24MISS')";
                        break;
                    case MailevaDataBaseProvider.ODBC:
                        datev = "{ts '" + dateOK.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'}";
                        break;
                    default:
                        datev = "CONVERT(DATETIME, '" + dateOK.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "', 120)";
                        break;
                }
                // Every text value has its single quotes doubled before it is placed between
                // quotes, and the date is inserted as the literal built above.
                command.CommandText = "UPDATE MAILEVA SET IDMaileva = '" + ("" + IDMaileva).Replace("'", "''") + "', Status = '" + ("" + status).Replace("'", "''") + "', DateOK = " + datev + ", Error = '" + error.Replace("'", "''") + "' WHERE ID = '" + ("" + ID).Replace("'", "''") + "'";
                command.ExecuteNonQuery();
            } finally {
                if (command != null) command.Dispose();
                if (connection != null) { 
                    connection.Close(); 
                    connection.Dispose(); 
                }
            }
        }
        /// <summary>
        /// Sets LockedRequest to 1 for the ID. ExecuteScalar only runs the UPDATE, and its result
        /// is discarded. An unknown ID changes no row and raises no error.
        /// </summary>
        public static void LockRequest(string ID) {
            DbConnection connection = null;
            DbCommand command = null;
            try {
                connection = Connection;
                connection.Open();
                command = connection.CreateCommand();
                command.CommandText = "UPDATE MAILEVA SET LockedRequest = 1 WHERE ID = '" + ("" + ID).Replace("'", "''") + "'";
                command.ExecuteScalar();
            } finally {
                if (command != null) command.Dispose();
                if (connection != null) { 
                    connection.Close(); 
                    connection.Dispose(); 
                }
            }
        }
        /// <summary>
        /// Counterpart of LockRequest that writes 0. It works the same way whether or not the row
        /// was locked, and an unknown ID changes no row.
        /// </summary>
        public static void UnlockRequest(string ID) {
            DbConnection connection = null;
            DbCommand command = null;
            try {
                connection = Connection;
                connection.Open();
                command = connection.CreateCommand();
                command.CommandText = "UPDATE MAILEVA SET LockedRequest = 0 WHERE ID = '" + ("" + ID).Replace("'", "''") + "'";
                command.ExecuteScalar();
            } finally {
                if (command != null) command.Dispose();
                if (connection != null) { 
                    connection.Close(); 
                    connection.Dispose(); 
                }
            }
        }
    }
}
