/*
 * Wraps a CultureInfo built from a language code and exposes its two-letter ISO name, its native
 * display name and a flag image path built from that name, e.g. "de" gives "Flags/de.png".
 */
using System;

namespace LanguageHelper
{
    class Language
    {
        private System.Globalization.CultureInfo cultureInfo;

        public string Key 
        { 
            get 
            { 
                return cultureInfo.TwoLetterISOLanguageName; 
            } 
        }

        public string Name 
        { 
            get 
            { 
                return cultureInfo.NativeName; 
            } 
        }

        public string Flag 
        { 
            get 
            { 
                return String.Format("Flags/{0}.png", Key); 
            } 
        }

        public Language(string key)
        {
            // An unknown culture name makes the CultureInfo constructor throw
            // CultureNotFoundException.
            cultureInfo = new System.Globalization.CultureInfo(key);
        }
    }
}
