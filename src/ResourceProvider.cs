namespace RatesFileClient
{
    using System;
    using System.Resources;

    /// <summary>
    /// Класс для взаимодействия с языковыми ресурсами
    /// </summary>
    public class ResourceProvider
    {
        /// <summary>
        /// Основной объект
        /// </summary>
        private static ResXResourceSet set;

        /// <summary>
        /// Флаг инициализации
        /// </summary>
        private static bool inited;

        /// <summary>
        /// Статус инициализации
        /// </summary>
        private static bool isInited
        {
            get
            {
                return inited;
            }
        }

        /// <summary>
        /// Инициализирует ResourceCache
        /// </summary>
        /// <param name="fileName">Имя файла кэша</param>
        public static bool Init(string fileName)
        {
            try
            {
                // The flag is raised only after the file loads; a failed Init returns false,
                // swallows the exception and keeps any earlier state.
                set = new ResXResourceSet(Config.GetFullFilePath(fileName));
                inited = true;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Получает строку по имени 
        /// </summary>
        /// <param name="section">Имя секции</param>
        /// <returns></returns>
        public static string GetString(string section)
        {
            if (inited)
            {
                // Lookup ignores case; a missing key gives null, not an empty string.
                return set.GetString(section, true);
            }

            // Before a successful Init every lookup yields an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Получает строку по имени. Если строка пустая, возвращает ее имя 
        /// </summary>
        /// <param name="section">Имя секции</param>
        /// <returns></returns>
        public static string GetErrorString(string section)
        {
            if (inited)
            {
                string result = set.GetString(section, true);
                // Missing or blank entries fall back to the key itself, so the user still sees
                // something.
                return string.IsNullOrWhiteSpace(result) ? section : result;
            }

            return string.Empty;
        }

    }
}
