/*
 * Converts text to and from a string of five-digit codes, one code per supported character. Ncrypt
 * lowercases its input and appends the code for each character it has a case for. Dcrypt reads its
 * input in five-character chunks and appends the character each known chunk maps to. The two
 * tables agree for every character Ncrypt handles, so Dcrypt(Ncrypt(s)) returns s in lowercase
 * with unsupported characters removed; for example "Ab" encodes to "1024712242" and decodes back
 * to "ab". The class keeps no state between calls, so any instance can decode what another
 * instance encoded.
 */
using System;
namespace Sulu
{
    public class NcryptDcrypt
    {
        /// <summary>
        /// Decodes by fixed-width lookup. The input must be a run of five-character codes with no
        /// separators, because the loop steps exactly five characters at a time and each chunk is
        /// matched as an exact string.
        /// </summary>
        public string Dcrypt(string normalstring)
        {
            // The literal "empty" is passed back unchanged rather than decoded. A null argument
            // fails this comparison and then throws a NullReferenceException when
            // normalstring.Length is read.
            if ((normalstring == "empty"))
            {
                return normalstring;
            }
            else
            {
                // k is a one-based start position, so each chunk is taken from index k - 1; Str
                // accumulates the decoded characters and x is the string that gets sliced.
                int k = 0;
                string Str = string.Empty;
                string x = normalstring;
                // The condition k + 4 <= Length admits only complete chunks. For a 12-character
                // input, k takes 1 and then 6, reading indexes 0 to 4 and 5 to 9. It stops at 11
                // because 15 > 12, so the trailing two characters are ignored.
                for (k = 1; (k + 4 <= normalstring.Length); k += 5)
                {
                    // A chunk that matches no case falls through the switch and adds nothing.
                    // Unknown or misaligned codes therefore vanish from the output instead of
                    // raising an error.
                    switch (x.Substring((k - 1), 5))
                    {
                        // Each case appends exactly one character. The codes mirror the table in
                        // Ncrypt, so changing a code here without changing it there breaks round
                        // trips for that character.
                        case "10242":
                            Str = (Str + " ");
                            break;
                        case "10247":
                            Str = (Str + "a");
                            break;
                        case "12242":
                            Str = (Str + "b");
                            break;
                        case "10443":
                            Str = (Str + "c");
                            break;
                        case "10254":
                            Str = (Str + "d");
                            break;
                        case "10245":
                            Str = (Str + "e");
                            break;
                        case "13246":
                            Str = (Str + "f");
                            break;
                        case "10447":
                            Str = (Str + "g");
                            break;
                        case "10258":
                            Str = (Str + "h");
                            break;
                        case "14249":
                            Str = (Str + "i");
                            break;
                        case "10540":
                            Str = (Str + "j");
                            break;
                        case "10263":
                            Str = (Str + "k");
                            break;
                        case "15246":
                            Str = (Str + "l");
                            break;
                        case "10645":
                            Str = (Str + "m");
                            break;
                        case "10276":
                            Str = (Str + "n");
                            break;
                        case "16247":
                            Str = (Str + "o");
                            break;
                        case "10748":
                            Str = (Str + "p");
                            break;
                        case "10289":
                            Str = (Str + "q");
                            break;
                        case "17240":
                            Str = (Str + "r");
                            break;
                        case "10841":
                            Str = (Str + "s");
                            break;
                        case "10292":
                            Str = (Str + "t");
                            break;
                        case "18243":
                            Str = (Str + "u");
                            break;
                        case "10944":
                            Str = (Str + "v");
                            break;
                        case "10205":
                            Str = (Str + "w");
                            break;
                        case "10246":
                            Str = (Str + "x");
                            break;
                        case "12247":
                            Str = (Str + "y");
                            break;
                        case "10342":
                            Str = (Str + "z");
                            break;
                        case "10249":
                            Str = (Str + "1");
                            break;
                        case "20240":
                            Str = (Str + "2");
                            break;
                        case "13241":
                            Str = (Str + "3");
                            break;
                        case "10442":
                            Str = (Str + "4");
                            break;
                        case "30243":
                            Str = (Str + "5");
                            break;
                        case "14244":
                            Str = (Str + "6");
                            break;
                        case "10545":
                            Str = (Str + "7");
                            break;
                        case "40246":
                            Str = (Str + "8");
                            break;
                        case "15247":
                            Str = (Str + "9");
                            break;
                        case "10648":
                            Str = (Str + "0");
                            break;
                        case "50249":
                            Str = (Str + "!");
                            break;
                        case "16240":
                            Str = (Str + "@");
                            break;
                        case "10741":
                            Str = (Str + "#");
                            break;
                        case "60242":
                            Str = (Str + "$");
                            break;
                        case "17243":
                            Str = (Str + "%");
                            break;
                        case "10844":
                            Str = (Str + "^");
                            break;
                        case "70245":
                            Str = (Str + "&");
                            break;
                        case "18246":
                            Str = (Str + "*");
                            break;
                        case "10947":
                            Str = (Str + "(");
                            break;
                        case "80248":
                            Str = (Str + ")");
                            break;
                        case "19249":
                            Str = (Str + "-");
                            break;
                        case "10040":
                            Str = (Str + "_");
                            break;
                        // Codes are compared as strings and never parsed as numbers, so the
                        // leading zeros are part of the match and must stay in both tables.
                        case "00241":
                            Str = (Str + "=");
                            break;
                        case "19242":
                            Str = (Str + "+");
                            break;
                        case "10843":
                            Str = (Str + "[");
                            break;
                        case "90244":
                            Str = (Str + "]");
                            break;
                        case "18245":
                            Str = (Str + "{");
                            break;
                        case "10746":
                            Str = (Str + "}");
                            break;
                        case "80247":
                            Str = (Str + "\\");
                            break;
                        case "17248":
                            Str = (Str + "|");
                            break;
                        case "10649":
                            Str = (Str + ";");
                            break;
                        case "70240":
                            Str = (Str + ":");
                            break;
                        case "16241":
                            Str = (Str + "'");
                            break;
                        case "60243":
                            Str = (Str + "<");
                            break;
                        case "15244":
                            Str = (Str + ">");
                            break;
                        case "10445":
                            Str = (Str + ",");
                            break;
                        case "50246":
                            Str = (Str + ".");
                            break;
                        case "14247":
                            Str = (Str + "/");
                            break;
                        case "10348":
                            Str = (Str + "?");
                            break;
                        case "40249":
                            Str = (Str + "`");
                            break;
                        case "13240":
                            Str = (Str + "~");
                            break;
                        // Carriage return and line feed can be decoded, but Ncrypt has no case
                        // that produces these two codes, so line breaks do not survive an
                        // encode-then-decode round trip.
                        case "10241":
                            Str = (Str + "\r");
                            break;
                        case "30242":
                            Str = (Str + "\n");
                            break;
                    }

                }
                // An input of n complete chunks yields at most n characters, one for each chunk
                // that matched a case.
                return Str;
            }
        }

