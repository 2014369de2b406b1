/*
 * Declares the XML data shapes exchanged with a SOAP login service: a reply to a login attempt,
 * the roles and settings attached to it, and a small bundle of user context values. LoginReply is
 * the outer object and holds one UserRoles and one UserSettings by reference, so a whole reply is
 * serialized as nested XML elements. Every class is a passive container: each public property only
 * reads or writes its own private field, with no validation, derived values or shared state, and
 * no call order matters. XmlSerializer maps each public property to an element of the same name in
 * the namespace set on the type.
 */
namespace TicTerm.TicTermLoginService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    /// <summary>
    /// UserSettings holds per-user configuration values as a flat set of booleans, integers,
    /// strings and one nullable integer. The type attribute places its elements in the service
    /// namespace, so moving or renaming that namespace breaks matching with the service's XML.
    /// DebuggerStepThrough makes the debugger skip over these accessors, and the designer category
    /// keeps the class opening as code rather than in a visual designer. The class relies on the
    /// implicit public parameterless constructor, which XmlSerializer needs to create instances
    /// while reading.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserSettings {
        
        /// <summary>
        /// Reference-type fields start as null. When the incoming XML lacks the matching element,
        /// deserialization leaves them null, and when they are null on output the element is left
        /// out entirely, so readers of QuickDocumentTypeID and the other string settings need to
        /// handle null.
        /// </summary>
        private string quickDocumentTypeIDField;
        
        /// <summary>
        /// Bool and int fields have no missing state: an absent element deserializes to false or 0,
        /// the same as an explicit false or 0, so a consumer cannot tell the two cases apart for
        /// these settings.
        /// </summary>
        private bool supplierOrderCheckField;
        
        private bool workModeSwitchField;
        
        /// <summary>
        /// The integer mode fields here and below carry codes whose meanings are not defined in
        /// this class; the setters accept any int, including negatives, so any range check has to
        /// happen where the value is used.
        /// </summary>
        private int workModeDefaultField;
        
        private int quantityCheckModeField;
        
        private int mainListButtonGoModeField;
        
        private int mainListButtonNewModeField;
        
        private int mainListButtonScanModeField;
        
        private int mainListButtonStackModeField;
        
        private int mainListButtonNewQuickModeField;
        
        private int mainListButtonNoteModeField;
        
        private int mainListButtonDocumentModeField;
        
        /// <summary>
        /// Unlike its neighbours this field has no Mode suffix, but it is still a plain int; its
        /// XML element is named MainListButtonIMPFromERP exactly as spelled on the property.
        /// </summary>
        private int mainListButtonIMPFromERPField;
        
        private int quickToStoreIDField;
        
        private int quickStoreIDField;
        
        private int headFormQuickStoreModeField;
        
        private string firmKeyField;
        
        private string printServerField;
        
        private string printerNameField;
        
        private string printFinishSalesRpxField;
        
        private string printFinishPurchasesRpxField;
        
        private string printArticleRpxField;
        
        private string printLocationRpxField;
        
        private bool gs1CodeScanEnabledField;
        
        private string additionalSortField;
        
        private int showTaskKeyAtDocFinishField;
        
        private bool onlyPositionsWithStockField;
        
        private bool blockInactiveArticlesField;
        
        private int maxDateExpiredDaysControlField;
        
        /// <summary>
        /// Declared as Nullable&lt;int&gt; so that no value can be kept apart from 0, which the
        /// plain int settings cannot do; for example a reply that omits the element or marks it nil
        /// yields null, while one containing 0 yields 0.
        /// </summary>
        private System.Nullable<int> inventoryDefaultQuantityField;
        
        private bool enterDeliveryWeightedWeightField;
        
        private bool publishMergeBookPrintField;
        
        /// <summary>
        /// These doc-type strings, like DocTypesWHideStock and QuantityCheckModeIgnoreForDocTypes
        /// further down, are each held as one string; this class does not split, trim or check
        /// their contents.
        /// </summary>
        private string skipDeliveryWeightEnterForDocTypesField;
        
        private string skipDeliveryPackagesEnterForDocTypesField;
        
        private bool loadArticleSaleDataField;
        
        private int showTaskArticlesOnTaskField;
        
        private string docTypesWHideStockField;
        
        private bool customerRequiredForNewDocField;
        
        private bool linkDocumentsOnTerminalField;
        
        private string linkedDocMSKSettingField;
        
        private string linkedDocMSVSettingField;
        
        private string quantityCheckModeIgnoreForDocTypesField;
        
        private bool barcodesEditFormNotVisibleField;
        
        private bool checkPriceFormNotVisibleField;
        
        private bool canLoginToAllStoresField;
        
        private int articleTitleMultilineField;
        
        private bool loginWithPasswordField;
        
        /// <summary>
        /// Every property in these classes has this shape: the getter returns the backing field and
        /// the setter overwrites it with no checks or side effects. XmlSerializer reads and writes
        /// through these public accessors, so the property name, not the private field name, fixes
        /// the XML element name; renaming a property changes the wire format while renaming a field
        /// does not.
        /// </summary>
        public string QuickDocumentTypeID {
            get {
                return this.quickDocumentTypeIDField;
            }
            set {
                this.quickDocumentTypeIDField = value;
            }
        }
        
        public bool SupplierOrderCheck {
            get {
                return this.supplierOrderCheckField;
            }
            set {
                this.supplierOrderCheckField = value;
            }
        }
        
        public bool WorkModeSwitch {
            get {
                return this.workModeSwitchField;
            }
            set {
                this.workModeSwitchField = value;
            }
        }
        
        public int WorkModeDefault {
            get {
                return this.workModeDefaultField;
            }
            set {
                this.workModeDefaultField = value;
            }
        }
        
        public int QuantityCheckMode {
            get {
                return this.quantityCheckModeField;
            }
            set {
                this.quantityCheckModeField = value;
            }
        }
        
        public int MainListButtonGoMode {
            get {
                return this.mainListButtonGoModeField;
            }
            set {
                this.mainListButtonGoModeField = value;
            }
        }
        
        public int MainListButtonNewMode {
            get {
                return this.mainListButtonNewModeField;
            }
            set {
                this.mainListButtonNewModeField = value;
            }
        }
        
        public int MainListButtonScanMode {
            get {
                return this.mainListButtonScanModeField;
            }
            set {
                this.mainListButtonScanModeField = value;
            }
        }
        
        public int MainListButtonStackMode {
            get {
                return this.mainListButtonStackModeField;
            }
            set {
                this.mainListButtonStackModeField = value;
            }
        }
        
        public int MainListButtonNewQuickMode {
            get {
                return this.mainListButtonNewQuickModeField;
            }
            set {
                this.mainListButtonNewQuickModeField = value;
            }
        }
        
        public int MainListButtonNoteMode {
            get {
                return this.mainListButtonNoteModeField;
            }
            set {
                this.mainListButtonNoteModeField = value;
            }
        }
        
        public int MainListButtonDocumentMode {
            get {
                return this.mainListButtonDocumentModeField;
            }
            set {
                this.mainListButtonDocumentModeField = value;
            }
        }
        
        public int MainListButtonIMPFromERP {
            get {
                return this.mainListButtonIMPFromERPField;
            }
            set {
                this.mainListButtonIMPFromERPField = value;
            }
        }
        
        public int QuickToStoreID {
            get {
                return this.quickToStoreIDField;
            }
            set {
                this.quickToStoreIDField = value;
            }
        }
        
        public int QuickStoreID {
            get {
                return this.quickStoreIDField;
            }
            set {
                this.quickStoreIDField = value;
            }
        }
        
        public int HeadFormQuickStoreMode {
            get {
                return this.headFormQuickStoreModeField;
            }
            set {
                this.headFormQuickStoreModeField = value;
            }
        }
        
        public string FirmKey {
            get {
                return this.firmKeyField;
            }
            set {
                this.firmKeyField = value;
            }
        }
        
        public string PrintServer {
            get {
                return this.printServerField;
            }
            set {
                this.printServerField = value;
            }
        }
        
        public string PrinterName {
            get {
                return this.printerNameField;
            }
            set {
                this.printerNameField = value;
            }
        }
        
        public string PrintFinishSalesRpx {
            get {
                return this.printFinishSalesRpxField;
            }
            set {
                this.printFinishSalesRpxField = value;
            }
        }
        
        public string PrintFinishPurchasesRpx {
            get {
                return this.printFinishPurchasesRpxField;
            }
            set {
                this.printFinishPurchasesRpxField = value;
            }
        }
        
        public string PrintArticleRpx {
            get {
                return this.printArticleRpxField;
            }
            set {
                this.printArticleRpxField = value;
            }
        }
        
        public string PrintLocationRpx {
            get {
                return this.printLocationRpxField;
            }
            set {
                this.printLocationRpxField = value;
            }
        }
        
        public bool Gs1CodeScanEnabled {
            get {
                return this.gs1CodeScanEnabledField;
            }
            set {
                this.gs1CodeScanEnabledField = value;
            }
        }
        
        public string AdditionalSort {
            get {
                return this.additionalSortField;
            }
            set {
                this.additionalSortField = value;
            }
        }
        
        public int ShowTaskKeyAtDocFinish {
            get {
                return this.showTaskKeyAtDocFinishField;
            }
            set {
                this.showTaskKeyAtDocFinishField = value;
            }
        }
        
        public bool OnlyPositionsWithStock {
            get {
                return this.onlyPositionsWithStockField;
            }
            set {
                this.onlyPositionsWithStockField = value;
            }
        }
        
        public bool BlockInactiveArticles {
            get {
                return this.blockInactiveArticlesField;
            }
            set {
                this.blockInactiveArticlesField = value;
            }
        }
        
        public int MaxDateExpiredDaysControl {
            get {
                return this.maxDateExpiredDaysControlField;
            }
            set {
                this.maxDateExpiredDaysControlField = value;
            }
        }
        
        /// <summary>
        /// IsNullable=true makes a null value serialize as an empty element flagged xsi:nil instead
        /// of being omitted, and a nil element reads back as null; a value such as 5 is written as
        /// an ordinary element with text 5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> InventoryDefaultQuantity {
            get {
                return this.inventoryDefaultQuantityField;
            }
            set {
                this.inventoryDefaultQuantityField = value;
            }
        }
        
        public bool EnterDeliveryWeightedWeight {
            get {
                return this.enterDeliveryWeightedWeightField;
            }
            set {
                this.enterDeliveryWeightedWeightField = value;
            }
        }
        
        public bool PublishMergeBookPrint {
            get {
                return this.publishMergeBookPrintField;
            }
            set {
                this.publishMergeBookPrintField = value;
            }
        }
        
        public string SkipDeliveryWeightEnterForDocTypes {
            get {
                return this.skipDeliveryWeightEnterForDocTypesField;
            }
            set {
                this.skipDeliveryWeightEnterForDocTypesField = value;
            }
        }
        
        public string SkipDeliveryPackagesEnterForDocTypes {
            get {
                return this.skipDeliveryPackagesEnterForDocTypesField;
            }
            set {
                this.skipDeliveryPackagesEnterForDocTypesField = value;
            }
        }
        
        public bool LoadArticleSaleData {
            get {
                return this.loadArticleSaleDataField;
            }
            set {
                this.loadArticleSaleDataField = value;
            }
        }
        
        public int ShowTaskArticlesOnTask {
            get {
                return this.showTaskArticlesOnTaskField;
            }
            set {
                this.showTaskArticlesOnTaskField = value;
            }
        }
        
        public string DocTypesWHideStock {
            get {
                return this.docTypesWHideStockField;
            }
            set {
                this.docTypesWHideStockField = value;
            }
        }
        
        public bool CustomerRequiredForNewDoc {
            get {
                return this.customerRequiredForNewDocField;
            }
            set {
                this.customerRequiredForNewDocField = value;
            }
        }
        
        public bool LinkDocumentsOnTerminal {
            get {
                return this.linkDocumentsOnTerminalField;
            }
            set {
                this.linkDocumentsOnTerminalField = value;
            }
        }
        
        public string LinkedDocMSKSetting {
            get {
                return this.linkedDocMSKSettingField;
            }
            set {
                this.linkedDocMSKSettingField = value;
            }
        }
        
        public string LinkedDocMSVSetting {
            get {
                return this.linkedDocMSVSettingField;
            }
            set {
                this.linkedDocMSVSettingField = value;
            }
        }
        
        public string QuantityCheckModeIgnoreForDocTypes {
            get {
                return this.quantityCheckModeIgnoreForDocTypesField;
            }
            set {
                this.quantityCheckModeIgnoreForDocTypesField = value;
            }
        }
        
        public bool BarcodesEditFormNotVisible {
            get {
                return this.barcodesEditFormNotVisibleField;
            }
            set {
                this.barcodesEditFormNotVisibleField = value;
            }
        }
        
        public bool CheckPriceFormNotVisible {
            get {
                return this.checkPriceFormNotVisibleField;
            }
            set {
                this.checkPriceFormNotVisibleField = value;
            }
        }
        
        public bool CanLoginToAllStores {
            get {
                return this.canLoginToAllStoresField;
            }
            set {
                this.canLoginToAllStoresField = value;
            }
        }
        
        public int ArticleTitleMultiline {
            get {
                return this.articleTitleMultilineField;
            }
            set {
                this.articleTitleMultilineField = value;
            }
        }
        
        public bool LoginWithPassword {
            get {
                return this.loginWithPasswordField;
            }
            set {
                this.loginWithPasswordField = value;
            }
        }
    }
    
    /// <summary>
    /// UserRoles is a set of independent flags, one bool per role. Nothing ties the flags together:
    /// any combination, including all false or all true, is stored as given, and a flag whose
    /// element is missing from the XML reads as false. Admin and Administrator are separate fields
    /// with separate elements, so setting one leaves the other unchanged.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserRoles {
        
        /// <summary>
        /// Each flag defaults to false, so a freshly constructed UserRoles, or one deserialized
        /// from an element with no children, has every flag false.
        /// </summary>
        private bool adminField;
        
        private bool administratorField;
        
        private bool storeAdminField;
        
        private bool inventoryListField;
        
        private bool powerUserField;
        
        private bool userField;
        
        private bool cashierField;
        
        private bool cashierAdminField;
        
        private bool editCipherField;
        
        private bool supplierOrderFreeSupplyField;
        
        private bool inventoryListStockField;
        
        private bool hideBtnNewTermDocumentField;
        
        public bool Admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        public bool Administrator {
            get {
                return this.administratorField;
            }
            set {
                this.administratorField = value;
            }
        }
        
        public bool StoreAdmin {
            get {
                return this.storeAdminField;
            }
            set {
                this.storeAdminField = value;
            }
        }
        
        public bool InventoryList {
            get {
                return this.inventoryListField;
            }
            set {
                this.inventoryListField = value;
            }
        }
        
        public bool PowerUser {
            get {
                return this.powerUserField;
            }
            set {
                this.powerUserField = value;
            }
        }
        
        public bool User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        public bool Cashier {
            get {
                return this.cashierField;
            }
            set {
                this.cashierField = value;
            }
        }
        
        public bool CashierAdmin {
            get {
                return this.cashierAdminField;
            }
            set {
                this.cashierAdminField = value;
            }
        }
        
        public bool EditCipher {
            get {
                return this.editCipherField;
            }
            set {
                this.editCipherField = value;
            }
        }
        
        public bool SupplierOrderFreeSupply {
            get {
                return this.supplierOrderFreeSupplyField;
            }
            set {
                this.supplierOrderFreeSupplyField = value;
            }
        }
        
        public bool InventoryListStock {
            get {
                return this.inventoryListStockField;
            }
            set {
                this.inventoryListStockField = value;
            }
        }
        
        public bool HideBtnNewTermDocument {
            get {
                return this.hideBtnNewTermDocumentField;
            }
            set {
                this.hideBtnNewTermDocumentField = value;
            }
        }
    }
    
    /// <summary>
    /// LoginReply carries the outcome of one login attempt: a success flag, an error code and
    /// message, the session id, several identifiers and descriptions, the user name, and the nested
    /// roles and settings. The fields are filled independently by deserialization; the class does
    /// not enforce that, say, SessionId is set only when IsLoggedIn is true, so callers must check
    /// the flag themselves.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LoginReply {
        
        /// <summary>
        /// Defaults to false, so a reply whose IsLoggedIn element is absent reads as not logged in;
        /// ErrorType defaults to 0 the same way, and its codes are not defined here.
        /// </summary>
        private bool isLoggedInField;
        
        private int errorTypeField;
        
        private string errorMessageField;
        
        private string sessionIdField;
        
        private int firmIdField;
        
        private string expansePalceIdField;
        
        private int storeIdField;
        
        private string storeDescriptionField;
        
        /// <summary>
        /// The nested objects are held by reference and stay null unless the XML contains their
        /// elements, so code reading reply.userSettings.FirmKey, for instance, must first check
        /// that userSettings is not null.
        /// </summary>
        private UserRoles userRolesField;
        
        private UserSettings userSettingsField;
        
        private int customerIDField;
        
        private string customerField;
        
        private string expensePlaceDescriptionField;
        
        /// <summary>
        /// LoginReply and UserContextData each have their own UserName and SessionId; the two
        /// classes share no state, so copying values from one to the other is up to the caller.
        /// </summary>
        private string userNameField;
        
        public bool IsLoggedIn {
            get {
                return this.isLoggedInField;
            }
            set {
                this.isLoggedInField = value;
            }
        }
        
        public int ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                this.errorTypeField = value;
            }
        }
        
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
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
        
        public int FirmId {
            get {
                return this.firmIdField;
            }
            set {
                this.firmIdField = value;
            }
        }
        
        /// <summary>
        /// ExpansePalceId is a string while FirmId, StoreId and CustomerID are ints, and
        /// ExpensePlaceDescription is spelled differently; each property name and type has to match
        /// the service's element exactly, so these spellings and types must stay as they are.
        /// </summary>
        public string ExpansePalceId {
            get {
                return this.expansePalceIdField;
            }
            set {
                this.expansePalceIdField = value;
            }
        }
        
        public int StoreId {
            get {
                return this.storeIdField;
            }
            set {
                this.storeIdField = value;
            }
        }
        
        public string StoreDescription {
            get {
                return this.storeDescriptionField;
            }
            set {
                this.storeDescriptionField = value;
            }
        }
        
        /// <summary>
        /// These two properties start with a lowercase letter, unlike the rest; because XML element
        /// names are case-sensitive and taken from the property name, the elements are userRoles
        /// and userSettings, and changing the case would stop them from being read.
        /// </summary>
        public UserRoles userRoles {
            get {
                return this.userRolesField;
            }
            set {
                this.userRolesField = value;
            }
        }
        
        public UserSettings userSettings {
            get {
                return this.userSettingsField;
            }
            set {
                this.userSettingsField = value;
            }
        }
        
        public int CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public string ExpensePlaceDescription {
            get {
                return this.expensePlaceDescriptionField;
            }
            set {
                this.expensePlaceDescriptionField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
    
    /// <summary>
    /// UserContextData groups a user name, a session id, a pair of cloud credentials and an integer
    /// work context into one serializable object. SessionId is a string like LoginReply.SessionId,
    /// so a value from a reply can be placed here without conversion. As with the other classes,
    /// every property is a plain field wrapper and nothing is checked or derived.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserContextData {
        
        private string userNameField;
        
        private string sessionIdField;
        
        private string cloudUserNameField;
        
        /// <summary>
        /// Stored and serialized unchanged as element text, like every other string in these
        /// classes.
        /// </summary>
        private string cloudPasswordField;

        /// <summary>
        /// Defaults to 0 when never set or when the element is missing; the class gives no meaning
        /// to particular values.
        /// </summary>
        private int workContextField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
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
        
        public string CloudPassword {
            get {
                return this.cloudPasswordField;
            }
            set {
                this.cloudPasswordField = value;
            }
        }
        
        /// <summary>
        /// The setter stores any int unchanged; for example assigning -1 keeps -1, and it is
        /// written to the XML as -1.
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
}
