/*
 * Validates phone numbers in international form: the two digits after a leading "+" or "00" pick a
 * country pattern, and the remaining digits must match it. Numbers without either prefix are
 * rejected. A companion check treats a box holding only a calling code as empty.
 */
using System;
using System.Text.RegularExpressions;

namespace LanraRen
{
    class PhonenumberValidator
    {
        private static String PhonenumberNL
        {
            get { return @"^6\d{8}$"; }
        }
        private static String PhonenumberBE
        {
            get { return @"^4(5[56]\d{6}|6(0|[5-8])\d{6}|[7-9]\d{7})$"; }
        }
        private static String PhonenumberDE
        {
            get { return @"^1(5\d{9}|76\d{8}|609\d{7}|(?!609)[67]\d{8})$"; }
        }
        private static String PhonenumberFR
        {
            get { return @"^[67]\d{8}$"; }
        }
        private static String PhonenumberES
        {
            get { return @"^(6\d{8}|7[1-9]\d{7})$"; }
        }
        private static String PhonenumberEN
        {
            get { return @"^7([1345789]\d{8}|624\d{6})$"; }
        }




        /// <summary>
        /// True for null, blank, or text exactly equal to one of CountryCallingCode's codes.
        /// </summary>
        public static bool isEmptyOrContainsPrefilledContent(string phonenumber)
        {
            return string.IsNullOrWhiteSpace(phonenumber) || CountryCallingCode.GetCallingCodes().Exists(x => x == phonenumber);
        }

        /// <summary>
        /// Only two digits are taken as the code, and codes without a pattern pass. Example:
        /// "+31612345678" gives code "31" and rest "612345678", which matches ^6\d{8}$.
        /// "0033512345678" gives "33" and rest "512345678", which fails ^[67]\d{8}$.
        /// </summary>
        public static bool validatePhonenumber(string phonenumber)
        {


            if (phonenumber.StartsWith("+") || phonenumber.StartsWith("00"))
            {
                String countrycallingcode;
                String phonenumberWithoutCallingCode;
                if (phonenumber.StartsWith("+"))
                {
                    // Guards the Substring calls; "+31" passes this check but leaves an empty rest
                    // that the NL pattern rejects.
                    if (phonenumber.Length < 3)
                    {
                        return false;
                    }
                    countrycallingcode = phonenumber.Substring(1, 2);
                    phonenumberWithoutCallingCode = phonenumber.Substring(3);
                }

                else
                {
                    if (phonenumber.Length < 4)
                    {
                        return false;
                    }
                    countrycallingcode = phonenumber.Substring(2, 2);
                    phonenumberWithoutCallingCode = phonenumber.Substring(4);
                }
                Regex reg = null;
                switch (countrycallingcode)
                {
                    case "31":
                        reg = new Regex(PhonenumberNL);
                        break;
                    case "32":
                        reg = new Regex(PhonenumberBE);
                        break;
                    case "33":
                        reg = new Regex(PhonenumberFR);
                        break;
                    case "34":
                        reg = new Regex(PhonenumberES);
                        break;
                    case "44":
                        reg = new Regex(PhonenumberEN);
                        break;
                    case "49":
                        reg = new Regex(PhonenumberDE);
                        break;
                }
                // The patterns are anchored and allow digits only, so spaces or dashes fail any
                // known code.
                if (reg != null && !reg.IsMatch(phonenumberWithoutCallingCode)) {
                    return false;
                }
            }
            else
            {
                return false;
            }


            return true;
        }

    }
}
