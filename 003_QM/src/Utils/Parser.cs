/*
 * Converts loosely typed values, many of them possibly null or DBNull, into strings, numbers,
 * booleans, GUIDs and dates, and many of the getters return a fallback value instead of throwing.
 * Every member is static: GetNumbers feeds the digit-stripping integer getters, GetDecimal feeds
 * ComputeVer, and IsAllDigits chooses the path in GetIntValueFromDateObjects. Several results
 * depend on Thread.CurrentThread.CurrentCulture, which the culture overload of GetDateValueExact
 * swaps for the length of one call. It also computes Sunday-to-Saturday week bounds and builds SQL
 * text for GUIDs stored as 16-byte blobs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Threading;

namespace QM.Utils
{
    /// <summary>
    /// Stateless helpers apart from the public static GuidOnes field at the end.
    /// </summary>
    public class Parser
    {
        public static string FixLineFeeds(string valueIn)
        {
            // Null gives an empty string. Otherwise the two-character text sequences backslash-r
            // and backslash-n, as the verbatim literals spell them, become real carriage-return
            // and line-feed characters.
            if (valueIn == null) return ("");
            return (valueIn.Replace(@"\r", "\r").Replace(@"\n", "\n"));
        }

        public static string Base64Encode(string plainText)
        {
            // A null plainText is not checked here, so GetBytes throws ArgumentNullException.
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        public static string Base64Decode(string base64EncodedData)
        {
            if (base64EncodedData == null) return ("");
            // Null gives an empty string, but malformed Base64 is not caught and throws
            // FormatException. The bytes are read as UTF-8, so this reverses Base64Encode.
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }


        public static string ByteArrayToString(byte[] ba)
        {
            // Each byte becomes two lowercase hex digits, so the capacity is exactly twice the
            // array length. For example, bytes 0x0A and 0xFF give "0aff".
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
        public static string GetGUIDHex(System.Guid guid)
        {
            // ToByteArray stores the first three GUID fields little-endian, so
            // 00112233-4455-6677-8899-aabbccddeeff becomes X'33221100554477668899aabbccddeeff', a
            // SQL blob literal in stored byte order.
            return "X'" + ByteArrayToString(guid.ToByteArray()) + "'";
        }


        public static string GetGUIDHex(string fieldname,string prefix)
        {
            // Builds SQL that turns the 32 hex digits of a 16-byte blob column back into dashed
            // GUID text. Substr positions are 1-based and two characters wide. The first group
            // reads positions 7,5,3,1 and the next groups 11,9 and 15,13, which undoes the byte
            // reversal shown in the overload above. The last two groups copy positions 17–20 and
            // 21–32 as they are. prefix and fieldname are joined directly, so prefix must already
            // hold any table qualifier and dot.
            return "substr(hex(" + prefix + fieldname + "), 7, 2) || substr(hex(" + prefix + fieldname + "), 5, 2) || substr(hex(" + prefix + fieldname + "), 3, 2) || substr(hex(" + prefix + fieldname + "), 1, 2) || '-' || substr(hex(" + prefix + fieldname + "), 11, 2) || substr(hex(" + prefix + fieldname + "), 9, 2) || '-' || substr(hex(" + prefix + fieldname + "), 15, 2) || substr(hex(" + prefix + fieldname + "), 13, 2) || '-' || substr(hex(" + prefix + fieldname + "), 17, 4) || '-' || substr(hex(" + prefix + fieldname + "), 21, 12)";
        }

        public static DateTime FirstDayOfLastWeek(DateTime dDate)
        {
            // Goes back to the Saturday before this week, then to the Sunday that starts that
            // week.
            return FirstDayOfThisWeek(LastDayOfLastWeek(dDate));
        }

        public static DateTime LastDayOfLastWeek(DateTime dDate)
        {
            // The day before this week's Sunday is the previous Saturday at midnight.
            return (FirstDayOfThisWeek(dDate).AddDays(-1));
        }

        public static DateTime FirstDayOfThisWeek(DateTime dDate)
        {
            // DayOfWeek counts Sunday as 0, so a Wednesday at 15:00 (3) moves back three days to
            // Sunday, and .Date drops the time.
            return dDate.Date.Add(new TimeSpan(0 - (int)dDate.DayOfWeek, 0, 0, 0));
        }

        public static DateTime LastDayOfThisWeek(DateTime dDate)
        {
            // Saturday is 6, so that Wednesday moves forward 6 − 3 = 3 days to Saturday at
            // midnight, not to the end of that day.
            return dDate.Date.Add(new TimeSpan(6 - (int)dDate.DayOfWeek, 0, 0, 0));
        }

        public static string GetCorrectedString(Object valueIn, int charLength)
        {
            // DBNull is checked along with null, so both give an empty string.
            if (valueIn == null || valueIn == System.DBNull.Value) return string.Empty;
            string stringIn = valueIn.ToString();
            // A charLength of zero or less means no limit.
            if (charLength > 0)
            {
                if (stringIn.Length > charLength)
                    stringIn = stringIn.Substring(0, charLength);
            }
            // The cut happens before the trim, so leading spaces count toward the limit. "
            // abcdef" with a limit of 4 becomes "  ab", then "ab".
            return stringIn.Trim();
        }

        public static DateTimeReturn GetDateValue(Object valueIn)
        {
            DateTimeReturn response = new DateTimeReturn();
            // When IsValidDateTime is false, callers get this fixed fallback date, so they must
            // check the flag rather than the value.
            response.DateTimeValue = new DateTime(1980, 1, 1);
            response.IsValidDateTime = false;

            if (valueIn == null || valueIn == System.DBNull.Value) return (response);

            try
            {
                // DateTime.Parse reads with the thread's current culture. Any failure leaves the
                // fallback date and the false flag set above.
                response.DateTimeValue = DateTime.Parse(valueIn.ToString());
                response.IsValidDateTime = true;
                return response;
            }
            catch
            {
                return (response);
            }
        }

        public static Guid GetGuid(object valueIn)
        {
            // Null, DBNull and text that cannot be parsed all give Guid.Empty, so the result alone
            // cannot tell them apart.
            if (valueIn == null || valueIn == System.DBNull.Value) return Guid.Empty;
            try
            {
                return Guid.Parse(valueIn.ToString());
            }
            catch (Exception ex)
            {
                return Guid.Empty;
            }
        }

        public static string GetString(Object valueIn)
        {
            // DBNull is not special-cased, and its ToString gives an empty string.
            if (valueIn == null) return ("");
            return (valueIn.ToString());
        }

        public static double GetDouble(Object valueIn)
        {
            // Empty text is caught up front. Any other unparsable text, read with the current
            // culture, falls to the catch and also gives zero.
            if (valueIn == null || valueIn == System.DBNull.Value || valueIn.ToString() == "") return 0.0;
            try
            {
                return (double.Parse(valueIn.ToString()));
            }
            catch
            {
                return 0.0;
            }
        }

        
        public static decimal ParseCurrencyWithSymbol(string input)
        {
            // The thread's culture decides which currency symbol, decimal separator and group
            // separator are accepted.
            var ci = System.Threading.Thread.CurrentThread.CurrentCulture;

            decimal amount = default(decimal);

            if (!ci.Equals(default(KeyValuePair<string, CultureInfo>)))
            {
                // Currency style allows the culture's symbol, sign, parentheses for negatives and
                // group separators. Text that does not match throws, because nothing here catches
                // it.
                amount = decimal.Parse(input, NumberStyles.Currency, ci.NumberFormat);
            }
            else
            {
                if (!decimal.TryParse(input, out amount))
                {
                    throw new Exception("Invalid number format");
                }
            }

            return amount;
        }

       
        public static decimal GetDecimal(Object valueIn)
        {
            if (valueIn == null || valueIn.ToString() == "") return (decimal.Zero);
            
            try
            {
                // Currency permits a currency symbol, sign, decimal point, group separators and
                // spaces, so "-3" and "1.5" read as themselves. DBNull's ToString is empty, so
                // DBNull returns zero.
                return (decimal.Parse(valueIn.ToString(), NumberStyles.Currency));
                
            }
            catch (Exception ex)
            {
                // Overflow and format errors both end here as zero.
                return (decimal.Zero);
            }
        }

        public static decimal  GetDecimalFromCurrencyValue(Object valueIn)
        {
            if (valueIn == null || valueIn.ToString() == "") return (decimal.Zero);

            try
            {
                // Only the currency decimal separator of the thread's culture is used below.
                CultureInfo myCurrentCulture = Thread.CurrentThread.CurrentCulture;

                string decSeparator = myCurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                string groupSeparator = myCurrentCulture.NumberFormat.CurrencyGroupSeparator;

                // Percent signs are removed first, so "12.5%" is read as 12.5 and not divided by
                // 100.
                string numberOut = valueIn.ToString().Replace("%", "");

                int countDecSeparators = 0;
                foreach (char c in numberOut)
                {
                    // Only the first character of the separator is counted, which covers the usual
                    // single-character separators.
                    if (c == decSeparator[0])  countDecSeparators++;
                }

                if (countDecSeparators > 1) //delete the first one
                {
                    int iPos = numberOut.IndexOf(decSeparator);
                    numberOut = numberOut.Remove(iPos, 1);
                }

            // NumberStyles.Any allows a currency symbol, exponent, parentheses and group
            // separators in the current culture.
            return (decimal.Parse(numberOut, NumberStyles.Any));
               
            }
            catch (Exception ex)
            {
                // Every parse failure returns −999, not zero, unlike GetDecimal.
                return (new decimal(-999));
            }
        }

        public static Int64 GetInt64Value(Object valueIn)
        {
            if (valueIn == null || valueIn.ToString() == "") return (0);
            try
            {
                // Digits are kept and everything else is dropped, so "-12.5" parses as 125. Text
                // without digits gives an empty string, which throws, so the result is 0. Too many
                // digits for Int64 also gives 0.
                return (Int64.Parse(GetNumbers(valueIn.ToString())));
            }
            catch
            {
                return 0;
            }
        }

        public static int GetIntValue(Object valueIn, int defaultValue)
        {
            if (valueIn == null || valueIn.ToString() == "") return (defaultValue);
            try
            {
                // No characters are stripped, so "-12" gives −12, while "12.5" or " 12x" gives
                // defaultValue.
                return (int.Parse(valueIn.ToString()));
            }
            catch
            {
                return defaultValue;
            }
        }

        public static int GetIntValue(Object valueIn)
        {
            if (valueIn == null || valueIn.ToString() == "") return (0);
            try
            {
                // Unlike the overload above, non-digits are stripped first, so the sign and
                // decimal point are lost: "-7" gives 7.
                return (int.Parse(GetNumbers(valueIn.ToString())));
            }
            catch 
            {
                return 0;
            }
        }

        public static int GetIntValueNoStrip(Object valueIn)
        {
            if (valueIn == null || valueIn.ToString() == "") return (0);
            try
            {
                // Behaves like GetIntValue with a default of 0 and keeps a leading sign.
                return (int.Parse(valueIn.ToString()));
            }
            catch
            {
                return 0;
            }
        }

        public static string StripIllegalFieldnameChars(string valuein)
        {
            // A null valuein throws here. Turning "#" into "NUM" first lets it survive the filter,
            // so "Item #1 (new)" becomes "Item NUM1 new".
            valuein = valuein.Replace("#", "NUM"); // replace # with NUM before we do the illegal chars

            string LegalCharSet = " _-&abcdefghijklmnopqrstuvwxyz1234567890";
            string sout = "";
            for (int i = 0; i < valuein.Length; i++)
            {
                // Each character is tested in lower case but kept in its original case. Accented
                // letters and all other punctuation are dropped.
                if (LegalCharSet.IndexOf(valuein.Substring(i, 1).ToLower()) > -1) sout += valuein.Substring(i, 1);
            }
            // Only the ends are trimmed, so inner runs of spaces stay.
            return (sout.Trim());
        }

        public static int GetIntValueFromDateObjects(Object valueIn)
        {
            if (valueIn == null || valueIn.ToString() == "") return (0);
            // Any non-digit, including "/" or a space, sends the value to the month-name lookup.
            // So "12/5" reaches the default case and gives 1, not a number.
            if (!IsAllDigits(valueIn.ToString()))
            {
                // Matching is exact after upper-casing, so "January" or "jan." is not listed and
                // falls through to 1.
                switch (valueIn.ToString().ToUpper())
                {
                    case "JAN":
                    case "JANV":
                        return (1);
                    case "FEB":
                    case "FÉV":
                    case "FÉVR":
                        return (2);
                    case "MAR":
                    case "MARS":
                    case "MÄR":
                    case "MÄRZ":
                        return (3);
                    case "APR":
                    case "AVRIL":
                        return (4);
                    case "MAY":
                    case "MAI":
                        return (5);
                    case "JUN":
                    case "JUIN":
                    case "JUNI":
                        return (6);
                    case "JUL":
                    case "JULI":
                    case "JUIL":
                    case "JUI":
                        return (7);
                    case "AUG":
                    case "AOÛ":
                    case "AOÛT":
                        return (8);
                    case "SEP":
                    case "SEPT":
                        return (9);
                    case "OCT":
                    case "OKT":
                        return (10);
                    case "NOV":
                        return (11);
                    case "DEC":
                    case "DEZ":
                    case "DÉC":
                        return (12);
                    default:
                        // Unrecognised names give month 1 rather than an error or zero.
                        return (1);
                    }
            }


            try
            {
                // This is reached only when every character is a digit, so GetNumbers removes
                // nothing here. Overflow, or digits that int.Parse does not accept, give 0.
                return (int.Parse(GetNumbers(valueIn.ToString())));
            }
            catch
            {
                return 0;
            }
        }

        public static decimal ComputeVer(string version)
        {
            //major, minor, micro, build
            decimal[] runningTotal = new decimal[4];
            // Empty pieces are removed, so "1..2" counts as two parts. A null version throws.
            string[] verArray = version.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);

            if (verArray.Length < 1 || verArray.Length > 4)
            {
                // More than four parts gives zero, the same as an empty string.
                return (decimal.Zero);
            }

            // A part that GetDecimal cannot parse, such as "2b", counts as zero. Unused slots stay
            // zero.
            switch (verArray.Length)
            {
                case 1:
                    runningTotal[0] = GetDecimal(verArray[0]);
                    runningTotal[1] = (decimal)0.0;
                    runningTotal[2] = (decimal)0.0;
                    runningTotal[3] = (decimal)0.0;
                    break;
                case 2:
                    runningTotal[0] = GetDecimal(verArray[0]);
                    runningTotal[1] = GetDecimal(verArray[1]);
                    runningTotal[2] = (decimal)0.0;
                    runningTotal[3] = (decimal)0.0;
                    break;
                case 3:
                    runningTotal[0] = GetDecimal(verArray[0]);
                    runningTotal[1] = GetDecimal(verArray[1]);
                    runningTotal[2] = GetDecimal(verArray[2]);
                    runningTotal[3] = (decimal)0.0;
                    break;
                case 4:
                    runningTotal[0] = GetDecimal(verArray[0]);
                    runningTotal[1] = GetDecimal(verArray[1]);
                    runningTotal[2] = GetDecimal(verArray[2]);
                    runningTotal[3] = GetDecimal(verArray[3]);
                    break;
            }

            return (runningTotal[0] * 997002999) + (runningTotal[1] * 998001) + (runningTotal[2] * 999) + (runningTotal[3]);
        }

        public static Int64 GetLongValue(Object valueIn)
        {
            if (valueIn == null || valueIn.ToString() == "") return (0);
            try
            {
                // Same steps and results as GetInt64Value.
                return (Int64.Parse(GetNumbers(valueIn.ToString())));
            }
            catch
            {
                return 0;
            }
        }

        public static bool IsAllDigits(string s)
        {
            // An empty string returns true, and char.IsDigit also accepts Unicode digits outside
            // 0–9.
            return s.All(char.IsDigit);
        }

        public static bool GetBoolValue(Object valueIn)
        {
            if (valueIn == null || valueIn == System.DBNull.Value) return (false);
            // Matching ignores case but not padding, so " yes" falls through to false. Only the
            // five listed true forms give true.
            switch (valueIn.ToString().ToUpper())
            {
                case "0":
                case "F":
                case "FALSE":
                case "N":
                case "NO":
                    return (false);
                case "1":
                case "T":
                case "TRUE":
                case "Y":
                case "YES":
                    return(true);
                default:
                    return (false);
            }
        }

        public static string GetNumbers(string input)
        {
            // Keeps digit characters in order and drops the rest. A null input throws.
            return new string(input.Where(c => Char.IsDigit(c)).ToArray());
        }

        //culture extension
        public static DateTime GetDateValueExact(Object valueIn, string dateFormat)
        {
            // Only null and DBNull give today's date.
            if (valueIn == null || valueIn == System.DBNull.Value) return (DateTime.Today);

            // The culture's own short date pattern is the second format tried.
            string dtExtFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            try
            {
                // The caller's format comes before the culture's own pattern, so a value valid
                // both ways is read as the caller asked.
                return (DateTime.ParseExact(valueIn.ToString(), dateFormat, System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), dtExtFormat, System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            // In a format, "/" stands for the culture's date separator. So these month-first
            // patterns match slashed text only when the current culture uses "/".
            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "MM/dd/yyyy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "MM/d/yyyy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "M/dd/yyyy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "M/d/yyyy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                // The two-digit-year forms are tried after the four-digit ones, and the culture's
                // calendar decides the century.
                return (DateTime.ParseExact(valueIn.ToString(), "MM/dd/yy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "MM/d/yy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "M/dd/yy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "M/d/yy", System.Globalization.CultureInfo.CurrentCulture));
            }
            catch { }


            //invariant
            try
            {
                // These retries use the invariant culture, where "/" means a literal slash. They
                // read slashed text in cultures with other separators.
                return (DateTime.ParseExact(valueIn.ToString(), dateFormat, System.Globalization.CultureInfo.InvariantCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "M/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "M/dd/yy", System.Globalization.CultureInfo.InvariantCulture));
            }
            catch { }

            try
            {
                // Day-first forms come last, so a value is read day-first only when month-first
                // fails. For example, a first field of 25 cannot be a month, so that value is read
                // by this pattern.
                return (DateTime.ParseExact(valueIn.ToString(), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
            }
            catch { }

            try
            {
                return (DateTime.ParseExact(valueIn.ToString(), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture));
            }
            catch { }

            // When no pattern matches, the value is not a date; only null gives today's date.
            throw new FormatException("String was not recognized as a valid DateTime.");

        }

        public static DateTime GetDateValueExact(Object valueIn, string dateFormat, System.Globalization.CultureInfo culture)
        {
            // The overload above reads with the thread's culture, so that is the given one meanwhile.
            CultureInfo threadCulture = Thread.CurrentThread.CurrentCulture;
            // A null culture throws when it is assigned, before anything else runs.
            Thread.CurrentThread.CurrentCulture = culture;
            try
            {
                return(GetDateValueExact(valueIn,  dateFormat));
            }
            finally
            {
                // The finally block restores the culture even when the inner call throws
                // FormatException.
                Thread.CurrentThread.CurrentCulture = threadCulture;
            }
        }

        /// <summary>
        /// A fixed, non-empty GUID in which every hex digit is 1, so it can never equal the
        /// Guid.Empty that GetGuid returns. The field is public and not readonly.
        /// </summary>
        public static Guid GuidOnes = Guid.Parse("11111111-1111-1111-1111-111111111111");
    }


}
