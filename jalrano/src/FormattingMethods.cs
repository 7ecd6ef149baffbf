/*
 * String helpers: a lenient string-to-integer conversion that logs instead of throwing, a
 * city/state/postal code joiner, and small cleanups that blank, trim or strip punctuation. The
 * methods keep no state. FormatForOrderReport, RemoveComma and RemoveNonAlpha throw on null, while
 * CityStatePostalCode treats null parts as empty.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace jalrano
{
    public class FormattingMethods
    {
        /// <summary>
        /// Val reads the leading numeric part and ignores the rest, so "42 units" gives 42 and
        /// "abc" gives 0; Convert.ToInt32 then rounds ties to even, so "2.5" gives 2 and "3.5"
        /// gives 4.
        /// </summary>
        public int ConvertStringValueToInt(String value)
        {

            int itemInt = 0;

            try
            {
                itemInt = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(value));
            }
            catch (Exception exc)
            {
                // A value too large for int, such as "99999999999", throws in Convert.ToInt32; the
                // message is logged and 0 is returned.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());

            }

            return itemInt;

        }

        #region "PublicMethods"

        /// <summary>
        /// "Austin", "TX", "78701" gives "Austin, TX 78701"; separators stay even when parts are
        /// empty, so three empty strings give a comma and two spaces.
        /// </summary>
        public string CityStatePostalCode(string city, string state, string postalCode)
        {

            string strZip = city + ", " + state + " " + postalCode;
            return strZip;
        }

        public string FormatForOrderReport(string textToFormat)
        {

            string formattedText = textToFormat; 
            
            // Empty or whitespace-only text becomes a single space; other text is returned
            // untrimmed, exactly as passed.
            if (textToFormat.Trim() == string.Empty)
            {

                formattedText = " ";
            }

            return formattedText;

        }

        public string RemoveComma(string text)
        {

            // The result is always trimmed; only a lone comma after trimming, such as " , ",
            // becomes empty, while "a," stays "a,".
            string modifiedText = text.Trim(); 
            
            if (text.Trim() == ",")
            {

                modifiedText = "";
            }

            return modifiedText;

        }

        /// <summary>
        /// Deletes each listed punctuation character wherever it occurs; letters, digits, spaces
        /// and unlisted symbols such as '-', '_' and '"' are kept, so "O'Brien, Jr." becomes
        /// "OBrien Jr".
        /// </summary>
        public string RemoveNonAlpha(string text)
        {

            string formattedText = text;

            formattedText = formattedText.Replace(",", string.Empty);
            formattedText = formattedText.Replace(".", string.Empty);
            formattedText = formattedText.Replace("<", string.Empty);
            formattedText = formattedText.Replace(">", string.Empty);
            formattedText = formattedText.Replace("?", string.Empty);
            formattedText = formattedText.Replace("/", string.Empty);
            formattedText = formattedText.Replace(";", string.Empty);
            formattedText = formattedText.Replace(":", string.Empty);
            formattedText = formattedText.Replace("'", string.Empty);
            formattedText = formattedText.Replace("{", string.Empty);
            formattedText = formattedText.Replace("[", string.Empty);
            formattedText = formattedText.Replace("]", string.Empty);
            formattedText = formattedText.Replace("}", string.Empty);
            formattedText = formattedText.Replace("|", string.Empty);
            formattedText = formattedText.Replace("\\", string.Empty);
            formattedText = formattedText.Replace("=", string.Empty);
            formattedText = formattedText.Replace("+", string.Empty);
            formattedText = formattedText.Replace("`", string.Empty);
            formattedText = formattedText.Replace("~", string.Empty);
            formattedText = formattedText.Replace("!", string.Empty);
            formattedText = formattedText.Replace("@", string.Empty);
            formattedText = formattedText.Replace("#", string.Empty);
            formattedText = formattedText.Replace("$", string.Empty);
            formattedText = formattedText.Replace("%", string.Empty);
            formattedText = formattedText.Replace("^", string.Empty);
            formattedText = formattedText.Replace("&", string.Empty);
            formattedText = formattedText.Replace("*", string.Empty);
            formattedText = formattedText.Replace("(", string.Empty);
            formattedText = formattedText.Replace(")", string.Empty);
            
            return formattedText;

        }

        #endregion //Public Methods

    }
}
