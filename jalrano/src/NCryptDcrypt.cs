/*
 * Converts text to and from a string of decimal digits with a fixed substitution table in which
 * each supported character has its own five-digit code. Ncrypt lowercases the input and appends
 * one code per character, so its output is five times as long as the number of characters it
 * recognized. Dcrypt reads the digits back five at a time and appends the matching character. The
 * two switches repeat the same table and must stay in step: a code added to one without the other
 * will not survive a round trip. Neither method keeps any state between calls.
 */
using System;

namespace jalrano
{
    /// <summary>
    /// Holds no fields, so one instance can be reused for any number of calls in any order.
    /// </summary>
    class NcryptDcrypt
    {
        /// <summary>
        /// Walks the input in five-character chunks from the start and maps each chunk by exact
        /// string match, returning the decoded characters in order. A chunk that matches no case
        /// adds nothing, and trailing characters that do not fill a whole chunk are ignored. Empty
        /// input returns an empty string; null input throws when Length is read. For example
        /// "1025814249" becomes "hi".
        /// </summary>
        public string Dcrypt(string normalstring)
        {
            // i is a 1-based position; Substring(i - 1, 5) turns it into the 0-based start of the
            // current chunk.
            int i;
            string dcryptstring = String.Empty;
            string normalstringdata = normalstring;

            // The test i + 4 <= Length keeps each chunk inside the string: for a 12-character
            // input chunks start at i = 1 and 6 (0-based 0 and 5), and at i = 11 the check 15 <=
            // 12 fails, so the last two digits are dropped instead of throwing.
            for (i = 1; i + 4 <= normalstring.Length; i += 5)
                switch (normalstringdata.Substring(i - 1, 5))
                {

                    // Every case appends exactly one character, so the result has at most one
                    // character per five input digits, and since the table lists only lowercase
                    // letters the decoded text never contains an uppercase letter.
                    case "10242":
                        dcryptstring = dcryptstring + " ";
                        break;
                    case "10247":
                        dcryptstring = dcryptstring + "a";
                        break;
                    case "12242":
                        dcryptstring = dcryptstring + "b";
                        break;
                    case "10443":
                        dcryptstring = dcryptstring + "c";
                        break;
                    case "10254":
                        dcryptstring = dcryptstring + "d";
                        break;
                    case "10245":
                        dcryptstring = dcryptstring + "e";
                        break;
                    case "13246":
                        dcryptstring = dcryptstring + "f";
                        break;
                    case "10447":
                        dcryptstring = dcryptstring + "g";
                        break;
                    case "10258":
                        dcryptstring = dcryptstring + "h";
                        break;
                    case "14249":
                        dcryptstring = dcryptstring + "i";
                        break;
                    case "10540":
                        dcryptstring = dcryptstring + "j";
                        break;
                    case "10263":
                        dcryptstring = dcryptstring + "k";
                        break;
                    case "15246":
                        dcryptstring = dcryptstring + "l";
                        break;
                    case "10645":
                        dcryptstring = dcryptstring + "m";
                        break;
                    case "10276":
                        dcryptstring = dcryptstring + "n";
                        break;
                    case "16247":
                        dcryptstring = dcryptstring + "o";
                        break;
                    case "10748":
                        dcryptstring = dcryptstring + "p";
                        break;
                    case "10289":
                        dcryptstring = dcryptstring + "q";
                        break;
                    case "17240":
                        dcryptstring = dcryptstring + "r";
                        break;
                    case "10841":
                        dcryptstring = dcryptstring + "s";
                        break;
                    case "10292":
                        dcryptstring = dcryptstring + "t";
                        break;
                    case "18243":
                        dcryptstring = dcryptstring + "u";
                        break;
                    case "10944":
                        dcryptstring = dcryptstring + "v";
                        break;
                    case "10205":
                        dcryptstring = dcryptstring + "w";
                        break;
                    case "10246":
                        dcryptstring = dcryptstring + "x";
                        break;
                    case "12247":
                        dcryptstring = dcryptstring + "y";
                        break;
                    case "10342":
                        dcryptstring = dcryptstring + "z";
                        break;
                    // Digits have their own codes like any other character, so "1024920240"
                    // decodes to "12".
                    case "10249":
                        dcryptstring = dcryptstring + "1";
                        break;
                    case "20240":
                        dcryptstring = dcryptstring + "2";
                        break;
                    case "13241":
                        dcryptstring = dcryptstring + "3";
                        break;
                    case "10442":
                        dcryptstring = dcryptstring + "4";
                        break;
                    case "30243":
                        dcryptstring = dcryptstring + "5";
                        break;
                    case "14244":
                        dcryptstring = dcryptstring + "6";
                        break;
                    case "10545":
                        dcryptstring = dcryptstring + "7";
                        break;
                    case "40246":
                        dcryptstring = dcryptstring + "8";
                        break;
                    case "15247":
                        dcryptstring = dcryptstring + "9";
                        break;
                    case "10648":
                        dcryptstring = dcryptstring + "0";
                        break;
                    case "50249":
                        dcryptstring = dcryptstring + "!";
                        break;
                    case "16240":
                        dcryptstring = dcryptstring + "@";
                        break;
                    case "10741":
                        dcryptstring = dcryptstring + "#";
                        break;
                    case "60242":
                        dcryptstring = dcryptstring + "$";
                        break;
                    case "17243":
                        dcryptstring = dcryptstring + "%";
                        break;
                    case "10844":
                        dcryptstring = dcryptstring + "^";
                        break;
                    case "70245":
                        dcryptstring = dcryptstring + "&";
                        break;
                    case "18246":
                        dcryptstring = dcryptstring + "*";
                        break;
                    case "10947":
                        dcryptstring = dcryptstring + "(";
                        break;
                    case "80248":
                        dcryptstring = dcryptstring + ")";
                        break;
                    case "19249":
                        dcryptstring = dcryptstring + "-";
                        break;
                    case "10040":
                        dcryptstring = dcryptstring + "_";
                        break;
                    // This code begins with 0, so any step that stores or passes the digits as a
                    // number instead of a string would drop it and misalign every chunk after it.
                    case "00241":
                        dcryptstring = dcryptstring + "=";
                        break;
                    case "19242":
                        dcryptstring = dcryptstring + "+";
                        break;
                    case "10843":
                        dcryptstring = dcryptstring + "[";
                        break;
                    case "90244":
                        dcryptstring = dcryptstring + "]";
                        break;
                    case "18245":
                        dcryptstring = dcryptstring + "{";
                        break;
                    case "10746":
                        dcryptstring = dcryptstring + "}";
                        break;
                    case "17248":
                        dcryptstring = dcryptstring + "|";
                        break;
                    case "10649":
                        dcryptstring = dcryptstring + ";";
                        break;
                    case "70240":
                        dcryptstring = dcryptstring + ":";
                        break;
                    case "16241":
                        dcryptstring = dcryptstring + "'";
                        break;
                    case "60243":
                        dcryptstring = dcryptstring + "<";
                        break;
                    case "15244":
                        dcryptstring = dcryptstring + ">";
                        break;
                    case "10445":
                        dcryptstring = dcryptstring + ",";
                        break;
                    case "50246":
                        dcryptstring = dcryptstring + ".";
                        break;
                    case "14247":
                        dcryptstring = dcryptstring + "/";
                        break;
                    case "10348":
                        dcryptstring = dcryptstring + "?";
                        break;
                    case "40249":
                        dcryptstring = dcryptstring + "`";
                        break;
                    case "13240":
                        dcryptstring = dcryptstring + "~";
                        break;
                    // These two codes produce a carriage return and a line feed; Ncrypt's table
                    // has no entries for these characters, so they never come from Ncrypt output.
                    case "10241":
                        dcryptstring = dcryptstring + '\r';
                        break;
                    case "30242":
                        dcryptstring = dcryptstring + '\n';
                        break;
                }

            // Empty when the input was shorter than five characters or no chunk matched a case.
            return dcryptstring;

        }

