/*
 * Typed ADO.NET container for mail requests: one table, MAILEVA, with a fixed set of columns keyed
 * on the string ID. The table overrides row creation so every row it builds is a MAILEVARow. Each
 * MAILEVARow property casts the stored object straight to its column type, so a DBNull value must
 * be checked with IsNull before reading. Apart from ID, no column forbids nulls. Only
 * LockedRequest has a default, 0. The archive wizard loads this set, filters it on LockedRequest
 * and writes it out with WriteXml.
 */
namespace CALRITRA.Applications.Maileva {
    /// <summary>
    /// DataSet typé des demandes d'envoi : la table MAILEVA, ses colonnes dans l'ordre et les types
    /// de la structure créée par MailevaDataBase.CreateDataBaseStructure.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("MailevaDataSet")]
    public partial class MailevaDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// The single table of the set, created once in the constructor; MAILEVA always returns
        /// this same instance.
        /// </summary>
        private MAILEVADataTable tableMAILEVA;
        
        public MailevaDataSet() {
            // DataSetName, like the XmlRoot attribute, is MailevaDataSet, which WriteXml uses as
            // the root element name.
            this.DataSetName = "MailevaDataSet";
            this.tableMAILEVA = new MAILEVADataTable();
            // Registering the table in Tables is what lets WriteXml, ImportRow targets and any
            // loader that works on the DataSet see it.
            this.Tables.Add(this.tableMAILEVA);
        }
        
        /// <summary>
        /// Typed shortcut to the table; code can use it instead of Tables["MAILEVA"] and the cast
        /// that lookup would need.
        /// </summary>
        public MAILEVADataTable MAILEVA {
            get {
                return this.tableMAILEVA;
            }
        }
        
        [global::System.Serializable()]
        public partial class MAILEVADataTable : global::System.Data.DataTable {
            
