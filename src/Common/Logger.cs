using System;
using log4net;

namespace EvdaNor.Logging
{
    /// <summary>
    /// Writes to the log4net log that Program configures.
    /// </summary>
    internal static class Logger
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Logger));

        public static void LogInfo(Exception ex)
        {
            Log.Info(ex.Message, ex);
        }
    }
}
