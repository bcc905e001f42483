namespace RatesFileClient {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс был автоматически создан средством StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class res_rus {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal res_rus() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RatesFileClient.res_rus", typeof(res_rus).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА НА ПРОСТАВЛЕНИЕ ПОДТВЕРЖДЕНИЕ ПОЛУЧЕНИЯ ОТВЕТА.
        /// </summary>
        internal static string ACKREQUEST {
            get {
                return ResourceManager.GetString("ACKREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Получить список организаций.
        /// </summary>
        internal static string btnGetOrganizationList {
            get {
                return ResourceManager.GetString("btnGetOrganizationList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Задать сертификат....
        /// </summary>
        internal static string btnLoadCert {
            get {
                return ResourceManager.GetString("btnLoadCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Загрузить конфигурацию....
        /// </summary>
        internal static string btnLoadCfg {
            get {
                return ResourceManager.GetString("btnLoadCfg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Со входа.
        /// </summary>
        internal static string btnManualProcessing {
            get {
                return ResourceManager.GetString("btnManualProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Задать папку входных файлов....
        /// </summary>
        internal static string btnSetInput {
            get {
                return ResourceManager.GetString("btnSetInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Задать папку выходных файлов....
        /// </summary>
        internal static string btnSetOutput {
            get {
                return ResourceManager.GetString("btnSetOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Задать сертификат сервера....
        /// </summary>
        internal static string btnSetRepoCert {
            get {
                return ResourceManager.GetString("btnSetRepoCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Задать папку отправленных....
        /// </summary>
        internal static string btnSetSent {
            get {
                return ResourceManager.GetString("btnSetSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Запустить обработку.
        /// </summary>
        internal static string btnStartOperation {
            get {
                return ResourceManager.GetString("btnStartOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Остановить обработку.
        /// </summary>
        internal static string btnStopOperation {
            get {
                return ResourceManager.GetString("btnStopOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сохранить конфигурацию....
        /// </summary>
        internal static string btnWriteCfg {
            get {
                return ResourceManager.GetString("btnWriteCfg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Получены данные callback cервиса.
        /// </summary>
        internal static string CALLBACKDATARECEIVED {
            get {
                return ResourceManager.GetString("CALLBACKDATARECEIVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка регистрации подписчика на сервисе уведомлений! Ошибка: {0}.
        /// </summary>
        internal static string CALLBACKFAIL {
            get {
                return ResourceManager.GetString("CALLBACKFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную IP адрес прослушивателя менеджера обратных вызовов не задан.
        /// </summary>
        internal static string CALLBACKIPEMPTY {
            get {
                return ResourceManager.GetString("CALLBACKIPEMPTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Клиент успешно зарегистрирован в сервисе уведомлений. URL: {0}.
        /// </summary>
        internal static string CALLBACKSUCCESS {
            get {
                return ResourceManager.GetString("CALLBACKSUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Фиксы 417.
        /// </summary>
        internal static string cb417Fix {
            get {
                return ResourceManager.GetString("cb417Fix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Автоматическая отправка 100-х запросов.
        /// </summary>
        internal static string cbAuto100Request {
            get {
                return ResourceManager.GetString("cbAuto100Request", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Контролировать отправку от текущей даты.
        /// </summary>
        internal static string cbDateChanger {
            get {
                return ResourceManager.GetString("cbDateChanger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Перемещать отклоненные платежки в папку отправленных.
        /// </summary>
        internal static string cbMoveRejectedToSent {
            get {
                return ResourceManager.GetString("cbMoveRejectedToSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Брать настройки доступа из IIS.
        /// </summary>
        internal static string cbProxyAccess {
            get {
                return ResourceManager.GetString("cbProxyAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Запрашивать авторизацию на сервере по NTLM.
        /// </summary>
        internal static string cbProxyPreAuth {
            get {
                return ResourceManager.GetString("cbProxyPreAuth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Зарегистрировать сервис оповещения.
        /// </summary>
        internal static string cbRegisterCallback {
            get {
                return ResourceManager.GetString("cbRegisterCallback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Просматривать содержимое перед отправкой.
        /// </summary>
        internal static string cbShowFileContentBeforeSend {
            get {
                return ResourceManager.GetString("cbShowFileContentBeforeSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Использовать параметры по умолчанию.
        /// </summary>
        internal static string cbUseDefaultProxySettings {
            get {
                return ResourceManager.GetString("cbUseDefaultProxySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сертификат подписи клиента или имя субъекта сертификата сервера неизвестны..
        /// </summary>
        internal static string CERTMISMATCH {
            get {
                return ResourceManager.GetString("CERTMISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Выбранный сертификат отсутствует в хранилище..
        /// </summary>
        internal static string CERTNOTFOUND {
            get {
                return ResourceManager.GetString("CERTNOTFOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Процесс выполнения запроса к серверу.
        /// </summary>
        internal static string CHECKNEWFILES {
            get {
                return ResourceManager.GetString("CHECKNEWFILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Подпись будет произведена с сертификатом.
        /// </summary>
        internal static string CHOOSECERT {
            get {
                return ResourceManager.GetString("CHOOSECERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Выбранный сертификат не предназначен для подписи..
        /// </summary>
        internal static string CHOOSECERTEX {
            get {
                return ResourceManager.GetString("CHOOSECERTEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Загрузка конфигурации остановлена.
        /// </summary>
        internal static string CONFIGLOADFAIL {
            get {
                return ResourceManager.GetString("CONFIGLOADFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Конфигурация успешно загружена.
        /// </summary>
        internal static string CONFIGLOADSUCCESS {
            get {
                return ResourceManager.GetString("CONFIGLOADSUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сохранение конфигурации остановлено.
        /// </summary>
        internal static string CONFIGSAVEFAIL {
            get {
                return ResourceManager.GetString("CONFIGSAVEFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Конфигурация успешно сохранена.
        /// </summary>
        internal static string CONFIGSAVESUCCESS {
            get {
                return ResourceManager.GetString("CONFIGSAVESUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Отмена.
        /// </summary>
        internal static string ConfirmForm_btnCancel {
            get {
                return ResourceManager.GetString("ConfirmForm_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Да.
        /// </summary>
        internal static string ConfirmForm_btnOK {
            get {
                return ResourceManager.GetString("ConfirmForm_btnOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Проверка перед отправкой.
        /// </summary>
        internal static string ConfirmFormCaption {
            get {
                return ResourceManager.GetString("ConfirmFormCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка при инициализации криптографического провайдера.
        ///Ошибка: {0}.
        /// </summary>
        internal static string CRYPTOFAIL {
            get {
                return ResourceManager.GetString("CRYPTOFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Криптографический провайдер успешно загружен..
        /// </summary>
        internal static string CRYPTOSUCCESS {
            get {
                return ResourceManager.GetString("CRYPTOSUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА О ТЕКУЩЕМ СОСТОЯНИИ.
        /// </summary>
        internal static string CURRENTSTATUSREQUEST {
            get {
                return ResourceManager.GetString("CURRENTSTATUSREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Полученные данные cодержат ошибку! Ошибка: {0}.
        /// </summary>
        internal static string DECODINGERROR {
            get {
                return ResourceManager.GetString("DECODINGERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка при проверке каталога {0}.
        /// </summary>
        internal static string DIRECTORYCHECKERROR {
            get {
                return ResourceManager.GetString("DIRECTORYCHECKERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка.
        /// </summary>
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Не заполнено поле: {0}.
        /// </summary>
        internal static string FIELDNOTSET {
            get {
                return ResourceManager.GetString("FIELDNOTSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Файл уже существует: {0}.
        /// </summary>
        internal static string FILEALREADYEXISTS {
            get {
                return ResourceManager.GetString("FILEALREADYEXISTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Файл в папке отправленных: {0} .
        /// </summary>
        internal static string FILEMOVESUCCESS {
            get {
                return ResourceManager.GetString("FILEMOVESUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Обработка файла: {0}. Тип: {1}.
        /// </summary>
        internal static string FILEPROCESSING {
            get {
                return ResourceManager.GetString("FILEPROCESSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Файлов для отправки: {0}.
        /// </summary>
        internal static string FILESTOSEND {
            get {
                return ResourceManager.GetString("FILESTOSEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Запись входного файла: {0}.
        /// </summary>
        internal static string FILEWRITE {
            get {
                return ResourceManager.GetString("FILEWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА ПО НОМЕРУ ПЛАТЕЖНОГО ДОКУМЕНТА.
        /// </summary>
        internal static string GETSTATUSBYNUMDOC {
            get {
                return ResourceManager.GetString("GETSTATUSBYNUMDOC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Кодировка входных файлов: {0}.
        /// </summary>
        internal static string INCOMINGENCODING {
            get {
                return ResourceManager.GetString("INCOMINGENCODING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Адрес сервера обновлений и тип аутентификации:.
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Регистрировать сертификат клиента по значению:.
        /// </summary>
        internal static string label10 {
            get {
                return ResourceManager.GetString("label10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Задать сертификат клиента....
        /// </summary>
        internal static string label11 {
            get {
                return ResourceManager.GetString("label11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сертификат подписи:.
        /// </summary>
        internal static string label12 {
            get {
                return ResourceManager.GetString("label12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную XML:.
        /// </summary>
        internal static string label13 {
            get {
                return ResourceManager.GetString("label13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную NUM:.
        /// </summary>
        internal static string label14 {
            get {
                return ResourceManager.GetString("label14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную CFG:.
        /// </summary>
        internal static string label15 {
            get {
                return ResourceManager.GetString("label15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Период запросов (минут):.
        /// </summary>
        internal static string label16 {
            get {
                return ResourceManager.GetString("label16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Таймаут обмена с сервером в минутах:.
        /// </summary>
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Директория входных файлов:.
        /// </summary>
        internal static string label3 {
            get {
                return ResourceManager.GetString("label3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Директория выходных файлов:.
        /// </summary>
        internal static string label4 {
            get {
                return ResourceManager.GetString("label4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Адрес сервера уведомлений:.
        /// </summary>
        internal static string label5 {
            get {
                return ResourceManager.GetString("label5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную IP адрес прослушивателя:.
        /// </summary>
        internal static string label6 {
            get {
                return ResourceManager.GetString("label6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сертификат не задан.
        /// </summary>
        internal static string label7 {
            get {
                return ResourceManager.GetString("label7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сертификат сервера не задан.
        /// </summary>
        internal static string label8 {
            get {
                return ResourceManager.GetString("label8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Тип сертификата сервера:.
        /// </summary>
        internal static string label9 {
            get {
                return ResourceManager.GetString("label9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную XML-файл не найден{0}.
        /// </summary>
        internal static string Link_RateFileNotExists {
            get {
                return ResourceManager.GetString("Link_RateFileNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Оплата расходов третьих лиц.
        /// </summary>
        internal static string MainFormCaption {
            get {
                return ResourceManager.GetString("MainFormCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Создан платежный документ: {0}..
        /// </summary>
        internal static string NEWFILENAME {
            get {
                return ResourceManager.GetString("NEWFILENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную В базе данных нет ни одного документа для составления автоматического 100-го запроса..
        /// </summary>
        internal static string NODATAFORAUTOREQUEST {
            get {
                return ResourceManager.GetString("NODATAFORAUTOREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную В полученном ответе нет данных для записи..
        /// </summary>
        internal static string NODATAFORWRITE {
            get {
                return ResourceManager.GetString("NODATAFORWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную В обрабатываемом файле {0} нет запросов о состоянии или подтверждений получения ответа..
        /// </summary>
        internal static string NODATAINFILE {
            get {
                return ResourceManager.GetString("NODATAINFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Обработка входных файлов не запущена.
        /// </summary>
        internal static string NOTINITED {
            get {
                return ResourceManager.GetString("NOTINITED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную не задано.
        /// </summary>
        internal static string NOTSET {
            get {
                return ResourceManager.GetString("NOTSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА НА ПОЛУЧЕНИЕ ШИФРОВ ОРГАНИЗАЦИЙ.
        /// </summary>
        internal static string ORGLISTREQUEST {
            get {
                return ResourceManager.GetString("ORGLISTREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Обработка файла успешно завершена {0}..
        /// </summary>
        internal static string PROCESSINGCOMPLETE {
            get {
                return ResourceManager.GetString("PROCESSINGCOMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка при запуске обработки входных файлов..
        /// </summary>
        internal static string PROCESSINGSTARTFAIL {
            get {
                return ResourceManager.GetString("PROCESSINGSTARTFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сертификаты компьютера.
        /// </summary>
        internal static string rbMachineCert {
            get {
                return ResourceManager.GetString("rbMachineCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Сертификаты пользователя.
        /// </summary>
        internal static string rbUserCert {
            get {
                return ResourceManager.GetString("rbUserCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную {0} - в файле содержатся запросы.
        /// </summary>
        internal static string REQUESTINFILE {
            get {
                return ResourceManager.GetString("REQUESTINFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка при подписании запроса. Ошибка: {0}.
        /// </summary>
        internal static string SIGNERROR {
            get {
                return ResourceManager.GetString("SIGNERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Кодировка исходных файлов: {0}.
        /// </summary>
        internal static string SOURCEENCODING {
            get {
                return ResourceManager.GetString("SOURCEENCODING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Запущен.
        /// </summary>
        internal static string STARTED {
            get {
                return ResourceManager.GetString("STARTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА НА ПОЛУЧЕНИЕ ВЫПИСОК ОБ ОТКЛОНЕННЫХ РАСПОРЯЖЕНИЯХ, ПОСТУПИВШИХ В ПРОЦЕССЕ ЭЛЕКТРОННОГО ОБМЕНА .
        /// </summary>
        internal static string STATEMENTOFREJECTED {
            get {
                return ResourceManager.GetString("STATEMENTOFREJECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА НА ПОЛУЧЕНИЕ ВЫПИСКИ ПО ЛИЦЕВОМУ СЧЕТУ.
        /// </summary>
        internal static string STATEMENTREQUEST {
            get {
                return ResourceManager.GetString("STATEMENTREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА НА ПОСТАНОВКУ НА БЕЗАКЦЕПТНОЕ СПИСАНИЕ.
        /// </summary>
        internal static string STATUSADVICEREQUEST {
            get {
                return ResourceManager.GetString("STATUSADVICEREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Остановлен.
        /// </summary>
        internal static string STOPPED {
            get {
                return ResourceManager.GetString("STOPPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную {0} автоматической обработки обработки входных файлов.
        /// </summary>
        internal static string TIMERACTION {
            get {
                return ResourceManager.GetString("TIMERACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Автоматические запросы.
        /// </summary>
        internal static string tpAutoRequests {
            get {
                return ResourceManager.GetString("tpAutoRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Подключение.
        /// </summary>
        internal static string tpConnection {
            get {
                return ResourceManager.GetString("tpConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Папки.
        /// </summary>
        internal static string tpDir {
            get {
                return ResourceManager.GetString("tpDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Главная.
        /// </summary>
        internal static string tpMain {
            get {
                return ResourceManager.GetString("tpMain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную СОСТАВЛЕНИЕ И ОТПРАВКА ЗАПРОСА О ДВИЖЕНИИ СРЕДСТВ .
        /// </summary>
        internal static string TRADEDIFFERENCEREPORT {
            get {
                return ResourceManager.GetString("TRADEDIFFERENCEREPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную По умолчанию.
        /// </summary>
        internal static string USEASDEFAULT {
            get {
                return ResourceManager.GetString("USEASDEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Пользователь отменил выполнение запроса.
        /// </summary>
        internal static string USERABORTED {
            get {
                return ResourceManager.GetString("USERABORTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную В результате обращения к репозиторию произошла ошибка. Ошибка: {0}.
        /// </summary>
        internal static string WEBSERVICECALLERROR {
            get {
                return ResourceManager.GetString("WEBSERVICECALLERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Выполнение запроса завершено внештатно при работе с сервером..
        /// </summary>
        internal static string WEBSERVICEFAILED {
            get {
                return ResourceManager.GetString("WEBSERVICEFAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Выполнение запроса завершено успешно..
        /// </summary>
        internal static string WEBSERVICESUCCESS {
            get {
                return ResourceManager.GetString("WEBSERVICESUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка при подготовке к запуску обработки входных файлов. Ошибка: {0}.
        /// </summary>
        internal static string WRAPPERSINITFAIL {
            get {
                return ResourceManager.GetString("WRAPPERSINITFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Прослушиватель {0} деактивирован.
        /// </summary>
        internal static string WRAPPERUNREGISTERED {
            get {
                return ResourceManager.GetString("WRAPPERUNREGISTERED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка записи выходного файла. Ошибка {0}.
        /// </summary>
        internal static string WRITEERROR {
            get {
                return ResourceManager.GetString("WRITEERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Файл неверного формата: {0}..
        /// </summary>
        internal static string WRONGFILEFORMAT {
            get {
                return ResourceManager.GetString("WRONGFILEFORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Ошибка при обработке полученного XML-файла котировок.
        ///Ошибка: {0}.
        /// </summary>
        internal static string XML_RATES_FORMAT_ERROR {
            get {
                return ResourceManager.GetString("XML_RATES_FORMAT_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, подобную Полученные котировки совпадают с предыдущими. Файл не записан.
        /// </summary>
        internal static string XML_RATES_NOT_CHANGE {
            get {
                return ResourceManager.GetString("XML_RATES_NOT_CHANGE", resourceCulture);
            }
        }
    }
}
