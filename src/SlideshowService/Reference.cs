/*
 * Client proxy for the slideshowService SOAP endpoint, which sends slideshow commands and expects
 * no value back. Each operation has a blocking method and a Begin/End pair built on the base
 * SoapHttpClientProtocol, and the proxy keeps no state besides the base class's settings such as
 * Url.
 */
namespace PowerPointCtrl3.SlideshowService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="slideshowServiceSoapBinding", Namespace="http://203.0.113.10:8080/axis/services/slideshowService")]
    public class SlideshowImplService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SlideshowImplService() {
            this.Url = "http://203.0.113.10:8080/axis/services/slideshowService";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/slideshowService", ResponseNamespace="http://203.0.113.10:8080/axis/services/slideshowService")]
        public void startSlideshow(string username, string appName, string fileName) {
            // Arguments are positional, in the order username, appName, fileName, and the reply
            // array is discarded.
            this.Invoke("startSlideshow", new object[] {
                        username,
                        appName,
                        fileName});
        }
        
        public System.IAsyncResult BeginstartSlideshow(string username, string appName, string fileName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startSlideshow", new object[] {
                        username,
                        appName,
                        fileName}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this even though there is no result, because it is where a fault from the
        /// asynchronous call is thrown.
        /// </summary>
        public void EndstartSlideshow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/slideshowService", ResponseNamespace="http://203.0.113.10:8080/axis/services/slideshowService")]
        public void stopSlideshow() {
            // Sends an empty parameter array, so the request names no user or file.
            this.Invoke("stopSlideshow", new object[0]);
        }
        
        public System.IAsyncResult BeginstopSlideshow(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("stopSlideshow", new object[0], callback, asyncState);
        }
        
        public void EndstopSlideshow(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/slideshowService", ResponseNamespace="http://203.0.113.10:8080/axis/services/slideshowService")]
        public void nextSlide() {
            // Same shape as stopSlideshow: no arguments and no result, and it blocks until the
            // reply arrives.
            this.Invoke("nextSlide", new object[0]);
        }
        
        public System.IAsyncResult BeginnextSlide(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("nextSlide", new object[0], callback, asyncState);
        }
        
        public void EndnextSlide(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://203.0.113.10:8080/axis/services/slideshowService", ResponseNamespace="http://203.0.113.10:8080/axis/services/slideshowService")]
        public void previousSlide() {
            // Identical in form to nextSlide, differing only in the operation name, which must
            // match this method's name.
            this.Invoke("previousSlide", new object[0]);
        }
        
        public System.IAsyncResult BeginpreviousSlide(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("previousSlide", new object[0], callback, asyncState);
        }
        
        public void EndpreviousSlide(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
