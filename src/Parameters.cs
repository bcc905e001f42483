/*
 * Groups the client's settings as plain public fields in one struct, and names three kinds of
 * wrapper in an enum.
 */
namespace RatesFileClient
{
    /// <summary>
    /// Being a struct, every assignment or by-value argument copies all fields, so changes made to
    /// a copy never reach the caller's instance.
    /// </summary>
    public struct ParametersStruct
    {
        public string Language;


        public string InputDir;
        public string OutputDir;
        public string SentDir;
        public string EndPoint;
        public int TimerInterval;
        public string CertNum;
        public string RepositoryCertFile;
        public bool isUserCert;
        public string InputFilesEncoding;
        public string OutputFilesEncoding;


        public bool isDateRolling;
        public bool isShowFileToClientBeforeProcessing;
        public bool isAuto100Request;
        public bool isMoveRejected;
        public bool isAutomatic;

        public string ProxyAddress;
        public int ProxyPort;
        public string ProxyLogin;
        public string ProxyPassword;
        public string ProxyDomain;

        public bool isProxyAccess;
        public bool isProxyPreAuth;
        public bool isUseDefaultProxySettings;
        public bool isFix417Error;
        public string callbackIPAddress;
        public int callbackPort;
        public bool isRegisterCallback;


    }

    /// <summary>
    /// With no explicit values, members number from zero in declaration order, so DIGITAL_SIGNATURE
    /// is 0 and CALLBACK_SERVICE is 2.
    /// </summary>
    public enum WrapperType { DIGITAL_SIGNATURE, WEB_SERVICE, CALLBACK_SERVICE };
}
