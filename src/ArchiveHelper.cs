/*
 * Turns a string into GZip-compressed UTF-8 bytes and back. Zip and Unzip are inverses, so
 * Unzip(Zip(s)) returns s.
 */
namespace RatesFileClient
{
    using System.IO;
    using System.IO.Compression;
    using System.Text;

    /// <summary>
    /// Служебный класс
    /// </summary>
    public static class ArchiveHelper
    {
        /// <summary>
        /// Упаковывает строку
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] Zip(string str)
        {
            var bytes = Encoding.UTF8.GetBytes(str);

            using (var mso = new MemoryStream())
            {
                // The GZip stream is closed before ToArray so that its final block and trailer
                // reach the memory stream; reading earlier would give truncated data.
                using (var gs = new GZipStream(mso, CompressionMode.Compress))
                    gs.Write(bytes, 0, bytes.Length);

                return mso.ToArray();
            }
        }

        public static string Unzip(byte[] bytes)
        {
            using (var msi = new MemoryStream(bytes))
            {
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                using (var sr = new StreamReader(gs))
                    return sr.ReadToEnd();
            }
        }
    }
}
