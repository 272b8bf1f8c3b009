// Stands in for the company's web server (IIS hosting DispatchService.asmx and the APK download):
// an HttpListener on 127.0.0.1 answering SOAP 1.1 document/literal calls with the proxy's own mapping.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BririVio.Dispatch;

namespace DispatchServer
{
    public class Server
    {
        public const string ServicePath = "/dispatch/DispatchService.asmx";
        public const string ApkPath = "/dispatch/AttachFiles/dispatch.apk";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        public Service Service { get; }
        public Data Data { get { return Service.Data; } }
        public string Url { get; private set; }

        HttpListener listener;
        readonly Dictionary<string, Call> calls = new Dictionary<string, Call>();

        class Call
        {
            public MethodInfo Target;
            public XmlSerializer Request, Response;
            public bool HasHeader, IsVoid;
        }

        public Server(string dataFile = null)
        {
            Service = new Service(Data.Load(dataFile ?? FileNextToExe("data.json")));
        }

        static string FileNextToExe(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            return File.Exists(path) ? path : Path.Combine(Path.GetDirectoryName(typeof(Server).Assembly.Location), name);
        }

        /// <summary>Starts listening on 127.0.0.1 (port 0: a free one) and returns the service URL.</summary>
        public string Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true, Name = "DispatchServer" }.Start(listener);
            return Url = "http://127.0.0.1:" + port + ServicePath;
        }

        public void Stop()
        {
            if (listener == null) return;
            listener.Close();
            listener = null;
        }

        void Loop(object state)
        {
            var l = (HttpListener)state;
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); }
                catch (Exception) { return; }   // stopped
                try { Handle(ctx); }
                catch (Exception e) { Console.Error.WriteLine("DispatchServer: " + e); }
                finally { try { ctx.Response.Close(); } catch (Exception) { } }
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod == "POST" && string.Equals(path, ServicePath, StringComparison.OrdinalIgnoreCase))
                Soap(ctx);
            else if (ctx.Request.HttpMethod == "GET" && string.Equals(path, ApkPath, StringComparison.OrdinalIgnoreCase))
                Write(ctx, 200, "application/vnd.android.package-archive", File.ReadAllBytes(FileNextToExe("dispatch.apk")));
            else
                Write(ctx, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("not found"));
        }

        static void Write(HttpListenerContext ctx, int status, string contentType, byte[] bytes)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        void Soap(HttpListenerContext ctx)
        {
            byte[] reply;
            int status = 200;
            try
            {
                string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
                Call call = Find(action.Substring(action.LastIndexOf('/') + 1));
                var doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("s", SoapNs);
                var body = doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                if (body == null) throw new Exception("请求中没有 soap:Body");
                object[] args = (object[])call.Request.Deserialize(new XmlNodeReader(body));
                CredentialSoapHeader header = null;
                var h = doc.SelectSingleNode("/s:Envelope/s:Header/*[local-name()='CredentialSoapHeader']", ns);
                if (call.HasHeader && h != null)
                    header = (CredentialSoapHeader)new XmlSerializer(typeof(CredentialSoapHeader)).Deserialize(new XmlNodeReader(h));
                object result;
                lock (Service)
                {
                    Service.Header = header;
                    try { result = call.Target.Invoke(Service, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                    finally { Service.Header = null; }
                }
                reply = Envelope(w => call.Response.Serialize(w, call.IsVoid ? new object[0] : new[] { result }));
            }
            catch (Exception e)
            {
                status = 500;
                reply = Envelope(w =>
                {
                    w.WriteStartElement("soap", "Fault", SoapNs);
                    w.WriteElementString("faultcode", "soap:Server");
                    w.WriteElementString("faultstring", e.Message);
                    w.WriteElementString("detail", "");
                    w.WriteEndElement();
                });
            }
            Write(ctx, status, "text/xml; charset=utf-8", reply);
        }

        /// <summary>The mapping of a method, read from the client proxy's method of that name.</summary>
        Call Find(string name)
        {
            lock (calls)
            {
                Call call;
                if (calls.TryGetValue(name, out call)) return call;
                var proxy = typeof(DispatchService).GetMethods().FirstOrDefault(m => m.Name == name && m.IsDefined(typeof(SoapDocumentMethodAttribute), false));
                if (proxy == null) throw new Exception("服务器无法识别 SOAPAction: " + name);
                var ps = proxy.GetParameters();
                var target = typeof(Service).GetMethod(name, ps.Select(p => p.ParameterType).ToArray());
                if (target == null) throw new Exception("服务器未实现方法: " + name);
                var sdm = (SoapDocumentMethodAttribute)proxy.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false)[0];
                var importer = new XmlReflectionImporter();
                var request = importer.ImportMembersMapping(
                    string.IsNullOrEmpty(sdm.RequestElementName) ? name : sdm.RequestElementName, sdm.RequestNamespace,
                    ps.Select(p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType, XmlAttributes = new XmlAttributes(p) }).ToArray(),
                    true);
                bool isVoid = proxy.ReturnType == typeof(void);
                var result = isVoid ? new XmlReflectionMember[0] : new[] {
                    new XmlReflectionMember { MemberName = name + "Result", MemberType = proxy.ReturnType, XmlAttributes = new XmlAttributes(proxy.ReturnTypeCustomAttributes) } };
                var response = importer.ImportMembersMapping(
                    string.IsNullOrEmpty(sdm.ResponseElementName) ? name + "Response" : sdm.ResponseElementName, sdm.ResponseNamespace, result, true);
                call = new Call
                {
                    Target = target,
                    // one mapping per FromMappings: Mono fails on two mappings with members of the same type
                    Request = XmlSerializer.FromMappings(new XmlMapping[] { request })[0],
                    Response = XmlSerializer.FromMappings(new XmlMapping[] { response })[0],
                    HasHeader = proxy.IsDefined(typeof(SoapHeaderAttribute), false),
                    IsVoid = isVoid,
                };
                calls[name] = call;
                return call;
            }
        }

        static byte[] Envelope(Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, XmlSchema.InstanceNamespace);
                w.WriteAttributeString("xmlns", "xsd", null, XmlSchema.Namespace);
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return ms.ToArray();
        }
    }
}
