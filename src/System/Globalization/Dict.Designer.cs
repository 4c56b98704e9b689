namespace System.Globalization
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public static class Dict
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static Dictionary<string, bool> undefinedList;

        public static Dictionary<string, bool> UndefinedList
        {
            get
            {
                if (object.ReferenceEquals(undefinedList, null))
                {
                    undefinedList = new Dictionary<string, bool>(1024);
                }
                return undefinedList;
            }
        }



        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = EvdaNor.Dictionary.Dictionary.ResourceManager;
                return resourceMan;
            }
        }

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        public static string GetStr(this string key)
        {
            string text = ResourceManager.GetString(key, resourceCulture);
            if (text != null)
                return text;

            if (!UndefinedList.ContainsKey(key))
                UndefinedList.Add(key, true);

            return key;
        }
    }
}
