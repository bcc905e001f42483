/*
 * Fetches a rates document from a web service and saves it as an XML file in the input directory.
 * The file name carries the document's own date and time. The constructor builds the wrappers, a
 * timer and a worker thread. Timer ticks and StartManualProcessing only set a ManualResetEvent,
 * and the worker thread waits on it and runs the signed request, so every polled request runs on
 * that thread. Data pushed through CallbackService is written straight to disk without signature
 * decoding. InitProcessingWithParameters must run before any reply arrives, because writing reads
 * processingData. Log text and new-file notices leave through the static events.
 */
using System;
using System.Text;
using System.Threading;
using System.IO;
using System.Xml;

namespace RatesFileClient
{
    public class MessageProcessing
    {
        /// <summary>
        /// All log output goes through ProcessingInfoReceived; WriteLog passes an empty url and
        /// WriteLogUrl passes a real one.
        /// </summary>
        public delegate void InfoHandler(string info, string url);
        public static event InfoHandler ProcessingInfoReceived;

        public delegate bool ShowTextHandler(string messageData,string messageType);
        public static event ShowTextHandler NeedUserVerification;

        /// <summary>
        /// ChangeFileXML is raised with the full path of each newly written file, and only after
        /// the write succeeded.
        /// </summary>
        public delegate void ChangeFileXMLHandler(string fileName);
        public static event ChangeFileXMLHandler ChangeFileXML;


        #region private members

        private const string c_Delimeter = "-----------------------";

        private const string c_XMLEncodingName = "UTF-8";
        private const string c_NUMEncodingName = "Unicode";

        /// <summary>
        /// Set by InitProcessingWithParameters; supplies the input directory, target encoding and
        /// date-folder flag for every write, and the three directories that CheckDirectories
        /// creates.
        /// </summary>
        private MainProcessData processingData;

        /// <summary>
        /// Assigned as soon as the target path is computed, before any existence check, so it also
        /// holds the path when the write is skipped or fails.
        /// </summary>
        public static string LastFileName;

        private WebServiceWrapper repositoryWrapper;
        private DigitalSignatureWrapper signatureWrapper;
        private CallBackManager callbackWrapper;

        private bool inited = false;
        private bool wrappersInited = false;


        /// <summary>
        /// Base name for files from the polling path; the callback path passes its own timestamp
        /// name to the overload instead.
        /// </summary>
        private static string currentFileName = "rates";
        private static string currentFileExtension = "xml";

        #endregion

        /// <summary>
        /// True only when both InitProcessingWithParameters and a successful
        /// InitWrappersWithParameters have run.
        /// </summary>
        public bool isInited { get { return inited && wrappersInited; } }

        #region class constructors

        /// <summary>
        /// The worker thread starts at once and blocks on evt until the timer or a manual call
        /// signals it.
        /// </summary>
        public MessageProcessing()
        {
            repositoryWrapper = new WebServiceWrapper();
            signatureWrapper = new DigitalSignatureWrapper();
            callbackWrapper = new CallBackManager();

            inited = false;
            wrappersInited = false;

            // This Timer constructor leaves due time and period infinite, so nothing fires until
            // StartAutomaticProcessing calls Change.
            sendTimer = new Timer(ProcessTimer);
            isProcessing = false;
            m_stop = false;

            evt = new ManualResetEvent(false);

            // Finish removes this handler with a new delegate instance; removal still works
            // because delegates compare by target and method.
            CallbackService.CallbackReceived += new CallbackService.CallbackHandler(CallbackService_CallbackReceived);

            workerThread = new Thread(OperationThread);
            workerThread.Start();
        }

        #endregion

        #region public functions

        public void InitProcessingWithParameters(MainProcessData startParams)
        {
            processingData = startParams;
            inited = true;
        }

