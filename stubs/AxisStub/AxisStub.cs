// Stand-in for the Apache Axis server that Shared PPT Control talks to: answers the SOAP 1.1 RPC/encoded
// calls that the program makes to pocketDiscoveryService, collaborationService and the slideshow services.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace AxisStub
{
    class AxisStub
    {
        private const string envelopeNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private Registry registry;

        public AxisStub(Registry registry)
        {
            this.registry = registry;
        }

        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono AxisStub.exe DATAFILE [PORT]");
                Environment.Exit(2);
            }
            string prefix = "http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8080") + "/axis/services/";
            AxisStub stub = new AxisStub(new Registry(args[0], prefix));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Listening on " + prefix);

            // Requests are answered one at a time on this thread, each finished before the next
            // GetContext, whereas Axis in a servlet container serves requests concurrently.
            while (true)
                stub.Answer(listener.GetContext());
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string service = path.Substring(path.LastIndexOf('/') + 1);
            string body;

            try
            {
                XmlDocument request = new XmlDocument();
                // Every request body is parsed as a SOAP envelope, so a GET such as a ?wsdl
                // request, which Axis answers with the service's WSDL, fails here and gets the
                // fault below.
                request.Load(context.Request.InputStream);
                XmlElement call = null;
                foreach (XmlNode node in request.GetElementsByTagName("Body", envelopeNs)[0].ChildNodes)
                    if (call == null && node is XmlElement)
                        call = (XmlElement)node;

                List<string> callArgs = new List<string>();
                foreach (XmlNode node in call.ChildNodes)
                    if (node is XmlElement)
                        callArgs.Add(node.InnerText);

                body = "<ns1:" + call.LocalName + "Response soapenv:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:ns1=\""
                    + SecurityElement.Escape(call.NamespaceURI) + "\">"
                    + Call(service, call.LocalName, callArgs.ToArray()) + "</ns1:" + call.LocalName + "Response>";
            }
            catch (Exception exc)
            {
                context.Response.StatusCode = 500;
                body = "<soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>"
                    + SecurityElement.Escape(exc.Message) + "</faultstring></soapenv:Fault>";
            }

            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soapenv:Envelope xmlns:soapenv=\"" + envelopeNs
                + "\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\""
                + " xmlns:soapenc=\"http://schemas.xmlsoap.org/soap/encoding/\"><soapenv:Body>" + body + "</soapenv:Body></soapenv:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Call(string service, string method, string[] args)
        {
            if (service == "pocketDiscoveryService" && method == "getService")
                return "<getServiceReturn xsi:type=\"xsd:string\">" + SecurityElement.Escape(registry.GetService(args[0])) + "</getServiceReturn>";
            if (service == "collaborationService" && method == "getPersonsCollaborationInstances")
                return StringArray(method + "Return", registry.GetPersonsCollaborationInstances(args[0]));
            if (service == "collaborationService" && method == "getAllFilesInCollabInst")
                return StringArray(method + "Return", registry.GetAllFilesInCollabInst(args[0]));

            Slideshow slideshow = registry.GetSlideshow(service);
            if (slideshow == null)
                throw new Exception("No such service: " + service);
            slideshow.Call(method, args);
            return "";
        }

        private static string StringArray(string name, List<string> items)
        {
            StringBuilder xml = new StringBuilder();
            xml.Append("<" + name + " xsi:type=\"soapenc:Array\" soapenc:arrayType=\"xsd:string[" + items.Count + "]\">");
            foreach (string item in items)
                xml.Append("<item xsi:type=\"xsd:string\">" + SecurityElement.Escape(item) + "</item>");
            return xml.Append("</" + name + ">").ToString();
        }
    }
}
