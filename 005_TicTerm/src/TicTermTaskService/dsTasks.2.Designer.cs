namespace TicTerm.TicTermTaskService {
    
    
    /// <summary>
    ///Represents a strong typed in-memory cache of data.
    ///</summary>
    public partial class dsTasks : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DocumentTerminalRow : global::System.Data.DataRow {
            
            private DocumentTerminalDataTable tableDocumentTerminal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentTerminalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocumentTerminal = ((DocumentTerminalDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid rowguid {
                get {
                    return ((global::System.Guid)(this[this.tableDocumentTerminal.rowguidColumn]));
                }
                set {
                    this[this.tableDocumentTerminal.rowguidColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TermType {
                get {
                    return ((short)(this[this.tableDocumentTerminal.TermTypeColumn]));
                }
                set {
                    this[this.tableDocumentTerminal.TermTypeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime TermDate {
                get {
                    return ((global::System.DateTime)(this[this.tableDocumentTerminal.TermDateColumn]));
                }
                set {
                    this[this.tableDocumentTerminal.TermDateColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PriorityID {
                get {
                    return ((int)(this[this.tableDocumentTerminal.PriorityIDColumn]));
                }
                set {
                    this[this.tableDocumentTerminal.PriorityIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TermStatus {
                get {
                    return ((short)(this[this.tableDocumentTerminal.TermStatusColumn]));
                }
                set {
                    this[this.tableDocumentTerminal.TermStatusColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentUQ {
                get {
                    try {
                        return ((string)(this[this.tableDocumentTerminal.DocumentUQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocumentUQ\' in table \'DocumentTerminal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentTerminal.DocumentUQColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BusUnitID {
                get {
                    try {
                        return ((string)(this[this.tableDocumentTerminal.BusUnitIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BusUnitID\' in table \'DocumentTerminal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentTerminal.BusUnitIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreID {
                get {
                    try {
                        return ((string)(this[this.tableDocumentTerminal.StoreIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StoreID\' in table \'DocumentTerminal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentTerminal.StoreIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentTypeID {
                get {
                    try {
                        return ((string)(this[this.tableDocumentTerminal.DocumentTypeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocumentTypeID\' in table \'DocumentTerminal\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocumentTerminal.DocumentTypeIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocumentUQNull() {
                return this.IsNull(this.tableDocumentTerminal.DocumentUQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocumentUQNull() {
                this[this.tableDocumentTerminal.DocumentUQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBusUnitIDNull() {
                return this.IsNull(this.tableDocumentTerminal.BusUnitIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBusUnitIDNull() {
                this[this.tableDocumentTerminal.BusUnitIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreIDNull() {
                return this.IsNull(this.tableDocumentTerminal.StoreIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreIDNull() {
                this[this.tableDocumentTerminal.StoreIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocumentTypeIDNull() {
                return this.IsNull(this.tableDocumentTerminal.DocumentTypeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocumentTypeIDNull() {
                this[this.tableDocumentTerminal.DocumentTypeIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class ConfirmFinishRow : global::System.Data.DataRow {
            
            private ConfirmFinishDataTable tableConfirmFinish;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfirmFinishRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableConfirmFinish = ((ConfirmFinishDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FirmID {
                get {
                    try {
                        return ((int)(this[this.tableConfirmFinish.FirmIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirmID\' in table \'ConfirmFinish\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfirmFinish.FirmIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentTypeID {
                get {
                    return ((string)(this[this.tableConfirmFinish.DocumentTypeIDColumn]));
                }
                set {
                    this[this.tableConfirmFinish.DocumentTypeIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DocDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableConfirmFinish.DocDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocDate\' in table \'ConfirmFinish\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableConfirmFinish.DocDateColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransUser {
                get {
                    return ((string)(this[this.tableConfirmFinish.TransUserColumn]));
                }
                set {
                    this[this.tableConfirmFinish.TransUserColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirmIDNull() {
                return this.IsNull(this.tableConfirmFinish.FirmIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirmIDNull() {
                this[this.tableConfirmFinish.FirmIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocDateNull() {
                return this.IsNull(this.tableConfirmFinish.DocDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDocDateNull() {
                this[this.tableConfirmFinish.DocDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class TaskPositionRow : global::System.Data.DataRow {
            
            private TaskPositionDataTable tableTaskPosition;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskPositionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTaskPosition = ((TaskPositionDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerID {
                get {
                    try {
                        return ((int)(this[this.tableTaskPosition.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.CustomerIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableTaskPosition.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.FirstNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tableTaskPosition.LastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastName\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.LastNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PositionRows {
                get {
                    try {
                        return ((int)(this[this.tableTaskPosition.PositionRowsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionRows\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.PositionRowsColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StoreID {
                get {
                    try {
                        return ((int)(this[this.tableTaskPosition.StoreIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StoreID\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.StoreIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierArticleID {
                get {
                    try {
                        return ((string)(this[this.tableTaskPosition.SupplierArticleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupplierArticleID\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.SupplierArticleIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticleID {
                get {
                    return ((string)(this[this.tableTaskPosition.ArticleIDColumn]));
                }
                set {
                    this[this.tableTaskPosition.ArticleIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    return ((string)(this[this.tableTaskPosition.TitleColumn]));
                }
                set {
                    this[this.tableTaskPosition.TitleColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtendedTitle {
                get {
                    return ((string)(this[this.tableTaskPosition.ExtendedTitleColumn]));
                }
                set {
                    this[this.tableTaskPosition.ExtendedTitleColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MeasureUnitID {
                get {
                    return ((string)(this[this.tableTaskPosition.MeasureUnitIDColumn]));
                }
                set {
                    this[this.tableTaskPosition.MeasureUnitIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Quantity {
                get {
                    try {
                        return ((double)(this[this.tableTaskPosition.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.QuantityColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PositionID {
                get {
                    try {
                        return ((int)(this[this.tableTaskPosition.PositionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PositionID\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.PositionIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UQ {
                get {
                    try {
                        return ((string)(this[this.tableTaskPosition.UQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UQ\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.UQColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tableTaskPosition.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.NoteColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double OrderQuantity {
                get {
                    try {
                        return ((double)(this[this.tableTaskPosition.OrderQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderQuantity\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.OrderQuantityColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConfirmQuantity {
                get {
                    try {
                        return ((double)(this[this.tableTaskPosition.ConfirmQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConfirmQuantity\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.ConfirmQuantityColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableTaskPosition.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.LocationColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CheckSerialNumbers {
                get {
                    return ((bool)(this[this.tableTaskPosition.CheckSerialNumbersColumn]));
                }
                set {
                    this[this.tableTaskPosition.CheckSerialNumbersColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short KindOfSerialCheck {
                get {
                    return ((short)(this[this.tableTaskPosition.KindOfSerialCheckColumn]));
                }
                set {
                    this[this.tableTaskPosition.KindOfSerialCheckColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double StockQuantity {
                get {
                    try {
                        return ((double)(this[this.tableTaskPosition.StockQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StockQuantity\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.StockQuantityColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SaleStockQuantity {
                get {
                    try {
                        return ((double)(this[this.tableTaskPosition.SaleStockQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaleStockQuantity\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.SaleStockQuantityColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Active {
                get {
                    return ((bool)(this[this.tableTaskPosition.ActiveColumn]));
                }
                set {
                    this[this.tableTaskPosition.ActiveColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    try {
                        return ((string)(this[this.tableTaskPosition.BarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarCode\' in table \'TaskPosition\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTaskPosition.BarCodeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tableTaskPosition.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tableTaskPosition.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableTaskPosition.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableTaskPosition.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableTaskPosition.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull() {
                this[this.tableTaskPosition.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionRowsNull() {
                return this.IsNull(this.tableTaskPosition.PositionRowsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionRowsNull() {
                this[this.tableTaskPosition.PositionRowsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreIDNull() {
                return this.IsNull(this.tableTaskPosition.StoreIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreIDNull() {
                this[this.tableTaskPosition.StoreIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierArticleIDNull() {
                return this.IsNull(this.tableTaskPosition.SupplierArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupplierArticleIDNull() {
                this[this.tableTaskPosition.SupplierArticleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableTaskPosition.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableTaskPosition.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositionIDNull() {
                return this.IsNull(this.tableTaskPosition.PositionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositionIDNull() {
                this[this.tableTaskPosition.PositionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUQNull() {
                return this.IsNull(this.tableTaskPosition.UQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUQNull() {
                this[this.tableTaskPosition.UQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteNull() {
                return this.IsNull(this.tableTaskPosition.NoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteNull() {
                this[this.tableTaskPosition.NoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderQuantityNull() {
                return this.IsNull(this.tableTaskPosition.OrderQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderQuantityNull() {
                this[this.tableTaskPosition.OrderQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfirmQuantityNull() {
                return this.IsNull(this.tableTaskPosition.ConfirmQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConfirmQuantityNull() {
                this[this.tableTaskPosition.ConfirmQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNull() {
                return this.IsNull(this.tableTaskPosition.LocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNull() {
                this[this.tableTaskPosition.LocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockQuantityNull() {
                return this.IsNull(this.tableTaskPosition.StockQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockQuantityNull() {
                this[this.tableTaskPosition.StockQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleStockQuantityNull() {
                return this.IsNull(this.tableTaskPosition.SaleStockQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleStockQuantityNull() {
                this[this.tableTaskPosition.SaleStockQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableTaskPosition.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarCodeNull() {
                this[this.tableTaskPosition.BarCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DocumentRow : global::System.Data.DataRow {
            
            private DocumentDataTable tableDocument;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDocument = ((DocumentDataTable)(this.Table));
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid rowguid {
                get {
                    return ((global::System.Guid)(this[this.tableDocument.rowguidColumn]));
                }
                set {
                    this[this.tableDocument.rowguidColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocName {
                get {
                    try {
                        return ((string)(this[this.tableDocument.DocNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocName\' in table \'Document\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocument.DocNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocumentTypeID {
                get {
                    return ((string)(this[this.tableDocument.DocumentTypeIDColumn]));
                }
                set {
                    this[this.tableDocument.DocumentTypeIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CustomerID {
                get {
                    return ((int)(this[this.tableDocument.CustomerIDColumn]));
                }
                set {
                    this[this.tableDocument.CustomerIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleListID {
                get {
                    return ((int)(this[this.tableDocument.SaleListIDColumn]));
                }
                set {
                    this[this.tableDocument.SaleListIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BusUnitID {
                get {
                    return ((string)(this[this.tableDocument.BusUnitIDColumn]));
                }
                set {
                    this[this.tableDocument.BusUnitIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepUnitID {
                get {
                    return ((string)(this[this.tableDocument.DepUnitIDColumn]));
                }
                set {
                    this[this.tableDocument.DepUnitIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool BuyerType {
                get {
                    return ((bool)(this[this.tableDocument.BuyerTypeColumn]));
                }
                set {
                    this[this.tableDocument.BuyerTypeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocLanguageID {
                get {
                    return ((string)(this[this.tableDocument.DocLanguageIDColumn]));
                }
                set {
                    this[this.tableDocument.DocLanguageIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer {
                get {
                    try {
                        return ((string)(this[this.tableDocument.CustomerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer\' in table \'Document\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocument.CustomerColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Document {
                get {
                    try {
                        return ((string)(this[this.tableDocument.DocumentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Document\' in table \'Document\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocument.DocumentColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocDate {
                get {
                    try {
                        return ((string)(this[this.tableDocument.DocDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocDate\' in table \'Document\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocument.DocDateColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DocYear {
                get {
                    try {
                        return ((int)(this[this.tableDocument.DocYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocYear\' in table \'Document\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocument.DocYearColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CallUpNumber {
                get {
                    return ((string)(this[this.tableDocument.CallUpNumberColumn]));
                }
                set {
                    this[this.tableDocument.CallUpNumberColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Invoice {
                get {
                    return ((bool)(this[this.tableDocument.InvoiceColumn]));
                }
                set {
                    this[this.tableDocument.InvoiceColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KeyID {
                get {
                    try {
                        return ((string)(this[this.tableDocument.KeyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KeyID\' in table \'Document\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDocument.KeyIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DocTitle {
                get {
                    return ((string)(this[this.tableDocument.DocTitleColumn]));
                }
                set {
                    this[this.tableDocument.DocTitleColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UQ {
                get {
                    return ((string)(this[this.tableDocument.UQColumn]));
                }
                set {
                    this[this.tableDocument.UQColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StoreID {
                get {
                    return ((int)(this[this.tableDocument.StoreIDColumn]));
                }
                set {
                    this[this.tableDocument.StoreIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FirmID {
                get {
                    return ((int)(this[this.tableDocument.FirmIDColumn]));
                }
                set {
                    this[this.tableDocument.FirmIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDocNameNull() {
                return this.IsNull(this.tableDocument.DocNameColumn);
            }
        }
    }
}