        /// <summary>
        /// Signature setup runs first because callback registration needs it to sign the URL. A
        /// wrapper that is already initialized is skipped, so a retry after a partial failure
        /// redoes only the failed steps. Any failure logs, clears wrappersInited and returns false.
        /// With isRegisterCallback false, the callback wrapper is left alone and the result is
        /// still true.
        /// </summary>
        public bool InitWrappersWithParameters(WebServiceSettings wsSettings, DigitalSignatureWrapperSettings dsSettings, bool isRegisterCallback, string CallbackUrl)
        {
            string error = string.Empty;

            if (!signatureWrapper.isInited)
            {
                if (!signatureWrapper.Init(dsSettings, out error))
                {
                    WriteLog(ResourceProvider.GetString("CRYPTOFAIL"), error);
                    wrappersInited = false;
                    return false;
                }
                // Init can succeed and still report a warning through error, which is logged
                // before the success line.
                if (!string.IsNullOrEmpty(error))
                {
                    WriteLog(error);
                }
                WriteLog(ResourceProvider.GetString("CRYPTOSUCCESS"));
            }

            if (!repositoryWrapper.isInited)
            {
                if (!repositoryWrapper.Init(wsSettings, out error))
                {
                    WriteLog(ResourceProvider.GetString("WEBSERVICEFAILED"), error);
                    wrappersInited = false;
                    return false;
                }
                WriteLog(ResourceProvider.GetString("WEBSERVICESUCCESS"));
            }

            if (!callbackWrapper.isInited)
            {
                if (isRegisterCallback)
                {
                    byte[] arr = Encoding.UTF8.GetBytes(CallbackUrl);
                    arr = signatureWrapper.CreateSignedData(arr, out error);
                    if (arr == null)
                    {
                        WriteLog(ResourceProvider.GetString("CALLBACKFAIL"), error);
                        wrappersInited = false;
                        return false;
                    }

                    // The local listener registers first; because of the short-circuit, the signed
                    // URL reaches the server only if that succeeded.
                    if (!callbackWrapper.RegisterCallback(CallbackUrl, out error) || !repositoryWrapper.RegisterCallbackOnServer(arr, out error))
                    {
                        WriteLog(ResourceProvider.GetString("CALLBACKFAIL"), error);
                        wrappersInited = false;
                        return false;
                    }
                    WriteLog(ResourceProvider.GetString("CALLBACKSUCCESS"), CallbackUrl);
                }
            }

            wrappersInited = true;
            return true;
        }

        /// <summary>
        /// Logs the enum name even for a value that matches no case; wrappersInited is left
        /// unchanged.
        /// </summary>
        public void DeInitWrapper(WrapperType typeOfWrapper)
        {
            switch (typeOfWrapper)
            {
                case WrapperType.WEB_SERVICE:
                    repositoryWrapper.DeInit();
                    break;
                case WrapperType.DIGITAL_SIGNATURE:
                    signatureWrapper.DeInit();
                    break;
                case WrapperType.CALLBACK_SERVICE:
                    callbackWrapper.UnRegisterCallback();
                    break;
            }
            WriteLog(ResourceProvider.GetString("WRAPPERUNREGISTERED"), typeOfWrapper.ToString());
        }

