namespace TicTerm.TicTermTaskService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Context sent with each task call; members go out in declaration order, as in the login
    /// service's twin.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserContextData {
        
        /// <summary>
        /// Each field backs the property of the same name below; a field is read or written only
        /// through that property.
        /// </summary>
        private string userNameField;
        
        private string sessionIdField;
        
        private string cloudUserNameField;
        
        private string cloudPasswordField;
        
        /// <summary>
        /// Unlike the four strings, this is a value type, so an unset context goes out as 0 rather
        /// than being left out of the message.
        /// </summary>
        private int workContextField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
            // A null user name is stored as is; XmlSerializer then omits the element instead of
            // sending an empty one.
            set {
                this.userNameField = value;
            }
        }
        
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        public string CloudUserName {
            get {
                return this.cloudUserNameField;
            }
            set {
                this.cloudUserNameField = value;
            }
        }
        
        /// <summary>
        /// The password is serialized as element text in the same way as the other string fields.
        /// </summary>
        public string CloudPassword {
            get {
                return this.cloudPasswordField;
            }
            set {
                this.cloudPasswordField = value;
            }
        }
        
        /// <summary>
        /// There is no range check here, so any int, including a negative one, reaches the service
        /// unchanged.
        /// </summary>
        public int WorkContext {
            get {
                return this.workContextField;
            }
            set {
                this.workContextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ItemsList {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Element {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class dcSerials {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class dcGS1code {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class dcQuickFinishDocumentResult {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class dcDocumentEx {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class dcArticleDecPrint {
    }
}
