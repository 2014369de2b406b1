#pragma warning disable 1591

namespace TicTerm.TicTermTaskService {
    
    
    public partial class dsTasks : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsTasks() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dsTasks";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsTasks.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(new DocumentTerminalPos2DataTable());
            base.Tables.Add(new InventoryArticlesDataTable());
            base.Tables.Add(new DocumentTerminalDataTable());
            base.Tables.Add(new ConfirmFinishDataTable());
            base.Tables.Add(new TaskPositionDataTable());
            base.Tables.Add(new DocumentDataTable());
            base.Tables.Add(new Term_PublishMargeDocumentDataTable());
            base.Tables.Add(new DocumentBookDataTable());
            base.Tables.Add(new term_getDocumentReportXmlDataTable());
            base.Tables.Add(new DocumentTerminalLinkDocDataTable());
            base.Tables.Add(new DocTermLinkDocStatisticDataTable());
            base.Tables.Add(new DocTermLinkDocDiffDataTable());
            base.Tables.Add(new DocTermLinkDocWithNoteDataTable());
            base.Tables.Add(new TaskDataTable());
            base.Tables.Add(new NewDocumentTerminalDataTable());
        }
        
        public delegate void DocumentTerminalPos2RowChangeEventHandler(object sender, DocumentTerminalPos2RowChangeEvent e);
        
        public delegate void InventoryArticlesRowChangeEventHandler(object sender, InventoryArticlesRowChangeEvent e);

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
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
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
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InventoryArticlesRowChangedEvent != null)) {
                    this.InventoryArticlesRowChangedEvent(this, new InventoryArticlesRowChangeEvent(((InventoryArticlesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InventoryArticlesRowChangingEvent != null)) {
                    this.InventoryArticlesRowChangingEvent(this, new InventoryArticlesRowChangeEvent(((InventoryArticlesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InventoryArticlesRowDeletedEvent != null)) {
                    this.InventoryArticlesRowDeletedEvent(this, new InventoryArticlesRowChangeEvent(((InventoryArticlesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InventoryArticlesRowDeletingEvent != null)) {
                    this.InventoryArticlesRowDeletingEvent(this, new InventoryArticlesRowChangeEvent(((InventoryArticlesRow)(e.Row)), e.Action));
                }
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
                attribute2.FixedValue = "InventoryArticlesDataTable";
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
        public partial class DocumentTerminalDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnrowguid;
            
            private global::System.Data.DataColumn columnTermType;
            
            private global::System.Data.DataColumn columnTermDate;
            
            private global::System.Data.DataColumn columnPriorityID;
            
            private global::System.Data.DataColumn columnTermStatus;
            
            private global::System.Data.DataColumn columnDocumentUQ;
            
            private global::System.Data.DataColumn columnBusUnitID;
            
            private global::System.Data.DataColumn columnStoreID;
            
            private global::System.Data.DataColumn columnDocumentTypeID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalDataTable() {
                this.TableName = "DocumentTerminal";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rowguidColumn {
                get {
                    return this.columnrowguid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermTypeColumn {
                get {
                    return this.columnTermType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermDateColumn {
                get {
                    return this.columnTermDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PriorityIDColumn {
                get {
                    return this.columnPriorityID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TermStatusColumn {
                get {
                    return this.columnTermStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentUQColumn {
                get {
                    return this.columnDocumentUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BusUnitIDColumn {
                get {
                    return this.columnBusUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreIDColumn {
                get {
                    return this.columnStoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentTypeIDColumn {
                get {
                    return this.columnDocumentTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnrowguid = new global::System.Data.DataColumn("rowguid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrowguid);
                this.columnTermType = new global::System.Data.DataColumn("TermType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermType);
                this.columnTermDate = new global::System.Data.DataColumn("TermDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermDate);
                this.columnPriorityID = new global::System.Data.DataColumn("PriorityID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriorityID);
                this.columnTermStatus = new global::System.Data.DataColumn("TermStatus", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTermStatus);
                this.columnDocumentUQ = new global::System.Data.DataColumn("DocumentUQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentUQ);
                this.columnBusUnitID = new global::System.Data.DataColumn("BusUnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusUnitID);
                this.columnStoreID = new global::System.Data.DataColumn("StoreID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnDocumentTypeID = new global::System.Data.DataColumn("DocumentTypeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentTypeID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentTerminalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentTerminalRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ConfirmFinishDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnFirmID;
            
            private global::System.Data.DataColumn columnDocumentTypeID;
            
            private global::System.Data.DataColumn columnDocDate;
            
            private global::System.Data.DataColumn columnTransUser;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfirmFinishDataTable() {
                this.TableName = "ConfirmFinish";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirmIDColumn {
                get {
                    return this.columnFirmID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentTypeIDColumn {
                get {
                    return this.columnDocumentTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocDateColumn {
                get {
                    return this.columnDocDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransUserColumn {
                get {
                    return this.columnTransUser;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnFirmID = new global::System.Data.DataColumn("FirmID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirmID);
                this.columnDocumentTypeID = new global::System.Data.DataColumn("DocumentTypeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentTypeID);
                this.columnDocDate = new global::System.Data.DataColumn("DocDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocDate);
                this.columnTransUser = new global::System.Data.DataColumn("TransUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransUser);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConfirmFinishRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConfirmFinishRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TaskPositionDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnCustomerID;
            
            private global::System.Data.DataColumn columnFirstName;
            
            private global::System.Data.DataColumn columnLastName;
            
            private global::System.Data.DataColumn columnPositionRows;
            
            private global::System.Data.DataColumn columnStoreID;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnExtendedTitle;
            
            private global::System.Data.DataColumn columnMeasureUnitID;
            
            private global::System.Data.DataColumn columnQuantity;
            
            private global::System.Data.DataColumn columnPositionID;
            
            private global::System.Data.DataColumn columnUQ;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnOrderQuantity;
            
            private global::System.Data.DataColumn columnConfirmQuantity;
            
            private global::System.Data.DataColumn columnLocation;
            
            private global::System.Data.DataColumn columnCheckSerialNumbers;
            
            private global::System.Data.DataColumn columnKindOfSerialCheck;
            
            private global::System.Data.DataColumn columnStockQuantity;
            
            private global::System.Data.DataColumn columnSaleStockQuantity;
            
            private global::System.Data.DataColumn columnActive;
            
            private global::System.Data.DataColumn columnBarCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskPositionDataTable() {
                this.TableName = "TaskPosition";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionRowsColumn {
                get {
                    return this.columnPositionRows;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreIDColumn {
                get {
                    return this.columnStoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupplierArticleIDColumn {
                get {
                    return this.columnSupplierArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticleIDColumn {
                get {
                    return this.columnArticleID;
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
            public global::System.Data.DataColumn MeasureUnitIDColumn {
                get {
                    return this.columnMeasureUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionIDColumn {
                get {
                    return this.columnPositionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UQColumn {
                get {
                    return this.columnUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderQuantityColumn {
                get {
                    return this.columnOrderQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmQuantityColumn {
                get {
                    return this.columnConfirmQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LocationColumn {
                get {
                    return this.columnLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CheckSerialNumbersColumn {
                get {
                    return this.columnCheckSerialNumbers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KindOfSerialCheckColumn {
                get {
                    return this.columnKindOfSerialCheck;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockQuantityColumn {
                get {
                    return this.columnStockQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleStockQuantityColumn {
                get {
                    return this.columnSaleStockQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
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
            public TaskPositionRow this[int index] {
                get {
                    return ((TaskPositionRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnFirstName = new global::System.Data.DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnLastName = new global::System.Data.DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnPositionRows = new global::System.Data.DataColumn("PositionRows", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionRows);
                this.columnStoreID = new global::System.Data.DataColumn("StoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnSupplierArticleID = new global::System.Data.DataColumn("SupplierArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierArticleID);
                this.columnArticleID = new global::System.Data.DataColumn("ArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticleID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnExtendedTitle = new global::System.Data.DataColumn("ExtendedTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtendedTitle);
                this.columnMeasureUnitID = new global::System.Data.DataColumn("MeasureUnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeasureUnitID);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnPositionID = new global::System.Data.DataColumn("PositionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionID);
                this.columnUQ = new global::System.Data.DataColumn("UQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUQ);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnOrderQuantity = new global::System.Data.DataColumn("OrderQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderQuantity);
                this.columnConfirmQuantity = new global::System.Data.DataColumn("ConfirmQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmQuantity);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnCheckSerialNumbers = new global::System.Data.DataColumn("CheckSerialNumbers", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckSerialNumbers);
                this.columnKindOfSerialCheck = new global::System.Data.DataColumn("KindOfSerialCheck", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKindOfSerialCheck);
                this.columnStockQuantity = new global::System.Data.DataColumn("StockQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockQuantity);
                this.columnSaleStockQuantity = new global::System.Data.DataColumn("SaleStockQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleStockQuantity);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnBarCode = new global::System.Data.DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TaskPositionRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TaskPositionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DocumentDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnrowguid;
            
            private global::System.Data.DataColumn columnDocName;
            
            private global::System.Data.DataColumn columnDocumentTypeID;
            
            private global::System.Data.DataColumn columnCustomerID;
            
            private global::System.Data.DataColumn columnSaleListID;
            
            private global::System.Data.DataColumn columnBusUnitID;
            
            private global::System.Data.DataColumn columnDepUnitID;
            
            private global::System.Data.DataColumn columnBuyerType;
            
            private global::System.Data.DataColumn columnDocLanguageID;
            
            private global::System.Data.DataColumn columnCustomer;
            
            private global::System.Data.DataColumn columnDocument;
            
            private global::System.Data.DataColumn columnDocDate;
            
            private global::System.Data.DataColumn columnDocYear;
            
            private global::System.Data.DataColumn columnCallUpNumber;
            
            private global::System.Data.DataColumn columnInvoice;
            
            private global::System.Data.DataColumn columnKeyID;
            
            private global::System.Data.DataColumn columnDocTitle;
            
            private global::System.Data.DataColumn columnUQ;
            
            private global::System.Data.DataColumn columnStoreID;
            
            private global::System.Data.DataColumn columnFirmID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentDataTable() {
                this.TableName = "Document";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rowguidColumn {
                get {
                    return this.columnrowguid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocNameColumn {
                get {
                    return this.columnDocName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentTypeIDColumn {
                get {
                    return this.columnDocumentTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn {
                get {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleListIDColumn {
                get {
                    return this.columnSaleListID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BusUnitIDColumn {
                get {
                    return this.columnBusUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepUnitIDColumn {
                get {
                    return this.columnDepUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BuyerTypeColumn {
                get {
                    return this.columnBuyerType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocLanguageIDColumn {
                get {
                    return this.columnDocLanguageID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerColumn {
                get {
                    return this.columnCustomer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentColumn {
                get {
                    return this.columnDocument;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocDateColumn {
                get {
                    return this.columnDocDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocYearColumn {
                get {
                    return this.columnDocYear;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CallUpNumberColumn {
                get {
                    return this.columnCallUpNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InvoiceColumn {
                get {
                    return this.columnInvoice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyIDColumn {
                get {
                    return this.columnKeyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocTitleColumn {
                get {
                    return this.columnDocTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UQColumn {
                get {
                    return this.columnUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreIDColumn {
                get {
                    return this.columnStoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirmIDColumn {
                get {
                    return this.columnFirmID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnrowguid = new global::System.Data.DataColumn("rowguid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrowguid);
                this.columnDocName = new global::System.Data.DataColumn("DocName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocName);
                this.columnDocumentTypeID = new global::System.Data.DataColumn("DocumentTypeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentTypeID);
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnSaleListID = new global::System.Data.DataColumn("SaleListID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleListID);
                this.columnBusUnitID = new global::System.Data.DataColumn("BusUnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusUnitID);
                this.columnDepUnitID = new global::System.Data.DataColumn("DepUnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepUnitID);
                this.columnBuyerType = new global::System.Data.DataColumn("BuyerType", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBuyerType);
                this.columnDocLanguageID = new global::System.Data.DataColumn("DocLanguageID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocLanguageID);
                this.columnCustomer = new global::System.Data.DataColumn("Customer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomer);
                this.columnDocument = new global::System.Data.DataColumn("Document", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocument);
                this.columnDocDate = new global::System.Data.DataColumn("DocDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocDate);
                this.columnDocYear = new global::System.Data.DataColumn("DocYear", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocYear);
                this.columnCallUpNumber = new global::System.Data.DataColumn("CallUpNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallUpNumber);
                this.columnInvoice = new global::System.Data.DataColumn("Invoice", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoice);
                this.columnKeyID = new global::System.Data.DataColumn("KeyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyID);
                this.columnDocTitle = new global::System.Data.DataColumn("DocTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocTitle);
                this.columnUQ = new global::System.Data.DataColumn("UQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUQ);
                this.columnStoreID = new global::System.Data.DataColumn("StoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnFirmID = new global::System.Data.DataColumn("FirmID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirmID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Term_PublishMargeDocumentDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnretStatus;
            
            private global::System.Data.DataColumn columnKeyID;
            
            private global::System.Data.DataColumn columnPositionRows;
            
            private global::System.Data.DataColumn columnTotalWTax;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Term_PublishMargeDocumentDataTable() {
                this.TableName = "Term_PublishMargeDocument";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn retStatusColumn {
                get {
                    return this.columnretStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyIDColumn {
                get {
                    return this.columnKeyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositionRowsColumn {
                get {
                    return this.columnPositionRows;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalWTaxColumn {
                get {
                    return this.columnTotalWTax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnretStatus = new global::System.Data.DataColumn("retStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnretStatus);
                this.columnKeyID = new global::System.Data.DataColumn("KeyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyID);
                this.columnPositionRows = new global::System.Data.DataColumn("PositionRows", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositionRows);
                this.columnTotalWTax = new global::System.Data.DataColumn("TotalWTax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalWTax);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Term_PublishMargeDocumentRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Term_PublishMargeDocumentRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DocumentBookDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnretSuccess;
            
            private global::System.Data.DataColumn columnretMessage;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentBookDataTable() {
                this.TableName = "DocumentBook";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn retSuccessColumn {
                get {
                    return this.columnretSuccess;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn retMessageColumn {
                get {
                    return this.columnretMessage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnretSuccess = new global::System.Data.DataColumn("retSuccess", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnretSuccess);
                this.columnretMessage = new global::System.Data.DataColumn("retMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnretMessage);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentBookRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentBookRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class term_getDocumentReportXmlDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnReportXML;
            
            private global::System.Data.DataColumn columnActiveReportHeader;
            
            private global::System.Data.DataColumn columnActiveReportFooter;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public term_getDocumentReportXmlDataTable() {
                this.TableName = "term_getDocumentReportXml";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReportXMLColumn {
                get {
                    return this.columnReportXML;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveReportHeaderColumn {
                get {
                    return this.columnActiveReportHeader;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActiveReportFooterColumn {
                get {
                    return this.columnActiveReportFooter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnReportXML = new global::System.Data.DataColumn("ReportXML", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportXML);
                this.columnActiveReportHeader = new global::System.Data.DataColumn("ActiveReportHeader", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveReportHeader);
                this.columnActiveReportFooter = new global::System.Data.DataColumn("ActiveReportFooter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActiveReportFooter);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new term_getDocumentReportXmlRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(term_getDocumentReportXmlRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DocumentTerminalLinkDocDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnUserName;
            
            private global::System.Data.DataColumn columnLinkDate;
            
            private global::System.Data.DataColumn columnLinkDocRowguid;
            
            private global::System.Data.DataColumn columnDocKey;
            
            private global::System.Data.DataColumn columnDocumentUQ;
            
            private global::System.Data.DataColumn columnStoreID;
            
            private global::System.Data.DataColumn columnToStoreID;
            
            private global::System.Data.DataColumn columnBooked;
            
            private global::System.Data.DataColumn columnDocumentTypeID;
            
            private global::System.Data.DataColumn columnProductionBooked;
            
            private global::System.Data.DataColumn columnWarehouseTransfer;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocumentTerminalLinkDocDataTable() {
                this.TableName = "DocumentTerminalLinkDoc";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkDateColumn {
                get {
                    return this.columnLinkDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkDocRowguidColumn {
                get {
                    return this.columnLinkDocRowguid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocKeyColumn {
                get {
                    return this.columnDocKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentUQColumn {
                get {
                    return this.columnDocumentUQ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreIDColumn {
                get {
                    return this.columnStoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ToStoreIDColumn {
                get {
                    return this.columnToStoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BookedColumn {
                get {
                    return this.columnBooked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DocumentTypeIDColumn {
                get {
                    return this.columnDocumentTypeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProductionBookedColumn {
                get {
                    return this.columnProductionBooked;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WarehouseTransferColumn {
                get {
                    return this.columnWarehouseTransfer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnLinkDate = new global::System.Data.DataColumn("LinkDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkDate);
                this.columnLinkDocRowguid = new global::System.Data.DataColumn("LinkDocRowguid", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkDocRowguid);
                this.columnDocKey = new global::System.Data.DataColumn("DocKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocKey);
                this.columnDocumentUQ = new global::System.Data.DataColumn("DocumentUQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentUQ);
                this.columnStoreID = new global::System.Data.DataColumn("StoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnToStoreID = new global::System.Data.DataColumn("ToStoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToStoreID);
                this.columnBooked = new global::System.Data.DataColumn("Booked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBooked);
                this.columnDocumentTypeID = new global::System.Data.DataColumn("DocumentTypeID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocumentTypeID);
                this.columnProductionBooked = new global::System.Data.DataColumn("ProductionBooked", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProductionBooked);
                this.columnWarehouseTransfer = new global::System.Data.DataColumn("WarehouseTransfer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarehouseTransfer);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocumentTerminalLinkDocRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocumentTerminalLinkDocRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DocTermLinkDocStatisticDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnConfirmArticleCount;
            
            private global::System.Data.DataColumn columnConfirmQuantity;
            
            private global::System.Data.DataColumn columnLinkArticleCount;
            
            private global::System.Data.DataColumn columnLinkQuantity;
            
            private global::System.Data.DataColumn columnMskDocumentKey;
            
            private global::System.Data.DataColumn columnMsvDocumentKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocTermLinkDocStatisticDataTable() {
                this.TableName = "DocTermLinkDocStatistic";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmArticleCountColumn {
                get {
                    return this.columnConfirmArticleCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmQuantityColumn {
                get {
                    return this.columnConfirmQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkArticleCountColumn {
                get {
                    return this.columnLinkArticleCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkQuantityColumn {
                get {
                    return this.columnLinkQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MskDocumentKeyColumn {
                get {
                    return this.columnMskDocumentKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MsvDocumentKeyColumn {
                get {
                    return this.columnMsvDocumentKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnConfirmArticleCount = new global::System.Data.DataColumn("ConfirmArticleCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmArticleCount);
                this.columnConfirmQuantity = new global::System.Data.DataColumn("ConfirmQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmQuantity);
                this.columnLinkArticleCount = new global::System.Data.DataColumn("LinkArticleCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkArticleCount);
                this.columnLinkQuantity = new global::System.Data.DataColumn("LinkQuantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkQuantity);
                this.columnMskDocumentKey = new global::System.Data.DataColumn("MskDocumentKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMskDocumentKey);
                this.columnMsvDocumentKey = new global::System.Data.DataColumn("MsvDocumentKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMsvDocumentKey);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocTermLinkDocStatisticRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocTermLinkDocStatisticRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DocTermLinkDocDiffDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnLinkQuantity;
            
            private global::System.Data.DataColumn columnConfirmQuantity;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocTermLinkDocDiffDataTable() {
                this.TableName = "DocTermLinkDocDiff";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticleIDColumn {
                get {
                    return this.columnArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TitleColumn {
                get {
                    return this.columnTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkQuantityColumn {
                get {
                    return this.columnLinkQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConfirmQuantityColumn {
                get {
                    return this.columnConfirmQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupplierArticleIDColumn {
                get {
                    return this.columnSupplierArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnArticleID = new global::System.Data.DataColumn("ArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticleID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnLinkQuantity = new global::System.Data.DataColumn("LinkQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkQuantity);
                this.columnConfirmQuantity = new global::System.Data.DataColumn("ConfirmQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmQuantity);
                this.columnSupplierArticleID = new global::System.Data.DataColumn("SupplierArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierArticleID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocTermLinkDocDiffRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocTermLinkDocDiffRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DocTermLinkDocWithNoteDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnKeyID;
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnLinkQuantity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DocTermLinkDocWithNoteDataTable() {
                this.TableName = "DocTermLinkDocWithNote";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KeyIDColumn {
                get {
                    return this.columnKeyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ArticleIDColumn {
                get {
                    return this.columnArticleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LinkQuantityColumn {
                get {
                    return this.columnLinkQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKeyID = new global::System.Data.DataColumn("KeyID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeyID);
                this.columnArticleID = new global::System.Data.DataColumn("ArticleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticleID);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnLinkQuantity = new global::System.Data.DataColumn("LinkQuantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinkQuantity);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DocTermLinkDocWithNoteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DocTermLinkDocWithNoteRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TaskDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TaskDataTable() {
                this.TableName = "Task";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TaskRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TaskRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class NewDocumentTerminalDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public NewDocumentTerminalDataTable() {
                this.TableName = "NewDocumentTerminal";
                this.Namespace = "http://tempuri.org/dsTasks.xsd";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NewDocumentTerminalRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(NewDocumentTerminalRow);
            }
        }
    }
    
    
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
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TaskRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TaskRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DocumentTerminalPosRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentTerminalPosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class NewDocumentTerminalRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal NewDocumentTerminalRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DocumentTerminalPos2Row : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DocumentTerminalPos2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class InventoryArticlesRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal InventoryArticlesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}

#pragma warning restore 1591
