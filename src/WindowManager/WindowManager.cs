using System;
using System.Collections.Generic;
using System.Linq;

using Telerik.WinControls.UI;

using System.Windows.Forms;

namespace EvdaNor.WindowManager
{
    /// <summary>
    /// WindowManage is designed to provide functionalities to keep one copy of UI
    /// among all opened toolwindows/documentform.
    /// </summary>
    static class WindowManager
    {
        /// <summary>
        /// Forms count as the same window when their Tag strings match, so only one form per Tag is
        /// kept.
        /// </summary>
        private static readonly HashSet<RadForm> OpenedForms = new HashSet<RadForm>(new FormEqualityComparer());

        /// <summary>
        /// Class to check if there is duplication of Tag property values between RadForms
        /// </summary>
        private class FormEqualityComparer : IEqualityComparer<RadForm>
        {
            public bool Equals(RadForm x, RadForm y)
            {
                // Tag is cast to string, so a Tag of another type throws here; two null Tags
                // compare equal.
                return (string) x.Tag == (string) y.Tag;
            }

            public int GetHashCode(RadForm obj)
            {
                // A null Tag throws here, so every registered or queried form needs a non-null
                // Tag.
                return obj.Tag.GetHashCode();
            }
        }

         public static void CloseAllOpenedForms()
        {
            // Closing a form can unregister it and change the set, so the loop runs over a copy.
            foreach (var form in OpenedForms.ToList())
            {
                form.Close();
            }

            OpenedForms.Clear();
        }

        /// <summary>
        /// Check if a given form has been opened before
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public static bool IsFormExisting(RadForm form)
        {
            return OpenedForms.Contains(form);
        }

        /// <summary>
        /// Upon initialization, a form is brought to the front positition of the IDE.
        /// This function makes sure that the form that is being opened is not clipped by
        /// other openedr forms.
        /// </summary>
        /// <param name="form"></param>
        public static void BringToFront(RadForm form)
        {
            bool isExisting = OpenedForms.Contains(form);
            
            if (isExisting)
            {
                // The form passed in is only a key; the registered form with the same Tag is the
                // one restored and raised.
                foreach (var f in OpenedForms)
                {
                    if ((string) f.Tag == (string) form.Tag)
                    {
                        f.WindowState = FormWindowState.Normal;
                        f.BringToFront();
                    }
                }
            }
        }


        /// <summary>
        /// Register the RadForm upon initialization
        /// </summary>
        /// <param name="form"></param>
        public static void RegisterForm(RadForm form)
        {
            // A form whose Tag is already registered is ignored, so the first one stays tracked.
            OpenedForms.Add(form);
        }

        /// <summary>
        /// Remove the RadForm when it is disposed.
        /// </summary>
        /// <param name="form"></param>
        public static void UnregisterForm(RadForm form)
        {
            OpenedForms.Remove(form);
        }
    }
}
