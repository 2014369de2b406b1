#pragma warning disable 1591

namespace TicTerm.TicTermTaskService {
    
    
    /// <summary>
    ///Represents a strong typed in-memory cache of data.
    ///</summary>
    public partial class ToolsDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ArticleBarCodesDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ArticleBarCodesDataTable() {
                this.TableName = "ArticleBarCodes";
                this.Namespace = "http://tempuri.org/ToolsDataSet.xsd";
            }
        }
    }
}

#pragma warning restore 1591
