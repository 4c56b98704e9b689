/*
 * Extension helpers that show a BaseForm only when WindowManager has not registered it, and
 * otherwise bring the existing form to the front.
 */
using EvdaNor.Forms.BaseForm;
using Telerik.WinControls.UI;

namespace EvdaNor.WindowManager
{
    public static class WindowManagerHelpers
    {
        public static void ShowIfNotExist(this BaseForm form)
        {
            if (!WindowManager.IsFormExisting(form))
            {
                WindowManager.RegisterForm(form);
                // This resolves to BaseForm.Show because the parameter's type is BaseForm.
                form.Show();
            }
            else
            {
                WindowManager.BringToFront(form);
            }
        }

        public static void UnRegister(this RadForm form)
        {
            WindowManager.UnregisterForm(form);
        }
    }
}
