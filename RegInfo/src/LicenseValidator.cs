/*
 * Checks a three-part activation key against a three-part serial key and a registration ID by
 * working out the expected activation parts and comparing them. getHScramble drives the flow. It
 * scrambles each serial part with getScramblekey2018, pads or cuts the registration ID to 22
 * characters with makeString22Charlong, and scrambles three 7-character slices of the ID. It then
 * pairs each slice with its serial part in generatingKeyGST2018, which joins the two strings
 * character by character through getFirstGeneratedKey2018. No state is kept between calls; the
 * only side effect is a file written after a successful non-validating check.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace RegInfo

{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of checks.
    /// </summary>
    public class LicenseValidator
    {
        public LicenseValidator()
        {
        }


        /// <summary>
        /// Returns true when all three derived parts equal SActKey1..3 under case-sensitive ordinal
        /// comparison. The validate flag only decides whether a success is recorded: with validate
        /// false, a match also writes the ini file in the startup folder. It does so only when that
        /// file does not exist yet, so an existing record is never appended to or replaced.
        /// </summary>
        public bool getHScramble(string scdKey1, string scdKey2, string scdKey3, string RegID, string SActKey1, string SActKey2, string SActKey3, bool validate)
        {
            bool result = false;
            // Captures the serial as typed, joined with dashes, before the parts are overwritten
            // by their scrambled forms below.
            string key = scdKey1 + "-" + scdKey2 + "-" + scdKey3;
            scdKey1 = getScramblekey2018(scdKey1, 8, 189);
            scdKey2 = getScramblekey2018(scdKey2, 11, 58);
            scdKey3 = getScramblekey2018(scdKey3, 9, 27);
            string str = makeString22Charlong(RegID);
            string Key_1;
            string Key_2;
            string Key_3;
            // The three slices cover characters 1 to 21 of the 22-character ID; the 22nd character
            // plays no part in the key.
            string str1 = Strings.Mid(str, 1, 7);
            string str2 = Strings.Mid(str, 8, 7);
            string str3 = Strings.Mid(str, 15, 7);
            str1 = getScramblekey2018(str1, 7, 0);
            str2 = getScramblekey2018(str2, 7, 0);
            str3 = getScramblekey2018(str3, 7, 0);
            // Each activation part depends on one ID slice and one serial part only, so a mismatch
            // there affects only the matching SActKey.
            Key_1 = generatingKeyGST2018(str1, scdKey1);
            Key_2 = generatingKeyGST2018(str2, scdKey2);
            Key_3 = generatingKeyGST2018(str3, scdKey3);
            string actKey_1 = Key_1;
            string actKey_2 = Key_2;
            string actKey_3 = Key_3;
            if (validate)
            {
                // The non-short-circuit & evaluates all three comparisons, and success needs all
                // three to be equal.
                if (Operators.CompareString(actKey_1, SActKey1, false) == 0 & Operators.CompareString(actKey_2, SActKey2, false) == 0 & Operators.CompareString(actKey_3, SActKey3, false) == 0)
                {
                    result = true;
                }
            }
            else if (Operators.CompareString(actKey_1, SActKey1, false) == 0 & Operators.CompareString(actKey_2, SActKey2, false) == 0 & Operators.CompareString(actKey_3, SActKey3, false) == 0)
            {
                result = true;
                if (!File.Exists(Application.StartupPath + "\\\\eLicBrasatia.ini"))
                {
                    // The file gets three lines: the original dashed serial, the scrambled second
                    // serial part, and the derived activation key joined with dashes.
                    File.AppendAllText(Application.StartupPath + "\\\\eLicBrasatia.ini", key + Environment.NewLine);
                    File.AppendAllText(Application.StartupPath + "\\\\eLicBrasatia.ini", scdKey2 + Environment.NewLine);
                    File.AppendAllText(Application.StartupPath + "\\\\eLicBrasatia.ini", Key_1 + "-" + Key_2 + "-" + Key_3 + Environment.NewLine);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds one activation part by pairing character k of str1 with character 8-k of str2 for
        /// k = 1 to 7, so the second string is read back to front, and passing k on as the
        /// position. Both strings are read at positions 1 to 7, and Mid gives an empty string for
        /// any position past the end.
        /// </summary>
        string generatingKeyGST2018(string str1, string str2)
        {
            string result = null;
            int i = 0;
            string key_2 = null;
            string key_3 = null;
            string key_4 = null;
            string key_5 = null;
            string key_6 = null;
            string key_7 = null;
            int loopTo = Strings.Len(str2) - 1;
            for (i = 0; i <= loopTo; i++)
                result = result + getNumberToAlpha(Strings.Mid(str2, i + 1, 1));
            string Key_1 = getFirstGeneratedKey2018(Strings.Mid(str1, 1, 1), Strings.Mid(str2, 7, 1), 1);
            key_2 = getFirstGeneratedKey2018(Strings.Mid(str1, 2, 1), Strings.Mid(str2, 6, 1), 2);
            key_3 = getFirstGeneratedKey2018(Strings.Mid(str1, 3, 1), Strings.Mid(str2, 5, 1), 3);
            key_4 = getFirstGeneratedKey2018(Strings.Mid(str1, 4, 1), Strings.Mid(str2, 4, 1), 4);
            key_5 = getFirstGeneratedKey2018(Strings.Mid(str1, 5, 1), Strings.Mid(str2, 3, 1), 5);
            key_6 = getFirstGeneratedKey2018(Strings.Mid(str1, 6, 1), Strings.Mid(str2, 2, 1), 6);
            key_7 = getFirstGeneratedKey2018(Strings.Mid(str1, 7, 1), Strings.Mid(str2, 1, 1), 7);
            // The nested Convert.ToString calls only join the seven pieces in order.
            return Convert.ToString(Convert.ToString(Convert.ToString(Convert.ToString(Convert.ToString(Key_1 + key_2) + key_3) + key_4) + key_5) + key_6) + key_7;
        }
        /// <summary>
        /// Maps a single digit to a letter from a fixed table in which several digits share a
        /// letter; any input other than one digit character leaves the result null.
        /// </summary>
        string getNumberToAlpha(string str)
        {
            string result = default(string);
            string text = Strings.UCase(str);
            switch (text)
            {
                case "0":
                    result = "S";
                    break;
                case "1":
                    result = "A";
                    break;
                case "2":
                    result = "L";
                    break;
                case "3":
                    result = "A";
                    break;
                case "4":
                    result = "R";
                    break;
                case "5":
                    result = "Y";
                    break;
                case "6":
                    result = "Q";
                    break;
                case "7":
                    result = "A";
                    break;
                case "8":
                    result = "R";
                    break;
                case "9":
                    result = "T";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Combines one character from each string into a short piece of key, choosing among four
        /// cases by which of the two is numeric; i is the pair's position and changes the result
        /// only at positions 1 and 7.
        /// </summary>
        string getFirstGeneratedKey2018(string str1, string str2, [Optional, DefaultParameterValue(0)] int i)
        {
            string result = null;
            string str = null;
            if (!Versioned.IsNumeric(str1) & !Versioned.IsNumeric(str2))
            {
                // Two letters: their codes are added and 65 is taken off, e.g. B (66) and C (67)
                // give 68, which is D.
                str = Convert.ToString(Strings.Chr(Strings.Asc(str1) + Strings.Asc(str2) - 65));
            }
            else if (Versioned.IsNumeric(str1) & Versioned.IsNumeric(str2))
            {
                // Two digits: their sum is reduced by adding its first two digits until one digit
                // is left, e.g. 7 and 8 give 15, then 1 + 5 = 6.
                str = Convert.ToString(Conversion.Val(str1) + Conversion.Val(str2));
                while (Strings.Len(str.Trim()) > 1)
                    str = (Convert.ToDouble(Strings.Mid(str, 1, 1)) + Convert.ToDouble(Strings.Mid(str, 2, 1))).ToString();
            }
            else if (Versioned.IsNumeric(str1) & !Versioned.IsNumeric(str2))
            {
                // Digit then letter: the letter alone goes through getScramblekey2018, which for
                // one non-numeric character returns 200 mod its code plus 4, e.g. A (65) gives 5 +
                // 4 = 9.
                str = getScramblekey2018(str2, 13, 4);
            }
            else if (!Versioned.IsNumeric(str1) && Versioned.IsNumeric(str2))
            {
                // Letter then digit: the digit times the letter's code divided by 90, which can be
                // fractional, e.g. Z (90) and 3 give 3.
                str = Convert.ToDouble(Conversion.Val(str2) * Strings.Asc(str1) / 90d).ToString();
            }
            // At the first and last positions a numeric piece becomes a letter by adding it to 69,
            // e.g. 6 gives 75, which is K; every other piece passes through unchanged.
            if (i == 1 | i == 7)
            {
                if (Versioned.IsNumeric(str))
                {
                    result = Convert.ToString(Strings.Chr(69 + Convert.ToInt16(str)));
                }
                else
                {
                    result = str;
                }
            }
            else
            {
                result = str;
            }
            return result;
        }
        /// <summary>
        /// Returns exactly 22 characters: a shorter value is padded with the leading characters of
        /// a fixed digit string, and a longer one is cut. A 15-character ID gets the first 7
        /// padding characters; a null or empty ID, which Len counts as 0, yields the whole padding
        /// string.
        /// </summary>
        string makeString22Charlong(string strValue1)
        {
            string result = null;
            string str2 = null;
            str2 = "3713043789101130567140";
            if (Strings.Len(strValue1) < 22)
            {
                result = strValue1 + Strings.Left(str2, 22 - Strings.Len(strValue1));
            }
            else
            {
                result = Strings.Left(strValue1, 22);
            }
            return result;
        }

        /// <summary>
        /// Turns a string into digits with a running value scdKey that carries from one character
        /// to the next. A non-digit appends 200 mod its code plus keyno. A digit appends its
        /// remainder by ModValue plus keyno, and the whole running value is then summed digit by
        /// digit until one digit is left.
        /// </summary>
        string getScramblekey2018(string strKeyvalue, int ModValue, int keyno)
        {
            int i = 0;
            string scdKey = "";
            string str = "";
            str = strKeyvalue;
            string str_2 = "";
            int intLen = Strings.Len(strKeyvalue);
            for (i = 1; i <= intLen; i++)
            {
                if (!Versioned.IsNumeric(Strings.Mid(strKeyvalue, i, 1)))
                {
                    scdKey += Conversions.ToString(200 % Strings.Asc(Strings.Mid(strKeyvalue, i, 1)) + keyno);
                }
                else
                {
                    // When the remainder is 0 the text of ModValue, keyno and the 1-based position
                    // is appended instead; a 0 digit always lands here. Trace for 1234567 with
                    // ModValue 7 and keyno 0: the running digits are 1, 3, 6, 1, 6, 3, then 3707,
                    // which sums to 17 and then 8.
                    if (Convert.ToInt16(Strings.Mid(strKeyvalue, i, 1)) % ModValue == 0)
                        scdKey = scdKey.Trim() + ModValue.ToString() + keyno.ToString() + i.ToString();
                    else
                        scdKey = scdKey.Trim() + (Convert.ToInt16(Strings.Mid(strKeyvalue, i, 1)) % ModValue + keyno).ToString();
                    while (scdKey.Length > 1)
                    {
                        int intA = 0;
                        int loopTo1 = scdKey.Length - 1;
                        for (int a = 0; a <= loopTo1; a++)
                            intA = intA + int.Parse(scdKey[a].ToString());
                        scdKey = intA.ToString();
                    }

                    // For a 7-character input each digit's value is put in front, so 1234567 above
                    // returns 8361631; for any other length only the latest single-digit value is
                    // kept.
                    if (str.Trim().Length == 7)
                    {
                        str_2 = scdKey + str_2;
                    }
                    else
                    {
                        str_2 = Strings.Len(scdKey) > 5 ? Strings.Right(scdKey, 6) : scdKey;
                    }
                }
            }
            // With no digit in the input, str_2 is still empty, so the raw running value from the
            // non-digit characters is returned, which may be several digits long; an empty input
            // returns an empty string.
            if (str_2.Length == 0)
            {
                str_2 = scdKey;
            }
            return str_2;
        }
    }
}
