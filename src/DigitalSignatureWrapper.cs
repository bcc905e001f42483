/*
 * Signs outgoing data and verifies incoming data as CMS (PKCS #7) messages. Init loads the server
 * certificate from a file and finds the client certificate by serial number in a Windows store;
 * inited becomes true only if both succeed, and CreateSignedData requires it. DecodeSignedData
 * matches the first embedded certificate's serial number against the server certificate, verifies
 * the signature, and requires every signer to hold the server's public key before returning the
 * content. Failures mostly come back as null or empty results, with a message in the out error
 * string. Two static helpers transform short strings: one with Rijndael, one by shifting
 * characters.
 */
namespace RatesFileClient
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.Pkcs;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Обёртка для работы с цифровой подписью
    /// </summary>
    public class DigitalSignatureWrapper
    {
        /// <summary>
        /// Сертификат клиента
        /// </summary>
        private X509Certificate2 ourCert;

        /// <summary>
        /// Сертификат сервера
        /// </summary>
        private X509Certificate2 repoCert;

        /// <summary>
        /// Статус инициализации
        /// </summary>
        private bool inited;

        /// <summary>
        /// Флаг необходимости использования закрытого контейнера сертификата
        /// </summary>
        private bool isPINNotNeeded;

        #region INIT

        /// <summary>
        /// Кодирует простую строку
        /// </summary>
        /// <param name="inputStr">Исходная строка</param>
        /// <param name="isEncoding">Флаг - шифруем или деифруем</param>
        /// <param name="error">Выходная ошибка</param>
        public static string SecureString(string inputStr, bool isEncoding, out string error)
        {
            error = string.Empty;
            var rm = new RijndaelManaged();

            //кодируем ключ на основе имени машины и имени юзера
            string key = Environment.UserDomainName + Environment.UserName;
            // The key is the domain and user name joined, then padded with '#' or cut to MinSize/8
            // characters. The smallest Rijndael key is 128 bits, so this is 16 characters; for
            // example, 'DOMuser' becomes 'DOMuser#########'.
            key = key.PadRight(rm.LegalKeySizes[0].MinSize / 8, '#');
            if (key.Length > rm.LegalKeySizes[0].MinSize / 8)
                key = key.Substring(0, rm.LegalKeySizes[0].MinSize / 8);

            //кодируем IV на основе имени машины
            string iv = Environment.MachineName;
            // The IV is the machine name sized the same way. Its 16 bytes match Rijndael's default
            // 128-bit block, which the IV must equal.
            iv = iv.PadRight(rm.LegalKeySizes[0].MinSize / 8, '#');
            if (iv.Length > rm.LegalKeySizes[0].MinSize / 8)
                iv = iv.Substring(0, rm.LegalKeySizes[0].MinSize / 8);

            //кодируем строку
            int numBytes = System.Text.Encoding.Unicode.GetByteCount(inputStr);
            // Zero padding fills the last 16-byte block with zero bytes and adds no length marker,
            // so after decryption the trailing '\0' characters are trimmed below.
            rm.Padding = PaddingMode.Zeros;
            try
            {
                ICryptoTransform transform = isEncoding ? 
                    rm.CreateEncryptor(System.Text.Encoding.ASCII.GetBytes(key), System.Text.Encoding.ASCII.GetBytes(iv)) : 
                    rm.CreateDecryptor(System.Text.Encoding.ASCII.GetBytes(key), System.Text.Encoding.ASCII.GetBytes(iv));
                using (var cs = new CryptoStream(new MemoryStream(System.Text.Encoding.Unicode.GetBytes(inputStr)), transform, CryptoStreamMode.Read))
                {
                    // On both paths the transformed bytes are read as UTF-16 text, so cipher text
                    // travels as a string, and on decrypt the UTF-16 bytes of that string feed the
                    // decryptor.
                    using (var sr = new StreamReader(cs, System.Text.Encoding.Unicode))
                    {
                        // Trimming also removes any '\0' that the original text ended with;
                        // encrypted output is returned as read.
                        if (!isEncoding)
                            return sr.ReadToEnd().TrimEnd('\0');
                        return sr.ReadToEnd();
                    }
                }
            }
            catch (Exception e)
            {
                // On failure the method returns an empty string and puts the exception message,
                // without line breaks, in error; on success error stays empty.
                error = e.Message.Replace("\r\n", "");
                return "";
            }
        }

        /// <summary>
        /// Кодирует/декодирует простую строку
        /// </summary>
        /// <param name="inputStr">Исходная строка</param>
        /// <param name="isEncoding">Флаг - шифруем или деифруем</param>
        /// <param name="error">Выходная ошибка</param>
        public static string SecureString2(string inputStr, bool isEncoding, out string error)
        {
            // Each character is shifted by its index: up when encoding, down when decoding. For
            // example, 'abc' encodes to 'ace' ('b'+1, 'c'+2), and 'ace' decodes back to 'abc'.
            string outputStr = string.Empty;
            error = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(inputStr))
                    return "";

                // The bound is the ASCII byte count, which is one byte per character and so equals
                // the string length for plain ASCII text.
                for (int i = 0; i < System.Text.Encoding.ASCII.GetBytes(inputStr).Length; i++)
                {
                    // Convert.ToInt16 throws for character codes above 32767. Convert.ToChar
                    // throws when decoding gives a negative code, e.g. 'A' (65) at index 70. Both
                    // cases land in the catch and give an empty result.
                    outputStr += isEncoding ? Convert.ToChar(Convert.ToInt16(inputStr[i]) + i) : Convert.ToChar(Convert.ToInt16(inputStr[i]) - i);
                }

                return outputStr;
            }
            catch (Exception e)
            {
                error = e.Message.Replace("\r\n", "");
                return "";
            }
        }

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

        #endregion INIT

        #region Sign

        /// <summary>
        /// Создает подписанные данные
        /// </summary>
        /// <param name="originData">Неподписанные данные</param>
        /// <param name="error">Выходная ошибка</param>
        public byte[] CreateSignedData(byte[] originData, out string error)
        {
            error = string.Empty;

            //объект не был предварительно проинициализирован
            if (!inited)
            {
                // Signing needs the client certificate from a successful Init; without it, null is
                // returned with the NOTINITED text.
                error = ResourceProvider.GetString("NOTINITED");
                return null;
            }

            //контейнер для данных с указанием уникального типа данных
            ContentInfo contentInfo = new ContentInfo(originData);

            //конструктор подписанных сообщений (conformant with the Cryptographic Message Syntax Standard (PKCS #7))
            SignedCms signedCms = new SignedCms(contentInfo, false);

            //класс-наполнитель для конструктора подписанных сообщений
            CmsSigner cmsSigner = new CmsSigner
            {
                Certificate = ourCert,
            };

            //непосредственно подпись
            try
            {
                // The content is embedded (detached is false), so Encode returns data plus
                // signature. The second argument is the silent flag: with isPINNotNeeded false,
                // its default, a PIN prompt may appear; with true, a key that needs a prompt
                // throws, which is caught below.
                signedCms.ComputeSignature(cmsSigner, isPINNotNeeded);

                //собственно кодирование
                return signedCms.Encode();
            }
            catch (CryptographicException e)
            {
                error = e.Message;
                return null;
            }
        }

        #endregion Sign

        #region Decode

        /// <summary>
        /// Декодирует подписанные данные
        /// </summary>
        /// <param name="signedData">Подписанные данные</param>
        /// <param name="error">Выходная ошибка</param>
        public byte[] DecodeSignedData(byte[] signedData, out string error)
        {
            // The serial-number check decodes the message separately, so a message whose first
            // certificate is not the server's is rejected before any signature is checked.
            if (!CheckCertificate(signedData, out error))
                return null;

            //конструктор подписанных сообщений (conformant with the Cryptographic Message Syntax Standard (PKCS #7))
            SignedCms signedCms = new SignedCms();

            //декодируем и проверяем подпись
            try
            {
                signedCms.Decode(signedData);
                // With verifySignatureOnly true, only the signature itself is checked against the
                // embedded certificates and repoCert; chain trust and validity dates are not
                // examined.
                signedCms.CheckSignature(new X509Certificate2Collection(repoCert), true);
            }
            catch (CryptographicException e)
            {
                error = e.Message.Replace("\r\n", "");
                return null;
            }

            //подпись должна быть выполнена ключом сертификата сервера
            if (signedCms.SignerInfos.Count == 0)
            {
                error = ResourceProvider.GetString("CERTMISMATCH");
                return null;
            }

            // Every signer must hold the server's public key, so one foreign signer rejects the
            // whole message, as does having no signers at all.
            foreach (SignerInfo signerInfo in signedCms.SignerInfos)
            {
                if (!IsRepoKey(signerInfo.Certificate))
                {
                    error = ResourceProvider.GetString("CERTMISMATCH");
                    return null;
                }
            }

            error = string.Empty;
            return signedCms.ContentInfo.Content;
        }

        /// <summary>
        /// Keys are compared byte for byte, not by serial number, so any certificate carrying the
        /// server's public key matches; a missing signer certificate or an unloaded repoCert gives
        /// false.
        /// </summary>
        private bool IsRepoKey(X509Certificate2 cert)
        {
            if (cert == null || repoCert == null)
                return false;
            return cert.PublicKey.EncodedKeyValue.RawData.SequenceEqual(repoCert.PublicKey.EncodedKeyValue.RawData);
        }

        #endregion Decode

        #region Certificate manipulation

        /// <summary>
        /// Only the first embedded certificate is compared, by its serial number string. On
        /// failure, CERTMISMATCH is appended after any decode error that GetCertificate reported.
        /// </summary>
        private bool CheckCertificate(byte[] signedData, out string error)
        {
            error = string.Empty;

            X509Certificate2 cert = this.GetCertificate(signedData, out error);
            //проверяем сертификат клиента
            if (cert != null && cert.SerialNumber == repoCert.SerialNumber)
                return true;
            else
            {
                error = error + ResourceProvider.GetString("CERTMISMATCH");
                return false;
            }
        }

        /// <summary>
        /// Decodes without verifying anything and returns the first certificate in the message's
        /// list. It returns null with an error when decoding fails or the list is empty.
        /// </summary>
        public X509Certificate2 GetCertificate(byte[] signedData, out string error)
        {
            //конструктор подписанных сообщений (conformant with the Cryptographic Message Syntax Standard (PKCS #7))
            SignedCms signedCms = new SignedCms();

            //декодируем
            try
            {
                signedCms.Decode(signedData);
            }
            catch (CryptographicException e)
            {
                error = e.Message.Replace("\r\n", "");
                return null;
            }

            if (signedCms.Certificates.Count == 0)
            {
                error = ResourceProvider.GetString("CERTNOTFOUND");
                return null;
            }

            error = string.Empty;
            return signedCms.Certificates[0];
        }

        /// <summary>
        /// Searches the My store of the current user or the local machine. Because validOnly is
        /// true, certificates that fail validation are skipped, and the first remaining match is
        /// returned.
        /// </summary>
        public X509Certificate2 FindCertificate(bool isUserCert, X509FindType findType, string findValue, out string error)
        {
            error = string.Empty;

            StoreLocation sLocation = isUserCert ? StoreLocation.CurrentUser : StoreLocation.LocalMachine;
            var store = new X509Store(StoreName.My, sLocation);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                X509Certificate2Collection detect = store.Certificates.Find(findType, findValue, true);

                if (detect.Count > 0)
                    return detect[0];

                error = ResourceProvider.GetString("CERTNOTFOUND");
                return null;
            }
            catch(Exception e)
            {
                error = e.Message.Replace("\r\n", "");
                return null;
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// Returns the serial number, not the subject, of the certificate picked in the Windows
        /// selection dialog. Cancelling gives an empty collection, so [0] throws and the inner
        /// catch returns the NOTSET text; a failure to open the store is not caught here.
        /// </summary>
        public static string PickCertificateSubjectName(bool isUserCert)
        {
            var store = new X509Store(StoreName.My, isUserCert ? StoreLocation.CurrentUser : StoreLocation.LocalMachine);
            try
            {
                store.Open(OpenFlags.ReadOnly);

                try
                {
                    var cert = X509Certificate2UI.SelectFromCollection(store.Certificates,
                                    ResourceProvider.GetString("CHOOSECERT"), 
                                    ResourceProvider.GetString("CHOOSECERTEX"),
                                    X509SelectionFlag.SingleSelection)[0];
                    return cert.SerialNumber;
                }
                catch
                {
                    return ResourceProvider.GetString("NOTSET");
                }
            }
            finally
            {
                store.Close();
            }
        }

        #endregion Certificate manipulation

        /// <summary>
        /// Инициализирует объект обертки для работы с цифровой подписью 
        /// </summary>
        /// <param name="certNum">Номер открытого ключа из сертификата доступа к веб-сервису</param>
        /// <param name="repoCertFile">Сертификат сервера</param>
        /// <param name="isUserCert">Флаг - клиент использует сертификат пользователя либо сертификат системы</param>
        /// <param name="error">Выходная ошибка</param>
        public bool Init(string certNum, string repoCertFile, bool isUserCert, out string error)
        {
            error = string.Empty;
            try
            {
                repoCert = new X509Certificate2(Config.GetFullFilePath(repoCertFile));
            }
            catch (Exception e)
            {
                error += e.Message.Replace("\r\n", "");
                inited = false;
                return inited;
            }

            // FindCertificate overwrites error, so it ends empty on success. repoCert stays loaded
            // even when the client certificate is not found.
            ourCert = FindCertificate(isUserCert, X509FindType.FindBySerialNumber, certNum, out error);

            if (ourCert != null)
            {
                inited = true;
            }
            else
                inited = false;

            return this.inited;
        }

        public bool Init(DigitalSignatureWrapperSettings cfg, out string error)
        {
            error = string.Empty;
            try
            {
                // Path.GetFullPath resolves a relative RepoCertPath against the current working
                // directory; the rest of this overload follows the other Init.
                repoCert = new X509Certificate2(Path.GetFullPath(cfg.RepoCertPath));
            }
            catch (Exception e)
            {
                error += e.Message.Replace("\r\n", "");
                inited = false;
                return inited;
            }

            ourCert = FindCertificate(cfg.isUserCert, X509FindType.FindBySerialNumber, cfg.UserCertNum, out error);

            if (ourCert != null)
            {
                inited = true;
            }
            else
                inited = false;

            return this.inited;
        }

        /// <summary>
        /// Закрывает объект обертки для работы с цифровой подписью
        /// </summary>
        public void DeInit()
        {
            // Only the flag is cleared, so CreateSignedData then refuses, while DecodeSignedData
            // does not check inited and keeps using the loaded repoCert.
            inited = false;
        }

    }
}
