// Stand-in for the rates server, which can't be had here: answers the SOAP GetActualStatement call
// of RatesFileClient.RatesWebReference.RatesWebService on a loopback URL.
// Usage: mono RatesServer.exe URL RATES_FILE SERVER_PFX
namespace RatesFileClient.RatesServer
{
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography.Pkcs;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public static class Program
    {
        private const string c_Namespace = "http://tempuri.org/";

        static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Usage: mono RatesServer.exe URL RATES_FILE SERVER_PFX");
                return;
            }
            Start(args[0], args[1], args[2]);
            Console.WriteLine("Rates server listens on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on the URL's host and port; every POST is a GetActualStatement call.
        /// </summary>
        public static HttpListener Start(string url, string ratesFile, string serverPfx)
        {
            X509Certificate2 serverCert = new X509Certificate2(serverPfx, "");
            Uri uri = new Uri(url);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    Answer(context, ratesFile, serverCert);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context, string ratesFile, X509Certificate2 serverCert)
        {
            string error = "";
            byte[] reply = null;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNode requestNode = request.SelectSingleNode("//*[local-name()='request']");
                SignedCms signedRequest = new SignedCms();
                signedRequest.Decode(Convert.FromBase64String(requestNode.InnerText));
                signedRequest.CheckSignature(true);

                // The rates file is read on every request, so editing it is a rates change.
                SignedCms signedReply = new SignedCms(new ContentInfo(Encoding.UTF8.GetBytes(File.ReadAllText(ratesFile))), false);
                signedReply.ComputeSignature(new CmsSigner(serverCert) { IncludeOption = X509IncludeOption.EndCertOnly });
                reply = signedReply.Encode();
            }
            catch (Exception e)
            {
                error = e.Message;
                reply = null;
            }

            StringBuilder body = new StringBuilder();
            body.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            body.Append("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>");
            body.Append("<GetActualStatementResponse xmlns=\"" + c_Namespace + "\">");
            body.Append("<GetActualStatementResult>" + System.Security.SecurityElement.Escape(error) + "</GetActualStatementResult>");
            if (reply != null)
            {
                body.Append("<response>" + Convert.ToBase64String(reply) + "</response>");
            }
            body.Append("</GetActualStatementResponse></soap:Body></soap:Envelope>");

            byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
