namespace TicTerm.TicTermLoginService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Login service client. Globals.LoginService sets Url from Server and Timeout from TimeOut.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="ILoginService", Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ILoginService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ILoginService() {
            this.Url = "http://localhost/ticterm/Login.asmx";
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class dcLoginRequest {
    }
    
    /// <summary>
    ///Represents a strong typed in-memory cache of data.
    ///</summary>
    public partial class dsBusUnit : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BusUnitsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BusUnitsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
