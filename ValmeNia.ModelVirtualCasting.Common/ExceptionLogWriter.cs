/*
 * Writes exceptions through log4net, behind an on/off switch that is read from appSettings on each
 * write.
 */
using System;
using System.Configuration;
using log4net;
using log4net.Config;

namespace ValmeNia.ModelVirtualCasting
{
    /// <summary>
    /// Writes exceptions to the log4net logger named "ExceptionLog" when the appSetting
    /// ExceptionLogEnabled is true.
    /// </summary>
    public static class ExceptionLogWriter
    {
        static ExceptionLogWriter()
        {
            // Runs once, before the first member is used, so log4net is configured from the config
            // file before any logger is fetched.
            XmlConfigurator.Configure();
        }

        public static bool ExceptionLogEnabled
        {
            get
            {
                bool enabled;
                // A missing or unparsable value, such as "yes", gives false, so logging stays off
                // unless the setting parses as true.
                return bool.TryParse(ConfigurationManager.AppSettings["ExceptionLogEnabled"], out enabled) && enabled;
            }
        }

        public static ILog ExceptionLogger
        {
            get { return LogManager.GetLogger("ExceptionLog"); }
        }

        public static void Write(string method, Exception exception)
        {
            // The method name is logged as the message, with the exception attached to it.
            if (ExceptionLogEnabled)
                ExceptionLogger.Error(method, exception);
        }
    }
}