        /// <summary>
        /// The interval is in minutes: 5 gives a period of 300000 ms. A due time of 0 runs the
        /// first request immediately. Any exception from Change, such as one for a negative period,
        /// makes this return false.
        /// </summary>
        public bool StartAutomaticProcessing(int queryInterval)
        {
            try
            {
                sendTimer.Change(0, queryInterval * 1000 * 60);
                WriteLog(ResourceProvider.GetString("TIMERACTION"), ResourceProvider.GetString("STARTED"));
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only suspends the timer; StartAutomaticProcessing can restart it later.
        /// </summary>
        public void StopAutomaticProcessing()
        {
            sendTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Only signals the worker thread, so true means the request was queued, not that it
        /// finished.
        /// </summary>
        public bool StartManualProcessing()
        {
            ProcessTimer(null);
            return true;
        }

        /// <summary>
        /// Resetting right after the wake-up merges several signals that arrived during one request
        /// into a single later run.
        /// </summary>
        private void OperationThread(Object o)
        {
            while (!m_stop)
            {
                evt.WaitOne(Timeout.Infinite);
                evt.Reset();
                ProcessRequest();
            }
        }
        /// <summary>
        /// Unsubscribes first so no callback arrives during teardown, then stops the timer and
        /// worker before the wrappers are released.
        /// </summary>
        public void Finish()
        {
            CallbackService.CallbackReceived -= new CallbackService.CallbackHandler(CallbackService_CallbackReceived);
            sendTimer.Dispose();
            try
            {
                workerThread.Abort();
            }
            catch { }
            repositoryWrapper.DeInit();
            signatureWrapper.DeInit();
            callbackWrapper.UnRegisterCallback();
        }
        #endregion

        #region ====   Timer start/stop & dead processing   ====

        Timer sendTimer;
        Thread workerThread;
        ManualResetEvent evt;
        /// <summary>
        /// Timer action
        /// </summary>
        /// <param name="o">state Object</param>
        private void ProcessTimer(Object o)
        {
            // Runs on a thread-pool thread for timer ticks; setting the event keeps the network
            // work on the worker thread.
            evt.Set();
        }

        #endregion

        #region Callback service
        /// <summary>
        /// The file name comes from the local time: 14:05:09.123 gives "140509_123" with extension
        /// "cbf", to which WriteInputFile later adds the rates stamp and ".xml".
        /// </summary>
        private void CallbackService_CallbackReceived(byte[] inputData)
        {
            WriteLog(ResourceProvider.GetString("CALLBACKDATARECEIVED"));
            ProcessReplyData(inputData, DateTime.Now.ToString("HHmmss_fff"), "cbf");
        }
        #endregion

        #region Execution functions

        /// <summary>
        /// Prevents a second ProcessRequest from starting while one is running; every exit path
        /// below sets it back to false.
        /// </summary>
        private bool isProcessing;

        private bool m_stop;


        /// <summary>
        /// Signs a fixed request text, sends it, and passes the signed reply to ProcessReplyData
        /// for decoding and writing. Any exception, whatever stage it comes from, is logged under
        /// SIGNERROR.
        /// </summary>
        private void ProcessRequest()
        {
            //Not many requests at the same time!
            if (isProcessing)
            {
                return;
            }
            isProcessing = true;
            string error = string.Empty;
            try
            {
                byte[] arr = Encoding.UTF8.GetBytes("give me rates");
                arr = signatureWrapper.CreateSignedData(arr, out error);
                if (arr == null)
                {
                    WriteLog(ResourceProvider.GetString("SIGNERROR"), error);
                    isProcessing = false;
                    return;
                }

                
                byte[] replyBytes = repositoryWrapper.SendSignedDocument(arr, out error);
                
                // A null reply means the send failed; the wrapper's error text is logged.
                if (replyBytes == null)
                {
                    WriteLog(ResourceProvider.GetString("DECODINGERROR"), error);
                    isProcessing = false;
                    return;
                }

                ProcessReplyData(replyBytes);
            }
            catch (Exception ex)
            {
                error = ex.ToString();
                WriteLog(ResourceProvider.GetString("SIGNERROR"), error);
                isProcessing = false;
                return;
            }
            isProcessing = false;
        }

        /// <summary>
        /// A non-empty error aborts even if decoded bytes came back, and the decoded bytes are
        /// saved under the base name "rates".
        /// </summary>
        private void ProcessReplyData(byte[] replyBytes)
        {
            string error = string.Empty;
            if (replyBytes == null)
            {
                WriteLog(ResourceProvider.GetString("DECODINGERROR"), error);
                return;
            }
            // Декодирование полученного пакета.
            byte[] dataBytes = signatureWrapper.DecodeSignedData(replyBytes, out error);
            if (!string.IsNullOrEmpty(error))
            {
                WriteLog(ResourceProvider.GetString("DECODINGERROR"), error);
                return;
            }

            WriteInputFile(processingData.InputDir, currentFileName, dataBytes, processingData.InputFilesEncoding, processingData.isRollDate, out error);
            if (!string.IsNullOrEmpty(error))
            {
                WriteLog(ResourceProvider.GetString("WRITEERROR"), error);
            }
        }

        /// <summary>
        /// Takes the first DOC_REQUISITES element anywhere in the document and joins its DOC_DATE
        /// and DOC_TIME with "_". Malformed XML, a missing element or a missing attribute throws,
        /// and WriteInputFile catches it.
        /// </summary>
        private string GetRatesUpdateTime(string ratesXML)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(ratesXML);

            XmlNode documentNode = document.SelectSingleNode("//DOC_REQUISITES");
            return documentNode.Attributes["DOC_DATE"].Value + "_" + documentNode.Attributes["DOC_TIME"].Value;
        }


        /// <summary>
        /// The callback variant writes the raw bytes without signature decoding, using name + "." +
        /// extension as the base name.
        /// </summary>
        private void ProcessReplyData(byte[] replyBytes, string currentFileName, string currentFileExtension)
        {
            string error = string.Empty;

            if (!string.IsNullOrEmpty(error))
            {
                WriteLog(ResourceProvider.GetString("DECODINGERROR"), error);
                return;
            }

            if (replyBytes != null)
            {
                WriteInputFile(processingData.InputDir, currentFileName + "." + currentFileExtension, replyBytes, processingData.InputFilesEncoding, processingData.isRollDate, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    WriteLog(ResourceProvider.GetString("WRITEERROR"), error);
                    return;
                }
            }
            else
            {
                WriteLog(ResourceProvider.GetString("NODATAFORWRITE"));
            }


        }

        
        // Запись входного файла.
        private void WriteInputFile(string inputDir, string fileName, byte[] contentData, string encodingName, bool isControlDate, out string error)
        {
            // The bytes are read as UTF-8 and re-encoded into encodingName before being turned
            // into a string. An unknown encoding name throws, which ends up in error with the line
            // breaks removed so the log entry stays on one line.
            error = string.Empty;
            string unicodeString = string.Empty;
            try
            {
                contentData = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding(encodingName), contentData);
                unicodeString = Encoding.GetEncoding(encodingName).GetString(contentData);
            }
            catch (Exception ex)
            {
                error = ex.Message.Replace("\r\n", "");
                return;
            }

            string ratesTimeUpdate = "";

            try
            {
                // A parse failure is logged but the file is still written, with an error suffix
                // instead of a timestamp.
                ratesTimeUpdate = GetRatesUpdateTime(unicodeString);
            }
            catch (Exception exc)
            {
                WriteLog(ResourceProvider.GetErrorString("XML_RATES_FORMAT_ERROR"), exc.Message);
            }

            // A DOC_TIME of "12:30:00" becomes "123000", and dashes in DOC_DATE are removed the
            // same way; the suffix becomes "-" + date + "_123000". A failed parse gives
            // "_XMLERROR".
            if (ratesTimeUpdate == "") ratesTimeUpdate = "_XMLERROR";
            else ratesTimeUpdate = "-" + RemoveInvalidFileNameChars(ratesTimeUpdate.Replace("-","").Replace(":", ""));

            // Plain string concatenation, so the directory string must end with a separator.
            // Polling output looks like "rates-<date>_123000.xml".
            var inputFileName = string.Format("{0}{1}", GetDirectory(inputDir, isControlDate),  fileName + ratesTimeUpdate + ".xml");




            LastFileName = inputFileName;
            // GetDirectory has already tried to create the folder and ignored errors; this check
            // is what reports a creation failure through error.
            if (!Directory.Exists(Path.GetDirectoryName(inputFileName)))
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(inputFileName));
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                    return;
                }
            }

