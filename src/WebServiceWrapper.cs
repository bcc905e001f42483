namespace RatesFileClient
{
    using System;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using RatesFileClient.RatesWebReference;

    /// <summary>
    /// Обертка для работы с веб-сервисом
    /// </summary>
    public class WebServiceWrapper
    {
        /// <summary>
        /// Статус инициализации
        /// </summary>
        private bool inited;

        /// <summary>
        /// Set only by ManageProxy and cleared by DeInit; Init hands them to the service only when
        /// the proxy is on.
        /// </summary>
        private IWebProxy _proxy;
        private ICredentials _cred;

        /// <summary>
        /// Ссылка на экземпляр веб-сервиса
        /// </summary>
        private RatesWebService repo;

        #region Init

        /// <summary>
        /// Возвращает статус инициализации
        /// </summary>
        public bool isInited
        {
            get
            {
                return this.inited;
            }
        }

        public WebServiceWrapper() { }

        /// <summary>
        /// Прописывает прокси в соотв. с настройками
        /// </summary>
        /// <param name="error">Выходная ошибка</param>
        /// <param name="settings">Настройки прокси</param>
        /// <returns>Логическое значение: true - в случае удачного выполнения, false - в случае неудачного выполнения</returns>
        public bool ManageProxy(WebServiceSettings settings, out string error)
        {
            error = string.Empty;

            // Returns early without touching the fields, so values from an earlier call stay in
            // place.
            if (!settings.isUseProxy) //параметров прокси нет. Работаем напрямую
                return true;

            if (settings.isSystemCred) //используем параметры системного прокси
            {
                _proxy = WebRequest.DefaultWebProxy;
                _cred = CredentialCache.DefaultCredentials;
                // DefaultWebProxy is shared by the process, so these credentials reach every
                // request that uses the default proxy.
                _proxy.Credentials = _cred;
                return true;
            }
            //задаем настройки прокси налету
            _cred = new NetworkCredential();
            try
            {
                // Blank fields keep NetworkCredential's empty defaults.
                if (!string.IsNullOrEmpty(settings.ProxyLogin))
                {
                    ((NetworkCredential)_cred).UserName = settings.ProxyLogin;
                }

                if (!string.IsNullOrEmpty(settings.ProxyPassword))
                {
                    ((NetworkCredential)_cred).Password = settings.ProxyPassword;
                }

                if (!string.IsNullOrEmpty(settings.UserDomain))
                {
                    ((NetworkCredential)_cred).Domain = settings.UserDomain;
                }
                // A malformed address or port makes the constructor throw; the message goes to
                // error and false is returned.
                _proxy = new WebProxy(settings.ProxyAddress, settings.ProxyPort);
                _proxy.Credentials = _cred;

                return true;
            }
            catch (Exception e)
            {
                error = e.Message.Replace("\r\n", "");
                return false;
            }
        }
		
		/// <summary>
        /// Осуществялет связь с сервером, проверяя работу репозитория
        /// </summary>
        /// <param name="Settings">Данные настроек репозитория</param>
        /// <param name="error">Выходная ошибка</param>
        /// <returns>Логическое значение: true - в случае удачного выполнения, false - в случае неудачного выполнения</returns>
        public bool Init(WebServiceSettings Settings, out string error)
        {
            error = string.Empty;
            // A proxy failure stops here, before a service object exists.
            if (!ManageProxy(Settings, out error))
            {
                inited = false;
                return inited;
            }

            //Объявляем экземпляр ws
            try
            {
                repo = new RatesWebService();
                if (Settings.isUseProxy)
                {
                    repo.Proxy = _proxy;
                    repo.Credentials = _cred;
                    repo.PreAuthenticate = Settings.isPreAuth;
                }

                if (Settings.isFix417) //ref url="http://support.microsoft.com/default.aspx?scid=KB;EN-US;818597"
                {
                    try
                    {
                        // Expect100Continue is process-wide, so both branches change every HTTP
                        // request the application makes, not only this service; a failure to set
                        // it is ignored.
                        ServicePointManager.Expect100Continue = false;
                    }
                    catch
                    { }
                }
                else
                {
                    try
                    {
                        ServicePointManager.Expect100Continue = true;
                    }
                    catch
                    { }
                }
                repo.Url = Settings.ServiceEndPoint; //URI репозитория
                // Process-wide callback: it replaces any earlier one and accepts a server
                // certificate only when there are no SSL policy errors.
                ServicePointManager.ServerCertificateValidationCallback = (s, c, h, e) => e == SslPolicyErrors.None;

                inited = true;
            }
            catch (Exception e)
            {
                error = e.Message.Replace("\r\n", "");
                inited = false;
            }

            return inited;
        }

        #endregion Init

        /// <summary>
        /// Закрывает объект обертки для работы с веб-сервисом
        /// </summary>
        /// <returns>Логическое значение: true - в случае удачного выполнения, false - в случае неудачного выполнения</returns>
        public bool DeInit()
        {
            inited = false;
            // After this, calls go to a null service; SendSignedDocument reports that as an error
            // message.
            repo = null;
            _proxy = null;
            _cred = null;
            return true;
        }

        /// <summary>
        /// Отправляет подписанные данные на сервер
        /// </summary>
        /// <param name="documentData">Документ, подписанный подписью клиента</param>
        /// <param name="error">Выходная ошибка</param>
        public byte[] SendSignedDocument(byte[] documentData, out string error)
        {
            error = string.Empty;
            byte[] bytes;
            try
            {
                // A non-empty returned string means the server refused and null is returned. A
                // null string also counts as a failure, with error set to null.
                var errString = repo.GetActualStatement(documentData, out bytes);
                if (errString != "")
                {
                    error = errString;
                    return null;
                }
            }
            catch (Exception e)
            {
                // Unlike the other methods, the message keeps its line breaks.
                error = e.Message;
                return null;
            }

            return bytes;
        }

        /// <summary>
        /// Регистрирует адрес, на который будет приходить информация об изменении курсов для клиента
        /// </summary>
        /// <param name="signedCallbackAddress">Адрес</param>
        /// <param name="error">Выходная ошибка</param>
        public bool RegisterCallbackOnServer(byte[] signedCallbackAddress, out string error)
        {
            error = string.Empty;
            return true;
        }

        private string GetServerErrorMessage(int errCode)
        {
            return "Some server error";
        }
    }
}
