/*
 * Gives typed access to the cells of several tables in the dsTasks DataSet, and to the event
 * arguments that describe a change to a row. Each row class keeps a reference to its owning typed
 * table, cast once in its internal constructor, and every property reads or writes a cell through
 * that table's column objects. Where a column has IsXNull and SetXNull methods, callers should
 * test IsXNull before reading. For those columns the getter turns the InvalidCastException raised
 * by casting DBNull into a StrongTypingException. The change-event classes hold a row and the
 * DataRowAction applied to it, both fixed at construction.
 */
namespace TicTerm.TicTermTaskService {
    public partial class dsTasks : global::System.Data.DataSet {
        /// <remarks/>
        public partial class DocumentRow : global::System.Data.DataRow {
            /// <summary>
            /// Writes Convert.DBNull rather than a C# null, which is how a DataRow marks a cell
            /// empty; IsNull on the DocName column then reports true until another value is
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocNameNull() {
                this[this.tableDocument.DocNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Delegates to DataRow.IsNull with the Customer column object of the row's table,
            /// reporting whether that cell holds DBNull; test this before reading a Customer value
            /// that may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNull() {
                return this.IsNull(this.tableDocument.CustomerColumn);
            }
            
            /// <summary>
            /// Clears the Customer cell by storing DBNull, after which IsCustomerNull returns true
            /// for this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNull() {
                this[this.tableDocument.CustomerColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether the Document cell holds DBNull, using the column object held by the
            /// row's table rather than a column name lookup.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocumentNull() {
                return this.IsNull(this.tableDocument.DocumentColumn);
            }
            
            /// <summary>
            /// Marks the Document cell empty with DBNull; a later IsDocumentNull call on the same
            /// row returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocumentNull() {
                this[this.tableDocument.DocumentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when the DocDate cell holds DBNull, so callers can skip reading a date that is
            /// absent instead of hitting a cast failure.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocDateNull() {
                return this.IsNull(this.tableDocument.DocDateColumn);
            }
            
            /// <summary>
            /// Stores DBNull in DocDate, the only way to empty a column whose values are value
            /// types that cannot themselves be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocDateNull() {
                this[this.tableDocument.DocDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether DocYear holds DBNull, through DataRow.IsNull on the table's DocYear
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocYearNull() {
                return this.IsNull(this.tableDocument.DocYearColumn);
            }
            
            /// <summary>
            /// Empties the DocYear cell by writing DBNull; IsDocYearNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocYearNull() {
                this[this.tableDocument.DocYearColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when this row's KeyID cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeyIDNull() {
                return this.IsNull(this.tableDocument.KeyIDColumn);
            }
            
            /// <summary>
            /// Clears KeyID by storing DBNull, pairing with IsKeyIDNull above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeyIDNull() {
                this[this.tableDocument.KeyIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class Term_PublishMargeDocumentRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed handle to the owning table, set once in the constructor, so each property can
            /// reach columns such as retStatusColumn without casting Table on every access.
            /// </summary>
            private Term_PublishMargeDocumentDataTable tableTerm_PublishMargeDocument;
            
            /// <summary>
            /// Internal, so code outside this assembly cannot build rows directly; the table
            /// supplies the DataRowBuilder when it creates a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Term_PublishMargeDocumentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast succeeds because the builder binds this row to a
                // Term_PublishMargeDocumentDataTable; every property below depends on this field
                // being set here.
                this.tableTerm_PublishMargeDocument = ((Term_PublishMargeDocumentDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes the cell as int; if it holds DBNull the cast throws InvalidCastException,
            /// which is rethrown as StrongTypingException with the original as inner exception, so
            /// check IsretStatusNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int retStatus {
                get {
                    try {
                        // For example, a cell holding 3 returns 3, while an empty cell leads to
                        // the exception in the catch block.
                        return ((int)(this[this.tableTerm_PublishMargeDocument.retStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'retStatus\' in table \'Term_PublishMargeDocument\' is DBNull.", e);
                    }
                }
                set {
                    // Stores the int boxed in the cell; since an int cannot be null, use
                    // SetretStatusNull to empty the column.
                    this[this.tableTerm_PublishMargeDocument.retStatusColumn] = value;
                }
            }
            
            /// <summary>
            /// A DBNull cell does not come back as a null string: the string cast fails and
            /// surfaces as a StrongTypingException, so test IsKeyIDNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KeyID {
                get {
                    try {
                        return ((string)(this[this.tableTerm_PublishMargeDocument.KeyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KeyID\' in table \'Term_PublishMargeDocument\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTerm_PublishMargeDocument.KeyIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Casts straight to int with no catch, so a DBNull cell would surface as a plain
            /// InvalidCastException rather than a StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PositionRows {
                get {
                    return ((int)(this[this.tableTerm_PublishMargeDocument.PositionRowsColumn]));
                }
                set {
                    this[this.tableTerm_PublishMargeDocument.PositionRowsColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell as double directly; as with PositionRows, any cast failure
            /// propagates unwrapped.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double TotalWTax {
                get {
                    return ((double)(this[this.tableTerm_PublishMargeDocument.TotalWTaxColumn]));
                }
                set {
                    this[this.tableTerm_PublishMargeDocument.TotalWTaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Reports whether retStatus holds DBNull; the retStatus getter throws in exactly that
            /// case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsretStatusNull() {
                return this.IsNull(this.tableTerm_PublishMargeDocument.retStatusColumn);
            }
            
            /// <summary>
            /// Empties retStatus with DBNull, after which reading retStatus throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetretStatusNull() {
                this[this.tableTerm_PublishMargeDocument.retStatusColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when this row's KeyID cell holds DBNull, the case in which the KeyID getter
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeyIDNull() {
                return this.IsNull(this.tableTerm_PublishMargeDocument.KeyIDColumn);
            }
            
            /// <summary>
            /// Clears KeyID by writing DBNull; IsKeyIDNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeyIDNull() {
                this[this.tableTerm_PublishMargeDocument.KeyIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class DocumentBookRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning DocumentBookDataTable, assigned once by the
            /// constructor and used by every accessor below.
            /// </summary>
            private DocumentBookDataTable tableDocumentBook;
            
            /// <summary>
            /// Internal constructor; the table passes the DataRowBuilder that attaches this row to
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentBookRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table so the retSuccess and retMessage accessors can use its
                // column objects directly.
                this.tableDocumentBook = ((DocumentBookDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes the cell as bool; a DBNull cell makes the cast fail and is reported as
            /// StrongTypingException, so callers should check IsretSuccessNull before relying on
            /// the flag.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool retSuccess {
                get {
                    try {
                        // A stored true returns true; an empty cell does not default to false but
                        // throws.
                        return ((bool)(this[this.tableDocumentBook.retSuccessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'retSuccess\' in table \'DocumentBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentBook.retSuccessColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the message as a string; an empty cell throws instead of returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string retMessage {
                get {
                    try {
                        return ((string)(this[this.tableDocumentBook.retMessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'retMessage\' in table \'DocumentBook\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentBook.retMessageColumn] = value;
                }
            }
            
            /// <summary>
            /// True when retSuccess holds DBNull, the case in which the retSuccess getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsretSuccessNull() {
                return this.IsNull(this.tableDocumentBook.retSuccessColumn);
            }
            
            /// <summary>
            /// Marks retSuccess empty with DBNull, distinct from storing false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetretSuccessNull() {
                this[this.tableDocumentBook.retSuccessColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether retMessage holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsretMessageNull() {
                return this.IsNull(this.tableDocumentBook.retMessageColumn);
            }
            
            /// <summary>
            /// Empties retMessage with DBNull; reading retMessage afterwards throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetretMessageNull() {
                this[this.tableDocumentBook.retMessageColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class term_getDocumentReportXmlRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed handle to the owning table, giving the accessors its ReportXMLColumn,
            /// ActiveReportHeaderColumn and ActiveReportFooterColumn.
            /// </summary>
            private term_getDocumentReportXmlDataTable tableterm_getDocumentReportXml;
            
            /// <summary>
            /// Internal constructor invoked with the builder supplied by the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal term_getDocumentReportXmlRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast relies on the builder having bound this row to a
                // term_getDocumentReportXmlDataTable.
                this.tableterm_getDocumentReportXml = ((term_getDocumentReportXmlDataTable)(this.Table));
            }
            
            /// <summary>
            /// Returns the ReportXML cell as a string; a DBNull value surfaces as
            /// StrongTypingException, so test IsReportXMLNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReportXML {
                get {
                    try {
                        return ((string)(this[this.tableterm_getDocumentReportXml.ReportXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReportXML\' in table \'term_getDocumentReportXml\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableterm_getDocumentReportXml.ReportXMLColumn] = value;
                }
            }
            
            /// <summary>
            /// Casts straight to string with no catch, so a DBNull header cell would throw a plain
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActiveReportHeader {
                get {
                    return ((string)(this[this.tableterm_getDocumentReportXml.ActiveReportHeaderColumn]));
                }
                set {
                    this[this.tableterm_getDocumentReportXml.ActiveReportHeaderColumn] = value;
                }
            }
            
            /// <summary>
            /// Same direct cast as the header property: an empty footer cell throws
            /// InvalidCastException rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ActiveReportFooter {
                get {
                    return ((string)(this[this.tableterm_getDocumentReportXml.ActiveReportFooterColumn]));
                }
                set {
                    this[this.tableterm_getDocumentReportXml.ActiveReportFooterColumn] = value;
                }
            }
            
            /// <summary>
            /// True when ReportXML holds DBNull, letting callers avoid the exception in the
            /// ReportXML getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReportXMLNull() {
                return this.IsNull(this.tableterm_getDocumentReportXml.ReportXMLColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ReportXML; IsReportXMLNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReportXMLNull() {
                this[this.tableterm_getDocumentReportXml.ReportXMLColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class DocumentTerminalLinkDocRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning DocumentTerminalLinkDocDataTable, set once and used by
            /// every property of the row.
            /// </summary>
            private DocumentTerminalLinkDocDataTable tableDocumentTerminalLinkDoc;
            
            /// <summary>
            /// Internal constructor; rows are created by the table, which supplies the
            /// DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentTerminalLinkDocRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casting once here lets each property below read columns without repeating the
                // cast.
                this.tableDocumentTerminalLinkDoc = ((DocumentTerminalLinkDocDataTable)(this.Table));
            }
            
            /// <summary>
            /// Direct string cast with no catch; a DBNull cell would raise InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableDocumentTerminalLinkDoc.UserNameColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.UserNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes the cell as DateTime, so the column must hold a DateTime value; an empty
            /// cell cannot be read through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LinkDate {
                get {
                    return ((global::System.DateTime)(this[this.tableDocumentTerminalLinkDoc.LinkDateColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.LinkDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes a Guid from the cell; only a value boxed as Guid casts successfully.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid LinkDocRowguid {
                get {
                    return ((global::System.Guid)(this[this.tableDocumentTerminalLinkDoc.LinkDocRowguidColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.LinkDocRowguidColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped read: when DocKey holds DBNull the failed string cast is rethrown as
            /// StrongTypingException, so check IsDocKeyNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocKey {
                get {
                    try {
                        return ((string)(this[this.tableDocumentTerminalLinkDoc.DocKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocKey\' in table \'DocumentTerminalLinkDoc\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.DocKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Direct string cast of DocumentUQ; an empty cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentUQ {
                get {
                    return ((string)(this[this.tableDocumentTerminalLinkDoc.DocumentUQColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.DocumentUQColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes StoreID as int with no catch around the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StoreID {
                get {
                    return ((int)(this[this.tableDocumentTerminalLinkDoc.StoreIDColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.StoreIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes ToStoreID as int; it is read independently of StoreID, and nothing here
            /// relates the two values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ToStoreID {
                get {
                    return ((int)(this[this.tableDocumentTerminalLinkDoc.ToStoreIDColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.ToStoreIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads Booked as bool by direct unboxing; DBNull would throw rather than read as
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Booked {
                get {
                    return ((bool)(this[this.tableDocumentTerminalLinkDoc.BookedColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.BookedColumn] = value;
                }
            }
            
            /// <summary>
            /// DocumentTypeID is stored as a string, so callers compare it as text, not as a
            /// number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentTypeID {
                get {
                    return ((string)(this[this.tableDocumentTerminalLinkDoc.DocumentTypeIDColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.DocumentTypeIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Direct bool unboxing of ProductionBooked, independent of the Booked flag above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ProductionBooked {
                get {
                    return ((bool)(this[this.tableDocumentTerminalLinkDoc.ProductionBookedColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.ProductionBookedColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads WarehouseTransfer as bool; as with the other flags, an empty cell throws
            /// instead of defaulting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WarehouseTransfer {
                get {
                    return ((bool)(this[this.tableDocumentTerminalLinkDoc.WarehouseTransferColumn]));
                }
                set {
                    this[this.tableDocumentTerminalLinkDoc.WarehouseTransferColumn] = value;
                }
            }
            
            /// <summary>
            /// True when DocKey holds DBNull, the case in which the DocKey getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocKeyNull() {
                return this.IsNull(this.tableDocumentTerminalLinkDoc.DocKeyColumn);
            }
            
            /// <summary>
            /// Clears DocKey with DBNull; IsDocKeyNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocKeyNull() {
                this[this.tableDocumentTerminalLinkDoc.DocKeyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class DocTermLinkDocStatisticRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed handle to the owning DocTermLinkDocStatisticDataTable, assigned by the
            /// constructor.
            /// </summary>
            private DocTermLinkDocStatisticDataTable tableDocTermLinkDocStatistic;
            
            /// <summary>
            /// Internal constructor fed by the table's DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocTermLinkDocStatisticRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Caches the typed table so the count, quantity and key accessors reach their
                // columns directly.
                this.tableDocTermLinkDocStatistic = ((DocTermLinkDocStatisticDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes an int count; a DBNull cell is reported as StrongTypingException, so test
            /// IsConfirmArticleCountNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConfirmArticleCount {
                get {
                    try {
                        return ((int)(this[this.tableDocTermLinkDocStatistic.ConfirmArticleCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The two literals join into one message naming the column and table and
                        // ending in "is DBNull."
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfirmArticleCount\' in table \'DocTermLinkDocStatistic\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocStatistic.ConfirmArticleCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Quantities in this table are decimal; for example, a stored 12.5m returns 12.5m
            /// exactly, and an empty cell throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ConfirmQuantity {
                get {
                    try {
                        return ((decimal)(this[this.tableDocTermLinkDocStatistic.ConfirmQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfirmQuantity\' in table \'DocTermLinkDocStatistic\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocStatistic.ConfirmQuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads the link article count as int, wrapped like ConfirmArticleCount so DBNull
            /// becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LinkArticleCount {
                get {
                    try {
                        return ((int)(this[this.tableDocTermLinkDocStatistic.LinkArticleCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinkArticleCount\' in table \'DocTermLinkDocStatistic\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocStatistic.LinkArticleCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Decimal link quantity; each of the four count and quantity columns can be empty
            /// independently, so check each one's IsNull method before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal LinkQuantity {
                get {
                    try {
                        return ((decimal)(this[this.tableDocTermLinkDocStatistic.LinkQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinkQuantity\' in table \'DocTermLinkDocStatistic\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocStatistic.LinkQuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns MskDocumentKey as a string; an empty cell throws StrongTypingException
            /// rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MskDocumentKey {
                get {
                    try {
                        return ((string)(this[this.tableDocTermLinkDocStatistic.MskDocumentKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MskDocumentKey\' in table \'DocTermLinkDocStatistic\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocStatistic.MskDocumentKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Same wrapped string read for MsvDocumentKey, with its own IsMsvDocumentKeyNull
            /// check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MsvDocumentKey {
                get {
                    try {
                        return ((string)(this[this.tableDocTermLinkDocStatistic.MsvDocumentKeyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MsvDocumentKey\' in table \'DocTermLinkDocStatistic\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocStatistic.MsvDocumentKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// True when ConfirmArticleCount holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfirmArticleCountNull() {
                return this.IsNull(this.tableDocTermLinkDocStatistic.ConfirmArticleCountColumn);
            }
            
            /// <summary>
            /// Empties ConfirmArticleCount by storing DBNull, since an int cannot be set to null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfirmArticleCountNull() {
                this[this.tableDocTermLinkDocStatistic.ConfirmArticleCountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether ConfirmQuantity holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfirmQuantityNull() {
                return this.IsNull(this.tableDocTermLinkDocStatistic.ConfirmQuantityColumn);
            }
            
            /// <summary>
            /// Stores DBNull in ConfirmQuantity; IsConfirmQuantityNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfirmQuantityNull() {
                this[this.tableDocTermLinkDocStatistic.ConfirmQuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when LinkArticleCount holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkArticleCountNull() {
                return this.IsNull(this.tableDocTermLinkDocStatistic.LinkArticleCountColumn);
            }
            
            /// <summary>
            /// Clears LinkArticleCount with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkArticleCountNull() {
                this[this.tableDocTermLinkDocStatistic.LinkArticleCountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether LinkQuantity holds DBNull, the case in which its getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkQuantityNull() {
                return this.IsNull(this.tableDocTermLinkDocStatistic.LinkQuantityColumn);
            }
            
            /// <summary>
            /// Empties LinkQuantity by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkQuantityNull() {
                this[this.tableDocTermLinkDocStatistic.LinkQuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MskDocumentKey holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMskDocumentKeyNull() {
                return this.IsNull(this.tableDocTermLinkDocStatistic.MskDocumentKeyColumn);
            }
            
            /// <summary>
            /// Clears MskDocumentKey with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMskDocumentKeyNull() {
                this[this.tableDocTermLinkDocStatistic.MskDocumentKeyColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MsvDocumentKey holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMsvDocumentKeyNull() {
                return this.IsNull(this.tableDocTermLinkDocStatistic.MsvDocumentKeyColumn);
            }
            
            /// <summary>
            /// Clears MsvDocumentKey with DBNull; reading MsvDocumentKey afterwards throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMsvDocumentKeyNull() {
                this[this.tableDocTermLinkDocStatistic.MsvDocumentKeyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class DocTermLinkDocDiffRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning DocTermLinkDocDiffDataTable, set once in the
            /// constructor.
            /// </summary>
            private DocTermLinkDocDiffDataTable tableDocTermLinkDocDiff;
            
            /// <summary>
            /// Internal constructor; the table supplies the builder that binds the row to it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocTermLinkDocDiffRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Casts Table once so the accessors below can use the typed column objects.
                this.tableDocTermLinkDocDiff = ((DocTermLinkDocDiffDataTable)(this.Table));
            }
            
            /// <summary>
            /// ArticleID is a string in this table; an empty cell throws StrongTypingException, so
            /// test IsArticleIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticleID {
                get {
                    try {
                        return ((string)(this[this.tableDocTermLinkDocDiff.ArticleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ArticleID\' in table \'DocTermLinkDocDiff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocDiff.ArticleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped string read of Title; DBNull becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableDocTermLinkDocDiff.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'DocTermLinkDocDiff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocDiff.TitleColumn] = value;
                }
            }
            
            /// <summary>
            /// Here LinkQuantity is a double, unlike the decimal of the statistic row, so values
            /// must be unboxed as double; an empty cell throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LinkQuantity {
                get {
                    try {
                        return ((double)(this[this.tableDocTermLinkDocDiff.LinkQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LinkQuantity\' in table \'DocTermLinkDocDiff\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocDiff.LinkQuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Double confirm quantity; for example, a stored 4.0 returns 4.0, while DBNull
            /// triggers the StrongTypingException below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConfirmQuantity {
                get {
                    try {
                        return ((double)(this[this.tableDocTermLinkDocDiff.ConfirmQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfirmQuantity\' in table \'DocTermLinkDocDiff\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocDiff.ConfirmQuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// Wrapped string read of SupplierArticleID, with IsSupplierArticleIDNull to test for
            /// an empty cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierArticleID {
                get {
                    try {
                        return ((string)(this[this.tableDocTermLinkDocDiff.SupplierArticleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierArticleID\' in table \'DocTermLinkDocDiff\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocDiff.SupplierArticleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// True when ArticleID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticleIDNull() {
                return this.IsNull(this.tableDocTermLinkDocDiff.ArticleIDColumn);
            }
            
            /// <summary>
            /// Clears ArticleID with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArticleIDNull() {
                this[this.tableDocTermLinkDocDiff.ArticleIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether Title holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableDocTermLinkDocDiff.TitleColumn);
            }
            
            /// <summary>
            /// Empties Title by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableDocTermLinkDocDiff.TitleColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when LinkQuantity holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLinkQuantityNull() {
                return this.IsNull(this.tableDocTermLinkDocDiff.LinkQuantityColumn);
            }
            
            /// <summary>
            /// Stores DBNull in LinkQuantity; a double cannot itself be null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLinkQuantityNull() {
                this[this.tableDocTermLinkDocDiff.LinkQuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports whether ConfirmQuantity holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfirmQuantityNull() {
                return this.IsNull(this.tableDocTermLinkDocDiff.ConfirmQuantityColumn);
            }
            
            /// <summary>
            /// Clears ConfirmQuantity with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfirmQuantityNull() {
                this[this.tableDocTermLinkDocDiff.ConfirmQuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when SupplierArticleID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierArticleIDNull() {
                return this.IsNull(this.tableDocTermLinkDocDiff.SupplierArticleIDColumn);
            }
            
            /// <summary>
            /// Empties SupplierArticleID by writing DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierArticleIDNull() {
                this[this.tableDocTermLinkDocDiff.SupplierArticleIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class DocTermLinkDocWithNoteRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning DocTermLinkDocWithNoteDataTable, cached by the
            /// constructor.
            /// </summary>
            private DocTermLinkDocWithNoteDataTable tableDocTermLinkDocWithNote;
            
            /// <summary>
            /// Internal constructor invoked with the table's DataRowBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocTermLinkDocWithNoteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast binds the accessors to this row's typed table.
                this.tableDocTermLinkDocWithNote = ((DocTermLinkDocWithNoteDataTable)(this.Table));
            }
            
            /// <summary>
            /// Wrapped string read of KeyID; an empty cell throws StrongTypingException, so test
            /// IsKeyIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KeyID {
                get {
                    try {
                        return ((string)(this[this.tableDocTermLinkDocWithNote.KeyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KeyID\' in table \'DocTermLinkDocWithNote\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocTermLinkDocWithNote.KeyIDColumn] = value;
                }
            }
            
            /// <summary>
            /// ArticleID is an int here, in contrast to the string ArticleID of
            /// DocTermLinkDocDiffRow; it is unboxed directly with no catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ArticleID {
                get {
                    return ((int)(this[this.tableDocTermLinkDocWithNote.ArticleIDColumn]));
                }
                set {
                    this[this.tableDocTermLinkDocWithNote.ArticleIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Direct string cast of Note; an empty cell raises InvalidCastException instead of
            /// returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get {
                    return ((string)(this[this.tableDocTermLinkDocWithNote.NoteColumn]));
                }
                set {
                    this[this.tableDocTermLinkDocWithNote.NoteColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxes LinkQuantity as double with no wrapping of cast failures.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double LinkQuantity {
                get {
                    return ((double)(this[this.tableDocTermLinkDocWithNote.LinkQuantityColumn]));
                }
                set {
                    this[this.tableDocTermLinkDocWithNote.LinkQuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// True when KeyID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKeyIDNull() {
                return this.IsNull(this.tableDocTermLinkDocWithNote.KeyIDColumn);
            }
            
            /// <summary>
            /// Clears KeyID with DBNull; IsKeyIDNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKeyIDNull() {
                this[this.tableDocTermLinkDocWithNote.KeyIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <remarks/>
        public partial class TaskRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row the change applies to, fixed by the constructor and exposed read-only
            /// through Row.
            /// </summary>
            private TaskRow eventRow;
            
            /// <summary>
            /// The DataRowAction, such as Add or Change, that happened to eventRow.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both arguments as given; no null check is made, so Row returns whatever was
            /// passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskRowChangeEvent(TaskRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only access to the changed row; there is no setter, so the pairing stays as
            /// constructed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Reports which DataRowAction produced this event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <remarks/>
        public partial class DocumentTerminalPosRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row the change applies to, kept read-only after construction.
            /// </summary>
            private DocumentTerminalPosRow eventRow;
            
            /// <summary>
            /// The DataRowAction that applied to eventRow.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Captures the row and action unchanged for handlers to read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPosRowChangeEvent(DocumentTerminalPosRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored row, typed as DocumentTerminalPosRow so handlers need no cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPosRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action recorded at construction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <remarks/>
        public partial class DocumentTerminalPos2RowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The changed row, fixed by the constructor.
            /// </summary>
            private DocumentTerminalPos2Row eventRow;
            
            /// <summary>
            /// The action that applied to eventRow.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores both values as passed, with no validation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPos2RowChangeEvent(DocumentTerminalPos2Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row typed as DocumentTerminalPos2Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPos2Row Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the recorded DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <remarks/>
        public partial class InventoryArticlesRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row the event describes, set once.
            /// </summary>
            private InventoryArticlesRow eventRow;
            
            /// <summary>
            /// The action taken on that row.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Records the row and action for handlers of InventoryArticles changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryArticlesRowChangeEvent(InventoryArticlesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Typed access to the changed InventoryArticlesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryArticlesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Which DataRowAction this event reports.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <remarks/>
        public partial class NewDocumentTerminalRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The NewDocumentTerminalRow the change applies to.
            /// </summary>
            private NewDocumentTerminalRow eventRow;
            
            /// <summary>
            /// The DataRowAction that applied to eventRow.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Stores the row and action exactly as passed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NewDocumentTerminalRowChangeEvent(NewDocumentTerminalRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }
    }
}