            public MAILEVADataTable() {
                // The table name MAILEVA is the element name each row gets in the XML written by
                // WriteXml.
                this.TableName = "MAILEVA";
                // Each column maps as an Element, so in XML every value becomes a child element of
                // its MAILEVA row rather than an attribute.
                this.Columns.Add(new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("IDMaileva", typeof(string), null, global::System.Data.MappingType.Element));
                // DateTime columns come back as DateTime through the typed getters; the value type
                // has no null, so DBNull must be caught with IsNull.
                this.Columns.Add(new global::System.Data.DataColumn("DateRequest", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("ClientID", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("NameBatch", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("Reference", typeof(string), null, global::System.Data.MappingType.Element));
                // LockedRequest is a byte; the archive wizard treats 0 or null as unlocked and any
                // other value as locked.
                this.Columns.Add(new global::System.Data.DataColumn("LockedRequest", typeof(byte), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("Archiving", typeof(byte), null, global::System.Data.MappingType.Element));
                // PeriodOnLine and PeriodCD are short, so their setters accept only values from
                // -32768 to 32767 and an int needs a cast first.
                this.Columns.Add(new global::System.Data.DataColumn("PeriodOnLine", typeof(short), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("PeriodCD", typeof(short), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("FormatEnvelope", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("TypeEnvelopeC6", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("Postage", typeof(string), null, global::System.Data.MappingType.Element));
                // PrintLogo, PrintSender, Duplex, Color, InsertC6AdressPage, NPAI and
                // PrintRecipientID are all byte columns, read and written with the same direct
                // cast.
                this.Columns.Add(new global::System.Data.DataColumn("PrintLogo", typeof(byte), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("LogoID", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("PrintSender", typeof(byte), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("Duplex", typeof(byte), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("Color", typeof(byte), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("InsertC6AdressPage", typeof(byte), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("NPAI", typeof(byte), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("PrintRecipientID", typeof(byte), null, global::System.Data.MappingType.Element));
                // Sender and recipient address lines are separate string columns, one for the
                // sender and seven numbered ones for the recipient.
                this.Columns.Add(new global::System.Data.DataColumn("SenderAdress1", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientAdress1", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientAdress2", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientAdress3", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientAdress4", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientAdress5", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientAdress6", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientAdress7", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientCountryCode", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("RecipientID", typeof(string), null, global::System.Data.MappingType.Element));
                // The three counters are short, like the periods.
                this.Columns.Add(new global::System.Data.DataColumn("NumberDocuments", typeof(short), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("NumberSheets", typeof(short), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("NumberPages", typeof(short), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("Error", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element));
                this.Columns.Add(new global::System.Data.DataColumn("DateOK", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                // The default fills LockedRequest with 0 only in rows created here through NewRow
                // or NewMAILEVARow. ImportRow copies the source row's values as they are, so an
                // imported null stays null. That is why the wizard still tests IsNull.
                this.Columns["LockedRequest"].DefaultValue = ((byte)(0));
                // Making ID the primary key also makes it unique and non-null. Adding a row with a
                // missing ID, or with an ID already in the table, throws instead of storing a
                // second copy.
                this.PrimaryKey = new global::System.Data.DataColumn[] { this.Columns["ID"] };
            }
            
            /// <summary>
            /// Creates a detached row with the LockedRequest default; the caller fills it and must
            /// add it with Rows.Add before it counts as part of the table or the ID key is checked.
            /// </summary>
            public MAILEVARow NewMAILEVARow() {
                // The cast holds because NewRowFromBuilder below makes every row of this table a
                // MAILEVARow.
                return ((MAILEVARow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it builds a row, whether new, loaded or imported.
            /// Every row therefore has the typed class, which is what makes
            /// Cast&lt;MAILEVARow&gt;() over Rows safe.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MAILEVARow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                // Reports MAILEVARow as the row class of this table, matching what
                // NewRowFromBuilder returns.
                return typeof(MAILEVARow);
            }
        }
        
        public partial class MAILEVARow : global::System.Data.DataRow {
            
            /// <summary>
            /// Internal and fed a DataRowBuilder that only the DataTable supplies, so rows come
            /// from the table's factory methods, not from new.
            /// </summary>
            internal MAILEVARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
            
            /// <summary>
            /// Reading ID on a row in the table always yields a string, since the primary key
            /// forbids null; the setter must keep the value unique among rows.
            /// </summary>
            public string ID {
                get {
                    // A direct cast from the indexer, the pattern every getter below repeats for
                    // its own column and type.
                    return ((string)(this["ID"]));
                }
                set {
                    // Setting through the indexer changes the row's state, so the change is
                    // visible to code that checks RowState or calls GetChanges.
                    this["ID"] = value;
                }
            }
            
            public string IDMaileva {
                get {
                    return ((string)(this["IDMaileva"]));
                }
                set {
                    this["IDMaileva"] = value;
                }
            }
            
            /// <summary>
            /// Throws InvalidCastException when DateRequest is DBNull; test
            /// row.IsNull("DateRequest") first.
            /// </summary>
            public global::System.DateTime DateRequest {
                get {
                    return ((global::System.DateTime)(this["DateRequest"]));
                }
                set {
                    this["DateRequest"] = value;
                }
            }
            
            public string ClientID {
                get {
                    return ((string)(this["ClientID"]));
                }
                set {
                    this["ClientID"] = value;
                }
            }
            
            public string NameBatch {
                get {
                    return ((string)(this["NameBatch"]));
                }
                set {
                    this["NameBatch"] = value;
                }
            }
            
            public string Reference {
                get {
                    return ((string)(this["Reference"]));
                }
                set {
                    this["Reference"] = value;
                }
            }
            
            /// <summary>
            /// The getter casts to byte, so on an imported row whose LockedRequest is null it
            /// throws. The wizard's filter calls IsNull before this to avoid that.
            /// </summary>
            public byte LockedRequest {
                get {
                    return ((byte)(this["LockedRequest"]));
                }
                set {
                    this["LockedRequest"] = value;
                }
            }
            
            /// <summary>
            /// Another byte value with no default, so a row loaded without it holds DBNull and the
            /// getter throws.
            /// </summary>
            public byte Archiving {
                get {
                    return ((byte)(this["Archiving"]));
                }
                set {
                    this["Archiving"] = value;
                }
            }
            
            /// <summary>
            /// Returns a short; a DBNull value throws like the other value-type getters.
            /// </summary>
            public short PeriodOnLine {
                get {
                    return ((short)(this["PeriodOnLine"]));
                }
                set {
                    this["PeriodOnLine"] = value;
                }
            }
            
            public short PeriodCD {
                get {
                    return ((short)(this["PeriodCD"]));
                }
                set {
                    this["PeriodCD"] = value;
                }
            }
            
            public string FormatEnvelope {
                get {
                    return ((string)(this["FormatEnvelope"]));
                }
                set {
                    this["FormatEnvelope"] = value;
                }
            }
            
            public string TypeEnvelopeC6 {
                get {
                    return ((string)(this["TypeEnvelopeC6"]));
                }
                set {
                    this["TypeEnvelopeC6"] = value;
                }
            }
            
            public string Postage {
                get {
                    return ((string)(this["Postage"]));
                }
                set {
                    this["Postage"] = value;
                }
            }
            
            public byte PrintLogo {
                get {
                    return ((byte)(this["PrintLogo"]));
                }
                set {
                    this["PrintLogo"] = value;
                }
            }
            
            public string LogoID {
                get {
                    return ((string)(this["LogoID"]));
                }
                set {
                    this["LogoID"] = value;
                }
            }
            
            public byte PrintSender {
                get {
                    return ((byte)(this["PrintSender"]));
                }
                set {
                    this["PrintSender"] = value;
                }
            }
            
            public byte Duplex {
                get {
                    return ((byte)(this["Duplex"]));
                }
                set {
                    this["Duplex"] = value;
                }
            }
            
            public byte Color {
                get {
                    return ((byte)(this["Color"]));
                }
                set {
                    this["Color"] = value;
                }
            }
            
            public byte InsertC6AdressPage {
                get {
                    return ((byte)(this["InsertC6AdressPage"]));
                }
                set {
                    this["InsertC6AdressPage"] = value;
                }
            }
            
            public byte NPAI {
                get {
                    return ((byte)(this["NPAI"]));
                }
                set {
                    this["NPAI"] = value;
                }
            }
            
            public byte PrintRecipientID {
                get {
                    return ((byte)(this["PrintRecipientID"]));
                }
                set {
                    this["PrintRecipientID"] = value;
                }
            }
            
            public string SenderAdress1 {
                get {
                    return ((string)(this["SenderAdress1"]));
                }
                set {
                    this["SenderAdress1"] = value;
                }
            }
            
            /// <summary>
            /// First of seven recipient address lines; each has its own property and column rather
            /// than a collection.
            /// </summary>
            public string RecipientAdress1 {
                get {
                    return ((string)(this["RecipientAdress1"]));
                }
                set {
                    this["RecipientAdress1"] = value;
                }
            }
            
            public string RecipientAdress2 {
                get {
                    return ((string)(this["RecipientAdress2"]));
                }
                set {
                    this["RecipientAdress2"] = value;
                }
            }
            
            public string RecipientAdress3 {
                get {
                    return ((string)(this["RecipientAdress3"]));
                }
                set {
                    this["RecipientAdress3"] = value;
                }
            }
            
            public string RecipientAdress4 {
                get {
                    return ((string)(this["RecipientAdress4"]));
                }
                set {
                    this["RecipientAdress4"] = value;
                }
            }
            
            public string RecipientAdress5 {
                get {
                    return ((string)(this["RecipientAdress5"]));
                }
                set {
                    this["RecipientAdress5"] = value;
                }
            }
            
            public string RecipientAdress6 {
                get {
                    return ((string)(this["RecipientAdress6"]));
                }
                set {
                    this["RecipientAdress6"] = value;
                }
            }
            
            public string RecipientAdress7 {
                get {
                    return ((string)(this["RecipientAdress7"]));
                }
                set {
                    this["RecipientAdress7"] = value;
                }
            }
            
            public string RecipientCountryCode {
                get {
                    return ((string)(this["RecipientCountryCode"]));
                }
                set {
                    this["RecipientCountryCode"] = value;
                }
            }
            
            public string RecipientID {
                get {
                    return ((string)(this["RecipientID"]));
                }
                set {
                    this["RecipientID"] = value;
                }
            }
            
            /// <summary>
            /// NumberDocuments, NumberSheets and NumberPages are short, so counts above 32767
            /// cannot be stored through these setters.
            /// </summary>
            public short NumberDocuments {
                get {
                    return ((short)(this["NumberDocuments"]));
                }
                set {
                    this["NumberDocuments"] = value;
                }
            }
            
            public short NumberSheets {
                get {
                    return ((short)(this["NumberSheets"]));
                }
                set {
                    this["NumberSheets"] = value;
                }
            }
            
            public short NumberPages {
                get {
                    return ((short)(this["NumberPages"]));
                }
                set {
                    this["NumberPages"] = value;
                }
            }
            
            /// <summary>
            /// Error and Status are plain strings; any text is accepted and nothing here restricts
            /// their values.
            /// </summary>
            public string Error {
                get {
                    return ((string)(this["Error"]));
                }
                set {
                    this["Error"] = value;
                }
            }
            
            public string Status {
                get {
                    return ((string)(this["Status"]));
                }
                set {
                    this["Status"] = value;
                }
            }
            
            /// <summary>
            /// DateOK is a DateTime, so a row with no DateOK holds DBNull and this getter throws;
            /// check IsNull("DateOK") before reading.
            /// </summary>
            public global::System.DateTime DateOK {
                get {
                    return ((global::System.DateTime)(this["DateOK"]));
                }
                set {
                    this["DateOK"] = value;
                }
            }
        }
    }
}
