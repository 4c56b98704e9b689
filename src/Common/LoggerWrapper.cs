/*
 * Loads log4net XML configuration, moves the second appender's log file under a product-named
 * folder in local application data, and deletes the file at the configured path.
 */
namespace EvdaNor.Common {
    using System.Windows.Forms;
    using log4net;
    using log4net.Appender;
    using log4net.Core;
    using System;
    using System.IO;

    internal static class LoggerWrapper
    {
        #region Methods

        internal static void ConfigureLogger(this ILog logger)
        {
            log4net.Config.XmlConfigurator.Configure();
            // The second appender must be a FileAppender, or this cast throws.
            var fa = (FileAppender)logger.Logger.Repository.GetAppenders()[1];
            var oldFile = fa.File;
            var fileName = Path.Combine( Application.ProductName, Path.GetFileName(fa.File));
            fa.File = Path.Combine(Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData), fileName);
            fa.ActivateOptions();
            if (File.Exists(oldFile))
                File.Delete(oldFile);
        }
        #endregion
    }}
