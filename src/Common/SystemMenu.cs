/*
 * Changes a form's window system menu through user32 calls. Each public method builds a delegate
 * that gets the system menu for the form's handle, enables, grays or removes one command, then
 * redraws the menu bar. When called off the form's UI thread, the delegate is queued with
 * BeginInvoke, so the change can happen after the call returns. Otherwise it runs inline.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvdaNor.Common
{
    internal  sealed class SystemMenu
    {
        /// <summary>
        /// Read only inside the delegates, so every menu call uses this form's window handle.
        /// </summary>
        private readonly Form _form;
        /// <summary>
        /// These command IDs select items by identity rather than by position, so removing one item
        /// does not shift the others.
        /// </summary>
        private const int SC_CLOSE = 0xF060;
        private const int SC_SIZE = 0xF000;
        private const int SC_MINIMIZE = 0xF020;
        private const int SC_MAXIMIZE = 0xF030;
        private const int SC_RESTORE = 0xF120;
        private const int MF_GRAYED = 0x00000001;
        /// <summary>
        /// MF_BYCOMMAND and MF_ENABLED are both 0, so passing MF_ENABLED also means by-command.
        /// MF_GRAYED is 1, which is the same as 0 | 1.
        /// </summary>
        private const int MF_BYCOMMAND = 0x00000000;
        private const int MF_ENABLED = 0x00000000;

        #region External Methods
        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll")]
        private static extern int EnableMenuItem(IntPtr hMenu, int wIdEnableItem, int wEnable);

        [DllImport("user32.dll")]
        public static extern int RemoveMenu(int systemMenu, int itemPosition, int flag);

        [DllImport("user32.dll")]
        public static extern int GetMenuItemCount(int systemMenu);

        [DllImport("user32.dll")]
        public static extern int DrawMenuBar(IntPtr currentWindow);
        #endregion

        public SystemMenu(Form form)
        {
            _form = form;
        }

        #region Public Methods
        public void EnableClose(bool enabled)
        {
            // Captures enabled, so a queued call still applies the value that was passed in.
            MethodInvoker d = delegate
            {
                if (enabled)
                {
                    //enable close button
                    EnableMenuItem(GetSystemMenu(_form.Handle, false), SC_CLOSE, MF_ENABLED);
                    // Repaints the title bar so the new close-button state shows at once.
                    DrawMenuBar(_form.Handle);
                }
                else
                {
                    // gray close button
                    EnableMenuItem(GetSystemMenu(_form.Handle, false), SC_CLOSE, MF_GRAYED);
                    DrawMenuBar(_form.Handle);
                }
            };

            if (_form.InvokeRequired)
                _form.BeginInvoke(d);
            else
                d();

        }

        public void RemoveSize()
        {
            RemoveMenuItem(SC_SIZE);
        }

        public void RemoveMinimize()
        {
            RemoveMenuItem(SC_MINIMIZE);
        }

        public void RemoveMaximize()
        {
            RemoveMenuItem(SC_MAXIMIZE);
        }

        public void RemoveRestore()
        {
            RemoveMenuItem(SC_RESTORE);
        }
        #endregion

        #region Private Methods
        private void RemoveMenuItem(int id)
        {
            MethodInvoker d = delegate
            {
                // Passing false returns the menu currently in use rather than resetting it, so
                // removals from earlier calls add up.
                IntPtr menu = GetSystemMenu(_form.Handle, false);
                RemoveMenu(menu.ToInt32(), id, MF_BYCOMMAND);
                DrawMenuBar(_form.Handle);
            };

            if (_form.InvokeRequired)
                _form.BeginInvoke(d);
            else
                d();
        }
        #endregion
    }
}