        /// <summary>
        /// Encodes each character of the input as exactly five digits, so the result length is five
        /// times the number of characters that have a case. For "hi!" that is "10258" + "14249" +
        /// "50249", fifteen digits, which Dcrypt splits back at the same five-character boundaries.
        /// </summary>
        public string Ncrypt(string normalstring)
        {
            int j = 0;
            string Str = string.Empty;
            // Lowercasing before the lookup lets uppercase letters share the lowercase codes, so
            // case is lost: "A" and "a" both become "10247". A null argument throws here.
            string x = normalstring.ToLower();
            // j is one-based and mapped to index j - 1. The bound uses the original string's
            // length while characters are read from the lowercased copy x.
            for (j = 1; (j <= normalstring.Length); j++)
            {
                // Characters without a case add nothing to the result. Examples are tabs, double
                // quotes, line breaks and letters outside a to z.
                switch (x.Substring((j - 1), 1))
                {
                    // Space has its own code, so words stay separated after a round trip.
                    case " ":
                        Str = (Str + "10242");
                        break;
                    case "a":
                        Str = (Str + "10247");
                        break;
                    case "b":
                        Str = (Str + "12242");
                        break;
                    case "c":
                        Str = (Str + "10443");
                        break;
                    case "d":
                        Str = (Str + "10254");
                        break;
                    case "e":
                        Str = (Str + "10245");
                        break;
                    case "f":
                        Str = (Str + "13246");
                        break;
                    case "g":
                        Str = (Str + "10447");
                        break;
                    case "h":
                        Str = (Str + "10258");
                        break;
                    case "i":
                        Str = (Str + "14249");
                        break;
                    case "j":
                        Str = (Str + "10540");
                        break;
                    case "k":
                        Str = (Str + "10263");
                        break;
                    case "l":
                        Str = (Str + "15246");
                        break;
                    case "m":
                        Str = (Str + "10645");
                        break;
                    case "n":
                        Str = (Str + "10276");
                        break;
                    case "o":
                        Str = (Str + "16247");
                        break;
                    case "p":
                        Str = (Str + "10748");
                        break;
                    case "q":
                        Str = (Str + "10289");
                        break;
                    case "r":
                        Str = (Str + "17240");
                        break;
                    case "s":
                        Str = (Str + "10841");
                        break;
                    case "t":
                        Str = (Str + "10292");
                        break;
                    case "u":
                        Str = (Str + "18243");
                        break;
                    case "v":
                        Str = (Str + "10944");
                        break;
                    case "w":
                        Str = (Str + "10205");
                        break;
                    case "x":
                        Str = (Str + "10246");
                        break;
                    case "y":
                        Str = (Str + "12247");
                        break;
                    case "z":
                        Str = (Str + "10342");
                        break;
                    case "1":
                        Str = (Str + "10249");
                        break;
                    case "2":
                        Str = (Str + "20240");
                        break;
                    case "3":
                        Str = (Str + "13241");
                        break;
                    case "4":
                        Str = (Str + "10442");
                        break;
                    case "5":
                        Str = (Str + "30243");
                        break;
                    case "6":
                        Str = (Str + "14244");
                        break;
                    case "7":
                        Str = (Str + "10545");
                        break;
                    case "8":
                        Str = (Str + "40246");
                        break;
                    case "9":
                        Str = (Str + "15247");
                        break;
                    case "0":
                        Str = (Str + "10648");
                        break;
                    case "!":
                        Str = (Str + "50249");
                        break;
                    case "@":
                        Str = (Str + "16240");
                        break;
                    case "#":
                        Str = (Str + "10741");
                        break;
                    case "$":
                        Str = (Str + "60242");
                        break;
                    case "%":
                        Str = (Str + "17243");
                        break;
                    case "^":
                        Str = (Str + "10844");
                        break;
                    case "&":
                        Str = (Str + "70245");
                        break;
                    case "*":
                        Str = (Str + "18246");
                        break;
                    case "(":
                        Str = (Str + "10947");
                        break;
                    case ")":
                        Str = (Str + "80248");
                        break;
                    case "-":
                        Str = (Str + "19249");
                        break;
                    case "_":
                        Str = (Str + "10040");
                        break;
                    case "=":
                        Str = (Str + "00241");
                        break;
                    case "+":
                        Str = (Str + "19242");
                        break;
                    case "[":
                        Str = (Str + "10843");
                        break;
                    case "]":
                        Str = (Str + "90244");
                        break;
                    case "{":
                        Str = (Str + "18245");
                        break;
                    case "}":
                        Str = (Str + "10746");
                        break;
                    case "\\":
                        Str = (Str + "80247");
                        break;
                    case "|":
                        Str = (Str + "17248");
                        break;
                    case ";":
                        Str = (Str + "10649");
                        break;
                    case ":":
                        Str = (Str + "70240");
                        break;
                    case "'":
                        Str = (Str + "16241");
                        break;
                    case "<":
                        Str = (Str + "60243");
                        break;
                    case ">":
                        Str = (Str + "15244");
                        break;
                    case ",":
                        Str = (Str + "10445");
                        break;
                    case ".":
                        Str = (Str + "50246");
                        break;
                    case "/":
                        Str = (Str + "14247");
                        break;
                    case "?":
                        Str = (Str + "10348");
                        break;
                    case "`":
                        Str = (Str + "40249");
                        break;
                    case "~":
                        Str = (Str + "13240");
                        break;
                }
            }
            // An empty input, or one made only of unsupported characters, returns an empty string.
            // Dcrypt turns that back into an empty string, not into the "empty" literal it
            // special-cases.
            return Str;
        }
    }
}