        /// <summary>
        /// Lowercases the input, then appends the five-digit code of each character in order.
        /// Characters with no case, such as a tab, a double quote or a line break, are skipped, so
        /// the output length is 5 times the number of recognized characters. For example "Hi 5"
        /// becomes "hi 5" and then "10258142491024230243", 20 digits for 4 characters; Dcrypt turns
        /// that back into "hi 5", so the capital is not recovered. Null input throws at ToLower;
        /// empty input returns an empty string.
        /// </summary>
        public string Ncrypt(string normalstring)
        {
            // i is 1-based, matching Substring(i - 1, 1) below.
            int i;
            string Ncryptstring = "";
            // Lowercasing first lets the table list only lowercase letters; an uppercase letter
            // encodes exactly like its lowercase form.
            string normalstringdata = normalstring.ToLower();

            // Visits each character once, first to last; the one-character Substring is compared
            // against the cases as a string.
            for (i = 1; i <= normalstring.Length; i++)
                switch (normalstringdata.Substring(i - 1, 1))
                {

                    // Each code here must equal the code Dcrypt maps back to the same character,
                    // and no two characters may share a code, or decoding would return the wrong
                    // text.
                    case " ":
                        Ncryptstring = Ncryptstring + "10242";
                        break;
                    case "a":
                        Ncryptstring = Ncryptstring + "10247";
                        break;
                    case "b":
                        Ncryptstring = Ncryptstring + "12242";
                        break;
                    case "c":
                        Ncryptstring = Ncryptstring + "10443";
                        break;
                    case "d":
                        Ncryptstring = Ncryptstring + "10254";
                        break;
                    case "e":
                        Ncryptstring = Ncryptstring + "10245";
                        break;
                    case "f":
                        Ncryptstring = Ncryptstring + "13246";
                        break;
                    case "g":
                        Ncryptstring = Ncryptstring + "10447";
                        break;
                    case "h":
                        Ncryptstring = Ncryptstring + "10258";
                        break;
                    case "i":
                        Ncryptstring = Ncryptstring + "14249";
                        break;
                    case "j":
                        Ncryptstring = Ncryptstring + "10540";
                        break;
                    case "k":
                        Ncryptstring = Ncryptstring + "10263";
                        break;
                    case "l":
                        Ncryptstring = Ncryptstring + "15246";
                        break;
                    case "m":
                        Ncryptstring = Ncryptstring + "10645";
                        break;
                    case "n":
                        Ncryptstring = Ncryptstring + "10276";
                        break;
                    case "o":
                        Ncryptstring = Ncryptstring + "16247";
                        break;
                    case "p":
                        Ncryptstring = Ncryptstring + "10748";
                        break;
                    case "q":
                        Ncryptstring = Ncryptstring + "10289";
                        break;
                    case "r":
                        Ncryptstring = Ncryptstring + "17240";
                        break;
                    case "s":
                        Ncryptstring = Ncryptstring + "10841";
                        break;
                    case "t":
                        Ncryptstring = Ncryptstring + "10292";
                        break;
                    case "u":
                        Ncryptstring = Ncryptstring + "18243";
                        break;
                    case "v":
                        Ncryptstring = Ncryptstring + "10944";
                        break;
                    case "w":
                        Ncryptstring = Ncryptstring + "10205";
                        break;
                    case "x":
                        Ncryptstring = Ncryptstring + "10246";
                        break;
                    case "y":
                        Ncryptstring = Ncryptstring + "12247";
                        break;
                    case "z":
                        Ncryptstring = Ncryptstring + "10342";
                        break;
                    // Numeric text is encoded digit by digit, so "12" becomes "1024920240".
                    case "1":
                        Ncryptstring = Ncryptstring + "10249";
                        break;
                    case "2":
                        Ncryptstring = Ncryptstring + "20240";
                        break;
                    case "3":
                        Ncryptstring = Ncryptstring + "13241";
                        break;
                    case "4":
                        Ncryptstring = Ncryptstring + "10442";
                        break;
                    case "5":
                        Ncryptstring = Ncryptstring + "30243";
                        break;
                    case "6":
                        Ncryptstring = Ncryptstring + "14244";
                        break;
                    case "7":
                        Ncryptstring = Ncryptstring + "10545";
                        break;
                    case "8":
                        Ncryptstring = Ncryptstring + "40246";
                        break;
                    case "9":
                        Ncryptstring = Ncryptstring + "15247";
                        break;
                    case "0":
                        Ncryptstring = Ncryptstring + "10648";
                        break;
                    // Punctuation codes have the same five-digit width as letters, so any mix of
                    // characters still lines up on five-digit boundaries for Dcrypt.
                    case "!":
                        Ncryptstring = Ncryptstring + "50249";
                        break;
                    case "@":
                        Ncryptstring = Ncryptstring + "16240";
                        break;
                    case "#":
                        Ncryptstring = Ncryptstring + "10741";
                        break;
                    case "$":
                        Ncryptstring = Ncryptstring + "60242";
                        break;
                    case "%":
                        Ncryptstring = Ncryptstring + "17243";
                        break;
                    case "^":
                        Ncryptstring = Ncryptstring + "10844";
                        break;
                    case "&":
                        Ncryptstring = Ncryptstring + "70245";
                        break;
                    case "*":
                        Ncryptstring = Ncryptstring + "18246";
                        break;
                    case "(":
                        Ncryptstring = Ncryptstring + "10947";
                        break;
                    case ")":
                        Ncryptstring = Ncryptstring + "80248";
                        break;
                    case "-":
                        Ncryptstring = Ncryptstring + "19249";
                        break;
                    case "_":
                        Ncryptstring = Ncryptstring + "10040";
                        break;
                    case "=":
                        Ncryptstring = Ncryptstring + "00241";
                        break;
                    case "+":
                        Ncryptstring = Ncryptstring + "19242";
                        break;
                    case "[":
                        Ncryptstring = Ncryptstring + "10843";
                        break;
                    case "]":
                        Ncryptstring = Ncryptstring + "90244";
                        break;
                    case "{":
                        Ncryptstring = Ncryptstring + "18245";
                        break;
                    case "}":
                        Ncryptstring = Ncryptstring + "10746";
                        break;
                    // The label is a C# escape, so this case matches one backslash character.
                    case "\\":
                        Ncryptstring = Ncryptstring + "80247";
                        break;
                    case "|":
                        Ncryptstring = Ncryptstring + "17248";
                        break;
                    case ";":
                        Ncryptstring = Ncryptstring + "10649";
                        break;
                    case ":":
                        Ncryptstring = Ncryptstring + "70240";
                        break;
                    case "'":
                        Ncryptstring = Ncryptstring + "16241";
                        break;
                    case "<":
                        Ncryptstring = Ncryptstring + "60243";
                        break;
                    case ">":
                        Ncryptstring = Ncryptstring + "15244";
                        break;
                    case ",":
                        Ncryptstring = Ncryptstring + "10445";
                        break;
                    case ".":
                        Ncryptstring = Ncryptstring + "50246";
                        break;
                    case "/":
                        Ncryptstring = Ncryptstring + "14247";
                        break;
                    case "?":
                        Ncryptstring = Ncryptstring + "10348";
                        break;
                    case "`":
                        Ncryptstring = Ncryptstring + "40249";
                        break;
                    case "~":
                        Ncryptstring = Ncryptstring + "13240";
                        break;

                }

            // Contains only the digits 0 to 9 and its length is always a multiple of 5, which
            // Dcrypt relies on to find chunk boundaries.
            return Ncryptstring;
        }
    }
}
