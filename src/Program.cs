/*
 * Runs at most one instance at a time, installs handlers that show and log unhandled exceptions
 * and then exit, checks registry setup through RegistryHelper, and runs the main form. The named
 * mutex is released in the finally block only if this process acquired it.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Exceptions;
using EvdaNor.Forms.MainForm;
using log4net;

namespace EvdaNor
{
    static class Program
    {
        static readonly Mutex SingleInstanceMutex = new Mutex(false, "Drarelor EvdaNor Programming Mutex");
        private readonly static ILog Logger = LogManager.GetLogger(typeof(Program));
        const string ERRORMSG = "An application error occurred. Please contact the developer with the following information:\n\n";
        /// <summary>
        /// Set only after WaitOne succeeds, so ReleaseMutex runs only for the owner; releasing a
        /// mutex you do not own throws.
        /// </summary>
        static bool _isSingleInstanceMutexCaptured = false;

        [STAThread]
        static void Main()
        {
            // Waits up to 2000 ms; if another process still holds the mutex, this instance returns
            // silently.
            if (SingleInstanceMutex.WaitOne(2000, true)) // 2 seconds
            {
                _isSingleInstanceMutexCaptured = true;
            }
            else
            {
                return;
            }

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                LoggerWrapper.ConfigureLogger(Logger);
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                Application.ThreadException += Application_ThreadException;
                // This has to be set before the first window is created, so it comes before
                // Application.Run.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

                // The user is asked only when the check fails, and the program ends only if the
                // answer is also false.
                if (RegistryHelper.CheckRegistry() == false)
                    if (RegistryHelper.AskUser() == false)
                        return;

                Application.Run(new EvdaNorForm());
            }
            finally
            {
                if (_isSingleInstanceMutexCaptured)
                    SingleInstanceMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// EvdaNorUIException shows its own message and also logs its inner exception.
        /// EvdaNorDataException and all other exceptions show generic texts. Exit sits in finally,
        /// so the application ends even if showing or logging throws.
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                if (e.Exception is EvdaNorUIException)
                {
                    EvdaNorMessageBox.Show(e.Exception.Message, Dict.GetStr("MB.Caption"), MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                    Logger.Error(e.Exception.Message, e.Exception);
                    if (e.Exception.InnerException != null)
                        Logger.Error(e.Exception.InnerException.Message, e.Exception.InnerException);
                }
                else if (e.Exception is EvdaNorDataException)
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("Program.DatabaseError"), Dict.GetStr("MB.Caption"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.Error(e.Exception.Message, e.Exception);
                }
                else
                {
                    EvdaNorMessageBox.Show(Dict.GetStr("Program.InternalError"), Dict.GetStr("MB.Caption"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Logger.Error(e.Exception.Message, e.Exception);
                }
            }
            finally
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// If the cast, the logging or the message box throws, a second box shows that failure's
        /// message and stack trace. Exit then runs from both finally blocks.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                try
                {
                    var ex = (System.Exception)e.ExceptionObject;
                    Logger.Error("An application error occurred. Please contact the developer with the following information:\r\n", ex);
                    EvdaNorMessageBox.Show(ERRORMSG + ex.Message, "Fatal Error", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                }
                catch (System.Exception exc)
                {
                    try
                    {
                        EvdaNorMessageBox.Show("Fatal Non-UI Error",
                                            "Fatal Non-UI Error. Could not write the error to the event log. Reason: " + exc.Message + Environment.NewLine + exc.StackTrace,
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        Application.Exit();
                    }
                }
            }
            finally
            {
                Application.Exit();
            }
        }
    }
}
