namespace RatesFileClient
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// Работа с файлом настроек и путями программы
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Читает настройки из файла. Если файл отсутствует или не читается, возвращает настройки по умолчанию
        /// </summary>
        /// <param name="path">Путь к файлу настроек</param>
        public static ParametersStruct GetConfigFromFile(string path)
        {
            try
            {
                using (var stream = File.OpenRead(GetFullFilePath(path)))
                {
                    return (ParametersStruct)new XmlSerializer(typeof(ParametersStruct)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return new ParametersStruct();
            }
        }

        /// <summary>
        /// Записывает настройки в файл
        /// </summary>
        /// <param name="parameters">Настройки</param>
        /// <param name="path">Путь к файлу настроек</param>
        public static bool SaveConfig(ParametersStruct parameters, string path)
        {
            try
            {
                using (var stream = File.Create(GetFullFilePath(path)))
                {
                    new XmlSerializer(typeof(ParametersStruct)).Serialize(stream, parameters);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Возвращает полный путь к файлу; относительный путь берётся от каталога программы
        /// </summary>
        /// <param name="fileName">Имя файла</param>
        public static string GetFullFilePath(string fileName)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName.Replace('\\', Path.DirectorySeparatorChar)));
        }

        /// <summary>
        /// Возвращает полный путь к каталогу с разделителем в конце; относительный путь берётся от каталога программы
        /// </summary>
        /// <param name="dirName">Имя каталога</param>
        public static string GetFullDirectoryPath(string dirName)
        {
            return GetFullFilePath(dirName).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }
    }
}
