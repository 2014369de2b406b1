#pragma warning disable 1591

namespace TicTerm.TicTermTaskService {
    
    
    public partial class dsTasks : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class DocumentTerminalPos2DataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDocumentTerminalRowGuid;
            
            private global::System.Data.DataColumn columnDocumentUQ;
            
            private global::System.Data.DataColumn columnDocumentPosUQ;
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnExtendedTitle;
            
            private global::System.Data.DataColumn columnConfirmQuantity;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnMeasureUnitID;
            
            private global::System.Data.DataColumn columnDocumentPosRowguid;
            
            private global::System.Data.DataColumn columnBarCode;

            private DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowChangingEvent;
            
            private DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowChangedEvent;
            
            private DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowDeletingEvent;
            
            private DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPos2DataTable() {
                this.TableName = "DocumentTerminalPos2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentTerminalPos2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentTerminalRowGuidColumn {
                get {
                    return this.columnDocumentTerminalRowGuid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentUQColumn {
                get {
                    return this.columnDocumentUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentPosUQColumn {
                get {
                    return this.columnDocumentPosUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticleIDColumn {
                get {
                    return this.columnArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupplierArticleIDColumn {
                get {
                    return this.columnSupplierArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtendedTitleColumn {
                get {
                    return this.columnExtendedTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmQuantityColumn {
                get {
                    return this.columnConfirmQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasureUnitIDColumn {
                get {
                    return this.columnMeasureUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentPosRowguidColumn {
                get {
                    return this.columnDocumentPosRowguid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarCodeColumn {
                get {
                    return this.columnBarCode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPos2Row this[int index] {
                get {
                    return ((DocumentTerminalPos2Row)(this.Rows[index]));
                }
            }
            
            public event DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DocumentTerminalPos2RowChangingEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Combine(this.DocumentTerminalPos2RowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DocumentTerminalPos2RowChangingEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Remove(this.DocumentTerminalPos2RowChangingEvent, value)));
                }
            }
            
            public event DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DocumentTerminalPos2RowChangedEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Combine(this.DocumentTerminalPos2RowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DocumentTerminalPos2RowChangedEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Remove(this.DocumentTerminalPos2RowChangedEvent, value)));
                }
            }
            
            public event DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DocumentTerminalPos2RowDeletingEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Combine(this.DocumentTerminalPos2RowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DocumentTerminalPos2RowDeletingEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Remove(this.DocumentTerminalPos2RowDeletingEvent, value)));
                }
            }
            
            public event DocumentTerminalPos2RowChangeEventHandler DocumentTerminalPos2RowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.DocumentTerminalPos2RowDeletedEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Combine(this.DocumentTerminalPos2RowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.DocumentTerminalPos2RowDeletedEvent = ((DocumentTerminalPos2RowChangeEventHandler)(global::System.Delegate.Remove(this.DocumentTerminalPos2RowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddDocumentTerminalPos2Row(DocumentTerminalPos2Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPos2Row AddDocumentTerminalPos2Row(System.Guid DocumentTerminalRowGuid, string DocumentUQ, string DocumentPosUQ, string ArticleID, string SupplierArticleID, string Title, string ExtendedTitle, double ConfirmQuantity, double Quantity, string MeasureUnitID, System.Guid DocumentPosRowguid, string BarCode) {
                DocumentTerminalPos2Row rowDocumentTerminalPos2Row = ((DocumentTerminalPos2Row)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DocumentTerminalRowGuid,
                        DocumentUQ,
                        DocumentPosUQ,
                        ArticleID,
                        SupplierArticleID,
                        Title,
                        ExtendedTitle,
                        ConfirmQuantity,
                        Quantity,
                        MeasureUnitID,
                        DocumentPosRowguid,
                        BarCode};
                rowDocumentTerminalPos2Row.ItemArray = columnValuesArray;
                this.Rows.Add(rowDocumentTerminalPos2Row);
                return rowDocumentTerminalPos2Row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DocumentTerminalPos2DataTable cln = ((DocumentTerminalPos2DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DocumentTerminalPos2DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDocumentTerminalRowGuid = base.Columns["DocumentTerminalRowGuid"];
                this.columnDocumentUQ = base.Columns["DocumentUQ"];
                this.columnDocumentPosUQ = base.Columns["DocumentPosUQ"];
                this.columnArticleID = base.Columns["ArticleID"];
                this.columnSupplierArticleID = base.Columns["SupplierArticleID"];
                this.columnTitle = base.Columns["Title"];
                this.columnExtendedTitle = base.Columns["ExtendedTitle"];
                this.columnConfirmQuantity = base.Columns["ConfirmQuantity"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnMeasureUnitID = base.Columns["MeasureUnitID"];
                this.columnDocumentPosRowguid = base.Columns["DocumentPosRowguid"];
                this.columnBarCode = base.Columns["BarCode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocumentTerminalRowGuid = new global::System.Data.DataColumn("DocumentTerminalRowGuid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentTerminalRowGuid);
                this.columnDocumentUQ = new global::System.Data.DataColumn("DocumentUQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentUQ);
                this.columnDocumentPosUQ = new global::System.Data.DataColumn("DocumentPosUQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentPosUQ);
                this.columnArticleID = new global::System.Data.DataColumn("ArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticleID);
                this.columnSupplierArticleID = new global::System.Data.DataColumn("SupplierArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierArticleID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnExtendedTitle = new global::System.Data.DataColumn("ExtendedTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtendedTitle);
                this.columnConfirmQuantity = new global::System.Data.DataColumn("ConfirmQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmQuantity);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnMeasureUnitID = new global::System.Data.DataColumn("MeasureUnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeasureUnitID);
                this.columnDocumentPosRowguid = new global::System.Data.DataColumn("DocumentPosRowguid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentPosRowguid);
                this.columnBarCode = new global::System.Data.DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCode);
                this.columnDocumentUQ.MaxLength = 50;
                this.columnDocumentPosUQ.MaxLength = 50;
                this.columnSupplierArticleID.MaxLength = 50;
                this.columnTitle.MaxLength = 1500;
                this.columnExtendedTitle.MaxLength = 5000;
                this.columnConfirmQuantity.ReadOnly = true;
                this.columnQuantity.ReadOnly = true;
                this.columnMeasureUnitID.MaxLength = 5;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalPos2Row NewDocumentTerminalPos2Row() {
                return ((DocumentTerminalPos2Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentTerminalPos2Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentTerminalPos2Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DocumentTerminalPos2RowChangedEvent != null)) {
                    this.DocumentTerminalPos2RowChangedEvent(this, new DocumentTerminalPos2RowChangeEvent(((DocumentTerminalPos2Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DocumentTerminalPos2RowChangingEvent != null)) {
                    this.DocumentTerminalPos2RowChangingEvent(this, new DocumentTerminalPos2RowChangeEvent(((DocumentTerminalPos2Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DocumentTerminalPos2RowDeletedEvent != null)) {
                    this.DocumentTerminalPos2RowDeletedEvent(this, new DocumentTerminalPos2RowChangeEvent(((DocumentTerminalPos2Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DocumentTerminalPos2RowDeletingEvent != null)) {
                    this.DocumentTerminalPos2RowDeletingEvent(this, new DocumentTerminalPos2RowChangeEvent(((DocumentTerminalPos2Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveDocumentTerminalPos2Row(DocumentTerminalPos2Row row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsTasks ds = new dsTasks();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DocumentTerminalPos2DataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class InventoryArticlesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnDocumentTerminalRowGuid;
            
            private global::System.Data.DataColumn columnDocumentUQ;
            
            private global::System.Data.DataColumn columnDocumentPosUQ;
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnExtendedTitle;
            
            private global::System.Data.DataColumn columnConfirmQuantity;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnMeasureUnitID;
            
            private global::System.Data.DataColumn columnConfirmUser;
            
            private global::System.Data.DataColumn columnConfirmDate;

            private InventoryArticlesRowChangeEventHandler InventoryArticlesRowChangingEvent;
            
            private InventoryArticlesRowChangeEventHandler InventoryArticlesRowChangedEvent;
            
            private InventoryArticlesRowChangeEventHandler InventoryArticlesRowDeletingEvent;
            
            private InventoryArticlesRowChangeEventHandler InventoryArticlesRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryArticlesDataTable() {
                this.TableName = "InventoryArticles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InventoryArticlesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentTerminalRowGuidColumn {
                get {
                    return this.columnDocumentTerminalRowGuid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentUQColumn {
                get {
                    return this.columnDocumentUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentPosUQColumn {
                get {
                    return this.columnDocumentPosUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticleIDColumn {
                get {
                    return this.columnArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupplierArticleIDColumn {
                get {
                    return this.columnSupplierArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExtendedTitleColumn {
                get {
                    return this.columnExtendedTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmQuantityColumn {
                get {
                    return this.columnConfirmQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MeasureUnitIDColumn {
                get {
                    return this.columnMeasureUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmUserColumn {
                get {
                    return this.columnConfirmUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmDateColumn {
                get {
                    return this.columnConfirmDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryArticlesRow this[int index] {
                get {
                    return ((InventoryArticlesRow)(this.Rows[index]));
                }
            }
            
            public event InventoryArticlesRowChangeEventHandler InventoryArticlesRowChanging {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InventoryArticlesRowChangingEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Combine(this.InventoryArticlesRowChangingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InventoryArticlesRowChangingEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Remove(this.InventoryArticlesRowChangingEvent, value)));
                }
            }
            
            public event InventoryArticlesRowChangeEventHandler InventoryArticlesRowChanged {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InventoryArticlesRowChangedEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Combine(this.InventoryArticlesRowChangedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InventoryArticlesRowChangedEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Remove(this.InventoryArticlesRowChangedEvent, value)));
                }
            }
            
            public event InventoryArticlesRowChangeEventHandler InventoryArticlesRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InventoryArticlesRowDeletingEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Combine(this.InventoryArticlesRowDeletingEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InventoryArticlesRowDeletingEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Remove(this.InventoryArticlesRowDeletingEvent, value)));
                }
            }
            
            public event InventoryArticlesRowChangeEventHandler InventoryArticlesRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.InventoryArticlesRowDeletedEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Combine(this.InventoryArticlesRowDeletedEvent, value)));
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.InventoryArticlesRowDeletedEvent = ((InventoryArticlesRowChangeEventHandler)(global::System.Delegate.Remove(this.InventoryArticlesRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInventoryArticlesRow(InventoryArticlesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryArticlesRow AddInventoryArticlesRow(System.Guid DocumentTerminalRowGuid, string DocumentUQ, string DocumentPosUQ, string ArticleID, string SupplierArticleID, string Title, string ExtendedTitle, double ConfirmQuantity, double Quantity, string MeasureUnitID, string ConfirmUser, System.DateTime ConfirmDate) {
                InventoryArticlesRow rowInventoryArticlesRow = ((InventoryArticlesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        DocumentTerminalRowGuid,
                        DocumentUQ,
                        DocumentPosUQ,
                        ArticleID,
                        SupplierArticleID,
                        Title,
                        ExtendedTitle,
                        ConfirmQuantity,
                        Quantity,
                        MeasureUnitID,
                        ConfirmUser,
                        ConfirmDate};
                rowInventoryArticlesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInventoryArticlesRow);
                return rowInventoryArticlesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                InventoryArticlesDataTable cln = ((InventoryArticlesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new InventoryArticlesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDocumentTerminalRowGuid = base.Columns["DocumentTerminalRowGuid"];
                this.columnDocumentUQ = base.Columns["DocumentUQ"];
                this.columnDocumentPosUQ = base.Columns["DocumentPosUQ"];
                this.columnArticleID = base.Columns["ArticleID"];
                this.columnSupplierArticleID = base.Columns["SupplierArticleID"];
                this.columnTitle = base.Columns["Title"];
                this.columnExtendedTitle = base.Columns["ExtendedTitle"];
                this.columnConfirmQuantity = base.Columns["ConfirmQuantity"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnMeasureUnitID = base.Columns["MeasureUnitID"];
                this.columnConfirmUser = base.Columns["ConfirmUser"];
                this.columnConfirmDate = base.Columns["ConfirmDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDocumentTerminalRowGuid = new global::System.Data.DataColumn("DocumentTerminalRowGuid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentTerminalRowGuid);
                this.columnDocumentUQ = new global::System.Data.DataColumn("DocumentUQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentUQ);
                this.columnDocumentPosUQ = new global::System.Data.DataColumn("DocumentPosUQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentPosUQ);
                this.columnArticleID = new global::System.Data.DataColumn("ArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticleID);
                this.columnSupplierArticleID = new global::System.Data.DataColumn("SupplierArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierArticleID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnExtendedTitle = new global::System.Data.DataColumn("ExtendedTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtendedTitle);
                this.columnConfirmQuantity = new global::System.Data.DataColumn("ConfirmQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmQuantity);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnMeasureUnitID = new global::System.Data.DataColumn("MeasureUnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeasureUnitID);
                this.columnConfirmUser = new global::System.Data.DataColumn("ConfirmUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmUser);
                this.columnConfirmDate = new global::System.Data.DataColumn("ConfirmDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmDate);
                this.columnDocumentTerminalRowGuid.AllowDBNull = false;
                this.columnDocumentUQ.AllowDBNull = false;
                this.columnDocumentUQ.MaxLength = 50;
                this.columnDocumentPosUQ.MaxLength = 50;
                this.columnSupplierArticleID.MaxLength = 50;
                this.columnTitle.MaxLength = 1500;
                this.columnExtendedTitle.MaxLength = 5000;
                this.columnConfirmQuantity.AllowDBNull = false;
                this.columnQuantity.ReadOnly = true;
                this.columnMeasureUnitID.MaxLength = 5;
                this.columnConfirmUser.AllowDBNull = false;
                this.columnConfirmUser.MaxLength = 20;
                this.columnConfirmDate.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InventoryArticlesRow NewInventoryArticlesRow() {
                return ((InventoryArticlesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InventoryArticlesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(InventoryArticlesRow);
            }
        }
    }
}

#pragma warning restore 1591
