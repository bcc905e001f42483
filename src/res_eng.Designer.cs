namespace RatesFileClient {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и др.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class res_eng {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal res_eng() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RatesFileClient.res_eng", typeof(res_eng).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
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
        
        internal static string ACKREQUEST {
            get {
                return ResourceManager.GetString("ACKREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GetOrganizationList.
        /// </summary>
        internal static string btnGetOrganizationList {
            get {
                return ResourceManager.GetString("btnGetOrganizationList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить.
        /// </summary>
        internal static string btnLoadCert {
            get {
                return ResourceManager.GetString("btnLoadCert", resourceCulture);
            }
        }

        internal static string btnLoadCfg
        {
            get
            {
                return ResourceManager.GetString("btnLoadCfg", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Начать.
        /// </summary>
        internal static string btnManualProcessing {
            get {
                return ResourceManager.GetString("btnManualProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ...
        /// </summary>
        internal static string btnSetInput {
            get {
                return ResourceManager.GetString("btnSetInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ...
        /// </summary>
        internal static string btnSetOutput {
            get {
                return ResourceManager.GetString("btnSetOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ...
        /// </summary>
        internal static string btnSetRepoCert {
            get {
                return ResourceManager.GetString("btnSetRepoCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ...
        /// </summary>
        internal static string btnSetSent {
            get {
                return ResourceManager.GetString("btnSetSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запустить.
        /// </summary>
        internal static string btnStartOperation {
            get {
                return ResourceManager.GetString("btnStartOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Завершить.
        /// </summary>
        internal static string btnStopOperation {
            get {
                return ResourceManager.GetString("btnStopOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cохранить.
        /// </summary>
        internal static string btnWriteCfg {
            get {
                return ResourceManager.GetString("btnWriteCfg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получены данные об изменении курсов.
        /// </summary>
        internal static string CALLBACKDATARECEIVED {
            get {
                return ResourceManager.GetString("CALLBACKDATARECEIVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Созданный адрес для обратного вызова недоступен!.
        /// </summary>
        internal static string CALLBACKFAIL {
            get {
                return ResourceManager.GetString("CALLBACKFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обратному вызову не задан адрес!.
        /// </summary>
        internal static string CALLBACKIPEMPTY {
            get {
                return ResourceManager.GetString("CALLBACKIPEMPTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Созданный адрес для обратного вызова доступен.
        /// </summary>
        internal static string CALLBACKSUCCESS {
            get {
                return ResourceManager.GetString("CALLBACKSUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Fix417Issue.
        /// </summary>
        internal static string cb417Fix {
            get {
                return ResourceManager.GetString("cb417Fix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Automatically send request after server connection.
        /// </summary>
        internal static string cbAuto100Request {
            get {
                return ResourceManager.GetString("cbAuto100Request", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Shift Date In File.
        /// </summary>
        internal static string cbDateChanger {
            get {
                return ResourceManager.GetString("cbDateChanger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переносить обработанные документы в каталог входящих.
        /// </summary>
        internal static string cbMoveRejectedToSent {
            get {
                return ResourceManager.GetString("cbMoveRejectedToSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Use Proxy Credentials.
        /// </summary>
        internal static string cbProxyAccess {
            get {
                return ResourceManager.GetString("cbProxyAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Use Pre-Aunthenticate.
        /// </summary>
        internal static string cbProxyPreAuth {
            get {
                return ResourceManager.GetString("cbProxyPreAuth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Register callback.
        /// </summary>
        internal static string cbRegisterCallback {
            get {
                return ResourceManager.GetString("cbRegisterCallback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Show Query Before Sending.
        /// </summary>
        internal static string cbShowFileContentBeforeSend {
            get {
                return ResourceManager.GetString("cbShowFileContentBeforeSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Use Default Proxy Settings.
        /// </summary>
        internal static string cbUseDefaultProxySettings {
            get {
                return ResourceManager.GetString("cbUseDefaultProxySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Серийный номер сертификата клиента не совпадает с указанным при настройке..
        /// </summary>
        internal static string CERTMISMATCH {
            get {
                return ResourceManager.GetString("CERTMISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сертификат не найден.
        /// </summary>
        internal static string CERTNOTFOUND {
            get {
                return ResourceManager.GetString("CERTNOTFOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найдено файлов.
        /// </summary>
        internal static string CHECKNEWFILES {
            get {
                return ResourceManager.GetString("CHECKNEWFILES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выберите сертификат.
        /// </summary>
        internal static string CHOOSECERT {
            get {
                return ResourceManager.GetString("CHOOSECERT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сертификаты с закрытым ключом.
        /// </summary>
        internal static string CHOOSECERTEX {
            get {
                return ResourceManager.GetString("CHOOSECERTEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация не загружена.
        /// </summary>
        internal static string CONFIGLOADFAIL {
            get {
                return ResourceManager.GetString("CONFIGLOADFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация успешно загружена.
        /// </summary>
        internal static string CONFIGLOADSUCCESS {
            get {
                return ResourceManager.GetString("CONFIGLOADSUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация не может быть сохранена.
        /// </summary>
        internal static string CONFIGSAVEFAIL {
            get {
                return ResourceManager.GetString("CONFIGSAVEFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурация успешно сохранена.
        /// </summary>
        internal static string CONFIGSAVESUCCESS {
            get {
                return ResourceManager.GetString("CONFIGSAVESUCCESS", resourceCulture);
            }
        }
        
        internal static string ConfirmForm_btnCancel {
            get {
                return ResourceManager.GetString("ConfirmForm_btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОК.
        /// </summary>
        internal static string ConfirmForm_btnOK {
            get {
                return ResourceManager.GetString("ConfirmForm_btnOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подтверждение.
        /// </summary>
        internal static string ConfirmFormCaption {
            get {
                return ResourceManager.GetString("ConfirmFormCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка шифрования данных \ сертификат не действительный. Документ к отправке может быть некорректен..
        /// </summary>
        internal static string CRYPTOFAIL {
            get {
                return ResourceManager.GetString("CRYPTOFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шифрование данных выполнена успешно.
        /// </summary>
        internal static string CRYPTOSUCCESS {
            get {
                return ResourceManager.GetString("CRYPTOSUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CURRENTSTATUSREQUEST#REQUEST#RATE_DATA#RATE#DATE_FROM#DATE_UNTIL .
        /// </summary>
        internal static string CURRENTSTATUSREQUEST {
            get {
                return ResourceManager.GetString("CURRENTSTATUSREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при декодировании полученных данных.
        /// </summary>
        internal static string DECODINGERROR {
            get {
                return ResourceManager.GetString("DECODINGERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте правильность задания рабочих каталогов.
        /// </summary>
        internal static string DIRECTORYCHECKERROR {
            get {
                return ResourceManager.GetString("DIRECTORYCHECKERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string ERROR {
            get {
                return ResourceManager.GetString("ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поле не заполнено.
        /// </summary>
        internal static string FIELDNOTSET {
            get {
                return ResourceManager.GetString("FIELDNOTSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обрабатываемый файл уже существует.
        /// </summary>
        internal static string FILEALREADYEXISTS {
            get {
                return ResourceManager.GetString("FILEALREADYEXISTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перемещение выполнено.
        /// </summary>
        internal static string FILEMOVESUCCESS {
            get {
                return ResourceManager.GetString("FILEMOVESUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл ожидает обработки.
        /// </summary>
        internal static string FILEPROCESSING {
            get {
                return ResourceManager.GetString("FILEPROCESSING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файлов к отправке.
        /// </summary>
        internal static string FILESTOSEND {
            get {
                return ResourceManager.GetString("FILESTOSEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл не сформирован.
        /// </summary>
        internal static string FILEWRITE {
            get {
                return ResourceManager.GetString("FILEWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GetStatusByNumDoc.
        /// </summary>
        internal static string GETSTATUSBYNUMDOC {
            get {
                return ResourceManager.GetString("GETSTATUSBYNUMDOC", resourceCulture);
            }
        }

        internal static string INCOMINGENCODING
        {
            get
            {
                return ResourceManager.GetString("INCOMINGENCODING", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоматический запрос раз в.
        /// </summary>
        internal static string label1 {
            get {
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип цифрового сертификата.
        /// </summary>
        internal static string label10 {
            get {
                return ResourceManager.GetString("label10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог для входящий.
        /// </summary>
        internal static string label11 {
            get {
                return ResourceManager.GetString("label11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог для исходящих.
        /// </summary>
        internal static string label12 {
            get {
                return ResourceManager.GetString("label12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Каталог для обработанных.
        /// </summary>
        internal static string label13 {
            get {
                return ResourceManager.GetString("label13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цифровой сертификат.
        /// </summary>
        internal static string label14 {
            get {
                return ResourceManager.GetString("label14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кодировка входящих сообщений.
        /// </summary>
        internal static string label15 {
            get {
                return ResourceManager.GetString("label15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кодировка исходящих сообщений.
        /// </summary>
        internal static string label16 {
            get {
                return ResourceManager.GetString("label16", resourceCulture);
            }
        }
        
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес веб-сервиса.
        /// </summary>
        internal static string label3 {
            get {
                return ResourceManager.GetString("label3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес прокси сервера.
        /// </summary>
        internal static string label4 {
            get {
                return ResourceManager.GetString("label4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт прокси.
        /// </summary>
        internal static string label5 {
            get {
                return ResourceManager.GetString("label5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логин для прокси.
        /// </summary>
        internal static string label6 {
            get {
                return ResourceManager.GetString("label6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль для прокси.
        /// </summary>
        internal static string label7 {
            get {
                return ResourceManager.GetString("label7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Домен для прокси.
        /// </summary>
        internal static string label8 {
            get {
                return ResourceManager.GetString("label8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сертификат сервера.
        /// </summary>
        internal static string label9 {
            get {
                return ResourceManager.GetString("label9", resourceCulture);
            }
        }
        
        internal static string MainFormCaption {
            get {
                return ResourceManager.GetString("MainFormCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новый файл:.
        /// </summary>
        internal static string NEWFILENAME {
            get {
                return ResourceManager.GetString("NEWFILENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет данных для автозапроса.
        /// </summary>
        internal static string NODATAFORAUTOREQUEST {
            get {
                return ResourceManager.GetString("NODATAFORAUTOREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет содержания для записи.
        /// </summary>
        internal static string NODATAFORWRITE {
            get {
                return ResourceManager.GetString("NODATAFORWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет содержания.
        /// </summary>
        internal static string NODATAINFILE {
            get {
                return ResourceManager.GetString("NODATAINFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обёртка не инициализирована.
        /// </summary>
        internal static string NOTINITED {
            get {
                return ResourceManager.GetString("NOTINITED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задан.
        /// </summary>
        internal static string NOTSET {
            get {
                return ResourceManager.GetString("NOTSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ORGLISTREQUEST#CURRDATE .
        /// </summary>
        internal static string ORGLISTREQUEST {
            get {
                return ResourceManager.GetString("ORGLISTREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработка завершена.
        /// </summary>
        internal static string PROCESSINGCOMPLETE {
            get {
                return ResourceManager.GetString("PROCESSINGCOMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запуск обработки невозможен.
        /// </summary>
        internal static string PROCESSINGSTARTFAIL {
            get {
                return ResourceManager.GetString("PROCESSINGSTARTFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать сертификаты системы.
        /// </summary>
        internal static string rbMachineCert {
            get {
                return ResourceManager.GetString("rbMachineCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать сертификаты РСПП.
        /// </summary>
        internal static string rbUserCert {
            get {
                return ResourceManager.GetString("rbUserCert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запрос #.
        /// </summary>
        internal static string REQUESTINFILE {
            get {
                return ResourceManager.GetString("REQUESTINFILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка подписи данных \ сертификат не действительный или не был предварительно загружен..
        /// </summary>
        internal static string SIGNERROR {
            get {
                return ResourceManager.GetString("SIGNERROR", resourceCulture);
            }
        }

        internal static string SOURCEENCODING
        {
            get
            {
                return ResourceManager.GetString("SOURCEENCODING", resourceCulture);
            }
        }

        /// <summary>
        ///   Ищет локализованную строку, похожую на Запущено.
        /// </summary>
        internal static string STARTED {
            get {
                return ResourceManager.GetString("STARTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PAYLOADREQUEST#REQUEST#STATUS#REJECT_TYPE .
        /// </summary>
        internal static string STATEMENTOFREJECTED {
            get {
                return ResourceManager.GetString("STATEMENTOFREJECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на STATEMENTREQUEST#REQUEST #, .
        /// </summary>
        internal static string STATEMENTREQUEST {
            get {
                return ResourceManager.GetString("STATEMENTREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на STATUSADVICEREQUEST#REQUEST#REPORTED_DATE .
        /// </summary>
        internal static string STATUSADVICEREQUEST {
            get {
                return ResourceManager.GetString("STATUSADVICEREQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Остановлено.
        /// </summary>
        internal static string STOPPED {
            get {
                return ResourceManager.GetString("STOPPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполнение начального опроса сервера..
        /// </summary>
        internal static string TIMERACTION {
            get {
                return ResourceManager.GetString("TIMERACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоматические запросы.
        /// </summary>
        internal static string tpAutoRequests {
            get {
                return ResourceManager.GetString("tpAutoRequests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Соединение.
        /// </summary>
        internal static string tpConnection {
            get {
                return ResourceManager.GetString("tpConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработка файлов.
        /// </summary>
        internal static string tpDir {
            get {
                return ResourceManager.GetString("tpDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Основное.
        /// </summary>
        internal static string tpMain {
            get {
                return ResourceManager.GetString("tpMain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TRADEDIFFERENCEREPORT#REQUEST#RATE_DATA#RATE#DATE_FROM#DATE_UNTIL .
        /// </summary>
        internal static string TRADEDIFFERENCEREPORT {
            get {
                return ResourceManager.GetString("TRADEDIFFERENCEREPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать по умолчанию.
        /// </summary>
        internal static string USEASDEFAULT {
            get {
                return ResourceManager.GetString("USEASDEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Операция прервана.
        /// </summary>
        internal static string USERABORTED {
            get {
                return ResourceManager.GetString("USERABORTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка вызова веб-сервиса. (Код ошибки -  .
        /// </summary>
        internal static string WEBSERVICECALLERROR {
            get {
                return ResourceManager.GetString("WEBSERVICECALLERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправка данных на сервер завершились с ошибкой.
        /// </summary>
        internal static string WEBSERVICEFAILED {
            get {
                return ResourceManager.GetString("WEBSERVICEFAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправка данных на сервер выполнена успешно.
        /// </summary>
        internal static string WEBSERVICESUCCESS {
            get {
                return ResourceManager.GetString("WEBSERVICESUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обёртки не инициализированы.
        /// </summary>
        internal static string WRAPPERSINITFAIL {
            get {
                return ResourceManager.GetString("WRAPPERSINITFAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обработка адреса обратного вызова не производилась ..
        /// </summary>
        internal static string WRAPPERUNREGISTERED {
            get {
                return ResourceManager.GetString("WRAPPERUNREGISTERED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка записи файла.
        /// </summary>
        internal static string WRITEERROR {
            get {
                return ResourceManager.GetString("WRITEERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формат файла не корректен.
        /// </summary>
        internal static string WRONGFILEFORMAT {
            get {
                return ResourceManager.GetString("WRONGFILEFORMAT", resourceCulture);
            }
        }
    }
}
