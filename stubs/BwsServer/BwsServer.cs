// Stand-in for the device-management server's web services, the ones RealmLib (001) calls through
// the BWSProxy client (003). It listens on 127.0.0.1 at the port given on its command line, speaks
// HTTPS with TLS 1.0 (the client forces it) on a self-signed certificate made at start with openssl,
// takes SOAP 1.1 document/literal posts to /enterprise/admin/util/ws (getAuthenticators,
// getEncodedUsername) and /enterprise/admin/ws (the rest; HTTP Basic with the encoded user name and
// the password, checked against the seed's accounts), and answers them from the in-memory store
// (Store.cs) loaded from the seed file.
// Usage: mono BwsServer.exe <port> <seed.xml>
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace BwsServer
{
    public static class Program
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string CorePath = "/enterprise/admin/ws";
        private const string UtilPath = "/enterprise/admin/util/ws";
        private static readonly string[] UtilOperations = { "GetAuthenticatorsRequest", "GetEncodedUsernameRequest" };
        private static readonly Dictionary<Type, XmlSerializer> Serializers = new Dictionary<Type, XmlSerializer>();
        private static X509Certificate2 certificate;
        private static Store store;

        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono BwsServer.exe <port> <seed.xml>");
                return 2;
            }
            store = new Store(XDocument.Load(args[1]).Root);
            certificate = MakeCertificate();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on https://127.0.0.1:{0}{1} and {2}", port, CorePath, UtilPath);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static X509Certificate2 MakeCertificate()
        {
            string dir = Path.Combine(Path.GetTempPath(), "bwsserver-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            try
            {
                OpenSsl(dir, "req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=127.0.0.1 " +
                    "-addext subjectAltName=IP:127.0.0.1,DNS:localhost -keyout key.pem -out cert.pem");
                // Mono reads PKCS#12 files only in the old format
                OpenSsl(dir, "pkcs12 -export -in cert.pem -inkey key.pem -out cert.pfx -passout pass:bws " +
                    "-certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1");
                return new X509Certificate2(File.ReadAllBytes(Path.Combine(dir, "cert.pfx")), "bws");
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        private static void OpenSsl(string dir, string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo("openssl", arguments)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    throw new InvalidOperationException("openssl " + arguments + ": " + error);
                }
            }
        }

        // One connection: TLS, then HTTP/1.1 requests until the client closes it or asks to.
        private static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (SslStream ssl = new SslStream(client.GetStream(), false))
                {
                    ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls, false);
                    string head;
                    while ((head = ReadHead(ssl)) != null)
                    {
                        string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        string[] requestLine = lines[0].Split(' ');
                        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        foreach (string line in lines.Skip(1).Where(l => l.IndexOf(':') > 0))
                        {
                            headers[line.Substring(0, line.IndexOf(':')).Trim()] = line.Substring(line.IndexOf(':') + 1).Trim();
                        }
                        if (string.Equals(Header(headers, "Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
                        {
                            Write(ssl, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                        }
                        byte[] body = ReadBody(ssl, headers);
                        bool close = requestLine.Length < 3 || requestLine[2] == "HTTP/1.0" ||
                            string.Equals(Header(headers, "Connection"), "close", StringComparison.OrdinalIgnoreCase);
                        Respond(ssl, requestLine[0], requestLine.Length > 1 ? requestLine[1] : "", headers, body, close);
                        if (close)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("connection ended: " + e.Message);
            }
        }

        private static string Header(Dictionary<string, string> headers, string name)
        {
            string value;
            return headers.TryGetValue(name, out value) ? value : "";
        }

        private static string ReadHead(Stream s)
        {
            List<byte> bytes = new List<byte>();
            while (bytes.Count < 4 || bytes[bytes.Count - 4] != '\r' || bytes[bytes.Count - 3] != '\n' ||
                   bytes[bytes.Count - 2] != '\r' || bytes[bytes.Count - 1] != '\n')
            {
                int b = s.ReadByte();
                if (b < 0)
                {
                    return null;
                }
                bytes.Add((byte)b);
            }
            return Encoding.ASCII.GetString(bytes.ToArray(), 0, bytes.Count - 4);
        }

        private static byte[] ReadBody(Stream s, Dictionary<string, string> headers)
        {
            MemoryStream body = new MemoryStream();
            int length;
            // Only Content-Length gives a body here, whereas an HTTP/1.1 server must also accept
            // Transfer-Encoding: chunked. A chunked body is read as empty, so the SOAP parse fails
            // with a 500 fault, and its chunk lines are then taken as the next request head.
            Copy(s, body, int.TryParse(Header(headers, "Content-Length"), out length) ? length : 0);
            return body.ToArray();
        }

        private static void Copy(Stream from, Stream to, int count)
        {
            byte[] buffer = new byte[8192];
            while (count > 0)
            {
                int read = from.Read(buffer, 0, Math.Min(buffer.Length, count));
                if (read <= 0)
                {
                    throw new IOException("connection closed in a request body");
                }
                to.Write(buffer, 0, read);
                count -= read;
            }
        }

        private static void Respond(Stream s, string method, string path, Dictionary<string, string> headers, byte[] body, bool close)
        {
            bool core = path == CorePath;
            if (method != "POST" || !(core || path == UtilPath))
            {
                Send(s, "404 Not Found", null, "text/plain", Encoding.ASCII.GetBytes("no such service: " + method + " " + path), close);
            }
            else if (core && !store.CheckCredentials(Header(headers, "Authorization")))
            {
                Send(s, "401 Unauthorized", "WWW-Authenticate: Basic realm=\"enterprise/admin\"\r\n", "text/plain",
                    Encoding.ASCII.GetBytes("unauthorized"), close);
            }
            else
            {
                byte[] answer;
                string status = "200 OK";
                try
                {
                    answer = Soap(body, core);
                }
                catch (Exception e)
                {
                    Exception inner = e is TargetInvocationException ? e.InnerException : e;
                    Console.Error.WriteLine(inner);
                    status = "500 Internal Server Error";
                    answer = Envelope(w =>
                    {
                        w.WriteStartElement("soap", "Fault", SoapNs);
                        w.WriteElementString("faultcode", "soap:Server");
                        w.WriteElementString("faultstring", inner.Message);
                        w.WriteEndElement();
                    });
                }
                Send(s, status, null, "text/xml; charset=utf-8", answer, close);
            }
        }

        private static void Send(Stream s, string status, string extraHeaders, string contentType, byte[] content, bool close)
        {
            // No Date header is sent, whereas an HTTP server with a clock must send one on its 2xx
            // and 4xx answers.
            string head = "HTTP/1.1 " + status + "\r\n" + extraHeaders + "Content-Type: " + contentType + "\r\n" +
                "Content-Length: " + content.Length + "\r\n" + (close ? "Connection: close\r\n" : "") + "\r\n";
            Write(s, Encoding.ASCII.GetBytes(head).Concat(content).ToArray());
        }

        private static void Write(Stream s, byte[] bytes)
        {
            s.Write(bytes, 0, bytes.Length);
            s.Flush();
        }

        // The body's one element names the request type (BWSProxy's class of that name); the store's
        // method taking that type answers it, and the answer is written under its class name.
        private static byte[] Soap(byte[] body, bool core)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(body));
            XmlElement soapBody = doc.DocumentElement == null ? null : doc.DocumentElement["Body", SoapNs];
            XmlElement request = soapBody == null ? null : soapBody.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (request == null)
            {
                throw new InvalidOperationException("no SOAP body");
            }
            MethodInfo operation = typeof(Store).GetMethods().FirstOrDefault(m =>
                m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.Name == request.LocalName &&
                request.NamespaceURI == Store.Ns);
            if (operation == null || core == UtilOperations.Contains(request.LocalName))
            {
                throw new InvalidOperationException("no operation " + request.LocalName + " at this address");
            }
            object input = Serializer(operation.GetParameters()[0].ParameterType).Deserialize(new XmlNodeReader(request));
            object output = operation.Invoke(store, new[] { input });
            return Envelope(w => Serializer(output.GetType()).Serialize(w, output));
        }

        private static XmlSerializer Serializer(Type type)
        {
            lock (Serializers)
            {
                XmlSerializer serializer;
                if (!Serializers.TryGetValue(type, out serializer))
                {
                    serializer = new XmlSerializer(type, new XmlRootAttribute(type.Name) { Namespace = Store.Ns });
                    Serializers.Add(type, serializer);
                }
                return serializer;
            }
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }
    }
}
