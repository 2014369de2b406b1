#pragma warning disable 1591

namespace TicTerm.TicTermTaskService {
    
    
    /// <summary>
    ///Represents a strong typed in-memory cache of data.
    ///</summary>
    public partial class IssueDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ArticleDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnBarCode;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnExtendedTitle;
            
            private global::System.Data.DataColumn columnMeasureUnitID;
            
            private global::System.Data.DataColumn columnActive;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticleDataTable() {
                this.TableName = "Article";
                this.Namespace = "http://tempuri.org/IssueDataSet.xsd";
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
            public global::System.Data.DataColumn ActiveColumn {
                get {
                    return this.columnActive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticleRow this[int index] {
                get {
                    return ((ArticleRow)(this.Rows[index]));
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
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ArticleRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ArticleRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ArticlesDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticlesDataTable() {
                this.TableName = "Articles";
                this.Namespace = "http://tempuri.org/IssueDataSet.xsd";
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ArticlePriceDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnArticleID;
            
            private global::System.Data.DataColumn columnBarCode;
            
            private global::System.Data.DataColumn columnSupplierArticleID;
            
            private global::System.Data.DataColumn columnTitle;
            
            private global::System.Data.DataColumn columnExtendedTitle;
            
            private global::System.Data.DataColumn columnMeasureUnitID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticlePriceDataTable() {
                this.TableName = "ArticlePrice";
                this.Namespace = "http://tempuri.org/IssueDataSet.xsd";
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
            public ArticlePriceRow this[int index] {
                get {
                    return ((ArticlePriceRow)(this.Rows[index]));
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
                return new ArticlePriceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ArticlePriceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class term_GetArticleStockOnStoresDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public term_GetArticleStockOnStoresDataTable() {
                this.TableName = "term_GetArticleStockOnStores";
                this.Namespace = "http://tempuri.org/IssueDataSet.xsd";
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ArticleRow : global::System.Data.DataRow {
            
            private ArticleDataTable tableArticle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArticleRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableArticle = ((ArticleDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticleID {
                get {
                    if (this.IsArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticle.ArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableArticle.ArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    if (this.IsBarCodeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticle.BarCodeColumn]));
                    }
                }
                set {
                    this[this.tableArticle.BarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierArticleID {
                get {
                    if (this.IsSupplierArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticle.SupplierArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableArticle.SupplierArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    if (this.IsTitleNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticle.TitleColumn]));
                    }
                }
                set {
                    this[this.tableArticle.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtendedTitle {
                get {
                    if (this.IsExtendedTitleNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticle.ExtendedTitleColumn]));
                    }
                }
                set {
                    this[this.tableArticle.ExtendedTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MeasureUnitID {
                get {
                    if (this.IsMeasureUnitIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticle.MeasureUnitIDColumn]));
                    }
                }
                set {
                    this[this.tableArticle.MeasureUnitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Active {
                get {
                    try {
                        return ((bool)(this[this.tableArticle.ActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Active\' in table \'Article\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableArticle.ActiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticleIDNull() {
                return this.IsNull(this.tableArticle.ArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableArticle.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierArticleIDNull() {
                return this.IsNull(this.tableArticle.SupplierArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableArticle.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtendedTitleNull() {
                return this.IsNull(this.tableArticle.ExtendedTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasureUnitIDNull() {
                return this.IsNull(this.tableArticle.MeasureUnitIDColumn);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ArticlePriceRow : global::System.Data.DataRow {
            
            private ArticlePriceDataTable tableArticlePrice;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ArticlePriceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableArticlePrice = ((ArticlePriceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ArticleID {
                get {
                    if (this.IsArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticlePrice.ArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableArticlePrice.ArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    if (this.IsBarCodeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticlePrice.BarCodeColumn]));
                    }
                }
                set {
                    this[this.tableArticlePrice.BarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupplierArticleID {
                get {
                    if (this.IsSupplierArticleIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticlePrice.SupplierArticleIDColumn]));
                    }
                }
                set {
                    this[this.tableArticlePrice.SupplierArticleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    if (this.IsTitleNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticlePrice.TitleColumn]));
                    }
                }
                set {
                    this[this.tableArticlePrice.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExtendedTitle {
                get {
                    if (this.IsExtendedTitleNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticlePrice.ExtendedTitleColumn]));
                    }
                }
                set {
                    this[this.tableArticlePrice.ExtendedTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MeasureUnitID {
                get {
                    if (this.IsMeasureUnitIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tableArticlePrice.MeasureUnitIDColumn]));
                    }
                }
                set {
                    this[this.tableArticlePrice.MeasureUnitIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArticleIDNull() {
                return this.IsNull(this.tableArticlePrice.ArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableArticlePrice.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupplierArticleIDNull() {
                return this.IsNull(this.tableArticlePrice.SupplierArticleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableArticlePrice.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtendedTitleNull() {
                return this.IsNull(this.tableArticlePrice.ExtendedTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMeasureUnitIDNull() {
                return this.IsNull(this.tableArticlePrice.MeasureUnitIDColumn);
            }
        }
    }
}

#pragma warning restore 1591
