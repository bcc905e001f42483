namespace RatesFileClient
{
    using System;
    using System.Security.Cryptography;
    using System.Security.Cryptography.Pkcs;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Структура данных с обёртки DigitalSignature
    /// </summary>
    public struct DigitalSignatureWrapperSettings
    {
        /// <summary>
        /// Номер клиентского сертификата
        /// </summary>
        public string UserCertNum;

        /// <summary>
        /// Путь к сертификату сервера
        /// </summary>
        public string RepoCertPath;

        /// <summary>
        /// Флаг типа клиентского сертификата
        /// </summary>
        public bool isUserCert;
    }

    /// <summary>
    /// Структура данных c параметрами прокси для Setting
    /// </summary>
    public struct WebServiceSettings
    {
        /// <summary>
        /// URI веб-сервиса
        /// </summary>
        public string ServiceEndPoint;

        /// <summary>
        /// URI прокси
        /// </summary>
        public string ProxyAddress;

        /// <summary>
        /// Порт прокси
        /// </summary>
        public Int32 ProxyPort;

        /// <summary>
        /// Используем системные параметры?
        /// </summary>
        public bool isSystemCred;

        /// <summary>
        /// Пароль прокси
        /// </summary>
        public string ProxyPassword;

        /// <summary>
        /// Домен
        /// </summary>
        public string UserDomain;

        /// <summary>
        /// Логин прокси
        /// </summary>
        public string ProxyLogin;

        /// <summary>
        /// Флаг включения поддержки прокси
        /// </summary>
        public bool isUseProxy;

        /// <summary>
        /// Флаг использования предварительной аутентификации
        /// </summary>
        public bool isPreAuth;

        /// <summary>
        /// True turns off Expect100Continue in WebServiceWrapper.Init, false turns it on. The
        /// setting is process-wide, so the last Init call decides it for every HTTP request.
        /// </summary>
        public bool isFix417;
    }

    /// <summary>
    /// A value type: assigning or passing it copies all fields, so changes to a copy never reach
    /// the original.
    /// </summary>
    public struct MainProcessData
    {
        public string InputDir;
        public string OutputDir;
        public string SentDir;
        public string OutputFilesEncoding;
        public string InputFilesEncoding;
        public bool isShowBeforeSend;
        public bool isRollDate;
        public bool isAuto100Request;
        public bool isMoveRejected;
    }
}
