/*
 * Static helpers shared by the configurator's forms. The ushort and short conversions pack text
 * into 16-bit words under code page 1251. Each word holds two single-byte characters, with the
 * first character in the low byte, and the words are unpacked the same way. The Match_* family
 * normalizes typed numbers by turning both '.' and ',' into the current culture's decimal
 * separator, checks them with regular expressions, and falls back to "0" or NaN. The
 * Match_DecimalString_* methods add clamping and integer formatting on top of Match_FloatString
 * and Match_FloatString_strong. Other helpers build format strings, round, rescale linearly, list
 * serial ports sorted by number, expose the shared static fonts and check hosts by ICMP ping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb;
using System.Threading;

namespace Konfigurator.Lib
{
    /// <summary>
    /// Every member is static; the only mutable state is the static font fields and FontEnable,
    /// shared by all callers.
    /// </summary>
    class MyClass
    {
        public static bool FontEnable = false;
        /// <summary>
        /// BigFont and NormalFont are single static instances handed to every caller through
        /// GeneralFont and GetGeneralFont, so disposing or reassigning one affects every form that
        /// uses it.
        /// </summary>
        public static Font BigFont = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        public static Font NormalFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        /// <summary>
        /// Backing field for GeneralFont; null means no override is set, and the getter then
        /// returns NormalFont.
        /// </summary>
        private static Font _GeneralFont;

        /// <summary>
        ///  ушорты в строку
        /// </summary>
        /// <param name="value"></param>
        /// <param name="MaxQuantity"></param>
        /// <returns></returns>
        public static string UShortToString(ushort[] value, int MaxQuantity)
        {
            string QueryResult = string.Empty;

            // A null array or a MaxQuantity of 0 yields an empty string rather than a string of
            // NUL characters.
            if (value == null || MaxQuantity == 0)
            {
                return QueryResult;
            }

            int iter;
            int len = value.Length;

            // The buffer is sized from the whole array, not from MaxQuantity, so words past
            // MaxQuantity leave zero bytes that decode to '\0' characters and stay in the result;
            // a negative MaxQuantity copies nothing at all.
            Byte[] buffer = new Byte[len * 2];
            for (iter = 0; iter < len && iter < MaxQuantity; iter++)
            {
                // Low byte first: the word 0x4241 becomes the bytes 0x41, 0x42 and decodes as
                // "AB".
                buffer[iter * 2] = (byte)(value[iter]);
                buffer[iter * 2 + 1] = (byte)(value[iter] >> 8);
            }
            // Code page 1251 is single-byte, so each byte, zero or not, becomes one character of
            // the returned string.
            QueryResult = Convert.ToString((Encoding.GetEncoding(1251)).GetString(buffer));
            return QueryResult;
        }
        /// <summary>
        /// шорты в строку
        /// </summary>
        /// <param name="value"></param>
        /// <param name="MaxQuantity"></param>
        /// <returns></returns>
        public static string ShortToString(short[] value, int MaxQuantity)
        {
            string QueryResult = string.Empty;

            // Same rules as the ushort overload: null or a MaxQuantity of 0 gives an empty string,
            // and words past MaxQuantity decode as '\0' characters.
            if (value == null || MaxQuantity == 0)
            {
                return QueryResult;
            }

            int iter;
            int len = value.Length;

            Byte[] buffer = new Byte[len * 2];
            for (iter = 0; iter < len && iter < MaxQuantity; iter++)
            {
                // Casting to UInt16 first keeps the two's-complement bit pattern, so -1 (0xFFFF)
                // yields the bytes 0xFF, 0xFF.
                buffer[iter * 2] = (byte)((UInt16)(value[iter]));
                buffer[iter * 2 + 1] = (byte)((UInt16)(value[iter]) >> 8);
            }
            QueryResult = Convert.ToString((Encoding.GetEncoding(1251)).GetString(buffer));
            return QueryResult;
        }
        /// <summary>
        /// строку в ushort[]
        /// </summary>
        /// <param name="stroka"></param>
        /// <returns></returns>
        public static ushort[] StringToUShort(string stroka, int MaxQuantity)
        {
            // The byte buffer holds exactly two characters per word; stroka must not be null
            // because its Length is read.
            Byte[] temp = new Byte[MaxQuantity * 2];
            ushort[] Data = new ushort[MaxQuantity];
            (Encoding.GetEncoding(1251)).GetBytes(stroka, 0, Math.Min(stroka.Length, MaxQuantity * 2), temp, 0);
            // At most MaxQuantity*2 characters are encoded, one byte each, and the unused tail of
            // temp stays zero. Example: "ABC" with MaxQuantity 2 gives the bytes 41 42 43 00 and
            // the words {0x4241, 0x0043}; longer text is cut off.
            for (int i = 0; i < MaxQuantity; i++)
            {
                Data[i] = temp[i * 2];
                Data[i] += (UInt16)(temp[i * 2 + 1] << 8);
            }

            return Data;
        }

        public static ushort[] StringToUShort00(string stroka, int MaxQuantity)
        {
            // Same packing as StringToUShort, but one byte fewer is filled, so the block always
            // ends in a zero byte; MaxQuantity must be at least 1.
            Byte[] temp = new Byte[MaxQuantity * 2];
            ushort[] Data = new ushort[MaxQuantity];

            (Encoding.GetEncoding(1251)).GetBytes(stroka, 0, Math.Min(stroka.Length, MaxQuantity * 2 - 1), temp, 0);

            // The final byte is forced to zero after encoding. Example: "ABCDE" with MaxQuantity 2
            // encodes only A, B and C and yields {0x4241, 0x0043}.
            temp[MaxQuantity * 2 - 1] = 0;

            for (int i = 0; i < MaxQuantity; i++)
            {
                Data[i] = temp[i * 2];
                Data[i] += (UInt16)(temp[i * 2 + 1] << 8);
            }

            return Data;
        }

        /// <summary>
        /// ушорты в строку
        /// </summary>
        /// <returns></returns>
        public static string UShortToString(ushort[] value)
        {
            string QueryResult = string.Empty;
            // Unbounded counterpart of the MaxQuantity overload: every word is unpacked, so
            // trailing zero words appear as '\0' characters in the result.
            if (value == null) { return QueryResult; }
            int iter;
            int len = value.Length;
            Byte[] buffer = new Byte[len * 2];

            for (iter = 0; iter < len; iter++)
            {
                buffer[iter * 2] = (byte)(value[iter]);
                buffer[iter * 2 + 1] = (byte)(value[iter] >> 8);
            }

            QueryResult = Convert.ToString((Encoding.GetEncoding(1251)).GetString(buffer));
            return QueryResult;
        }
        /// <summary>
        /// строку  в ushort[]
        /// </summary>
        /// <returns></returns>
        public static ushort[] StringToUShort(string stroka)
        {
            byte[] temp;
            // The result is sized to the character count, twice what the packed bytes need, so the
            // upper part of the array stays zero: "ABC" gives {0x4241, 0x0043, 0}. An empty string
            // gives an empty array, and stroka must not be null.
            ushort[] Data = new ushort[stroka.Length];
            temp = (Encoding.GetEncoding(1251)).GetBytes(stroka);
            int j = 0;
            for (int i = 0; i < temp.Length; i++)
            {
                // Even bytes start a new word as its low byte, and odd bytes add the high byte and
                // advance j. An odd-length string therefore leaves its last character alone in the
                // low byte of the last used word.
                if (i % 2 == 0)
                {
                    Data[j] = temp[i];
                }
                else
                {
                    Data[j] += (ushort)(temp[i] << 8);
                    j++;
                }
            }
            return Data;
        }
        /// <summary>
        /// язык нацоналбной раскладки
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string ReplaceHexadecimalSymbols(string txt)
        {
            // The negated class keeps Cyrillic letters including ё and Ё, ASCII digits and Latin
            // letters, the marks . , ( ) < > and the Arabic-Indic digits U+0660 to U+0669.
            // Everything else, spaces included, is removed, so "a b-1" becomes "ab1".
            string r = "[^ёЁа-яА-Я0-9a-zA-Z\\.\\,\\(\\)\\>\\<\\٠\\١\\٢\\٣\\٤\\٥\\٦\\٧\\٨\\٩]";
            return Regex.Replace(txt, r, "", RegexOptions.Compiled);
        }
        /// <summary>
        /// может ли стринг конвертирован во флоат
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string Match_FloatString(string temp)
        {
            string DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string source =
                Convert.ToString(temp).Trim().
                    Replace(".", (DecimalSeparator)).
                    Replace(",", (DecimalSeparator));
            Regex reg;
            Match digReg;

            string returnval;
            string match = source;
            // Anchored at both ends, the whole trimmed text must be an optional sign, one or more
            // digits, and optionally the separator with further digits. With ',' as separator,
            // "-3.5" returns "-3,5" and "5." returns "5,". ".5", "1e3" and "1,234.5" all return
            // "0".
            reg = new Regex(@"^[-+]?\d+(\" + DecimalSeparator + @"\d*)?$");
            digReg = reg.Match(match);
            returnval = "0";
            if (digReg.Success)
            {
                returnval = digReg.Groups[0].Value.ToString();
            }
            else
            {
                returnval = "0";
            }

            source = returnval;
            return source;
        }
        /// <summary>
        /// может ли стринг конвертирован во флоат
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string MatchesFloatString(string temp)
        {
            // Treats the text as a ';'-separated list and returns its numbers joined by '|', in
            // the current culture's separator form.
            string DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string source =
                Convert.ToString(temp).Trim().
                    Replace(".", (DecimalSeparator)).
                    Replace(",", (DecimalSeparator));
            string returnval = "";
            string match = source;
            Regex reg;
            Regex reg2;
            MatchCollection digmatch;
            MatchCollection digmatch2;
            // The pattern is unanchored, so every signed digit run is picked out of the text and
            // characters between them are ignored: "a1;b2" yields two numbers.
            reg = new Regex(@"[-+]?\d+(\" + DecimalSeparator + @"\d*)?");
            digmatch = reg.Matches(match);
            reg2 = new Regex(@";");
            digmatch2 = reg2.Matches(match);
            int i = 0;
            // The list is accepted when there is exactly one number per ';'-separated field, or a
            // single number and no ';'. Example with ',' culture: "1.5;2;-3" has three numbers and
            // two semicolons and returns "1,5|2|-3".
            if (((digmatch.Count > 0) && (digmatch2.Count > 0) && (digmatch2.Count + 1 == digmatch.Count))
                    || ((digmatch.Count == 1) && (digmatch2.Count == 0)))
            {
                returnval = digmatch[0].Groups[0].Value.ToString();
                for (i = 1; i < digmatch.Count; i++)
                {
                    returnval = returnval + "|" + digmatch[i].Groups[0].Value.ToString();
                }
            }
            else
            {
                // Otherwise the result holds only '|' characters, one fewer than the number of ';'
                // found, so "1;x;3" gives "|". Text with no ';' gives an empty string.
                if (digmatch2.Count > 0)
                {
                    returnval = "";
                    for (i = 1; i < digmatch2.Count; i++)
                    {
                        returnval += "|";
                    }
                }
                else
                {
                    returnval = "";
                }
            }
            source = returnval;
            return source;
        }

        /// <summary>
        /// лист флоатов с парсинком
        /// </summary>
        /// <returns></returns>
        public static List<double> MatchesDoubleList(string temp)
        {
            // Same separator handling and acceptance rule as MatchesFloatString, but the result is
            // a list of parsed doubles instead of a joined string.
            string DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string source =
                Convert.ToString(temp).Trim().
                    Replace(".", (DecimalSeparator)).
                    Replace(",", (DecimalSeparator));

            string match = source;
            Regex reg;
            Regex reg2;
            MatchCollection digmatch;
            MatchCollection digmatch2;
            reg = new Regex(@"[-+]?\d+(\" + DecimalSeparator + @"\d*)?");
            digmatch = reg.Matches(match);
            reg2 = new Regex(@";");
            digmatch2 = reg2.Matches(match);
            int i = 0;
            List<double> result = new List<double>();
            if (((digmatch.Count > 0) && (digmatch2.Count > 0) && (digmatch2.Count + 1 == digmatch.Count))
                    || ((digmatch.Count == 1) && (digmatch2.Count == 0)))
            {

                for (i = 0; i < digmatch.Count; i++)
                {
                    result.Add(Convert.ToDouble(digmatch[i].Groups[0].Value));
                }

            }
            else
            {
                // When the fields and numbers do not match, every entry becomes NaN. n semicolons
                // give n+1 NaN entries, so "1;x;3" gives three. Text without ';' gives a single
                // NaN, including empty text or several numbers with no separator.
                if (digmatch2.Count > 0)
                {
                    for (i = 0; i <= digmatch2.Count; i++)
                    {
                        result.Add(double.NaN);
                    }
                }
                else
                {
                    result.Add(double.NaN);
                }
            }

            return result;
        }
        /// <summary>
        /// проверка границ в стринге
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static string Match_FloatString_strong(string temp,
                  double min, double max)
        {
            double d;
            string DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string source =
                Convert.ToString(temp).Trim().
                    Replace(".", (DecimalSeparator)).
                    Replace(",", (DecimalSeparator));
            Regex reg;
            Match digReg;

            string returnval;
            string match = source;
            // Same whole-string check as Match_FloatString; non-numeric text becomes "0" and is
            // then clamped like any other value.
            reg = new Regex(@"^[-+]?\d+(\" + DecimalSeparator + @"\d*)?$");
            digReg = reg.Match(match);
            returnval = "0";
            if (digReg.Success)
            {
                returnval = digReg.Groups[0].Value.ToString();
            }
            else
            {
                returnval = "0";
            }

            source = returnval;
            // In-range input comes back as the matched text, keeping forms such as "007" or "+5";
            // only a clamped value is re-rendered with Convert.ToString. With min 0 and max 100,
            // "150" gives "100" and "abc" gives "0". If min exceeds max, the max test runs last
            // and wins.
            d = Convert.ToDouble(source);
            if (d < min)
            {
                d = min;
                source = Convert.ToString(d);
            }
            if (d > max)
            {
                d = max;
                source = Convert.ToString(d);
            }
            return source;
        }
        /// <summary>
        /// проверка границ в стринге
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static string Match_FloatString_strong(string temp,
                  float min, float max, bool CheckLimit)
        {
            float d;
            string DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string source =
                Convert.ToString(temp).Trim().
                    Replace(".", (DecimalSeparator)).
                    Replace(",", (DecimalSeparator));
            Regex reg;
            Match digReg;

            string returnval = "0";
            string match = source;
            reg = new Regex(@"^[-+]?\d+(\" + DecimalSeparator + @"\d*)?$");
            digReg = reg.Match(match);
            // Non-matching text keeps the initial "0".
            if (digReg.Success)
            {
                returnval = digReg.Groups[0].Value.ToString();
            }

            source = returnval;
            // Unlike the double overload, the result always goes through float.ToString, so "007"
            // comes back as "7" and the value carries only single precision.
            d = Convert.ToSingle(source);
            // Limits apply only when CheckLimit is true; otherwise min and max are ignored.
            if (CheckLimit)
            {
                if (d < min)
                {
                    d = (float)min;
                }
                if (d > max)
                {
                    d = (float)max;
                }
            }
            return d.ToString();
        }

        /// <summary>
        /// проверка границ в в инт
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static string Match_DecimalString_strong(string temp, double min, double max)
        {
            // Clamps through the double overload of Match_FloatString_strong, and the "0" custom
            // format then rounds to a whole number: with limits 0..100, "12.7" gives "13" and
            // "250" gives "100".
            double g = Convert.ToDouble(Match_FloatString_strong(temp, min, max));
            return String.Format("{0:0}", g);
        }
        /// <summary>
        /// проверка границ в в инт
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public static string Match_DecimalString_strong(string temp, float min, float max)
        {
            // This three-argument call binds to the double overload of Match_FloatString_strong,
            // because the float overload needs a fourth CheckLimit argument. min and max are
            // therefore widened to double and always applied.
            float g = Convert.ToSingle(Match_FloatString_strong(temp, min, max));
            return String.Format("{0:0}", g);
        }
        /// <summary>
        /// проверка границ в в инт
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string Match_DecimalString_strongFloat(string temp)
        {
            // No limits apply: text rejected by Match_FloatString becomes "0", and anything else
            // is rounded to a whole number, so "3,6" gives "4".
            float g = Convert.ToSingle(Match_FloatString(temp));
            return String.Format("{0:0}", g);
        }
        /// <summary>
        /// проверка границ в в инт
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static string Match_DecimalString_strong(string temp)
        {
            // Double counterpart of Match_DecimalString_strongFloat, keeping double precision
            // before rounding.
            double g = Convert.ToDouble(Match_FloatString(temp));
            return String.Format("{0:0}", g);
        }
        /// <summary>
        /// конвертация флоат стринг в инт
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static int Match_FloatString_ToDecimalInt(string temp)
        {
            // The separator is fixed to '.' regardless of culture, because only the integer part
            // is kept and the fraction is never parsed.
            string DecimalSeparator = ".";
            string source =
                Convert.ToString(temp).Trim().
                    Replace(".", (DecimalSeparator)).
                    Replace(",", (DecimalSeparator));
            Regex reg;
            Match digReg;

            string returnval;
            string match = source;
            // The lookahead requires the rest to be an optional '.' with digits up to the end, but
            // leaves it out of the match, so the fraction is dropped rather than rounded: "-12,9"
            // gives -12, "7." gives 7 and "1e3" gives 0.
            reg = new Regex(@"^[-+]?\d+(?=(\.\d*)?$)");
            digReg = reg.Match(match);
            returnval = "0";
            if (digReg.Success)
            {
                returnval = digReg.Groups[0].Value.ToString();
            }

            source = returnval;
            // A digit run outside the Int32 range makes Convert.ToInt32 throw OverflowException.
            return Convert.ToInt32(source);
        }

        public static bool Check_FloatString(string temp)
        {
            // The separator comes from CurrentUICulture, whereas the other helpers read
            // CurrentCulture.
            string DecimalSeparator = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            string source =
                Convert.ToString(temp).Trim().
                    Replace(".", (DecimalSeparator)).
                    Replace(",", (DecimalSeparator));

            string match = source;
            Regex reg = default(Regex);
            Match digReg = default(Match);

            // The pattern is unanchored, so the result is true whenever a digit appears anywhere:
            // "abc5" and "1x2" both return true, and only text with no digits returns false.
            reg = new Regex(@"[-+]?\d+(\" + DecimalSeparator + @"\d*)?");
            digReg = reg.Match(match);
            if (digReg.Success)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// конвертия стринг во флоат
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static float Convert_To_Float(string temp)
        {
            float returnmassiv = (float)Convert.ToDouble(temp);
            return returnmassiv;
        }
        /// <summary>
        /// округление для строки
        /// </summary>
        /// <param name="dot"></param>
        /// <returns></returns>
        public static string GetFormatWithDot(int dot)
        {
            string returnmassiv = "";
            // Custom numeric format for ToString with the given number of decimals. 0, and any
            // value outside 0..4, give an empty string, which ToString treats as the general
            // format.
            switch (dot)
            {
                case 0:
                    returnmassiv = "";
                    break;
                case 1:
                    returnmassiv = "0.0";
                    break;
                case 2:
                    returnmassiv = "0.00";
                    break;
                case 3:
                    returnmassiv = "0.000";
                    break;
                case 4:
                    returnmassiv = "0.0000";
                    break;
            }

            return returnmassiv;
        }

        /// <summary>
        /// округление для делегата
        /// </summary>
        /// <param name="dot"></param>
        /// <returns></returns>
        public static string GetDelegateFormatWithDot(int dot)
        {
            string returnmassiv = "";
            // Composite format strings for String.Format, where 0 rounds to an integer. A value
            // outside 0..4 gives an empty string, and String.Format then returns an empty string,
            // dropping the argument.
            switch (dot)
            {
                case 0:
                    returnmassiv = "{0:0}";
                    break;
                case 1:
                    returnmassiv = "{0:0.0}";
                    break;
                case 2:
                    returnmassiv = "{0:0.00}";
                    break;
                case 3:
                    returnmassiv = "{0:0.000}";
                    break;
                case 4:
                    returnmassiv = "{0:0.0000}";
                    break;
            }

            return returnmassiv;
        }
        /// <summary>
        /// округление для флоатов
        /// </summary>
        /// <param name="tempf"></param>
        /// <returns></returns>
        public static double Ceil_Double(double tempf)
        {
            // Rounds to the nearest integer with halves going away from zero: the sign is
            // stripped, the magnitude is rounded, and the sign is restored.
            byte flag = 0;
            if (tempf < 0)
            {
                flag = 1;
                tempf = -tempf;
            }
            double returnValue;

            double ceil = Math.Ceiling(tempf);
            double original = tempf;
            tempf = ceil - tempf;
            // A gap to the ceiling of at most 0.5 rounds up. 2.5 gives 3, 2.4 gives 2 (gap 0.6)
            // and -2.5 gives -3. Whole numbers have a gap of 0 and stay unchanged.
            if (tempf <= 0.5)
            {
                tempf = ceil;
            }
            else
            {
                tempf = Math.Floor(original);
            }
            if (flag == 1)
            {
                returnValue = -tempf;
            }
            else
            {
                returnValue = tempf;
            }
            return returnValue;
        }
        /// <summary>
        /// передобразует значения из диапазона значений на текущей шкале в значения на внешней шкале
        /// </summary>
        /// <param name="AI">значение на текущей шкале</param>
        /// <param name="SourceL">нижняя граница текущего диапазона измерений</param>
        /// <param name="SourceH">верхния граница текущего диапазона измерений</param>
        /// <param name="TargetL">нижняя граница внешнего диапазона измерений</param>
        /// <param name="TargetH">верхняя граница внешнего диапазона измерений</param>
        /// <returns></returns>
        public static double Convert_to_Scale_Double(double AI, double SourceL, double SourceH, double TargetL, double TargetH)
        {

            // Linear map (AI - SourceL) / (SourceH - SourceL) * (TargetH - TargetL) + TargetL; 12
            // on 4..20 mapped onto 0..100 gives 8/16*100 = 50. Values outside the source range
            // extrapolate without clamping, and equal source bounds divide by zero, giving
            // infinity or NaN.
            double temp;
            temp = AI - SourceL;
            double temp2 = SourceH - SourceL;
            temp = temp / temp2;
            temp2 = TargetH - TargetL;

            temp = temp * temp2;
            temp2 = TargetL;
            temp = temp2 + temp;
            return temp;
        }
        /// <summary>
        /// обновление списка портов
        /// </summary>
        /// <returns></returns>
        public static List<ItemList> GetSerialPortList()
        {
            List<ItemList> PortList = new List<ItemList>();
            int i = 0;
            PortList = new List<ItemList>();
            string[] ports = SerialPort.GetPortNames();
            // Only port names ending in digits are kept, with that trailing number as the sort
            // key, so "COM12" gives 12.
            Regex reg = new Regex(@"^?\d+$");
            Match digReg;

            for (i = 0; i < ports.Length; i++)
            {
                digReg = reg.Match(ports[i]);
                if (digReg.Success)
                {
                    PortList.Add(new ItemList(ports[i], Convert.ToInt32(digReg.Groups[0].Value)));
                }
            }

            // Sorting by the numeric key puts COM2 before COM10, which a plain string sort would
            // not.
            PortList.Sort(
                delegate(ItemList list1, ItemList list2)
                {
                    return list1.Value.CompareTo(list2.Value);
                }
            );

            // The warning depends on GetPortNames returning nothing at all; ports that exist but
            // lack a trailing number give an empty list with no message.
            if ((Convert.ToUInt16(ports.Length) == 0))
            {
                MessageBox.Show("Внимание! Последовательные порты не найдены." + "\r\n"
                                + "Связь с прибором возможна только через Ethernet.",
                                "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }


            return PortList;
        }

        /// <summary>
        /// функция возвращает тру если размер шрифта больше чем размер у Tahoma 8.25, или если шрифт большой
        /// </summary>
        /// <returns></returns>
        public static bool GetBigResolution()
        {
            // Returns false unconditionally, so GetGeneralFont always returns NormalFont.
            return false;
        }
        public static Font GetGeneralFont()
        {
            if (GetBigResolution())
            { return BigFont; }
            return NormalFont;
        }
        public static Font GeneralFont
        {
            get
            {
                // Falls back to NormalFont while no font has been assigned, or after null is
                // assigned.
                if (_GeneralFont == null)
                {
                    return NormalFont;
                }
                else
                {
                    return _GeneralFont;
                }
            }
            set
            {
                _GeneralFont = value;
            }
        }
        public static bool Ping(string ip)
        {
            IPAddress addr;
            // A host name is resolved through DNS and its first returned address is pinged;
            // Dns.GetHostEntry throws for a name that cannot be resolved.
            if (!IPAddress.TryParse(ip, out addr))
            {
                IPHostEntry host = Dns.GetHostEntry(ip);
                ip = host.AddressList[0].ToString();
            }

            int timeout = 10000; //10 sec

            // Sends a 4-byte zero payload with TTL 30 and a 10-second timeout, and the synchronous
            // Send blocks the caller until a reply arrives or the timeout passes.
            byte[] data = new byte[4];
            byte[] buffer = data;

            Ping ping = new Ping();
            PingOptions pingOptions = new PingOptions();
            pingOptions.Ttl = 30;

            PingReply pingReply = ping.Send(ip, timeout, buffer, pingOptions);

            // Any status other than Success, a timeout included, returns false, while exceptions
            // from resolving or sending reach the caller.
            if (pingReply.Status == IPStatus.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
