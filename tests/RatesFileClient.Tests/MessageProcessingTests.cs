/*
 * Runs MessageProcessing end to end against the local rates server from stubs/RatesServer: a
 * manual or timed request goes out signed, the signed reply is checked and written into the input
 * folder, and the static ChangeFileXML event reports the new file. Each test gets its own
 * temporary input folder, rates file and free port. The constructor sets up processing and
 * subscribes to the event; Dispose finishes processing, unsubscribes and closes the listeners.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Xunit;

namespace RatesFileClient.Tests
{
    /// <summary>
    /// MessageProcessing with the real wrappers, as RepoFileClient joins it, against the stand-in
    /// rates server (stubs/RatesServer).
    /// </summary>
    public class MessageProcessingTests : IDisposable
    {
        /// <summary>
        /// DOC_DATE 2026-12-13 and DOC_TIME 10:30:00 are what the tests expect in the output name:
        /// rates-20261213_103000.xml.
        /// </summary>
        private const string c_Rates = "<RATES><DOC_REQUISITES DOC_DATE=\"2026-12-13\" DOC_TIME=\"10:30:00\" /><RATE NAME=\"Доллар США\" VALUE=\"92.5140\" /></RATES>";

        private readonly string inputDir = Helpers.TempFolder();
        private readonly string ratesFile = Path.Combine(Helpers.TempFolder(), "rates.xml");
        private readonly string serviceUrl = "http://127.0.0.1:" + Helpers.FreePort() + "/RatesService.asmx";
        private readonly LogCollector log = new LogCollector();
        private readonly MessageProcessing processing = new MessageProcessing();
        private HttpListener server;
        private HttpListener relay;
        private string changedFile;

        public MessageProcessingTests()
        {
            // Log assertions below compare against Russian strings, so the Russian resource file
            // is loaded first.
            ResourceProvider.Init("res_rus.resx");
            MessageProcessing.ChangeFileXML += OnChangeFileXML;
            // InputDir goes through GetFullDirectoryPath so it is absolute and ends in a
            // separator; the tests read files back with the same windows-1251 encoding.
            processing.InitProcessingWithParameters(new MainProcessData
            {
                InputDir = Config.GetFullDirectoryPath(inputDir),
                InputFilesEncoding = "windows-1251",
            });
        }

        public void Dispose()
        {
            processing.Finish();
            // The event is static, so without this the handler would keep this instance subscribed
            // into later tests.
            MessageProcessing.ChangeFileXML -= OnChangeFileXML;
            log.Dispose();
            if (server != null)
                server.Close();
            if (relay != null)
                relay.Close();
        }

        private void OnChangeFileXML(string fileName)
        {
            changedFile = fileName;
        }

        private void StartServer(string rates, string serverPfx)
        {
            // The server reads this file on every request, so it is written before the server
            // starts; the PFX picks the certificate that signs the reply.
            File.WriteAllText(ratesFile, rates);
            server = RatesServer.Program.Start(serviceUrl, ratesFile, serverPfx);
        }

        private bool InitWrappers(string clientSerial, bool isRegisterCallback = false, string callbackUrl = "")
        {
            // RepoCertPath is the server's certificate, and a reply signed with another one is
            // rejected (see ReplySignedByAnotherCertificateIsRejected); isRegisterCallback also
            // opens the callback listener at callbackUrl.
            return processing.InitWrappersWithParameters(
                new WebServiceSettings { ServiceEndPoint = serviceUrl },
                new DigitalSignatureWrapperSettings { UserCertNum = clientSerial, RepoCertPath = Certificates.ServerCer, isUserCert = true },
                isRegisterCallback, callbackUrl);
        }

        /// <summary>
        /// A proxy on the port: notes each request's method and absolute URL, and posts its body on
        /// to the stand-in rates server.
        /// </summary>
        private void StartRelay(int port, List<string> requests)
        {
            relay = new HttpListener();
            relay.Prefixes.Add("http://*:" + port + "/");
            relay.Start();
            new Thread(() =>
            {
                while (relay.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = relay.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    lock (requests)
                        requests.Add(context.Request.HttpMethod + " " + context.Request.RawUrl);
                    var body = new MemoryStream();
                    context.Request.InputStream.CopyTo(body);
                    using (var client = new WebClient())
                    {
                        client.Headers["SOAPAction"] = context.Request.Headers["SOAPAction"];
                        client.Headers["Content-Type"] = context.Request.ContentType;
                        // The body is posted to serviceUrl whatever address was requested, with
                        // SOAPAction and Content-Type copied so the server sees the same SOAP
                        // call.
                        byte[] reply = client.UploadData(serviceUrl, body.ToArray());
                        context.Response.ContentType = client.ResponseHeaders["Content-Type"];
                        context.Response.OutputStream.Write(reply, 0, reply.Length);
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        private string RatesPath(string fileName)
        {
            return Path.Combine(inputDir, fileName);
        }

        [Fact]
        public void ManualRequestWritesTheRatesIntoTheInputFolder()
        {
            StartServer(c_Rates, Certificates.ServerPfx);
            Assert.True(InitWrappers(Certificates.ClientSerial));

            processing.StartManualProcessing();

            string expected = RatesPath("rates-20261213_103000.xml");
            Assert.True(Helpers.WaitFor(() => changedFile != null));
            Assert.Equal(expected, changedFile);
            Assert.Equal(c_Rates, File.ReadAllText(expected, Encoding.GetEncoding("windows-1251")));
        }

        [Fact]
        public void AutomaticProcessingRequestsAtOnce()
        {
            StartServer(c_Rates, Certificates.ServerPfx);
            Assert.True(InitWrappers(Certificates.ClientSerial));

            // The file must appear soon after the start, so the first request is expected not to
            // wait out an interval.
            Assert.True(processing.StartAutomaticProcessing(1));

            Assert.True(Helpers.WaitFor(() => File.Exists(RatesPath("rates-20261213_103000.xml"))));
            processing.StopAutomaticProcessing();
        }

        [Fact]
        public void RequestGoesThroughTheProxy()
        {
            StartServer(c_Rates, Certificates.ServerPfx);
            int proxyPort = Helpers.FreePort();
            var requests = new List<string>();
            StartRelay(proxyPort, requests);
            // rates.invalid is a reserved name that never resolves, so the file can only arrive if
            // the request went through the relay.
            Assert.True(processing.InitWrappersWithParameters(
                new WebServiceSettings { ServiceEndPoint = "http://rates.invalid/RatesService.asmx", isUseProxy = true, ProxyAddress = "127.0.0.1", ProxyPort = proxyPort },
                new DigitalSignatureWrapperSettings { UserCertNum = Certificates.ClientSerial, RepoCertPath = Certificates.ServerCer, isUserCert = true },
                false, ""));

            processing.StartManualProcessing();

            Assert.True(Helpers.WaitFor(() => File.Exists(RatesPath("rates-20261213_103000.xml"))));
            lock (requests)
                Assert.Contains("POST http://rates.invalid/RatesService.asmx", requests);
        }

        #region error paths

        [Fact]
        public void SameRatesTwiceAreNotWrittenAgain()
        {
            StartServer(c_Rates, Certificates.ServerPfx);
            Assert.True(InitWrappers(Certificates.ClientSerial));
            processing.StartManualProcessing();
            // The first file must exist before the second request, whose equal rates are to be
            // logged and leave the folder holding one file.
            Assert.True(Helpers.WaitFor(() => changedFile != null));

            processing.StartManualProcessing();

            Assert.True(log.WaitFor("Полученные котировки совпадают с предыдущими"));
            Assert.Single(Directory.GetFiles(inputDir));
        }

        [Fact]
        public void ReplySignedByAnotherCertificateIsRejected()
        {
            // The reply is signed with the client's own certificate instead of the server's, so it
            // is rejected and nothing is written.
            StartServer(c_Rates, Certificates.ClientPfx);
            Assert.True(InitWrappers(Certificates.ClientSerial));

            processing.StartManualProcessing();

            Assert.True(log.WaitFor("Сертификат подписи клиента или имя субъекта сертификата сервера неизвестны."));
            Assert.Empty(Directory.GetFiles(inputDir));
        }

        [Fact]
        public void RatesWithoutRequisitesAreWrittenAsXmlError()
        {
            // With no DOC_REQUISITES element the file gets the fixed name rates_XMLERROR.xml
            // instead of a date and time.
            StartServer("<RATES><RATE NAME=\"USD\" VALUE=\"92.5140\" /></RATES>", Certificates.ServerPfx);
            Assert.True(InitWrappers(Certificates.ClientSerial));

            processing.StartManualProcessing();

            Assert.True(Helpers.WaitFor(() => File.Exists(RatesPath("rates_XMLERROR.xml"))));
            // Has does not wait: the error is expected to be logged by the time the file exists.
            Assert.True(log.Has("Ошибка при обработке полученного XML-файла котировок."));
        }

        [Fact]
        public void InputFolderThatCannotBeMadeIsLoggedAsWriteError()
        {
            // A plain file stands where a folder of the input path must be, so the folder can't be
            // created and the write fails.
            string blockingFile = Path.Combine(inputDir, "file");
            File.WriteAllText(blockingFile, "");
            processing.InitProcessingWithParameters(new MainProcessData
            {
                InputDir = Config.GetFullDirectoryPath(Path.Combine(blockingFile, "input")),
                InputFilesEncoding = "UTF-8",
            });
            StartServer(c_Rates, Certificates.ServerPfx);
            Assert.True(InitWrappers(Certificates.ClientSerial));

            processing.StartManualProcessing();

            Assert.True(log.WaitFor("Ошибка записи выходного файла. Ошибка "));
        }

        [Fact]
        public void UnknownClientCertificateFailsTheInit()
        {
            // A serial that matches no client certificate makes init fail and log the provider
            // error.
            Assert.False(InitWrappers("0123456789"));

            Assert.True(log.Has("Ошибка при инициализации криптографического провайдера."));
        }

        #endregion

        #region callback

        [Fact]
        public void PushedRatesAreWrittenIntoTheInputFolder()
        {
            string callbackUrl = "http://127.0.0.1:" + Helpers.FreePort() + "/CallbackService.svc";
            Assert.True(InitWrappers(Certificates.ClientSerial, true, callbackUrl));

            // The channel uses BasicHttpBinding at the listener's base address, matching the
            // endpoint that CallBackManager opens.
            var factory = new ChannelFactory<ICallback>(new BasicHttpBinding(), new EndpointAddress(callbackUrl));
            // CallbackService.NotifyChanges returns true whether or not anyone is subscribed.
            Assert.True(factory.CreateChannel().NotifyChanges(Encoding.UTF8.GetBytes(c_Rates)));
            factory.Close();

            // The folder is read without waiting, so the file must be written before NotifyChanges
            // returns; its name is six digits, an underscore, three digits, then .cbf- and the
            // date and time from the requisites.
            string[] files = Directory.GetFiles(inputDir, "*.cbf-20261213_103000.xml");
            Assert.Single(files);
            Assert.Matches(@"^\d{6}_\d{3}\.cbf-", Path.GetFileName(files[0]));
            Assert.Equal(c_Rates, File.ReadAllText(files[0], Encoding.GetEncoding("windows-1251")));
        }

        [Fact]
        public void CallbackOnATakenPortFailsTheInit()
        {
            // Port 0 lets the system pick a free port, and the started listener holds it, so
            // opening the callback host there fails.
            var taken = new TcpListener(IPAddress.Loopback, 0);
            taken.Start();
            try
            {
                string callbackUrl = "http://127.0.0.1:" + ((IPEndPoint)taken.LocalEndpoint).Port + "/CallbackService.svc";

                Assert.False(InitWrappers(Certificates.ClientSerial, true, callbackUrl));

                Assert.True(log.Has("Ошибка регистрации подписчика на сервисе уведомлений!"));
            }
            finally
            {
                taken.Stop();
            }
        }

        #endregion
    }
}
