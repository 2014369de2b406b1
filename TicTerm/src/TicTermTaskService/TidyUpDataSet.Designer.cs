#pragma warning disable 1591

namespace TicTerm.TicTermTaskService {
    
    
    /// <summary>
    ///Represents a strong typed in-memory cache of data.
    ///</summary>
    public partial class TidyUpDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TidyUpArticleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnBarCode;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnExtendedTitle;
            
            private global::System.Data.DataColumn columnMeasureUnitID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TidyUpArticleDataTable() {
                this.TableName = "TidyUpArticle";
                this.Namespace = "http://tempuri.org/TidyUpDataSet.xsd";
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
            public global::System.Data.DataColumn BarCodeColumn {
                get {
                    return this.columnBarCode;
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
            public global::System.Data.DataColumn MeasureUnitIDColumn {
                get {
                    return this.columnMeasureUnitID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TidyUpArticleRow this[int index] {
                get {
                    return ((TidyUpArticleRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnArticleID = new global::System.Data.DataColumn("ArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticleID);
                this.columnBarCode = new global::System.Data.DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCode);
                this.columnSupplierArticleID = new global::System.Data.DataColumn("SupplierArticleID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupplierArticleID);
                this.columnTitle = new global::System.Data.DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTitle);
                this.columnExtendedTitle = new global::System.Data.DataColumn("ExtendedTitle", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExtendedTitle);
                this.columnMeasureUnitID = new global::System.Data.DataColumn("MeasureUnitID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeasureUnitID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TidyUpArticleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TidyUpArticleRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ArticleLocationDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticleLocationDataTable() {
                this.TableName = "ArticleLocation";
                this.Namespace = "http://tempuri.org/TidyUpDataSet.xsd";
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TidyUpArticleRow : global::System.Data.DataRow {
            
            private TidyUpArticleDataTable tableTidyUpArticle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TidyUpArticleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTidyUpArticle = ((TidyUpArticleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticleID {
                get {
                    if (this.IsArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTidyUpArticle.ArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableTidyUpArticle.ArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    if (this.IsBarCodeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTidyUpArticle.BarCodeColumn]));
                    }
                }
                set {
                    this[this.tableTidyUpArticle.BarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierArticleID {
                get {
                    if (this.IsSupplierArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTidyUpArticle.SupplierArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableTidyUpArticle.SupplierArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    if (this.IsTitleNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTidyUpArticle.TitleColumn]));
                    }
                }
                set {
                    this[this.tableTidyUpArticle.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtendedTitle {
                get {
                    if (this.IsExtendedTitleNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTidyUpArticle.ExtendedTitleColumn]));
                    }
                }
                set {
                    this[this.tableTidyUpArticle.ExtendedTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MeasureUnitID {
                get {
                    if (this.IsMeasureUnitIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableTidyUpArticle.MeasureUnitIDColumn]));
                    }
                }
                set {
                    this[this.tableTidyUpArticle.MeasureUnitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticleIDNull() {
                return this.IsNull(this.tableTidyUpArticle.ArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableTidyUpArticle.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierArticleIDNull() {
                return this.IsNull(this.tableTidyUpArticle.SupplierArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableTidyUpArticle.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtendedTitleNull() {
                return this.IsNull(this.tableTidyUpArticle.ExtendedTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasureUnitIDNull() {
                return this.IsNull(this.tableTidyUpArticle.MeasureUnitIDColumn);
            }
        }
    }
}

#pragma warning restore 1591
