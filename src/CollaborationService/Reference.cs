/*
 * Wraps the remote collaborationService SOAP endpoint in a client proxy, with each remote
 * operation exposed as a blocking method plus a Begin/End pair for asynchronous use. Every method
 * passes an operation name and an object array of arguments to the base SoapHttpClientProtocol.
 * The base class serializes them as an RPC-style SOAP request to the Url set in the constructor
 * and hands back the decoded reply as an object array, whose first element is cast to the declared
 * return type. A Begin method returns an IAsyncResult that must later go to the matching End
 * method, which is where the result or any fault arrives. The proxy keeps no state of its own
 * beyond the base class's settings such as Url.
 */
namespace PowerPointCtrl3.CollaborationService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them, and the
    /// "code" designer category makes the IDE open the file as code rather than in a visual
    /// designer. The binding name and namespace identify the WSDL binding that the proxy speaks.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="collaborationServiceSoapBinding", Namespace="http://203.0.113.10:8080/axis/services/collaborationService")]
    public class CollaborationImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CollaborationImplService() {
            // The endpoint is fixed here, so assign Url on the instance after construction and
            // before the first call to aim the same proxy at another server.
            this.Url = "http://203.0.113.10:8080/axis/services/collaborationService";
        }
        
        /// <summary>
        /// The empty SOAP action and the request and response namespaces decide how the envelope is
        /// tagged, and both must match the server's binding or the call fails with a fault or
        /// protocol error. The framework reads this attribute from the method whose name is passed
        /// to Invoke, so the Begin/End pair depends on it too.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllServicesReturn")]
        public string[] getAllServices() {
            // The string given to Invoke must equal this method's own name, because the base class
            // looks up the method's attributes by that name, so renaming the method without the
            // string breaks the call. An empty array sends a request with no parameters.
            object[] results = this.Invoke("getAllServices", new object[0]);
            // Invoke returns the reply values in order, with the single return value at index 0. A
            // null there casts to a null array rather than throwing, so callers get null, not an
            // empty array, when the server sends nothing.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the reply arrives,
        /// asyncState comes back through the IAsyncResult, and that IAsyncResult must then be
        /// passed to EndgetAllServices.
        /// </summary>
        public System.IAsyncResult BegingetAllServices(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllServices", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is in if it has not arrived yet. A SOAP fault or network error
        /// from the asynchronous call is thrown here, not from the Begin method.
        /// </summary>
        public string[] EndgetAllServices(System.IAsyncResult asyncResult) {
            // EndInvoke expects the IAsyncResult from this proxy's BeginInvoke for the same
            // operation.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getInfoAboutServiceReturn")]
        public string[] getInfoAboutService(string url) {
            // Arguments are matched to SOAP parts by position, so the array order must follow the
            // method's parameter list. Here url is the only part.
            object[] results = this.Invoke("getInfoAboutService", new object[] {
                        url});
            // Same index-0 rule as getAllServices: a null reply becomes a null array.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetInfoAboutService(string url, System.AsyncCallback callback, object asyncState) {
            // The argument array must match the one built in getInfoAboutService, because the
            // request is described by that method's attributes.
            return this.BeginInvoke("getInfoAboutService", new object[] {
                        url}, callback, asyncState);
        }
        
        public string[] EndgetInfoAboutService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("createCollaborationInstanceReturn")]
        public string createCollaborationInstance(string username, string collabInstName) {
            // username comes before collabInstName, mirroring the parameter order, and swapping
            // them would send each value under the other's part name.
            object[] results = this.Invoke("createCollaborationInstance", new object[] {
                        username,
                        collabInstName});
            // The server's string is returned as it arrives, and a null reply stays null.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegincreateCollaborationInstance(string username, string collabInstName, System.AsyncCallback callback, object asyncState) {
            // Keep this array in step with createCollaborationInstance whenever its parameters
            // change, since both send the same request.
            return this.BeginInvoke("createCollaborationInstance", new object[] {
                        username,
                        collabInstName}, callback, asyncState);
        }
        
        public string EndcreateCollaborationInstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeCollaborationInstanceReturn")]
        public bool removeCollaborationInstance(string collabInstId, string username) {
            object[] results = this.Invoke("removeCollaborationInstance", new object[] {
                        collabInstId,
                        username});
            // Unboxing to bool means a null results[0] throws NullReferenceException instead of
            // yielding false, so a missing value is never read as a plain failure.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveCollaborationInstance(string collabInstId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeCollaborationInstance", new object[] {
                        collabInstId,
                        username}, callback, asyncState);
        }
        
        /// <summary>
        /// Faults from the asynchronous call surface here, and the same unboxing rule applies to
        /// the result.
        /// </summary>
        public bool EndremoveCollaborationInstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("addPersonToCollabInstReturn")]
        public bool addPersonToCollabInst(string collabInstId, string username) {
            // Same argument order as removeCollaborationInstance: collabInstId first, then
            // username.
            object[] results = this.Invoke("addPersonToCollabInst", new object[] {
                        collabInstId,
                        username});
            // The server's true or false is passed through unchanged, and a null value throws on
            // the cast.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginaddPersonToCollabInst(string collabInstId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addPersonToCollabInst", new object[] {
                        collabInstId,
                        username}, callback, asyncState);
        }
        
        public bool EndaddPersonToCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removePersonFromCollabInstReturn")]
        public bool removePersonFromCollabInst(string collabInstId, string username) {
            // The array order collabInstId, username matches addPersonToCollabInst, so the two
            // calls take their arguments the same way.
            object[] results = this.Invoke("removePersonFromCollabInst", new object[] {
                        collabInstId,
                        username});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremovePersonFromCollabInst(string collabInstId, string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removePersonFromCollabInst", new object[] {
                        collabInstId,
                        username}, callback, asyncState);
        }
        
        public bool EndremovePersonFromCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("addServiceToCollabInstReturn")]
        public bool addServiceToCollabInst(string collabInstId, string descriptionUrl) {
            // The second part is descriptionUrl rather than a username, but it still sits at
            // position 1 after collabInstId.
            object[] results = this.Invoke("addServiceToCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginaddServiceToCollabInst(string collabInstId, string descriptionUrl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("addServiceToCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl}, callback, asyncState);
        }
        
        public bool EndaddServiceToCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeServiceFromCollabInstReturn")]
        public bool removeServiceFromCollabInst(string collabInstId, string descriptionUrl) {
            // Mirrors addServiceToCollabInst argument for argument, so a descriptionUrl passed to
            // one is accepted in the same form by the other.
            object[] results = this.Invoke("removeServiceFromCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveServiceFromCollabInst(string collabInstId, string descriptionUrl, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("removeServiceFromCollabInst", new object[] {
                        collabInstId,
                        descriptionUrl}, callback, asyncState);
        }
        
        public bool EndremoveServiceFromCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("addFileToCollabInstReturn")]
        public bool addFileToCollabInst(string collabInstId, string username, string appName, string fileName) {
            // Four parts are sent in the order collabInstId, username, appName, fileName, and each
            // one is positional, so they must follow the parameter list exactly.
            object[] results = this.Invoke("addFileToCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginaddFileToCollabInst(string collabInstId, string username, string appName, string fileName, System.AsyncCallback callback, object asyncState) {
            // The asynchronous variant repeats the four-argument array and must be changed
            // together with addFileToCollabInst.
            return this.BeginInvoke("addFileToCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName}, callback, asyncState);
        }
        
        public bool EndaddFileToCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("removeFileFromCollabInstReturn")]
        public bool removeFileFromCollabInst(string collabInstId, string username, string appName, string fileName) {
            // Uses the same four-part order as addFileToCollabInst, so both calls name a file the
            // same way.
            object[] results = this.Invoke("removeFileFromCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginremoveFileFromCollabInst(string collabInstId, string username, string appName, string fileName, System.AsyncCallback callback, object asyncState) {
            // Kept identical in order to the array in removeFileFromCollabInst.
            return this.BeginInvoke("removeFileFromCollabInst", new object[] {
                        collabInstId,
                        username,
                        appName,
                        fileName}, callback, asyncState);
        }
        
        public bool EndremoveFileFromCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllCollaborationInstancesReturn")]
        public string[] getAllCollaborationInstances() {
            // Takes no arguments, and the result follows the same index-0, null-to-null rule as
            // the other array calls.
            object[] results = this.Invoke("getAllCollaborationInstances", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllCollaborationInstances(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllCollaborationInstances", new object[0], callback, asyncState);
        }
        
        public string[] EndgetAllCollaborationInstances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllPersonsReturn")]
        public string[] getAllPersons() {
            // Takes no arguments, and the list comes back as a string array, or null if the server
            // sends none.
            object[] results = this.Invoke("getAllPersons", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllPersons(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllPersons", new object[0], callback, asyncState);
        }
        
        public string[] EndgetAllPersons(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPersonsCollaborationInstancesReturn")]
        public string[] getPersonsCollaborationInstances(string username) {
            // username is the only part, and the result is filtered by it on the server, not in
            // this proxy.
            object[] results = this.Invoke("getPersonsCollaborationInstances", new object[] {
                        username});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetPersonsCollaborationInstances(string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPersonsCollaborationInstances", new object[] {
                        username}, callback, asyncState);
        }
        
        public string[] EndgetPersonsCollaborationInstances(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllPersonsInCollabInstReturn")]
        public string[] getAllPersonsInCollabInst(string collabInstId) {
            // Takes collabInstId as its only positional argument.
            object[] results = this.Invoke("getAllPersonsInCollabInst", new object[] {
                        collabInstId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllPersonsInCollabInst(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllPersonsInCollabInst", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string[] EndgetAllPersonsInCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllServicesInCollabInstReturn")]
        public string[] getAllServicesInCollabInst(string collabInstId) {
            // Same shape as getAllPersonsInCollabInst, with collabInstId as the sole part and a
            // string array back.
            object[] results = this.Invoke("getAllServicesInCollabInst", new object[] {
                        collabInstId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllServicesInCollabInst(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllServicesInCollabInst", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string[] EndgetAllServicesInCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getAllFilesInCollabInstReturn")]
        public string[] getAllFilesInCollabInst(string collabInstId) {
            // Same shape again, returning the files as strings exactly as the server sends them.
            object[] results = this.Invoke("getAllFilesInCollabInst", new object[] {
                        collabInstId});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BegingetAllFilesInCollabInst(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllFilesInCollabInst", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string[] EndgetAllFilesInCollabInst(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getCollabInstNameReturn")]
        public string getCollabInstName(string collabInstId) {
            // Returns a single string, not an array, so the cast at index 0 is to string.
            object[] results = this.Invoke("getCollabInstName", new object[] {
                        collabInstId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetCollabInstName(string collabInstId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCollabInstName", new object[] {
                        collabInstId}, callback, asyncState);
        }
        
        public string EndgetCollabInstName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/collaborationService", ResponseNamespace="http://203.0.113.10:8080/axis/services/collaborationService")]
        [return: System.Xml.Serialization.SoapElementAttribute("getPersonsFullNameReturn")]
        public string getPersonsFullName(string username) {
            // username is the only part, and a null reply is returned as null.
            object[] results = this.Invoke("getPersonsFullName", new object[] {
                        username});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetPersonsFullName(string username, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getPersonsFullName", new object[] {
                        username}, callback, asyncState);
        }
        
        public string EndgetPersonsFullName(System.IAsyncResult asyncResult) {
            // Faults from the asynchronous call are thrown here rather than from
            // BegingetPersonsFullName.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
