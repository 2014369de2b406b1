/*
 * Client-side proxy for a SOAP task web service: each remote operation appears as a blocking
 * method plus a Begin/End pair for asynchronous use, and all of them run through the
 * SoapHttpClientProtocol base class. A blocking call packs its arguments into an object array in
 * declared order and passes it to Invoke under the operation name. It then casts the first entry
 * of the returned array to the declared result type. A Begin method hands the same array to
 * BeginInvoke, and the matching End method later calls EndInvoke and applies the same cast. Every
 * operation takes a UserContextData argument, and the class declares no fields of its own, so the
 * only shared state is what the base class holds, chiefly Url, timeouts and credentials, which
 * affect every later call on that instance.
 */
namespace TicTerm.TicTermTaskService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// The binding attribute names the binding and XML namespace that the operations below belong
    /// to. XmlInclude tells the XmlSerializer about Element[] so that an array of that type can be
    /// read or written where a member is declared more generally. DebuggerStepThrough makes the
    /// debugger step over these members, and the designer category makes design tools open the
    /// class as plain code.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="ITaskService", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Element[]))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ITaskService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every new instance starts with the same default endpoint. A caller that talks to another
        /// host must assign Url after construction and before the first call, because each Invoke
        /// and BeginInvoke builds its HTTP request from the Url current at that moment.
        /// </summary>
        public ITaskService() {
            this.Url = "http://localhost/ticterm/Task.asmx";
        }
        
        /// <summary>
        /// Blocking call for GetUserTasks. The attribute fixes the SOAPAction header and the
        /// request and response namespaces. Literal use with Wrapped style means the body is a
        /// single element named after the operation, with one child per parameter named exactly as
        /// the C# parameter, so renaming a parameter here changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserTasks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.TaskDataTable GetUserTasks(string username, int firmId, UserContextData data) {
            // Invoke looks up this operation's SOAP metadata by the string name, so the string
            // must equal the method name exactly, case included. The array must list arguments in
            // declared parameter order, because values are matched to child elements by position.
            // A SOAP fault from the server surfaces as an exception here, and nothing is returned.
            object[] results = this.Invoke("GetUserTasks", new object[] {
                        username,
                        firmId,
                        data});
            // results[0] holds the deserialized return value; later entries would only carry out
            // or ref parameters, which this operation has none of. The cast is exact, so a table
            // of any other type throws InvalidCastException.
            return ((dsTasks.TaskDataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking the caller. callback runs once the exchange
        /// completes, successfully or not. asyncState travels inside the returned IAsyncResult for
        /// the caller's own bookkeeping and is never sent to the server.
        /// </summary>
        public System.IAsyncResult BeginGetUserTasks(string username, int firmId, UserContextData data, System.AsyncCallback callback, object asyncState) {
            // The array must have the same order as in the blocking overload, since both serialize
            // through the same operation metadata found by name.
            return this.BeginInvoke("GetUserTasks", new object[] {
                        username,
                        firmId,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetUserTasks. If the response has not
        /// arrived yet, it blocks until it does, and it rethrows any failure of the call, so
        /// skipping it hides errors.
        /// </summary>
        public dsTasks.TaskDataTable EndGetUserTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking overload: the first entry is the return value.
            return ((dsTasks.TaskDataTable)(results[0]));
        }
        
        /// <summary>
        /// Same request shape as GetUserTasks, with busUnit inserted as the third child element
        /// between firmId and data. The result is the same TaskDataTable type, so code that
        /// consumes GetUserTasks results can take these without change.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserTasksForBusUnit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.TaskDataTable GetUserTasksForBusUnit(string username, int firmId, string busUnit, UserContextData data) {
            // Order mirrors the signature: username, firmId, busUnit, data.
            object[] results = this.Invoke("GetUserTasksForBusUnit", new object[] {
                        username,
                        firmId,
                        busUnit,
                        data});
            return ((dsTasks.TaskDataTable)(results[0]));
        }
        
        /// <summary>
        /// busUnit is carried in the argument array like the others, while callback and asyncState
        /// are consumed by BeginInvoke and not sent.
        /// </summary>
        public System.IAsyncResult BeginGetUserTasksForBusUnit(string username, int firmId, string busUnit, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTasksForBusUnit", new object[] {
                        username,
                        firmId,
                        busUnit,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginGetUserTasksForBusUnit; passing an IAsyncResult from another Begin
        /// method does not yield this operation's table.
        /// </summary>
        public dsTasks.TaskDataTable EndGetUserTasksForBusUnit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.TaskDataTable)(results[0]));
        }
        
        /// <summary>
        /// Sends a short status code and a document key string and returns the server's int reply
        /// unchanged. What the number means is defined by the service, not by this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetTaskStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetTaskStatus(short status, string documentUQ, UserContextData data) {
            object[] results = this.Invoke("SetTaskStatus", new object[] {
                        status,
                        documentUQ,
                        data});
            // The cast unboxes results[0], so the entry must hold a boxed int; a null entry would
            // throw here rather than turn into 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// status keeps its short type in the array, so it is written as a short element, matching
        /// the blocking call.
        /// </summary>
        public System.IAsyncResult BeginSetTaskStatus(short status, string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTaskStatus", new object[] {
                        status,
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same int as the blocking call once the response is in, and rethrows any
        /// fault from the exchange.
        /// </summary>
        public int EndSetTaskStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes seven values, with the task Guid first and searchType last, after data. The Guid
        /// goes out in its standard text form. The result is a TaskPositionDataTable rather than
        /// the TaskDataTable of the task-list calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskArticle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.TaskPositionDataTable GetTaskArticle(System.Guid taskRowGuid, string documentUQ, int firmID, string articleCode, int supplierID, UserContextData data, short searchType) {
            // searchType follows data in this array exactly as in the signature. Moving data to
            // the end, as most other calls here have it, would pair values with the wrong
            // elements.
            object[] results = this.Invoke("GetTaskArticle", new object[] {
                        taskRowGuid,
                        documentUQ,
                        firmID,
                        articleCode,
                        supplierID,
                        data,
                        searchType});
            // The response is cast to TaskPositionDataTable; any other table type throws
            // InvalidCastException.
            return ((dsTasks.TaskPositionDataTable)(results[0]));
        }
        
        /// <summary>
        /// The seven operation values come before callback and asyncState, in the same order as the
        /// blocking overload.
        /// </summary>
        public System.IAsyncResult BeginGetTaskArticle(System.Guid taskRowGuid, string documentUQ, int firmID, string articleCode, int supplierID, UserContextData data, short searchType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskArticle", new object[] {
                        taskRowGuid,
                        documentUQ,
                        firmID,
                        articleCode,
                        supplierID,
                        data,
                        searchType}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on an unfinished request and rethrows its failure before casting the result.
        /// </summary>
        public dsTasks.TaskPositionDataTable EndGetTaskArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.TaskPositionDataTable)(results[0]));
        }
        
        /// <summary>
        /// Blocking call with no return value, so success shows only as the absence of an
        /// exception. Quantities are sent as double, and the two prices and the discount as
        /// decimal. Serials, a dcSerials object placed after data, is written as a nested element.
        /// Null strings and a null Serials are left out of the request, because no IsNullable
        /// setting is given for them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InventoryArticle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InventoryArticle(System.Guid documentTerminalGuid, string documentUQ, string documentPosUQ, string articleId, double confirmQuantity, string confirmUser, string scanCode, double notifyQuantity, decimal priceWoTax, decimal priceWTax, decimal discount, string location, string storeId, UserContextData data, dcSerials Serials) {
            // The array Invoke returns is ignored because there is nothing to read from it. The
            // call still waits for the response or fault, which keeps the caller in step with the
            // server.
            this.Invoke("InventoryArticle", new object[] {
                        documentTerminalGuid,
                        documentUQ,
                        documentPosUQ,
                        articleId,
                        confirmQuantity,
                        confirmUser,
                        scanCode,
                        notifyQuantity,
                        priceWoTax,
                        priceWTax,
                        discount,
                        location,
                        storeId,
                        data,
                        Serials});
        }
        
        /// <summary>
        /// Fifteen operation values are followed by callback and asyncState, which BeginInvoke
        /// consumes and never sends.
        /// </summary>
        public System.IAsyncResult BeginInventoryArticle(System.Guid documentTerminalGuid, string documentUQ, string documentPosUQ, string articleId, double confirmQuantity, string confirmUser, string scanCode, double notifyQuantity, decimal priceWoTax, decimal priceWTax, decimal discount, string location, string storeId, UserContextData data, dcSerials Serials, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InventoryArticle", new object[] {
                        documentTerminalGuid,
                        documentUQ,
                        documentPosUQ,
                        articleId,
                        confirmQuantity,
                        confirmUser,
                        scanCode,
                        notifyQuantity,
                        priceWoTax,
                        priceWTax,
                        discount,
                        location,
                        storeId,
                        data,
                        Serials}, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to cast, but this call is still needed to learn whether the inventory
        /// update failed, since a fault is rethrown only here.
        /// </summary>
        public void EndInventoryArticle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes the task Guid, the firm id and the document key, in that order, and returns a
        /// DocumentTerminalPos2DataTable. firmID comes before documentUQ here, the reverse of
        /// GetTaskArticle, where documentUQ is second and firmID third.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskDiffArticles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocumentTerminalPos2DataTable GetTaskDiffArticles(System.Guid taskRowGuid, int firmID, string documentUQ, UserContextData data) {
            // Array order follows this method's signature: taskRowGuid, firmID, documentUQ, data.
            object[] results = this.Invoke("GetTaskDiffArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        data});
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// Same four values as the blocking overload, then callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginGetTaskDiffArticles(System.Guid taskRowGuid, int firmID, string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskDiffArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the same DocumentTerminalPos2DataTable type as the blocking call after the
        /// asynchronous exchange ends.
        /// </summary>
        public dsTasks.DocumentTerminalPos2DataTable EndGetTaskDiffArticles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// Only the task Guid and the context go over the wire. The bool reply is unboxed directly,
        /// so what false means is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConfirmTask", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConfirmTask(System.Guid taskRowGuid, UserContextData data) {
            object[] results = this.Invoke("ConfirmTask", new object[] {
                        taskRowGuid,
                        data});
            // Unboxing requires a boxed bool in results[0]; a null entry would throw rather than
            // read as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the confirmation without blocking. The task is not confirmed from the caller's
        /// point of view until EndConfirmTask returns true.
        /// </summary>
        public System.IAsyncResult BeginConfirmTask(System.Guid taskRowGuid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfirmTask", new object[] {
                        taskRowGuid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault from the confirmation and otherwise returns the server's bool.
        /// </summary>
        public bool EndConfirmTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// numOfResults is nullable, and its IsNullable attribute makes a null value go out as an
        /// element marked xsi:nil instead of being left out. The server therefore always receives
        /// the element. A value such as 50 is written as an ordinary number inside the same
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskListedAndUnlistedArticles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocumentTerminalPos2DataTable GetTaskListedAndUnlistedArticles(System.Guid taskRowGuid, int firmID, string documentUQ, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> numOfResults, UserContextData data) {
            // A null numOfResults stays null inside the object array; the serializer, not this
            // code, turns it into the nil element.
            object[] results = this.Invoke("GetTaskListedAndUnlistedArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        numOfResults,
                        data});
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// The Begin overload has no attribute on numOfResults, but the same nil handling applies,
        /// because serialization uses the operation metadata found by the name passed to
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginGetTaskListedAndUnlistedArticles(System.Guid taskRowGuid, int firmID, string documentUQ, System.Nullable<int> numOfResults, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskListedAndUnlistedArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        numOfResults,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to the same table type as GetTaskDiffArticles and GetTaskListedArticles, so one
        /// consumer can handle all three results.
        /// </summary>
        public dsTasks.DocumentTerminalPos2DataTable EndGetTaskListedAndUnlistedArticles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// Same parameter list and result type as GetTaskListedAndUnlistedArticles, nullable
        /// numOfResults included. Only the operation name and SOAPAction differ, so calling one
        /// instead of the other compiles and serializes without complaint and changes only what the
        /// server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfirmedDocumentTerminalPos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocumentTerminalPos2DataTable GetConfirmedDocumentTerminalPos(System.Guid taskRowGuid, int firmID, string documentUQ, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> numOfResults, UserContextData data) {
            // The operation string here must stay matched to this method's own name, not to the
            // sibling with the identical signature.
            object[] results = this.Invoke("GetConfirmedDocumentTerminalPos", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        numOfResults,
                        data});
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// Same nullable handling of numOfResults as the blocking overload, applied through the
        /// shared operation metadata.
        /// </summary>
        public System.IAsyncResult BeginGetConfirmedDocumentTerminalPos(System.Guid taskRowGuid, int firmID, string documentUQ, System.Nullable<int> numOfResults, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConfirmedDocumentTerminalPos", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        numOfResults,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts the first entry to DocumentTerminalPos2DataTable.
        /// </summary>
        public dsTasks.DocumentTerminalPos2DataTable EndGetConfirmedDocumentTerminalPos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// Four values in the same order as GetTaskDiffArticles, with no result limit, returning a
        /// DocumentTerminalPos2DataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTaskListedArticles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocumentTerminalPos2DataTable GetTaskListedArticles(System.Guid taskRowGuid, int firmID, string documentUQ, UserContextData data) {
            // taskRowGuid, firmID, documentUQ, data, matching the signature one to one.
            object[] results = this.Invoke("GetTaskListedArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        data});
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the listed-articles read, with the same four values ahead of
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginGetTaskListedArticles(System.Guid taskRowGuid, int firmID, string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskListedArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the response is in if needed, then casts it like the blocking overload.
        /// </summary>
        public dsTasks.DocumentTerminalPos2DataTable EndGetTaskListedArticles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocumentTerminalPos2DataTable)(results[0]));
        }
        
        /// <summary>
        /// Takes only the task Guid and the firm id, with no document key, unlike the other
        /// task-article reads. It returns an InventoryArticlesDataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetInventoryArticles", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.InventoryArticlesDataTable GetInventoryArticles(System.Guid taskRowGuid, int firmID, UserContextData data) {
            // Three values in signature order: taskRowGuid, firmID, data.
            object[] results = this.Invoke("GetInventoryArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        data});
            return ((dsTasks.InventoryArticlesDataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the inventory-article read without blocking; the result is available only through
        /// EndGetInventoryArticles.
        /// </summary>
        public System.IAsyncResult BeginGetInventoryArticles(System.Guid taskRowGuid, int firmID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInventoryArticles", new object[] {
                        taskRowGuid,
                        firmID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault from the exchange before casting to InventoryArticlesDataTable.
        /// </summary>
        public dsTasks.InventoryArticlesDataTable EndGetInventoryArticles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.InventoryArticlesDataTable)(results[0]));
        }
        
        /// <summary>
        /// First of six lookups that share the shape firmID, search, data and return an ItemsList:
        /// this one, GetDocumentsDefinitions, GetDocumentsDefinitionsForNewDoc, GetBusinessUnits,
        /// GetWarehouses and GetWarehousesByBusUnit. A null search string is left out of the
        /// request rather than sent as nil, because no IsNullable setting is given for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsList GetCustomers(int firmID, string search, UserContextData data) {
            object[] results = this.Invoke("GetCustomers", new object[] {
                        firmID,
                        search,
                        data});
            // ItemsList is a reference type, so the cast lets a null entry through as null instead
            // of throwing.
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous customer lookup, useful for searching as the user types without blocking
        /// the calling thread.
        /// </summary>
        public System.IAsyncResult BeginGetCustomers(int firmID, string search, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomers", new object[] {
                        firmID,
                        search,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ItemsList from the matching BeginGetCustomers call, or null if the entry was
        /// null.
        /// </summary>
        public ItemsList EndGetCustomers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Same firmID, search, data shape as GetCustomers. Only the operation name tells the
        /// server which kind of item list to return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentsDefinitions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsList GetDocumentsDefinitions(int firmID, string search, UserContextData data) {
            // The operation string decides which list comes back, since the argument values are
            // shaped exactly like the other lookups.
            object[] results = this.Invoke("GetDocumentsDefinitions", new object[] {
                        firmID,
                        search,
                        data});
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form. The three values and their order match the blocking overload.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentsDefinitions(int firmID, string search, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentsDefinitions", new object[] {
                        firmID,
                        search,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault, then casts to ItemsList.
        /// </summary>
        public ItemsList EndGetDocumentsDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Shares its signature with GetDocumentsDefinitions; the two differ only in operation name
        /// and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentsDefinitionsForNewDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsList GetDocumentsDefinitionsForNewDoc(int firmID, string search, UserContextData data) {
            // The argument array is identical in shape to GetDocumentsDefinitions; only this
            // string separates the two requests.
            object[] results = this.Invoke("GetDocumentsDefinitionsForNewDoc", new object[] {
                        firmID,
                        search,
                        data});
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup without blocking; pair it with EndGetDocumentsDefinitionsForNewDoc.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentsDefinitionsForNewDoc(int firmID, string search, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentsDefinitionsForNewDoc", new object[] {
                        firmID,
                        search,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ItemsList once the exchange has ended, or rethrows its failure.
        /// </summary>
        public ItemsList EndGetDocumentsDefinitionsForNewDoc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Business-unit lookup with the common firmID, search, data shape, returning an ItemsList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBusinessUnits", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsList GetBusinessUnits(int firmID, string search, UserContextData data) {
            // Three values in signature order.
            object[] results = this.Invoke("GetBusinessUnits", new object[] {
                        firmID,
                        search,
                        data});
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous business-unit lookup.
        /// </summary>
        public System.IAsyncResult BeginGetBusinessUnits(int firmID, string search, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBusinessUnits", new object[] {
                        firmID,
                        search,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts the first response entry to ItemsList after EndInvoke has rethrown any failure.
        /// </summary>
        public ItemsList EndGetBusinessUnits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Warehouse lookup with the common firmID, search, data shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWarehouses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsList GetWarehouses(int firmID, string search, UserContextData data) {
            // firmID, search, data, matching the signature.
            object[] results = this.Invoke("GetWarehouses", new object[] {
                        firmID,
                        search,
                        data});
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous warehouse lookup; the values match the blocking overload.
        /// </summary>
        public System.IAsyncResult BeginGetWarehouses(int firmID, string search, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehouses", new object[] {
                        firmID,
                        search,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the warehouse ItemsList from the matching Begin call.
        /// </summary>
        public ItemsList EndGetWarehouses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// The signature carries no business-unit argument, only firmID, search and data, the same
        /// three values as GetWarehouses, sent under a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWarehousesByBusUnit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsList GetWarehousesByBusUnit(int firmID, string search, UserContextData data) {
            // Identical array to GetWarehouses; the operation string is the only difference on the
            // wire.
            object[] results = this.Invoke("GetWarehousesByBusUnit", new object[] {
                        firmID,
                        search,
                        data});
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same three values.
        /// </summary>
        public System.IAsyncResult BeginGetWarehousesByBusUnit(int firmID, string search, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWarehousesByBusUnit", new object[] {
                        firmID,
                        search,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault or returns the ItemsList.
        /// </summary>
        public ItemsList EndGetWarehousesByBusUnit(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Sends twelve values as named child elements. The PascalCase parameter names become the
        /// element names, so they must keep matching the service even though most calls here use
        /// camelCase. The int and bool arguments and DocDate are value types with no null form:
        /// each is always sent, so a caller with nothing to give for ToStoreID or CustomerID still
        /// sends a number, for instance 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.NewDocumentTerminalDataTable SaveDocument(int FirmID, string UserName, string DocumentUQ, string ExpansePlaceID, int StoreID, int ToStoreID, System.DateTime DocDate, string DocTypeID, int CustomerID, string Note0, bool TerminalUse, UserContextData data) {
            // Array order follows the signature exactly, from FirmID through TerminalUse to data.
            // Two adjacent ints, StoreID and ToStoreID, could be swapped without any error, so
            // keep this order in step with the signature.
            object[] results = this.Invoke("SaveDocument", new object[] {
                        FirmID,
                        UserName,
                        DocumentUQ,
                        ExpansePlaceID,
                        StoreID,
                        ToStoreID,
                        DocDate,
                        DocTypeID,
                        CustomerID,
                        Note0,
                        TerminalUse,
                        data});
            // The result is a NewDocumentTerminalDataTable, a different table type from the one
            // GetDocumentTerminal returns.
            return ((dsTasks.NewDocumentTerminalDataTable)(results[0]));
        }
        
        /// <summary>
        /// Same twelve values as the blocking overload, then callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginSaveDocument(int FirmID, string UserName, string DocumentUQ, string ExpansePlaceID, int StoreID, int ToStoreID, System.DateTime DocDate, string DocTypeID, int CustomerID, string Note0, bool TerminalUse, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveDocument", new object[] {
                        FirmID,
                        UserName,
                        DocumentUQ,
                        ExpansePlaceID,
                        StoreID,
                        ToStoreID,
                        DocDate,
                        DocTypeID,
                        CustomerID,
                        Note0,
                        TerminalUse,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the save, then casts to NewDocumentTerminalDataTable.
        /// </summary>
        public dsTasks.NewDocumentTerminalDataTable EndSaveDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.NewDocumentTerminalDataTable)(results[0]));
        }
        
        /// <summary>
        /// The result type comes from IssueDataSet rather than dsTasks and is written with the full
        /// namespace. Parameter names mix case (firmId, documentPosUQ, documentUq), and each
        /// spelling is the element name on the wire. As with GetTaskArticle, searchType follows
        /// data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArticleIssue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.IssueDataSet.ArticleDataTable GetArticleIssue(int firmId, string documentPosUQ, string articleCode, int supplierID, string documentUq, UserContextData data, short searchType) {
            // Order: firmId, documentPosUQ, articleCode, supplierID, documentUq, data, searchType.
            object[] results = this.Invoke("GetArticleIssue", new object[] {
                        firmId,
                        documentPosUQ,
                        articleCode,
                        supplierID,
                        documentUq,
                        data,
                        searchType});
            // Cast to IssueDataSet.ArticleDataTable; a table from dsTasks would throw here.
            return ((TicTerm.TicTermTaskService.IssueDataSet.ArticleDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; searchType stays after data in the array here too.
        /// </summary>
        public System.IAsyncResult BeginGetArticleIssue(int firmId, string documentPosUQ, string articleCode, int supplierID, string documentUq, UserContextData data, short searchType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleIssue", new object[] {
                        firmId,
                        documentPosUQ,
                        articleCode,
                        supplierID,
                        documentUq,
                        data,
                        searchType}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the IssueDataSet article table from the matching Begin call.
        /// </summary>
        public TicTerm.TicTermTaskService.IssueDataSet.ArticleDataTable EndGetArticleIssue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.IssueDataSet.ArticleDataTable)(results[0]));
        }
        
        /// <summary>
        /// Takes the firm id and the document key and returns the IssueDataSet.ArticlesDataTable, a
        /// list rather than the single-article table of GetArticleIssue.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArticlesListIssue", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.IssueDataSet.ArticlesDataTable GetArticlesListIssue(int firmId, string documentUQ, UserContextData data) {
            // firmId, documentUQ, data, in signature order.
            object[] results = this.Invoke("GetArticlesListIssue", new object[] {
                        firmId,
                        documentUQ,
                        data});
            return ((TicTerm.TicTermTaskService.IssueDataSet.ArticlesDataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the list read without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetArticlesListIssue(int firmId, string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticlesListIssue", new object[] {
                        firmId,
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault, then casts to ArticlesDataTable.
        /// </summary>
        public TicTerm.TicTermTaskService.IssueDataSet.ArticlesDataTable EndGetArticlesListIssue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.IssueDataSet.ArticlesDataTable)(results[0]));
        }
        
        /// <summary>
        /// Returns a double. The article id, the document key and the position key are all strings,
        /// so a mix-up in their order would compile and be sent without complaint.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfirmQuantity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetConfirmQuantity(string articleId, string documentUq, string documentPosUq, UserContextData data) {
            object[] results = this.Invoke("GetConfirmQuantity", new object[] {
                        articleId,
                        documentUq,
                        documentPosUq,
                        data});
            // The cast unboxes, so results[0] must be a boxed double; a boxed int or decimal would
            // throw InvalidCastException.
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same three string keys and data.
        /// </summary>
        public System.IAsyncResult BeginGetConfirmQuantity(string articleId, string documentUq, string documentPosUq, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConfirmQuantity", new object[] {
                        articleId,
                        documentUq,
                        documentPosUq,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the double after EndInvoke has rethrown any failure.
        /// </summary>
        public double EndGetConfirmQuantity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Reads one terminal document by its Guid and returns a DocumentTerminalDataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentTerminal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocumentTerminalDataTable GetDocumentTerminal(System.Guid documentTerminalGuid, UserContextData data) {
            // Only the Guid and the context are sent.
            object[] results = this.Invoke("GetDocumentTerminal", new object[] {
                        documentTerminalGuid,
                        data});
            return ((dsTasks.DocumentTerminalDataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the read without blocking; pair it with EndGetDocumentTerminal.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentTerminal(System.Guid documentTerminalGuid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentTerminal", new object[] {
                        documentTerminalGuid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to DocumentTerminalDataTable once the exchange has ended.
        /// </summary>
        public dsTasks.DocumentTerminalDataTable EndGetDocumentTerminal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocumentTerminalDataTable)(results[0]));
        }
        
        /// <summary>
        /// Void operation. primaryCode is a bool and is always sent, so there is no way to leave it
        /// unspecified. The argument order is articleId, barcode, firmID, data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateArticleBarcode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateArticleBarcode(string articleId, string barcode, int firmID, bool primaryCode, UserContextData data) {
            // The result array is ignored; the call still blocks until the server answers or
            // faults.
            this.Invoke("UpdateArticleBarcode", new object[] {
                        articleId,
                        barcode,
                        firmID,
                        primaryCode,
                        data});
        }
        
        /// <summary>
        /// Asynchronous form; callback and asyncState are not part of the request.
        /// </summary>
        public System.IAsyncResult BeginUpdateArticleBarcode(string articleId, string barcode, int firmID, bool primaryCode, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticleBarcode", new object[] {
                        articleId,
                        barcode,
                        firmID,
                        primaryCode,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Has to be called to find out whether the barcode update failed.
        /// </summary>
        public void EndUpdateArticleBarcode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Returns a ToolsDataSet.ArticleBarCodesDataTable for one article in one firm.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArticleBarcodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.ToolsDataSet.ArticleBarCodesDataTable GetArticleBarcodes(string articleId, int firmID, UserContextData data) {
            // articleId, firmID, data.
            object[] results = this.Invoke("GetArticleBarcodes", new object[] {
                        articleId,
                        firmID,
                        data});
            return ((TicTerm.TicTermTaskService.ToolsDataSet.ArticleBarCodesDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous barcode read.
        /// </summary>
        public System.IAsyncResult BeginGetArticleBarcodes(string articleId, int firmID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleBarcodes", new object[] {
                        articleId,
                        firmID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts to ArticleBarCodesDataTable.
        /// </summary>
        public TicTerm.TicTermTaskService.ToolsDataSet.ArticleBarCodesDataTable EndGetArticleBarcodes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.ToolsDataSet.ArticleBarCodesDataTable)(results[0]));
        }
        
        /// <summary>
        /// The order here is articleId, firmID, barcode, which differs from UpdateArticleBarcode's
        /// articleId, barcode, firmID. Callers moving between the two must follow each signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetArticleBarCodeAsPrimary", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetArticleBarCodeAsPrimary(string articleId, int firmID, string barcode, UserContextData data) {
            // Values follow this method's own order, with firmID second.
            this.Invoke("SetArticleBarCodeAsPrimary", new object[] {
                        articleId,
                        firmID,
                        barcode,
                        data});
        }
        
        /// <summary>
        /// Asynchronous form with the same order as the blocking overload.
        /// </summary>
        public System.IAsyncResult BeginSetArticleBarCodeAsPrimary(string articleId, int firmID, string barcode, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetArticleBarCodeAsPrimary", new object[] {
                        articleId,
                        firmID,
                        barcode,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Void, but a failure to mark the barcode as primary only shows up here.
        /// </summary>
        public void EndSetArticleBarCodeAsPrimary(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same parameter shape as SetArticleBarCodeAsPrimary, a different operation with no return
        /// value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteArticleBarcode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteArticleBarcode(string articleId, int firmID, string barcode, UserContextData data) {
            // articleId, firmID, barcode, data.
            this.Invoke("DeleteArticleBarcode", new object[] {
                        articleId,
                        firmID,
                        barcode,
                        data});
        }
        
        /// <summary>
        /// Starts the delete without blocking.
        /// </summary>
        public System.IAsyncResult BeginDeleteArticleBarcode(string articleId, int firmID, string barcode, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteArticleBarcode", new object[] {
                        articleId,
                        firmID,
                        barcode,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the delete; otherwise there is nothing to return.
        /// </summary>
        public void EndDeleteArticleBarcode(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends only the context and returns an int. Along with IsUsingArticleLocations, it is one
        /// of two operations whose only input is data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Dummy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Dummy(UserContextData data) {
            object[] results = this.Invoke("Dummy", new object[] {
                        data});
            // Unboxes the int; a null entry would throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form carrying only data.
        /// </summary>
        public System.IAsyncResult BeginDummy(UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Dummy", new object[] {
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from the matching BeginDummy call.
        /// </summary>
        public int EndDummy(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes firmId, articleCode, storeID, data and searchType, the same parameters in the same
        /// order as SearchArticle. It returns a TidyUpDataSet.TidyUpArticleDataTable instead of a
        /// ListDataSet table.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTidyUpArticle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.TidyUpDataSet.TidyUpArticleDataTable GetTidyUpArticle(int firmId, string articleCode, int storeID, UserContextData data, short searchType) {
            // searchType follows data here as well.
            object[] results = this.Invoke("GetTidyUpArticle", new object[] {
                        firmId,
                        articleCode,
                        storeID,
                        data,
                        searchType});
            return ((TicTerm.TicTermTaskService.TidyUpDataSet.TidyUpArticleDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same five values.
        /// </summary>
        public System.IAsyncResult BeginGetTidyUpArticle(int firmId, string articleCode, int storeID, UserContextData data, short searchType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTidyUpArticle", new object[] {
                        firmId,
                        articleCode,
                        storeID,
                        data,
                        searchType}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to TidyUpArticleDataTable once the exchange has ended.
        /// </summary>
        public TicTerm.TicTermTaskService.TidyUpDataSet.TidyUpArticleDataTable EndGetTidyUpArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.TidyUpDataSet.TidyUpArticleDataTable)(results[0]));
        }
        
        /// <summary>
        /// Identical signature to GetTidyUpArticle; the operation name and the result type,
        /// ListDataSet.ArticleSearchDataTable, are what differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchArticle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.ListDataSet.ArticleSearchDataTable SearchArticle(int firmId, string articleCode, int storeID, UserContextData data, short searchType) {
            // Same five values in the same order as GetTidyUpArticle.
            object[] results = this.Invoke("SearchArticle", new object[] {
                        firmId,
                        articleCode,
                        storeID,
                        data,
                        searchType});
            return ((TicTerm.TicTermTaskService.ListDataSet.ArticleSearchDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous search; the argument order matches the blocking overload.
        /// </summary>
        public System.IAsyncResult BeginSearchArticle(int firmId, string articleCode, int storeID, UserContextData data, short searchType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchArticle", new object[] {
                        firmId,
                        articleCode,
                        storeID,
                        data,
                        searchType}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts to ArticleSearchDataTable.
        /// </summary>
        public TicTerm.TicTermTaskService.ListDataSet.ArticleSearchDataTable EndSearchArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.ListDataSet.ArticleSearchDataTable)(results[0]));
        }
        
        /// <summary>
        /// Sends a location string, the firm and store ids and an article id, and returns an int
        /// whose meaning is set by the service, not a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocationExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int LocationExists(string locationShort, int firmID, int storeID, string articleID, UserContextData data) {
            object[] results = this.Invoke("LocationExists", new object[] {
                        locationShort,
                        firmID,
                        storeID,
                        articleID,
                        data});
            // Unboxes the int reply; a null entry would throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same five values.
        /// </summary>
        public System.IAsyncResult BeginLocationExists(string locationShort, int firmID, int storeID, string articleID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LocationExists", new object[] {
                        locationShort,
                        firmID,
                        storeID,
                        articleID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the int from the matching Begin call.
        /// </summary>
        public int EndLocationExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Takes six values: firmID, storeID, ArticleID with a capital A, locationShort,
        /// setAsPrimary and data. The element name follows that capitalization, so it has to stay
        /// as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateLocation(int firmID, int storeID, string ArticleID, string locationShort, bool setAsPrimary, UserContextData data) {
            // Order matches the signature.
            object[] results = this.Invoke("UpdateLocation", new object[] {
                        firmID,
                        storeID,
                        ArticleID,
                        locationShort,
                        setAsPrimary,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same six values.
        /// </summary>
        public System.IAsyncResult BeginUpdateLocation(int firmID, int storeID, string ArticleID, string locationShort, bool setAsPrimary, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLocation", new object[] {
                        firmID,
                        storeID,
                        ArticleID,
                        locationShort,
                        setAsPrimary,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply after any fault has been rethrown.
        /// </summary>
        public bool EndUpdateLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns a string. Unlike the value-type results, casting a null entry to string gives
        /// null without throwing, so callers need to check for null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckLocation(int firmID, int storeID, string articleId, UserContextData data) {
            // firmID, storeID, articleId, data.
            object[] results = this.Invoke("CheckLocation", new object[] {
                        firmID,
                        storeID,
                        articleId,
                        data});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginCheckLocation(int firmID, int storeID, string articleId, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckLocation", new object[] {
                        firmID,
                        storeID,
                        articleId,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// May return null, for the same reason as the blocking overload.
        /// </summary>
        public string EndCheckLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Deletes by a single row Guid and returns an int reply from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteArticleLocation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteArticleLocation(System.Guid rowguid, UserContextData data) {
            // Only the Guid and the context are sent.
            object[] results = this.Invoke("DeleteArticleLocation", new object[] {
                        rowguid,
                        data});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginDeleteArticleLocation(System.Guid rowguid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteArticleLocation", new object[] {
                        rowguid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the int after EndInvoke has rethrown any failure.
        /// </summary>
        public int EndDeleteArticleLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Returns the TidyUpDataSet.ArticleLocationDataTable for one article in one store.
        /// ArticleID is capitalized here as in UpdateLocation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArticleLocations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.TidyUpDataSet.ArticleLocationDataTable GetArticleLocations(int firmID, int storeID, string ArticleID, UserContextData data) {
            // firmID, storeID, ArticleID, data.
            object[] results = this.Invoke("GetArticleLocations", new object[] {
                        firmID,
                        storeID,
                        ArticleID,
                        data});
            return ((TicTerm.TicTermTaskService.TidyUpDataSet.ArticleLocationDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginGetArticleLocations(int firmID, int storeID, string ArticleID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleLocations", new object[] {
                        firmID,
                        storeID,
                        ArticleID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to ArticleLocationDataTable.
        /// </summary>
        public TicTerm.TicTermTaskService.TidyUpDataSet.ArticleLocationDataTable EndGetArticleLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.TidyUpDataSet.ArticleLocationDataTable)(results[0]));
        }
        
        /// <summary>
        /// Takes only the context and returns a bool, so its answer can depend on nothing but data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsUsingArticleLocations", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsUsingArticleLocations(UserContextData data) {
            // A one-element array holding just data.
            object[] results = this.Invoke("IsUsingArticleLocations", new object[] {
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginIsUsingArticleLocations(UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsUsingArticleLocations", new object[] {
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndIsUsingArticleLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The document key parameter is spelled documnentUQ, and that spelling is what goes out as
        /// the element name. Renaming it would change the request the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConfirmTaskAndBookDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConfirmTaskAndBookDocument(System.Guid taskRowGuid, string documnentUQ, UserContextData data) {
            // Order: taskRowGuid, documnentUQ, data.
            object[] results = this.Invoke("ConfirmTaskAndBookDocument", new object[] {
                        taskRowGuid,
                        documnentUQ,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same parameter spelling.
        /// </summary>
        public System.IAsyncResult BeginConfirmTaskAndBookDocument(System.Guid taskRowGuid, string documnentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ConfirmTaskAndBookDocument", new object[] {
                        taskRowGuid,
                        documnentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault, otherwise returns the bool.
        /// </summary>
        public bool EndConfirmTaskAndBookDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Here the business unit, store, customer and supplier ids are all strings, whereas
        /// several other calls send storeID or supplierID as int. The XML element types differ
        /// accordingly. It returns an IssueDataSet.ArticlePriceDataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArticlePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.IssueDataSet.ArticlePriceDataTable GetArticlePrice(int firmId, string busUnitId, string storeId, string customerId, string articleCode, string supplierId, UserContextData data) {
            // firmId, busUnitId, storeId, customerId, articleCode, supplierId, data. The five
            // strings in a row can be misordered without any compile error.
            object[] results = this.Invoke("GetArticlePrice", new object[] {
                        firmId,
                        busUnitId,
                        storeId,
                        customerId,
                        articleCode,
                        supplierId,
                        data});
            return ((TicTerm.TicTermTaskService.IssueDataSet.ArticlePriceDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same seven values.
        /// </summary>
        public System.IAsyncResult BeginGetArticlePrice(int firmId, string busUnitId, string storeId, string customerId, string articleCode, string supplierId, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticlePrice", new object[] {
                        firmId,
                        busUnitId,
                        storeId,
                        customerId,
                        articleCode,
                        supplierId,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to ArticlePriceDataTable.
        /// </summary>
        public TicTerm.TicTermTaskService.IssueDataSet.ArticlePriceDataTable EndGetArticlePrice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.IssueDataSet.ArticlePriceDataTable)(results[0]));
        }
        
        /// <summary>
        /// Returns IssueDataSet.term_GetArticleStockOnStoresDataTable for one article across
        /// stores, filtered by the firm and business-unit values passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArticleStockOnStores", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.IssueDataSet.term_GetArticleStockOnStoresDataTable GetArticleStockOnStores(int firmId, string busUnitId, string articleID, UserContextData data) {
            // firmId, busUnitId, articleID, data.
            object[] results = this.Invoke("GetArticleStockOnStores", new object[] {
                        firmId,
                        busUnitId,
                        articleID,
                        data});
            return ((TicTerm.TicTermTaskService.IssueDataSet.term_GetArticleStockOnStoresDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginGetArticleStockOnStores(int firmId, string busUnitId, string articleID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleStockOnStores", new object[] {
                        firmId,
                        busUnitId,
                        articleID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to term_GetArticleStockOnStoresDataTable after any fault has been rethrown.
        /// </summary>
        public TicTerm.TicTermTaskService.IssueDataSet.term_GetArticleStockOnStoresDataTable EndGetArticleStockOnStores(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.IssueDataSet.term_GetArticleStockOnStoresDataTable)(results[0]));
        }
        
        /// <summary>
        /// Sends the raw scanned code string and gets back a dcGS1code object. As a reference type,
        /// it can come back as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ParseGS1code", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dcGS1code ParseGS1code(string code, UserContextData data) {
            // code, data.
            object[] results = this.Invoke("ParseGS1code", new object[] {
                        code,
                        data});
            return ((dcGS1code)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginParseGS1code(string code, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ParseGS1code", new object[] {
                        code,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the dcGS1code from the matching Begin call.
        /// </summary>
        public dcGS1code EndParseGS1code(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dcGS1code)(results[0]));
        }
        
        /// <summary>
        /// Sends a printer name and returns a bool reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PrinterExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PrinterExists(string printerName, UserContextData data) {
            // printerName, data.
            object[] results = this.Invoke("PrinterExists", new object[] {
                        printerName,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginPrinterExists(string printerName, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrinterExists", new object[] {
                        printerName,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndPrinterExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a document key and returns a string, which may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomPrintFinishRpx", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CustomPrintFinishRpx(string documentUQ, UserContextData data) {
            // documentUQ, data.
            object[] results = this.Invoke("CustomPrintFinishRpx", new object[] {
                        documentUQ,
                        data});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginCustomPrintFinishRpx(string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CustomPrintFinishRpx", new object[] {
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the matching Begin call.
        /// </summary>
        public string EndCustomPrintFinishRpx(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends a document key and returns a dcQuickFinishDocumentResult object rather than a
        /// bool, despite the Is prefix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsQuickFinishDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dcQuickFinishDocumentResult IsQuickFinishDocument(string documentUQ, UserContextData data) {
            // documentUQ, data.
            object[] results = this.Invoke("IsQuickFinishDocument", new object[] {
                        documentUQ,
                        data});
            return ((dcQuickFinishDocumentResult)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginIsQuickFinishDocument(string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsQuickFinishDocument", new object[] {
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to dcQuickFinishDocumentResult.
        /// </summary>
        public dcQuickFinishDocumentResult EndIsQuickFinishDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dcQuickFinishDocumentResult)(results[0]));
        }
        
        /// <summary>
        /// Identifies a position by two Guids, the terminal document and the position row, and
        /// sends the new quantity as a double. It returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeDocumentPosQuantity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeDocumentPosQuantity(System.Guid documentTerminalRowGuid, System.Guid documentPosRowguid, double quantity, UserContextData data) {
            // The two Guids are both System.Guid, so swapping them compiles and is sent without
            // complaint; the order must stay documentTerminalRowGuid, then documentPosRowguid.
            object[] results = this.Invoke("ChangeDocumentPosQuantity", new object[] {
                        documentTerminalRowGuid,
                        documentPosRowguid,
                        quantity,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same four values.
        /// </summary>
        public System.IAsyncResult BeginChangeDocumentPosQuantity(System.Guid documentTerminalRowGuid, System.Guid documentPosRowguid, double quantity, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeDocumentPosQuantity", new object[] {
                        documentTerminalRowGuid,
                        documentPosRowguid,
                        quantity,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndChangeDocumentPosQuantity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same two Guids as ChangeDocumentPosQuantity, without a quantity, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteTerminalDocumentPos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteTerminalDocumentPos(System.Guid documentTerminalRowGuid, System.Guid documentPosRowguid, UserContextData data) {
            // documentTerminalRowGuid, documentPosRowguid, data.
            object[] results = this.Invoke("DeleteTerminalDocumentPos", new object[] {
                        documentTerminalRowGuid,
                        documentPosRowguid,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginDeleteTerminalDocumentPos(System.Guid documentTerminalRowGuid, System.Guid documentPosRowguid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTerminalDocumentPos", new object[] {
                        documentTerminalRowGuid,
                        documentPosRowguid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool after EndInvoke has rethrown any failure.
        /// </summary>
        public bool EndDeleteTerminalDocumentPos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a document key together with a dcDocumentEx object, written as a nested element. A
        /// null documentExData is left out of the request, since no IsNullable setting is given for
        /// it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveDocumentExData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveDocumentExData(string documentUQ, dcDocumentEx documentExData, UserContextData data) {
            // documentUQ, documentExData, data.
            object[] results = this.Invoke("SaveDocumentExData", new object[] {
                        documentUQ,
                        documentExData,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginSaveDocumentExData(string documentUQ, dcDocumentEx documentExData, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveDocumentExData", new object[] {
                        documentUQ,
                        documentExData,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndSaveDocumentExData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a document key and returns a dsTasks.Term_PublishMargeDocumentDataTable; the table
        /// name is used exactly as declared in dsTasks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MergeTermDocumentWDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.Term_PublishMargeDocumentDataTable MergeTermDocumentWDocument(string documentUQ, UserContextData data) {
            // documentUQ, data.
            object[] results = this.Invoke("MergeTermDocumentWDocument", new object[] {
                        documentUQ,
                        data});
            return ((dsTasks.Term_PublishMargeDocumentDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginMergeTermDocumentWDocument(string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MergeTermDocumentWDocument", new object[] {
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to Term_PublishMargeDocumentDataTable.
        /// </summary>
        public dsTasks.Term_PublishMargeDocumentDataTable EndMergeTermDocumentWDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.Term_PublishMargeDocumentDataTable)(results[0]));
        }
        
        /// <summary>
        /// Sends a document key and returns a dsTasks.DocumentBookDataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BookMergedDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocumentBookDataTable BookMergedDocument(string documentUQ, UserContextData data) {
            // documentUQ, data.
            object[] results = this.Invoke("BookMergedDocument", new object[] {
                        documentUQ,
                        data});
            return ((dsTasks.DocumentBookDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginBookMergedDocument(string documentUQ, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookMergedDocument", new object[] {
                        documentUQ,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to DocumentBookDataTable.
        /// </summary>
        public dsTasks.DocumentBookDataTable EndBookMergedDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocumentBookDataTable)(results[0]));
        }
        
        /// <summary>
        /// Here taskRowGuid is a string rather than a Guid, so the caller must pass its text form.
        /// printServer, printerName and firmKey are strings as well, which puts five strings in a
        /// row that the compiler cannot check for order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PrintDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PrintDocument(string documentUQ, string printServer, string printerName, string firmKey, string taskRowGuid, UserContextData data) {
            // documentUQ, printServer, printerName, firmKey, taskRowGuid, data.
            object[] results = this.Invoke("PrintDocument", new object[] {
                        documentUQ,
                        printServer,
                        printerName,
                        firmKey,
                        taskRowGuid,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same six values.
        /// </summary>
        public System.IAsyncResult BeginPrintDocument(string documentUQ, string printServer, string printerName, string firmKey, string taskRowGuid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PrintDocument", new object[] {
                        documentUQ,
                        printServer,
                        printerName,
                        firmKey,
                        taskRowGuid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndPrintDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns ListDataSet.term_GetArticleDataWArticleSaleDataTable. storeID is an int while
        /// busUnitID is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetArticleWArticleSale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.ListDataSet.term_GetArticleDataWArticleSaleDataTable GetArticleWArticleSale(int firmID, string articleID, int storeID, string busUnitID, UserContextData data) {
            // firmID, articleID, storeID, busUnitID, data.
            object[] results = this.Invoke("GetArticleWArticleSale", new object[] {
                        firmID,
                        articleID,
                        storeID,
                        busUnitID,
                        data});
            return ((TicTerm.TicTermTaskService.ListDataSet.term_GetArticleDataWArticleSaleDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginGetArticleWArticleSale(int firmID, string articleID, int storeID, string busUnitID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleWArticleSale", new object[] {
                        firmID,
                        articleID,
                        storeID,
                        busUnitID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to term_GetArticleDataWArticleSaleDataTable.
        /// </summary>
        public TicTerm.TicTermTaskService.ListDataSet.term_GetArticleDataWArticleSaleDataTable EndGetArticleWArticleSale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.ListDataSet.term_GetArticleDataWArticleSaleDataTable)(results[0]));
        }
        
        /// <summary>
        /// Links a document, given by the string docKey, to a terminal document given by Guid, and
        /// records userName. It returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddLinkedDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddLinkedDocument(System.Guid documentTerminalRowGuid, string docKey, string userName, UserContextData data) {
            // documentTerminalRowGuid, docKey, userName, data.
            object[] results = this.Invoke("AddLinkedDocument", new object[] {
                        documentTerminalRowGuid,
                        docKey,
                        userName,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginAddLinkedDocument(System.Guid documentTerminalRowGuid, string docKey, string userName, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLinkedDocument", new object[] {
                        documentTerminalRowGuid,
                        docKey,
                        userName,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndAddLinkedDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The operation name starts in lower case, and that exact casing is used in the
        /// SOAPAction, in the Invoke string and in the Begin/End names. The prefix is added
        /// unchanged, which gives BegingetTermDocumentLinkedDocument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTermDocumentLinkedDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocumentTerminalLinkDocDataTable getTermDocumentLinkedDocument(System.Guid documentTerminalRowGuid, UserContextData data) {
            // The lower-case string must match the method name exactly for the metadata lookup.
            object[] results = this.Invoke("getTermDocumentLinkedDocument", new object[] {
                        documentTerminalRowGuid,
                        data});
            return ((dsTasks.DocumentTerminalLinkDocDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; the name keeps the lower-case operation name after Begin.
        /// </summary>
        public System.IAsyncResult BegingetTermDocumentLinkedDocument(System.Guid documentTerminalRowGuid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTermDocumentLinkedDocument", new object[] {
                        documentTerminalRowGuid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to DocumentTerminalLinkDocDataTable.
        /// </summary>
        public dsTasks.DocumentTerminalLinkDocDataTable EndgetTermDocumentLinkedDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocumentTerminalLinkDocDataTable)(results[0]));
        }
        
        /// <summary>
        /// Removes one link by its row Guid and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/deleteTermDocLinkDoc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool deleteTermDocLinkDoc(System.Guid linkDocRowguid, UserContextData data) {
            // linkDocRowguid, data.
            object[] results = this.Invoke("deleteTermDocLinkDoc", new object[] {
                        linkDocRowguid,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BegindeleteTermDocLinkDoc(System.Guid linkDocRowguid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteTermDocLinkDoc", new object[] {
                        linkDocRowguid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EnddeleteTermDocLinkDoc(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Returns DocTermLinkDocStatisticDataTable for a terminal document.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTermDocLinkDocStatistic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocTermLinkDocStatisticDataTable getTermDocLinkDocStatistic(System.Guid documentTerminalRowGuid, UserContextData data) {
            // documentTerminalRowGuid, data.
            object[] results = this.Invoke("getTermDocLinkDocStatistic", new object[] {
                        documentTerminalRowGuid,
                        data});
            return ((dsTasks.DocTermLinkDocStatisticDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BegingetTermDocLinkDocStatistic(System.Guid documentTerminalRowGuid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTermDocLinkDocStatistic", new object[] {
                        documentTerminalRowGuid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to DocTermLinkDocStatisticDataTable.
        /// </summary>
        public dsTasks.DocTermLinkDocStatisticDataTable EndgetTermDocLinkDocStatistic(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocTermLinkDocStatisticDataTable)(results[0]));
        }
        
        /// <summary>
        /// Returns DocTermLinkDocDiffDataTable for a terminal document.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTermDocLinkDocDiff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocTermLinkDocDiffDataTable getTermDocLinkDocDiff(System.Guid documentTerminalRowGuid, UserContextData data) {
            // documentTerminalRowGuid, data.
            object[] results = this.Invoke("getTermDocLinkDocDiff", new object[] {
                        documentTerminalRowGuid,
                        data});
            return ((dsTasks.DocTermLinkDocDiffDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BegingetTermDocLinkDocDiff(System.Guid documentTerminalRowGuid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTermDocLinkDocDiff", new object[] {
                        documentTerminalRowGuid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to DocTermLinkDocDiffDataTable.
        /// </summary>
        public dsTasks.DocTermLinkDocDiffDataTable EndgetTermDocLinkDocDiff(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocTermLinkDocDiffDataTable)(results[0]));
        }
        
        /// <summary>
        /// Narrows the terminal document to one article by articleID and returns
        /// DocTermLinkDocWithNoteDataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getDocTermLinkDocWithNote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public dsTasks.DocTermLinkDocWithNoteDataTable getDocTermLinkDocWithNote(System.Guid documentTerminalRowGuid, string articleID, UserContextData data) {
            // documentTerminalRowGuid, articleID, data.
            object[] results = this.Invoke("getDocTermLinkDocWithNote", new object[] {
                        documentTerminalRowGuid,
                        articleID,
                        data});
            return ((dsTasks.DocTermLinkDocWithNoteDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BegingetDocTermLinkDocWithNote(System.Guid documentTerminalRowGuid, string articleID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocTermLinkDocWithNote", new object[] {
                        documentTerminalRowGuid,
                        articleID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to DocTermLinkDocWithNoteDataTable.
        /// </summary>
        public dsTasks.DocTermLinkDocWithNoteDataTable EndgetDocTermLinkDocWithNote(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((dsTasks.DocTermLinkDocWithNoteDataTable)(results[0]));
        }
        
        /// <summary>
        /// Sends the terminal document Guid, a user name and a firm id, and returns a string that
        /// may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/bookLinkedDocuments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string bookLinkedDocuments(System.Guid documentTerminalRowGuid, string userName, int firmID, UserContextData data) {
            // documentTerminalRowGuid, userName, firmID, data.
            object[] results = this.Invoke("bookLinkedDocuments", new object[] {
                        documentTerminalRowGuid,
                        userName,
                        firmID,
                        data});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginbookLinkedDocuments(System.Guid documentTerminalRowGuid, string userName, int firmID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("bookLinkedDocuments", new object[] {
                        documentTerminalRowGuid,
                        userName,
                        firmID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply, or null.
        /// </summary>
        public string EndbookLinkedDocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns a double for one article of the terminal document's linked documents; unboxing
        /// requires a boxed double.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getLinkDocArticleQuantity", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double getLinkDocArticleQuantity(System.Guid documentTerminalRowGuid, string articleID, UserContextData data) {
            // documentTerminalRowGuid, articleID, data.
            object[] results = this.Invoke("getLinkDocArticleQuantity", new object[] {
                        documentTerminalRowGuid,
                        articleID,
                        data});
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BegingetLinkDocArticleQuantity(System.Guid documentTerminalRowGuid, string articleID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLinkDocArticleQuantity", new object[] {
                        documentTerminalRowGuid,
                        articleID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the double reply.
        /// </summary>
        public double EndgetLinkDocArticleQuantity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((double)(results[0]));
        }
        
        /// <summary>
        /// Takes seven values. As in PrintDocument, taskRowGuid is a string, while the document is
        /// identified by a real Guid in the first position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/printDocumentTerminalMsvMskDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool printDocumentTerminalMsvMskDocument(System.Guid documentTerminalRowGuid, string userName, string printServer, string printerName, string firmKey, string taskRowGuid, UserContextData data) {
            // documentTerminalRowGuid, userName, printServer, printerName, firmKey, taskRowGuid,
            // data.
            object[] results = this.Invoke("printDocumentTerminalMsvMskDocument", new object[] {
                        documentTerminalRowGuid,
                        userName,
                        printServer,
                        printerName,
                        firmKey,
                        taskRowGuid,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form with the same seven values.
        /// </summary>
        public System.IAsyncResult BeginprintDocumentTerminalMsvMskDocument(System.Guid documentTerminalRowGuid, string userName, string printServer, string printerName, string firmKey, string taskRowGuid, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("printDocumentTerminalMsvMskDocument", new object[] {
                        documentTerminalRowGuid,
                        userName,
                        printServer,
                        printerName,
                        firmKey,
                        taskRowGuid,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndprintDocumentTerminalMsvMskDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The return attribute lets the response element be nil, which arrives as a null Guid?.
        /// This is the only operation here whose result is declared nullable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setDocumentToTronTerm", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> setDocumentToTronTerm(int keyYear, string keyID, UserContextData data) {
            // keyYear, keyID, data.
            object[] results = this.Invoke("setDocumentToTronTerm", new object[] {
                        keyYear,
                        keyID,
                        data});
            // Casting a null entry to Guid? gives a value with HasValue false instead of throwing,
            // unlike the bool and int casts elsewhere. A returned Guid comes back boxed and
            // unwraps to a Guid? that has a value.
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginsetDocumentToTronTerm(int keyYear, string keyID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setDocumentToTronTerm", new object[] {
                        keyYear,
                        keyID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Applies the same nullable cast, so callers must check HasValue.
        /// </summary>
        public System.Nullable<System.Guid> EndsetDocumentToTronTerm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Nullable<System.Guid>)(results[0]));
        }
        
        /// <summary>
        /// Sends a document Guid and a docInfo string and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/generateExcelFromInventory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool generateExcelFromInventory(System.Guid rowGuidDoc, string docInfo, UserContextData data) {
            // rowGuidDoc, docInfo, data.
            object[] results = this.Invoke("generateExcelFromInventory", new object[] {
                        rowGuidDoc,
                        docInfo,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BegingenerateExcelFromInventory(System.Guid rowGuidDoc, string docInfo, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("generateExcelFromInventory", new object[] {
                        rowGuidDoc,
                        docInfo,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply.
        /// </summary>
        public bool EndgenerateExcelFromInventory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends a short report type and returns a ListDataSet.TermReportsDataTable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTermReports", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TicTerm.TicTermTaskService.ListDataSet.TermReportsDataTable getTermReports(short reportType, UserContextData data) {
            // reportType, data.
            object[] results = this.Invoke("getTermReports", new object[] {
                        reportType,
                        data});
            return ((TicTerm.TicTermTaskService.ListDataSet.TermReportsDataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BegingetTermReports(short reportType, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTermReports", new object[] {
                        reportType,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to TermReportsDataTable.
        /// </summary>
        public TicTerm.TicTermTaskService.ListDataSet.TermReportsDataTable EndgetTermReports(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TicTerm.TicTermTaskService.ListDataSet.TermReportsDataTable)(results[0]));
        }
        
        /// <summary>
        /// storeID is nullable and marked IsNullable, so a null store id is sent as an element
        /// marked xsi:nil rather than left out, the same treatment numOfResults gets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTermStorePrinters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ItemsList getTermStorePrinters([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> storeID, UserContextData data) {
            // A null storeID stays null in the array; the serializer writes it as the nil element.
            object[] results = this.Invoke("getTermStorePrinters", new object[] {
                        storeID,
                        data});
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form; nil handling comes from the shared operation metadata.
        /// </summary>
        public System.IAsyncResult BegingetTermStorePrinters(System.Nullable<int> storeID, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTermStorePrinters", new object[] {
                        storeID,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Casts to ItemsList, which may be null.
        /// </summary>
        public ItemsList EndgetTermStorePrinters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemsList)(results[0]));
        }
        
        /// <summary>
        /// Sends one dcArticleDecPrint object, written as a nested element, together with the
        /// context, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/articleDecPrint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool articleDecPrint(dcArticleDecPrint param, UserContextData data) {
            // param, data.
            object[] results = this.Invoke("articleDecPrint", new object[] {
                        param,
                        data});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form.
        /// </summary>
        public System.IAsyncResult BeginarticleDecPrint(dcArticleDecPrint param, UserContextData data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("articleDecPrint", new object[] {
                        param,
                        data}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool reply after EndInvoke has rethrown any failure.
        /// </summary>
        public bool EndarticleDecPrint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}
