/*
 * Drives the main form of a client that requests rates files. At startup it fills the callback IP
 * list, loads config.xml into the parameters field and the controls, picks language resources from
 * the loaded Language, and subscribes to the static MessageProcessing events. The manual button
 * and the Automatic checkbox both copy directories and encodings into processingData and re-create
 * the processing wrappers. Only the wrappers whose controls were flagged through their Tag by
 * configMaybeChanged are dropped before processing starts. The Save buttons copy the controls back
 * into parameters and write config.xml. WriteLog and SetLink can be called from any thread and
 * marshal their work to the UI thread.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.ServiceModel;
using System.Net.Sockets;
using System.Net;
using System.Net.Security;
using RichTextBoxLinks;
using System.Diagnostics;

namespace RatesFileClient
{
    public partial class RepoFileClient : Form
    {
        /// <summary>
        /// Settings read from config.xml; LoadCfg replaces this whole value when the config loads,
        /// and btnWriteCfg_Click writes it back field by field before saving.
        /// </summary>
        private ParametersStruct parameters;

        /// <summary>
        /// Set by configMaybeChanged from the sender's Tag ("webservice", "crypto", "callback");
        /// InitWrappers reads each flag, drops that wrapper from processingModule and clears the
        /// flag.
        /// </summary>
        bool isWebServiceConfigChanged;
        bool isCryptoConfigChanged;
        bool isCallbackConfigChanged;

        bool isShowBeforeSend;

        /// <summary>
        /// Set first in FormClosing; from then on WriteLog still writes to Logger but no longer
        /// touches tbLog.
        /// </summary>
        bool isClosing;

        /// <summary>
        /// Holds the directories and encodings that DoConfigSnapshotForMessageProcessing copies
        /// from the controls; it is created in the constructor before StartAutoRequest can use it.
        /// </summary>
        MainProcessData processingData;

        /// <summary>
        /// A single dialog reused for every NeedUserVerification request; SetLanguage also relabels
        /// it.
        /// </summary>
        FileDataText showData;

        MessageProcessing processingModule;

        /// <summary>
        /// The order of steps matters here. showData must exist before SetLanguage, which calls
        /// showData.SetLanguage. The IP list is filled before LoadCfg so the saved callback IP can
        /// be selected. ResourceProvider is initialised only after LoadCfg, because the language
        /// comes from the config.
        /// </summary>
        public RepoFileClient()
        {
            InitializeComponent();
            showData = new FileDataText();

            // GetIP returns IPv4 addresses only; each one becomes a list item and the first is the
            // default selection, which LoadCfg may then replace.
            string[] ips = GetIP();

            if (ips != null)
            {
                for (int i = 0; i < ips.Length; i++)
                {
                    cbCallbackIP.Items.Add(ips[i]);
                }

                if (cbCallbackIP.Items.Count > 0)
                {
                    cbCallbackIP.SelectedItem = cbCallbackIP.Items[0];
                }
            }

            // If LoadCfg fails, this default value stays, and its Language then decides the
            // resources.
            parameters = new ParametersStruct();
            bool result = LoadCfg();
            string lang = parameters.Language;

            // Only "ENG" selects the English resources; any other value, including empty or null,
            // falls to the Russian file.
            switch (lang)
            {
                case "ENG":
                    ResourceProvider.Init("res_eng.resx");
                    break;
                default:
                    ResourceProvider.Init("res_rus.resx");
                    break;
            }
            SetLanguage();
            
            // The load result is logged here and not inside LoadCfg, because WriteLog's text comes
            // from ResourceProvider, which was not ready during the load.
            if (result)
            {
                WriteLog(ResourceProvider.GetString("CONFIGLOADSUCCESS"));
            }
            else
            {
                WriteLog(ResourceProvider.GetString("CONFIGLOADFAIL"));
            }

            processingModule = new MessageProcessing();
            // These are static events, so the handlers are attached to the class-wide
            // MessageProcessing and not to the processingModule instance.
            MessageProcessing.NeedUserVerification += ShowTextToUser;
            MessageProcessing.ProcessingInfoReceived += WriteLog;
            MessageProcessing.ChangeFileXML += MessageProcessing_ChangeFileXML;

            // If the config checked neither radio button, the user certificate becomes the
            // default; if either was checked, rbUserCert keeps its state (machine checked →
            // rbUserCert stays false).
            rbUserCert.Checked = rbUserCert.Checked || rbMachineCert.Checked ? rbUserCert.Checked : true;

            ManageButtons(false);

            // Falls back to the first item, "Unicode", when the config's encoding matched no list
            // item and left the combo unselected.
            cbEncodingIn.SelectedIndex = (cbEncodingIn.SelectedItem == null) ? 0 : cbEncodingIn.SelectedIndex;
            cbEncodingOut.SelectedIndex = (cbEncodingOut.SelectedItem == null) ? 0 : cbEncodingOut.SelectedIndex;

            // LoadCfg set control values, which fired configMaybeChanged and raised these flags;
            // clearing them keeps the first InitWrappers from dropping wrappers that were never
            // built.
            isCallbackConfigChanged = false;
            isWebServiceConfigChanged = false;
            isCryptoConfigChanged = false;

            // SetLink depends on parameters.InputDir from the config to find the newest rates
            // file.
            SetLink();
            processingData = new MainProcessData();
            if (parameters.isAutomatic)
            {
                StartAutoRequest();
            }
        }

        /// <summary>
        /// Raised by MessageProcessing when the rates file changes; SetLink moves itself onto the
        /// UI thread if needed, then the sound plays.
        /// </summary>
        private void MessageProcessing_ChangeFileXML(string fileName)
        {
            SetLink();
            PlayIncomingSound();
        }

        /// <summary>
        /// Resolves the host's own name and keeps only InterNetwork (IPv4) entries, growing the
        /// array one slot per match. For example, two IPv6 and one IPv4 address give a one-element
        /// array; no IPv4 gives an empty array.
        /// </summary>
        public string[] GetIP()
        {
            string strHostName = System.Net.Dns.GetHostName();

            IPAddress[] ips = System.Net.Dns.GetHostAddresses(strHostName);

            string[] addresses = new string[0];

            for (int i = 0; i < ips.Length; i++)
            {
                if (ips[i].AddressFamily == AddressFamily.InterNetwork)
                {
                    
                    Array.Resize<string>(ref addresses, addresses.Length + 1);
                    addresses[addresses.Length - 1] = ips[i].ToString();
                }
            }

            return addresses;
        }

        private void btnSetInput_Click(object sender, EventArgs e)
        {
            if (fbDialogMain.ShowDialog() == DialogResult.OK)
            {
                tbInput.Text = fbDialogMain.SelectedPath;
            }
        }

        private void btnSetOutput_Click(object sender, EventArgs e)
        {
            if (fbDialogMain.ShowDialog() == DialogResult.OK)
            {
                tbOutput.Text = fbDialogMain.SelectedPath;
            }
        }

        private void btnSetSent_Click(object sender, EventArgs e)
        {
            if (fbDialogMain.ShowDialog() == DialogResult.OK)
            {
                tbSent.Text = fbDialogMain.SelectedPath;
            }
        }

        private void btnLoadCert_Click(object sender, EventArgs e)
        {
            // The bool tells the picker whether to use the user store; writing tbCertNum fires
            // configMaybeChanged with Tag "crypto".
            tbCertNum.Text = DigitalSignatureWrapper.PickCertificateSubjectName(rbUserCert.Checked);
        }

        /// <summary>
        /// Snapshots settings, then builds wrappers. If that fails it returns before the controls
        /// are locked. Otherwise it locks the settings and starts the timer with nudTimerInterval's
        /// value, which the designer limits to 1–60.
        /// </summary>
        private void StartAutoRequest()
        {
            DoConfigSnapshotForMessageProcessing(true);

            if (!InitWrappers())
            {
                return;
            }

            ManageButtons(true);

            processingModule.InitProcessingWithParameters(processingData);
            processingModule.StartAutomaticProcessing(Convert.ToInt32(nudTimerInterval.Value));
        }

        /// <summary>
        /// isStart true disables every editable settings control so nothing changes while automatic
        /// requests run; false re-enables them.
        /// </summary>
        private void ManageButtons(bool isStart)
        {
            tbInput.Enabled = !isStart;
            tbOutput.Enabled = !isStart;
            tbSent.Enabled = !isStart;
            nudTimerInterval.Enabled = !isStart;
            cbEncodingIn.Enabled = !isStart;
            cbEncodingOut.Enabled = !isStart;
            btnLoadCert.Enabled = !isStart;
            btnSetInput.Enabled = !isStart;
            btnSetOutput.Enabled = !isStart;
            btnSetSent.Enabled = !isStart;
            rbMachineCert.Enabled = !isStart;
            rbUserCert.Enabled = !isStart;
            btnLoadCfg.Enabled = !isStart;
            tbServiceEndPoint.Enabled = !isStart;
            tbRepoCertPath.Enabled = !isStart;
            btnSetRepoCert.Enabled = !isStart;
            cbCallbackIP.Enabled = !isStart;
            nudCallbackPort.Enabled = !isStart;
            cbRegisterCallback.Enabled = !isStart;
            cbUseDefaultProxySettings.Enabled = !isStart;
            cb417Fix.Enabled = !isStart;

            // The proxy fields are disabled while running, or whenever system proxy settings are
            // in use; e.g. stopped with the system box unchecked enables them.
            ManageProxyControls(isStart || cbUseDefaultProxySettings.Checked);
        }

        private void ManageProxyControls(bool isSysChecked)
        {
            cbProxyAccess.Enabled = !isSysChecked;
            tbProxyAddress.Enabled = !isSysChecked;
            tbProxyDomain.Enabled = !isSysChecked;
            tbProxyLogin.Enabled = !isSysChecked;
            mtbProxyPassword.Enabled = !isSysChecked;
            nudProxyPort.Enabled = !isSysChecked;
            cbProxyPreAuth.Enabled = !isSysChecked;
        }

        /// <summary>
        /// Directory boxes go through Config.GetFullDirectoryPath. An unselected encoding makes
        /// SelectedItem null, so ToString throws; the catch logs this and uses "Unicode" instead.
        /// </summary>
        private void DoConfigSnapshotForMessageProcessing(bool isAutoProcessing)
        {
            processingData.InputDir = Config.GetFullDirectoryPath(tbInput.Text);
            processingData.OutputDir = Config.GetFullDirectoryPath(tbOutput.Text);
            processingData.SentDir = Config.GetFullDirectoryPath(tbSent.Text);

            try
            {
                processingData.OutputFilesEncoding = cbEncodingOut.SelectedItem.ToString();
            }
            catch
            {
                WriteLog(string.Format(ResourceProvider.GetString("FIELDNOTSET"), ResourceProvider.GetString("SOURCEENCODING")));
                processingData.OutputFilesEncoding = "Unicode";
                WriteLog(string.Format(ResourceProvider.GetString("USEASDEFAULT"), "Unicode"));
            }

            try
            {
                processingData.InputFilesEncoding = cbEncodingIn.SelectedItem.ToString();
            }
            catch
            {
                WriteLog(string.Format(ResourceProvider.GetString("FIELDNOTSET"), ResourceProvider.GetString("INCOMINGENCODING")));
                processingData.InputFilesEncoding = "Unicode";
                WriteLog(string.Format(ResourceProvider.GetString("USEASDEFAULT"), "Unicode"));
            }

        }

        private void StopAutoRequest()
        {
            // Stops the timer first and only then unlocks the settings controls.
            processingModule.StopAutomaticProcessing();

            ManageButtons(false);
        }

        /// <summary>
        /// Handler for NeedUserVerification: true only when the dialog returns OK; Cancel or
        /// closing the window gives false.
        /// </summary>
        private bool ShowTextToUser(string textData, string fileType)
        {
            showData.SetForm(textData, fileType);

            if (showData.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A config is treated as loaded only if TimerInterval is greater than 0; otherwise the
        /// form and parameters keep what they hold and false is returned. The cert file path is
        /// kept whole in parameters, and only its file name is shown.
        /// </summary>
        private bool LoadCfg()
        {
            ParametersStruct loaded = Config.GetConfigFromFile(Application.StartupPath + "\\config.xml");
            // A config counts as loaded only when TimerInterval is positive; a missing or
            // unreadable file is expected to come back with 0 here.
            if (loaded.TimerInterval > 0)
            {
                parameters = loaded;
                tbInput.Text = parameters.InputDir;
                tbOutput.Text = parameters.OutputDir;
                tbSent.Text = parameters.SentDir;
                tbCertNum.Text = parameters.CertNum;
                tbServiceEndPoint.Text = parameters.EndPoint;
                nudTimerInterval.Value = parameters.TimerInterval;
                cbIsAutomatic.Checked = parameters.isAutomatic;
                // Both radio buttons sit on tpDir, so checking one clears the other and exactly
                // one ends up selected.
                if (parameters.isUserCert)
                {
                    rbUserCert.Checked = true;
                }
                else
                {
                    rbMachineCert.Checked = true;
                }
                // A string that is not one of the combo's items leaves no selection; the
                // constructor then defaults it to index 0.
                cbEncodingOut.SelectedItem = parameters.OutputFilesEncoding;
                cbEncodingIn.SelectedItem = parameters.InputFilesEncoding;
                tbRepoCertPath.Text = Path.GetFileName(parameters.RepositoryCertFile);

                cbProxyAccess.Checked = parameters.isProxyAccess;
                tbProxyLogin.Text = parameters.ProxyLogin;
                tbProxyDomain.Text = parameters.ProxyDomain;
                cbProxyPreAuth.Checked = parameters.isProxyPreAuth;
                cbUseDefaultProxySettings.Checked = parameters.isUseDefaultProxySettings;
                tbProxyAddress.Text = parameters.ProxyAddress;
                cb417Fix.Checked = parameters.isFix417Error;

                try
                {
                    // NumericUpDown.Value throws outside its Minimum–Maximum range (1–65535), so a
                    // bad saved port leaves the designer default of 3128.
                    nudProxyPort.Value = parameters.ProxyPort;
                }
                catch
                {
                    ;
                }


                string outMessage = string.Empty;
                // The password is stored in a transformed form; false converts it back to text for
                // the masked box, and btnWriteCfg_Click calls it with true to go the other way.
                // outMessage is not inspected.
                mtbProxyPassword.Text = DigitalSignatureWrapper.SecureString2(parameters.ProxyPassword, false, out outMessage);

                try
                {
                    cbCallbackIP.SelectedItem = parameters.callbackIPAddress;
                }
                catch
                {
                    ;
                }

                try
                {
                    // An out-of-range saved port is ignored and the designer default of 8080
                    // stays.
                    nudCallbackPort.Value = parameters.callbackPort;
                }
                catch
                {
                    ;
                }

                cbRegisterCallback.Checked = parameters.isRegisterCallback;

                // Matches the constructor's rule: only "ENG" selects the English item (index 1);
                // anything else selects Russian (index 0).
                switch (parameters.Language)
                {
                    case "ENG":
                        cbLanguage.SelectedIndex = 1;
                        break;
                    default:
                        cbLanguage.SelectedIndex = 0;
                        break;
                }

                return true;

            }
            else
            {
                return false;
            }
        }

        private void btnLoadCfg_Click(object sender, EventArgs e)
        {
            // A failed reload leaves both the controls and parameters as they were; only the log
            // line differs.
            if (LoadCfg())
            {
                WriteLog(ResourceProvider.GetString("CONFIGLOADSUCCESS"));
            }
            else
            {
                WriteLog(ResourceProvider.GetString("CONFIGLOADFAIL"));
            }
        }

        WebServiceSettings MakeWSSettingsFromGUI()
        {
            WebServiceSettings result = new WebServiceSettings();

            // Values are read live from the controls, so unsaved edits apply; the password goes in
            // as the plain text shown in the box.
            result.ServiceEndPoint = tbServiceEndPoint.Text;
            result.ProxyAddress = tbProxyAddress.Text;
            result.ProxyPort = Convert.ToInt32(nudProxyPort.Value);
            result.isPreAuth = cbProxyPreAuth.Checked;
            result.isUseProxy = cbProxyAccess.Checked;
            result.isSystemCred = cbUseDefaultProxySettings.Checked;
            result.ProxyLogin = tbProxyLogin.Text;
            result.ProxyPassword = mtbProxyPassword.Text;
            result.UserDomain = tbProxyDomain.Text;
            result.isFix417 = cb417Fix.Checked;

            return result;
        }

        DigitalSignatureWrapperSettings MakeDSSettingsFromGUI()
        {
            DigitalSignatureWrapperSettings result = new DigitalSignatureWrapperSettings();

            result.isUserCert = rbUserCert.Checked;
            // The full certificate path comes from parameters, because tbRepoCertPath shows only
            // the file name.
            result.RepoCertPath = this.parameters.RepositoryCertFile;
            result.UserCertNum = tbCertNum.Text;          

            return result;
        }

        bool InitWrappers()
        {
            // Each flag is cleared as soon as its wrapper is dropped, before and regardless of
            // whether the new initialisation succeeds.
            if (isCryptoConfigChanged)
            {
                processingModule.DeInitWrapper(WrapperType.DIGITAL_SIGNATURE);
                this.isCryptoConfigChanged = false;
            }
            if (isCallbackConfigChanged)
            {
                processingModule.DeInitWrapper(WrapperType.CALLBACK_SERVICE);
                this.isCallbackConfigChanged = false;
            }
            if (isWebServiceConfigChanged)
            {
                processingModule.DeInitWrapper(WrapperType.WEB_SERVICE);
                this.isWebServiceConfigChanged = false;
            }

            // Registering a callback needs a selected IP; without one, nothing is initialised and
            // false is returned.
            if (cbCallbackIP.SelectedItem == null && cbRegisterCallback.Checked)
            {
                WriteLog(ResourceProvider.GetString("CALLBACKIPEMPTY"));
                return false;
            }

            string callbackURL = cbCallbackIP.SelectedItem == null ? "" : "http://" + cbCallbackIP.SelectedItem.ToString() + ":" + nudCallbackPort.Value.ToString() +
                    "/CallbackService.svc";


            return processingModule.InitWrappersWithParameters(MakeWSSettingsFromGUI(), MakeDSSettingsFromGUI(), cbRegisterCallback.Checked, callbackURL);
        }

        private void btnManualProcessing_Click(object sender, EventArgs e)
        {
            // Unlike StartAutoRequest, processing parameters are handed over before the wrappers
            // are built, and the settings controls stay unlocked.
            DoConfigSnapshotForMessageProcessing(false);

            processingModule.InitProcessingWithParameters(processingData);

            if (!InitWrappers())
            {
                return;
            }

            processingModule.StartManualProcessing();

        }

        /// <summary>
        /// Shared by both Save buttons. RepositoryCertFile and isAutomatic are not copied here;
        /// they are written into parameters directly by btnSetRepoCert_Click and
        /// cbIsAutomatic_Click.
        /// </summary>
        private void btnWriteCfg_Click(object sender, EventArgs e)
        {
            string outMessage = string.Empty;

            parameters.InputDir = tbInput.Text;
            parameters.OutputDir = tbOutput.Text;
            parameters.SentDir = tbSent.Text;
            parameters.CertNum = tbCertNum.Text;
            parameters.EndPoint = tbServiceEndPoint.Text;
            parameters.TimerInterval = Convert.ToInt32(nudTimerInterval.Value);
            parameters.isUserCert = rbUserCert.Checked;
            // An unselected encoding is saved as an empty string; the next start then selects the
            // first item.
            parameters.OutputFilesEncoding = cbEncodingOut.SelectedItem != null ? cbEncodingOut.SelectedItem.ToString() : "";
            parameters.InputFilesEncoding = cbEncodingIn.SelectedItem != null ? cbEncodingIn.SelectedItem.ToString() : "";

            parameters.ProxyLogin = tbProxyLogin.Text;
            parameters.ProxyPassword = DigitalSignatureWrapper.SecureString2(mtbProxyPassword.Text, true, out outMessage);
            parameters.ProxyDomain = tbProxyDomain.Text;
            parameters.isProxyAccess = cbProxyAccess.Checked;
            parameters.isProxyPreAuth = cbProxyPreAuth.Checked;
            parameters.isUseDefaultProxySettings = cbUseDefaultProxySettings.Checked;
            parameters.ProxyAddress = tbProxyAddress.Text;
            parameters.ProxyPort = Convert.ToInt32(nudProxyPort.Value);
            parameters.isFix417Error = cb417Fix.Checked;

            parameters.isRegisterCallback = cbRegisterCallback.Checked;
            parameters.callbackIPAddress = cbCallbackIP.SelectedItem == null ? "" : cbCallbackIP.SelectedItem.ToString();
            parameters.callbackPort = Convert.ToInt32(nudCallbackPort.Value);
            
            // Language changes only when an item is selected; "English" saves "ENG" and every
            // other item saves "RUS".
            if (cbLanguage.SelectedItem != null)
            {
                switch (cbLanguage.SelectedItem.ToString())
                {
                    case "English":
                        parameters.Language = "ENG";
                        break;
                    case "Русский":
                        parameters.Language = "RUS";
                        break;
                    default:
                        parameters.Language = "RUS";
                        break;
                }
            }


            if (Config.SaveConfig(parameters, Application.StartupPath + "\\config.xml"))
            {
                WriteLog(ResourceProvider.GetString("CONFIGSAVESUCCESS"));
            }
            else
            {
                WriteLog(ResourceProvider.GetString("CONFIGSAVEFAIL"));
            }
        }

        /// <summary>
        /// Every message reaches Logger, even while closing; a non-empty url turns the entry into a
        /// clickable link instead of plain text.
        /// </summary>
        private void WriteLog(string sLogData, string url = "")
        {
            Logger.Write(sLogData);
            if (this.tbLog == null || isClosing)
            {
                return;
            }
            
            if (!string.IsNullOrWhiteSpace(url))
            {
                InsertLink(sLogData, url);
                return;
            }

            MethodInvoker methodInvokerDelegate = delegate
            {
                // When the box already holds more than 50000 lines, it is emptied and a note is
                // written before the new line, so it cannot grow without bound.
                if (tbLog.Lines.Length > 50000)
                {
                    tbLog.Clear();
                    tbLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + "Log cleared due to 50000 messages limit." + Environment.NewLine);
                }
                tbLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + sLogData + System.Environment.NewLine);
            };

            // From a worker thread, Invoke blocks until the UI thread has run the delegate; a
            // timestamp with milliseconds starts each line.
            if (tbLog.InvokeRequired)
            {
                this.Invoke(methodInvokerDelegate);
            }
            else
            {
                tbLog.AppendText(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + sLogData + System.Environment.NewLine);
            }
        }

        /// <summary>
        /// Overlays a LinkLabel on the log box at the pixel position of the text's end, then
        /// appends the caption as text so later lines start below it.
        /// </summary>
        private void InsertLink(string caption, string href)
        {
            LinkLabel lnk = new LinkLabel();
            LinkLabel.Link data = new LinkLabel.Link();
            data.LinkData = href;
            lnk.Text = caption;
            lnk.Links.Add(data);
            lnk.AutoSize = true;

            MethodInvoker methodInvokerDelegate = delegate
            {
                lnk.Location = tbLog.GetPositionFromCharIndex(tbLog.TextLength);
                tbLog.Controls.Add(lnk);
                tbLog.AppendText(lnk.Text + "   " + Environment.NewLine);
                tbLog.SelectionStart = tbLog.TextLength;
            };

            if (tbLog.InvokeRequired)
            {
                this.Invoke(methodInvokerDelegate);
            }
            else
            {
                methodInvokerDelegate();
            }

            // The click handler is attached after the label is shown; LinkData carries the target
            // to open.
            lnk.LinkClicked += new LinkLabelLinkClickedEventHandler(lnk_LinkClicked);
        }

        private void lnk_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the link target through the shell; any failure, such as a missing target,
                // is logged instead of being thrown.
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
            }
            catch (System.Exception ex)
            {
                WriteLog(ex.Message);
            }
        }

        private void btnSetRepoCert_Click(object sender, EventArgs e)
        {
            if (ofdCert.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The path is kept only for an existing file; the box shows the name, and
                // parameters keeps the full path for MakeDSSettingsFromGUI and Save.
                if (File.Exists(ofdCert.FileName))
                {
                    tbRepoCertPath.Text = Path.GetFileName(ofdCert.FileName);
                    parameters.RepositoryCertFile = ofdCert.FileName;
                }
            }
        }

        private void RepoFileClient_Resize(object sender, EventArgs e)
        {
            try
            {
                // A fixed split is forced on every resize; if the assignment throws, for instance
                // because the form is too small for it together with Panel1MinSize, the error is
                // ignored.
                scMain.SplitterDistance = 235;
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Groups controls by their designer Tag: "crypto", "webservice" or "callback" raises the
        /// matching flag, while a null or other Tag does nothing.
        /// </summary>
        private void configMaybeChanged(object sender, EventArgs e)
        {
            if (((Control)sender).Tag == null)
            {
                return;
            }
            switch (((Control)sender).Tag.ToString())
            {
                case "crypto":
                    this.isCryptoConfigChanged = true;
                    break;
                case "webservice":
                    this.isWebServiceConfigChanged = true;
                    break;
                case "callback":
                    this.isCallbackConfigChanged = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checking the system proxy box disables the manual proxy fields, forces proxy access on
        /// and pre-authentication off, then flags the web service settings through this box's own
        /// Tag.
        /// </summary>
        private void cbUseDefaultProxySettings_CheckedChanged(object sender, EventArgs e)
        {
            ManageProxyControls(((CheckBox)sender).Checked);
            if (((CheckBox)sender).Checked)
            {
                cbProxyAccess.Checked = true;
                cbProxyPreAuth.Checked = false;
            }
            configMaybeChanged(sender, e);
        }

        private void cbShowFileContentBeforeSend_CheckedChanged(object sender, EventArgs e)
        {
            isShowBeforeSend = ((CheckBox)sender).Checked;
        }

        private void RepoFileClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set before Finish so that log messages raised while shutting down skip the disposing
            // text box.
            isClosing = true;
            this.processingModule.Finish();
        }

        /// <summary>
        /// Returns the localised "field not set" text for a resource key, or an empty string if the
        /// lookup or formatting throws.
        /// </summary>
        private string FieldNotSet(string fieldName)
        {
            try
            {
                return string.Format(ResourceProvider.GetString("FIELDNOTSET"), ResourceProvider.GetString(fieldName));
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The caption gets the assembly version appended. Each tab page and its direct child
        /// controls are retitled when a resource key equal to the control's Name exists; otherwise
        /// the designer text stays.
        /// </summary>
        private void SetLanguage()
        {
            if (!String.IsNullOrEmpty(ResourceProvider.GetString("MainFormCaption")))
            {
                this.Text = ResourceProvider.GetString("MainFormCaption") + " (" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + ")";
            }
            foreach (TabPage tp in tcMain.TabPages)
            {
                if (!String.IsNullOrEmpty(ResourceProvider.GetString(tp.Name)))
                {
                    tp.Text = ResourceProvider.GetString(tp.Name);
                }

                Control.ControlCollection ctrls = tp.Controls;
                for (int i = 0; i < ctrls.Count; i++)
                {
                    if (!String.IsNullOrEmpty(ResourceProvider.GetString(ctrls[i].Name)))
                    {
                        ctrls[i].Text = ResourceProvider.GetString(ctrls[i].Name);
                    }
                }
            }
            showData.SetLanguage();
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "English" item loads the English resources; any other item loads the
            // Russian file, and then all labels are refreshed.
            switch (cbLanguage.SelectedItem.ToString())
            {
                case "English":
                    ResourceProvider.Init("res_eng.resx");
                    break;
                default:
                    ResourceProvider.Init("res_rus.resx");
                    break;
            }

            SetLanguage();

        }

        /// <summary>
        /// Click fires after the box has toggled, so Checked is already the new state; isAutomatic
        /// changes only in memory until the next Save.
        /// </summary>
        private void cbIsAutomatic_Click(object sender, EventArgs e)
        {
            CheckBox chb = (CheckBox)sender;
            parameters.isAutomatic = chb.Checked;

            if (chb.Checked)
            {
                StartAutoRequest();
            }
            else
            {
                StopAutoRequest();
            }
        }

        private void tbLog_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end and scrolls to it, so the newest entries stay in view.
            tbLog.SelectionStart = tbLog.Text.Length;
            tbLog.ScrollToCaret();
        }

        /// <summary>
        /// Calls itself again on the UI thread when raised from another thread; there it shows the
        /// newest file name, or an empty, disabled label when none is found.
        /// </summary>
        public void SetLink()
        {
            if (lnkFileXML.InvokeRequired)
            {
                Action action = SetLink;
                lnkFileXML.Invoke(action);
            }
            else
            {
                string fileName = GetLastFileName();

                if (string.IsNullOrWhiteSpace(fileName))
                {
                    lnkFileXML.Enabled = false;
                    lnkFileXML.Text = "";
                }
                else
                {
                    lnkFileXML.Text = Path.GetFileName(fileName);
                    // The new link covers the whole label text and carries the full path, so a
                    // click opens the file itself.
                    LinkLabel.Link link = new LinkLabel.Link(0, lnkFileXML.Text.Length);
                    link.LinkData = fileName;
                    // The label holds one link, which is replaced by the one that spans the new
                    // text.
                    lnkFileXML.Links.RemoveAt(0);
                    lnkFileXML.Links.Add(link);
                    lnkFileXML.Enabled = true;
                }
            }
        }

        private void lnkFileXML_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var target = (string)e.Link.LinkData;
            try
            {
                System.Diagnostics.Process.Start(target);
            }
            catch (System.Exception ex)
            {
                WriteLog(ex.Message);
            }
        }

        /// <summary>
        /// Uses the static MessageProcessing.LastFileName as a cache. When it is empty, the method
        /// scans InputDir for "rates-*.xml" and takes the path that sorts highest by its text from
        /// the last "rates-" on. For example, "rates-b.xml" wins over "rates-a.xml".
        /// </summary>
        private string GetLastFileName()
        {
            if (string.IsNullOrWhiteSpace(MessageProcessing.LastFileName))
            {
                if (!Directory.Exists(parameters.InputDir))
                {
                    return "";
                }
                string[] files = Directory.GetFiles(parameters.InputDir, "rates-*.xml");
                var latestFile = files.OrderByDescending(s => s.Substring(s.LastIndexOf("rates-"))).FirstOrDefault();

                // With no matching files, latestFile is null, File.Exists is false, and the cache
                // is set to an empty string.
                if (File.Exists(latestFile))
                {
                    MessageProcessing.LastFileName = latestFile;
                }
                else
                {
                    MessageProcessing.LastFileName = "";
                }

                return MessageProcessing.LastFileName;
            }
            return MessageProcessing.LastFileName;
        }

        private void PlayIncomingSound()
        {
            try
            {
                // The path is resolved against the current working directory, not the executable's
                // folder; any failure to load or play is ignored.
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer(Path.GetFullPath("Sound/incoming.wav"));
                sp.Play();
            }
            catch (Exception)
            {
                return;
            }
                
        }

    }
}
