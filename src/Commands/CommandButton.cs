/*
 * A Telerik button that runs an attached Command on each click, catching any exception the command
 * throws and passing it to the logger instead of letting it reach the UI event loop.
 */
using System;
using Telerik.WinControls.UI;


namespace EvdaNor.Commands
{
    internal sealed class CommandButton : RadButton
    {
        #region dcl

        private Command _cmd;

        #endregion


        #region ctor

        public CommandButton()
        {
            Click += CommandButton_Click;
        }

        #endregion


        #region prop

        public Command Cmd
        {
            get
            {
                return _cmd;
            }
            set
            {
                _cmd = value;
            }
        }

        /// <summary>
        /// Reports RadButton's full type name as the theme class, so this subclass is styled like a
        /// plain RadButton.
        /// </summary>
        public override string ThemeClassName
        {
            get
            {
                return typeof(RadButton).FullName;
            }
        }

        #endregion


        #region others


        private void CommandButton_Click(object sender, EventArgs e)
        {
            try
            {
                // If Cmd was never set, the resulting exception is caught and logged here like any
                // other.
                _cmd.Execute();
            }
            catch (Exception ex)
            {
                Logging.Logger.LogInfo(ex);
            }
        }

        #endregion

    }
}
