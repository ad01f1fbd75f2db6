/*
 * Derives a four-character key from a machine name. The name is upper-cased and padded to eight
 * characters when shorter, then passed through a fixed character substitution. The characters at
 * positions 2, 1, 5 and 4 are then taken in that order. The result depends only on the input
 * string, so the same name always yields the same key.
 */
namespace Skyline.Upgrade.Classes
{
    public class EncryptionHelper
    {
        public static string ValidatePin(string pcName)
        {
            // Upper-casing first sends lowercase letters to the letter cases below instead of the
            // default; the conversion uses the current culture. A null name throws here.
            pcName = pcName.ToUpper();
            int len = pcName.Length;
            var pin = string.Empty;
            char one, two, three, four;
            // Padding appends the digit i+1 for each i from len up to 7, so the name reaches eight
            // characters; i = 8 appends nothing. For "AB" (len 2) the digits 3 to 8 are appended,
            // giving "AB345678". An empty name gets "2345678", only seven characters, which is
            // still enough for the indexes read at the end.
            if (len < 8)
            {
                for (int i = len; i <= 8; i++)
                {
                    if (i == 1)
                    {
                        pcName += "2";
                    }
                    else if (i == 2)
                    {
                        pcName += "3";
                    }
                    else if (i == 3)
                    {
                        pcName += "4";
                    }
                    else if (i == 4)
                    {
                        pcName += "5";
                    }
                    else if (i == 5)
                    {
                        pcName += "6";
                    }
                    else if (i == 6)
                    {
                        pcName += "7";
                    }
                    else if (i == 7)
                    {
                        pcName += "8";
                    }
                }
            }

            // Each input character yields exactly one pin character, so pin has the same length as
            // the padded name, at least seven.
            foreach (char chr in pcName)
            {
                // Letters shift through a ring of U–Z, then 0–9, then A–J. Digits map to K–T, and
                // four punctuation characters map to U–X.
                switch (chr)
                {
                    case 'A':
                        pin = pin + "U";
                        break;
                    case 'B':
                        pin = pin + "V";
                        break;
                    case 'C':
                        pin = pin + "W";
                        break;
                    case 'D':
                        pin = pin + "X";
                        break;
                    case 'E':
                        pin = pin + "Y";
                        break;
                    case 'F':
                        pin = pin + "Z";
                        break;
                    case 'G':
                        pin = pin + "0";
                        break;
                    case 'H':
                        pin = pin + "1";
                        break;
                    case 'I':
                        pin = pin + "2";
                        break;
                    case 'J':
                        pin = pin + "3";
                        break;

                    case 'K':
                        pin = pin + "4";
                        break;
                    case 'L':
                        pin = pin + "5";
                        break;
                    case 'M':
                        pin = pin + "6";
                        break;
                    case 'N':
                        pin = pin + "7";
                        break;
                    case 'O':
                        pin = pin + "8";
                        break;
                    case 'P':
                        pin = pin + "9";
                        break;
                    case 'Q':
                        pin = pin + "A";
                        break;
                    case 'R':
                        pin = pin + "B";
                        break;
                    case 'S':
                        pin = pin + "C";
                        break;
                    case 'T':
                        pin = pin + "D";
                        break;
                    case 'U':
                        pin = pin + "E";
                        break;
                    case 'V':
                        pin = pin + "F";
                        break;
                    case 'W':
                        pin = pin + "G";
                        break;
                    case 'X':
                        pin = pin + "H";
                        break;
                    case 'Y':
                        pin = pin + "I";
                        break;
                    case 'Z':
                        pin = pin + "J";
                        break;
                    case '0':
                        pin = pin + "K";
                        break;
                    case '1':
                        pin = pin + "L";
                        break;
                    case '2':
                        pin = pin + "M";
                        break;
                    case '3':
                        pin = pin + "N";
                        break;
                    case '4':
                        pin = pin + "O";
                        break;
                    case '5':
                        pin = pin + "P";
                        break;
                    case '6':
                        pin = pin + "Q";
                        break;
                    case '7':
                        pin = pin + "R";
                        break;
                    case '8':
                        pin = pin + "S";
                        break;
                    case '9':
                        pin = pin + "T";
                        break;
                    case '-':
                        pin = pin + "U";
                        break;
                    case '.':
                        pin = pin + "V";
                        break;
                    case ' ':
                        pin = pin + "W";
                        break;
                    case '*':
                        pin = pin + "X";
                        break;
                    // Any other character, such as an underscore or an accented letter, becomes T,
                    // the same output as '9', so different names can give the same key.
                    default:
                        pin = pin + "T";
                        break;
                }
            }
            // Indexes 1, 2, 4 and 5 need a pin of at least six characters, which padding
            // guarantees. Tracing "AB": the padded "AB345678" maps to "UVNOPQRS", so one = N, two
            // = V, three = Q and four = P. Characters past index 5 never affect the key.
            one = pin[2];
            two = pin[1];
            three = pin[5];
            four = pin[4];
            // The key is returned in the order one, two, three, four, giving "NVQP" for "AB".
            var serial = new[] { one, two, three, four };
            var licencekey = new string(serial);
            return licencekey;
        }
    }
}
