/*
 * Maps a small fixed set of two-letter country codes to international dialing prefixes. Callers
 * can list the keys and values separately, and lookups of unknown codes fall back to the default
 * country.
 */
using System.Collections.Generic;

namespace LanraRen
{
    public class CountryCallingCode
    {
        private static Dictionary<string, string> CallingCodes = new Dictionary<string, string> { 
            { "NL", "+31" },
            { "BE", "+32" },
            { "FR", "+33" },
            { "ES", "+34" },
            { "EN", "+44" },
            { "DE", "+49" }};
        
        /// <summary>
        /// Each call builds a new list, so callers can change it without touching the table.
        /// </summary>
        public static List<string> GetCountryCodes()
        {
            return new List<string>(CallingCodes.Keys);
        }

        public static List<string> GetCallingCodes()
        {
            return new List<string>(CallingCodes.Values);
        }

        public static string GetDefaultCountryCode()
        {
            return "NL";
        }

        /// <summary>
        /// An unknown code such as "US" returns the "NL" prefix "+31"; a null code makes
        /// ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string GetCallingCodeOfCountry(string countryCode)
        {
            if (CallingCodes.ContainsKey(countryCode))
            {
                return CallingCodes[countryCode];
            }
            return CallingCodes[GetDefaultCountryCode()];
        }
    }
}
