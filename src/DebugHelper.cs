using System;
using System.Collections.Generic;

namespace RatesFileClient
{
    /// <summary>
    /// Реализует вспомогательные методы для отладки
    /// </summary>
    static class DebugHelper
    {
        /// <summary>
        /// Распечатывает все переменные окружения
        /// </summary>
        public static void PrintEnvironmentVariables()
        {
            System.Collections.IDictionary envVars = Environment.GetEnvironmentVariables();
            // Writes every name and value on its own log line; the returned Hashtable gives no
            // fixed order.
            foreach (System.Collections.DictionaryEntry de in envVars)
            {
                Logger.Write(string.Format("{0} = {1}", de.Key, de.Value));
            }
        }
    }
}
