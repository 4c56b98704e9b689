/*
 * Holds the AdvancedMode and Logging flags in one shared instance, which is created on the first
 * call to Instance and reused after that.
 */
namespace EvdaNor.Common 
{
    /// <summary>
    /// Predstavlja konfiguracone parametarez za EvdaNor
    /// </summary>
    class Settings
    {
        private static Settings _instance;

        public bool AdvancedMode { get; set; }
        public bool Logging { get; set; }
            
        private Settings() { }
        
        public static Settings Instance()
        {
            return _instance ?? (_instance = new Settings());
        }
    }
}
