namespace RatesFileClient
{
    using System;
    using System.IO;

    /// <summary>
    /// Журнал работы программы
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Имя файла журнала в каталоге программы
        /// </summary>
        private const string c_LogFileName = "RatesFileClient.log";

        /// <summary>
        /// Объект блокировки: запись идёт из потока формы и из рабочего потока
        /// </summary>
        private static readonly object locker = new object();

        /// <summary>
        /// Дописывает сообщение с датой и временем в файл журнала
        /// </summary>
        /// <param name="message">Сообщение</param>
        public static void Write(string message)
        {
            lock (locker)
            {
                try
                {
                    File.AppendAllText(Config.GetFullFilePath(c_LogFileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + message + Environment.NewLine);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
