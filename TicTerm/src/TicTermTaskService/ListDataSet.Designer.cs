#pragma warning disable 1591

namespace TicTerm.TicTermTaskService {
    
    
    /// <summary>
    ///Represents a strong typed in-memory cache of data.
    ///</summary>
    public partial class ListDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ArticleSearchDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnBarCode;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticleSearchDataTable() {
                this.TableName = "ArticleSearch";
                this.Namespace = "http://tempuri.org/ListDataSet.xsd";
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
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticleSearchRow this[int index] {
                get {
                    return ((ArticleSearchRow)(this.Rows[index]));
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
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ArticleSearchRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ArticleSearchRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class term_GetArticleDataWArticleSaleDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public term_GetArticleDataWArticleSaleDataTable() {
                this.TableName = "term_GetArticleDataWArticleSale";
                this.Namespace = "http://tempuri.org/ListDataSet.xsd";
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class TermReportsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TermReportsDataTable() {
                this.TableName = "TermReports";
                this.Namespace = "http://tempuri.org/ListDataSet.xsd";
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ArticleSearchRow : global::System.Data.DataRow {
            
            private ArticleSearchDataTable tableArticleSearch;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArticleSearchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableArticleSearch = ((ArticleSearchDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticleID {
                get {
                    if (this.IsArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticleSearch.ArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableArticleSearch.ArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    if (this.IsBarCodeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticleSearch.BarCodeColumn]));
                    }
                }
                set {
                    this[this.tableArticleSearch.BarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierArticleID {
                get {
                    if (this.IsSupplierArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticleSearch.SupplierArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableArticleSearch.SupplierArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    if (this.IsTitleNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticleSearch.TitleColumn]));
                    }
                }
                set {
                    this[this.tableArticleSearch.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticleIDNull() {
                return this.IsNull(this.tableArticleSearch.ArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableArticleSearch.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierArticleIDNull() {
                return this.IsNull(this.tableArticleSearch.SupplierArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableArticleSearch.TitleColumn);
            }
        }
    }
}

#pragma warning restore 1591
