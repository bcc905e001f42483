namespace RatesFileClient
{
    /// <summary>
    /// Сервис обратного вызова: принимает данные, которые сервер ставок присылает клиенту
    /// </summary>
    public class CallbackService : ICallback
    {
        public delegate void CallbackHandler(byte[] data);

        /// <summary>
        /// Данные получены
        /// </summary>
        public static event CallbackHandler CallbackReceived;

        /// <summary>
        /// Передаёт полученные данные подписчикам
        /// </summary>
        /// <param name="data">Данные</param>
        public bool NotifyChanges(byte[] data)
        {
            if (CallbackReceived != null)
                CallbackReceived(data);

            return true;
        }
    }
}
