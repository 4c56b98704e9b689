/*
 * Looks up strings in the EvdaNor.Properties.dictionary resources embedded in this assembly, for
 * the culture set through Culture. GetName returns the key itself when no resource exists and
 * records that key in UndefinedList, which gathers every missing key seen since the class was
 * first used.
 */
namespace NortaNix
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;
    
    
    public static class LD
    {
        private static ResourceManager resourceMan;
        private static Dictionary<string, bool> undefinedList;
        private static CultureInfo resourceCulture;
        
        public static Dictionary<string, bool> UndefinedList 
        {
            get 
            {
                if (object.ReferenceEquals(undefinedList, null))
                {
                    // Created on first access; 1024 is only the starting capacity, and the
                    // dictionary grows past it.
                    undefinedList = new Dictionary<string, bool>(1024);
                }
                return undefinedList;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new ResourceManager("EvdaNor.Properties.dictionary", typeof(LD).Assembly);

                return resourceMan;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    
        public static string GetName(string key)
        {
            string resource = ResourceManager.GetString(key, resourceCulture);
            if (resource != null)
                return resource;

            // Checked first because Dictionary.Add throws on a duplicate key; the value is always
            // true, so the dictionary works as a set.
            if (!UndefinedList.ContainsKey(key))
                UndefinedList.Add(key, true);

            return key;
        }
    }
}
