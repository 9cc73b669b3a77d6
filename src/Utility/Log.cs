using System.IO;
using log4net;
using log4net.Config;
using MELNEVAN.FGDDownloader.Properties;

namespace MELNEVAN.FGDDownloader.Utility
{
    /// <summary>
    /// Logのユーティリティ
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Logのインスタンス
        /// </summary>
        private static Log instance = new Log();

        /// <summary>
        /// アプリケーション用ロガーの名前
        /// </summary>
        private const string APP_LOGGER_NAME = "AppLogger";

        /// <summary>
        /// エラー用ロガーの名前
        /// </summary>
        private const string ERROR_LOGGER_NAME = "ErrorLogger";

        /// <summary>
        /// アプリケーション用ログ
        /// </summary>
        private static ILog appLog;
        /// <summary>
        /// アプリケーション用ログ
        /// </summary>
        public static ILog AppLog { get { return appLog; } }

        /// <summary>
        /// エラー用ログ
        /// </summary>
        private static ILog errorLog;
        /// <summary>
        /// エラー用ログ
        /// </summary>
        public static ILog ErrorLog { get { return errorLog; } }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private Log()
        {
            // Log4netの設定
            XmlConfigurator.Configure(new FileInfo(Resources.Log4netXmlFileName));
            // This runs once, in the static instance initializer, so the AppLog and ErrorLog
            // properties are set when Log is first touched.
            appLog = LogManager.GetLogger(APP_LOGGER_NAME);
            // The logger names must match the logger names in the configured log4net XML.
            // Otherwise GetLogger still returns a logger, but it uses the root settings.
            errorLog = LogManager.GetLogger(ERROR_LOGGER_NAME);
        }
    }
}