            // An existing file means rates with the same timestamp were already saved, so nothing
            // is written and ChangeFileXML is not raised. Two unparsable replies with the same
            // base name collide the same way through "_XMLERROR".
            if (File.Exists(inputFileName))
            {
                WriteLog(ResourceProvider.GetErrorString("XML_RATES_NOT_CHANGE"));
                return;
            }
            
            WriteLog(ResourceProvider.GetString("FILEWRITE"), Path.GetFileName(inputFileName));
            try
            {
                File.WriteAllText(Path.GetFullPath(inputFileName), unicodeString, Encoding.GetEncoding(encodingName));
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return;
            }

            OnChangeFileXML(inputFileName);

        }

        /// <summary>
        /// Drops every character that Path.GetInvalidFileNameChars lists, so "a/b" becomes "ab";
        /// valid characters keep their order.
        /// </summary>
        private static string RemoveInvalidFileNameChars(string value)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (Array.IndexOf(invalid, c) < 0)
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static void OnChangeFileXML(string filename)
        {
            if (ChangeFileXML != null)
            {
                ChangeFileXML(filename);
            }
        }


        /// <summary>
        /// Creates the output, input and sent directories in that order and stops at the first
        /// failure, logging the directory that failed.
        /// </summary>
        private bool CheckDirectories()
        {
            try
            {
                if (!Directory.Exists(processingData.OutputDir))
                    Directory.CreateDirectory(processingData.OutputDir);
            }
            catch
            {
                WriteLog(ResourceProvider.GetString("DIRECTORYCHECKERROR"), processingData.OutputDir);
                return false;
            }
            try
            {
                if (!Directory.Exists(processingData.InputDir))
                    Directory.CreateDirectory(processingData.InputDir);
            }
            catch
            {
                WriteLog(ResourceProvider.GetString("DIRECTORYCHECKERROR"), processingData.InputDir);
                return false;
            }
            try
            {
                if (!Directory.Exists(processingData.SentDir))
                    Directory.CreateDirectory(processingData.SentDir);
            }
            catch
            {
                WriteLog(ResourceProvider.GetString("DIRECTORYCHECKERROR"), processingData.SentDir);
                return false;
            }

            return true;
        }

        /// <summary>
        /// With isControlDate, a subfolder named after the local date in the "yyyy_MM_dd" pattern
        /// is appended with a trailing backslash. Creation errors are swallowed here and surface
        /// later in WriteInputFile.
        /// </summary>
        private string GetDirectory(string dirName, bool isControlDate)
        {
            var directory = string.Format("{0}{1}", Config.GetFullDirectoryPath(dirName), isControlDate ? (DateTime.Now.ToString("yyyy_MM_dd") + "\\") : "");

            if (!Directory.Exists(directory))
            {
                try
                {
                    Directory.CreateDirectory(directory);
                }
                catch
                {
                }
            }

            return directory;
        }

        #endregion

        #region Writing to log function

        /// <summary>
        /// Calls with only a format string bind here with an empty args array. Nothing happens when
        /// no handler is subscribed.
        /// </summary>
        private void WriteLog(string s, params object[] args)
        {
            if (ProcessingInfoReceived != null)
                ProcessingInfoReceived(String.Format(s, args), "");
        }

        private void WriteLog(string s, object arg0)
        {
            if (ProcessingInfoReceived != null)
                ProcessingInfoReceived(String.Format(s, arg0), "");

        }

        /// <summary>
        /// Passes the text unformatted, so braces in it need no escaping.
        /// </summary>
        private void WriteLogUrl(string s, string url)
        {
            if (ProcessingInfoReceived != null)
                ProcessingInfoReceived(s, url);

        }

        private void WriteDelimeterToLog()
        {
            WriteLog(c_Delimeter);
        }

        #endregion
    }
}
