namespace RatesFileClient
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Обёртка для прослушивателя сервиса обратного вызова
    /// </summary>
    public class CallBackManager
    {
        /// <summary>
        /// Хост сервиса обратного вызова
        /// </summary>
        private ServiceHost host;

        /// <summary>
        /// Возвращает статус инициализации
        /// </summary>
        public bool isInited
        {
            get
            {
                return host != null;
            }
        }

        /// <summary>
        /// Открывает сервис обратного вызова по адресу
        /// </summary>
        /// <param name="url">Адрес прослушивателя</param>
        /// <param name="error">Выходная ошибка</param>
        public bool RegisterCallback(string url, out string error)
        {
            error = string.Empty;
            ServiceHost newHost = null;
            try
            {
                newHost = new ServiceHost(typeof(CallbackService), new Uri(url));
                newHost.AddServiceEndpoint(typeof(ICallback), new BasicHttpBinding(), "");
                newHost.Open();
                host = newHost;
                return true;
            }
            catch (Exception e)
            {
                if (newHost != null)
                    newHost.Abort();
                error = e.Message.Replace("\r\n", "");
                return false;
            }
        }

        /// <summary>
        /// Закрывает сервис обратного вызова
        /// </summary>
        public void UnRegisterCallback()
        {
            if (host == null)
                return;

            try
            {
                host.Close();
            }
            catch (Exception)
            {
                host.Abort();
            }
            host = null;
        }
    }
}
