/*
 * Turns raw 16-bit register contents into display text in a chosen number format, and supplies the
 * table of those formats. In GetValue, the function code decides whether quantity counts single
 * bits packed into bytes (R1, R2) or whole registers. The format then picks which MyValue view of
 * the registers is read and how each item is printed. GetValueCount repeats the same branching to
 * report how many items that text holds, so the two must change together. The GetIndicateValue
 * overloads only take the function, format, registers and count from a row object.
 */
using System.Collections.Generic;
using System.Text;
using Konfigurator.Lib;
using Konfigurator.MeasurePanel;
using System;

namespace Konfigurator
{
    class TypeFormat
    {
        /// <summary>
        /// Builds a fresh dictionary on each call, keyed by tformat, with every entry enabled. Each
        /// brace group in the initializer goes through FormatsList.Add, so a repeated key would
        /// throw ArgumentException when the list is built.
        /// </summary>
        public static Dictionary<tformat, Formats> GetListOfFormats()
        {
            Dictionary<tformat, Formats> FormatsList = new FormatsList();

            FormatsList.Clear();

            FormatsList = new FormatsList()
            {
                { tformat.thex_byte, "hex_byte", "hex byte", true },
                { tformat.thex_word, "hex_word", "hex word", true },
                { tformat.tbyte, "byte", "byte", true },
                { tformat.tinteger, "integer", "integer", true },
                { tformat.tbinary, "binary", "binary", true },
                { tformat.tfloat1, "float1 (F1032)", "float1", true },
                { tformat.tfloat2, "float2 (F0123)", "float2", true },
                { tformat.tfloat3, "float3 (F3210)", "float3", true },
                { tformat.tstring, "string", "string", true },
                { tformat.tstring2, "string2", "string2", true },

                { tformat.tshort, "short", "short", true },
                { tformat.tushort, "ushort", "ushort", true },

                { tformat.tlongint1, "longint1 (F1032)", "longint1", true },
                { tformat.tlongint2, "longint2 (F0123)", "longint2", true },
                { tformat.tlongint3, "longint3 (F3210)", "longint3", true },
                { tformat.tulongint1, "ulongint1 (F1032)", "ulongint1", true },
                { tformat.tulongint2, "ulongint2 (F0123)", "ulongint2", true },
                { tformat.tulongint3, "ulongint3 (F3210)", "ulongint3", true },

                { tformat.tdword1, "dword1 (F1032)", "dword1", true },
                { tformat.tdword2, "dword2 (F0123)", "dword2", true },
                { tformat.tdword3, "dword3 (F3210)", "dword3", true },

                { tformat.tshort2, "short2", "short2", true },
                { tformat.tushort2, "ushort2", "ushort2", true },
                { tformat.thex_word2, "hex_word2", "hex word2", true },
                
                { tformat.tindex, "Индекс (DI,DO)", "index", true }
            };

            return FormatsList;
        }

        public static int ToInt(bool value)
        {
            if (value)
                return 1;
            else
                return 0;
        }

        /// <summary>
        /// Any positive value is true; zero and negative values such as -1 are false.
        /// </summary>
        public static bool ToBool(int value)
        {
            if (value > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Goes from the value to its name and back through Enum.Parse, then unboxes to int. The
        /// unboxing cast only succeeds for enums whose underlying type is int; for any other type
        /// it throws InvalidCastException.
        /// </summary>
        public static int ToInt(Enum value)
        {
            Type Q = value.GetType();
            return (int)Enum.Parse(Q, value.ToString());
        }

        public static mfun GetType_mfun(int value)
        {
            // Enum.Parse accepts numeric text, so a number with no matching member, such as 99,
            // returns (mfun)99 instead of throwing. The same holds for the two parsers below.
            return (mfun)Enum.Parse(typeof(mfun), value.ToString(), true);
        }

        public static tformat GetType_tformat(int value)
        {
            return (tformat)Enum.Parse(typeof(tformat), value.ToString(), true);
        }

        public static mode GetType_mode(int value)
        {
            return (mode)Enum.Parse(typeof(mode), value.ToString(), true);
        }

        /// <summary>
        /// Перевод массива значений регистров в символьный вид
        /// </summary>
        /// <returns>Символьное значение регистров</returns>
        public static string GetIndicateValue(MonitorStroka stroka, short[] values, int quantity)
        {
            // The register array and count come from the caller; the row supplies only its
            // function and format.
            return GetValue(stroka.Function, stroka.Format, values, quantity);
        }

        /// <summary>
        /// Перевод массива значений регистров в символьный вид
        /// </summary>
        /// <returns>Символьное значение регистров</returns>
        public static string GetIndicateValue(RichStroka stroka)
        {
            return GetValue(stroka.Function, stroka.Format, stroka.Values, stroka.Quantity);
        }

        /// <summary>
        /// Перевод массива значений регистров в символьный вид
        /// </summary>
        /// <returns>Символьное значение регистров</returns>
        public static string GetIndicateValue(RichStroka stroka, tformat Format)
        {
            // The given format replaces the row's own, so a row can be shown in another format
            // without being changed.
            return GetValue(stroka.Function, Format, stroka.Values, stroka.Quantity);
        }

        /// <summary>
        /// Returns an empty string when quantity is zero, or when the register branch has no case
        /// for the format. values must hold at least quantity registers, or the loops below index
        /// past the end.
        /// </summary>
        public static string GetValue(mfun Function, tformat Format, short[] values, int quantity)
        {
            string mess = "";

            int iValue = 0;
            string ChainValue = "";

            MyValue mValue = new MyValue();

            // Every typed view read below (bytes, floats, words, double words) comes from this one
            // wrapper around the raw registers.
            mValue.shortValues = values;

            byte[] bytes;
            float[] floats;
            ushort[] uwords;
            short[] words;
            uint[] udwords;
            int[] dwords;

            switch (Function)
            {
                case mfun.R1:
                case mfun.R2:
                    {
                        // For these function codes quantity counts bits packed eight to a byte, so
                        // the byte count rounds up: 10 bits give ceil(10 / 8) = 2 bytes.
                        int quantBytes = (int)Math.Ceiling((double)quantity / 8);
                        switch (Format)
                        {
                            case tformat.tbyte:
                                bytes = mValue.GetBytes;
                                for (iValue = 0; iValue < quantBytes; iValue++)
                                    mess += (iValue == 0 ? "" : "; ") + bytes[iValue].ToString();
                                break;

                            case tformat.thex_byte:
                                bytes = mValue.GetBytes;
                                for (iValue = 0; iValue < quantBytes; iValue++)
                                    mess += (iValue == 0 ? "" : " ") + "0x" + bytes[iValue].ToString("X2");
                                break;

                            case tformat.tindex:
                                bytes = mValue.GetBytes;
                                for (iValue = 0; iValue < quantBytes; iValue++)
                                {
                                    ChainValue = "";
                                    for (int i = 0; i <= 7; i++)
                                        ChainValue += Bits.GetBit(bytes[iValue], i) ? (i + 1).ToString() : "-";
                                    mess += (iValue == 0 ? "" : "; ") + ChainValue;
                                }
                                break;

                            case tformat.thex_word:
                            // Any format not listed above, hex_word included, falls through to the
                            // bit pattern here, written from position 7 down to position 0.
                            default:
                                // тут будут только двоичные значения
                                bytes = mValue.GetBytes;
                                for (iValue = 0; iValue < quantBytes; iValue++)
                                {
                                    ChainValue = "";
                                    for (int i = 7; i >= 0; i--)
                                        ChainValue += Bits.GetBit(bytes[iValue], i) ? "1" : "0";
                                    mess += (iValue == 0 ? "" : "; ") + ChainValue;
                                }
                                break;
                        }
                        return mess;
                    }

                default:
                    // From here on quantity counts whole 16-bit registers.
                    switch (Format)
                    {
                        case tformat.tfloat1:
                            floats = mValue.Float1032;
                            // A float spans two registers, so quantity / 2 items are printed and
                            // an odd count drops the last register: 5 registers give 2 floats. The
                            // three float cases differ only in the MyValue view that supplies the
                            // values, and each shows at most three decimals.
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + floats[iValue].ToString("0.###");
                            break;
                        case tformat.tfloat2:
                            floats = mValue.Float0123;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + floats[iValue].ToString("0.###");
                            break;
                        case tformat.tfloat3:
                            floats = mValue.Float3210;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + floats[iValue].ToString("0.###");
                            break;
                        case tformat.tbinary:
                            bytes = mValue.GetBytes;
                            // Each register holds two bytes, so quantity 3 prints six
                            // eight-character groups.
                            for (iValue = 0; iValue < quantity * 2; iValue++)
                            {
                                ChainValue = "";
                                for (int i = 7; i >= 0; i--)
                                    ChainValue += Bits.GetBit(bytes[iValue], i) ? "1" : "0";
                                mess += (iValue == 0 ? "" : "; ") + ChainValue;
                            }
                            break;
                        // Индекс
                        case tformat.tindex:
                            bytes = mValue.GetBytes;
                            for (iValue = 0; iValue < quantity * 2; iValue++)
                            {
                                ChainValue = "";
                                for (int i = 0; i <= 7; i++)
                                    ChainValue += Bits.GetBit(bytes[iValue], i) ? (i + 1).ToString() : "-";
                                mess += (iValue == 0 ? "" : "; ") + ChainValue;
                            }
                            break;
                        case tformat.tbyte:
                            bytes = mValue.GetBytes;
                            for (iValue = 0; iValue < quantity * 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + bytes[iValue].ToString();
                            break;
                        case tformat.tushort:
                            for (iValue = 0; iValue < quantity; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + ((ushort)values[iValue]).ToString();
                            break;
                        case tformat.tushort2:
                            uwords = mValue.UInt10;
                            for (iValue = 0; iValue < quantity; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + uwords[iValue].ToString();
                            break;
                        // INT16
                        case tformat.tinteger:
                        case tformat.tshort:
                            // integer and short share this case and print the raw signed register,
                            // so 0xFFFF prints -1.
                            for (iValue = 0; iValue < quantity; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + values[iValue].ToString();
                            break;
                        case tformat.tshort2:
                            words = mValue.Int10;
                            for (iValue = 0; iValue < quantity; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + words[iValue].ToString();
                            break;
                        // Hex
                        case tformat.thex_byte:
                            bytes = mValue.GetBytes;
                            for (iValue = 0; iValue < quantity * 2; iValue++)
                                mess += (iValue == 0 ? "" : " ") + "0x" + bytes[iValue].ToString("X2");
                            break;
                        case tformat.thex_word:
                            for (iValue = 0; iValue < quantity; iValue++)
                                mess += (iValue == 0 ? "" : " ") + "0x" + values[iValue].ToString("X4");
                            break;
                        case tformat.thex_word2:
                            uwords = mValue.UInt10;
                            for (iValue = 0; iValue < quantity; iValue++)
                                mess += (iValue == 0 ? "" : " ") + "0x" + uwords[iValue].ToString("X4");
                            break;
                        case tformat.tdword1:
                            // The dword cases read the same unsigned two-register views as the
                            // ulongint cases below. They differ only in printing eight hex digits
                            // after 0x instead of decimal.
                            udwords = mValue.uLongInt1032;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : " ") + "0x" + udwords[iValue].ToString("X8");
                            break;
                        case tformat.tdword2:
                            udwords = mValue.uLongInt0123;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : " ") + "0x" + udwords[iValue].ToString("X8");
                            break;
                        case tformat.tdword3:
                            udwords = mValue.uLongInt3210;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : " ") + "0x" + udwords[iValue].ToString("X8");
                            break;
                        // uint
                        case tformat.tulongint1:
                            udwords = mValue.uLongInt1032;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + udwords[iValue].ToString();
                            break;
                        case tformat.tulongint2:
                            udwords = mValue.uLongInt0123;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + udwords[iValue].ToString();
                            break;
                        case tformat.tulongint3:
                            udwords = mValue.uLongInt3210;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + udwords[iValue].ToString();
                            break;
                        // int
                        case tformat.tlongint1:
                            dwords = mValue.LongInt1032;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + dwords[iValue].ToString();
                            break;
                        case tformat.tlongint2:
                            dwords = mValue.LongInt0123;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + dwords[iValue].ToString();
                            break;
                        case tformat.tlongint3:
                            dwords = mValue.LongInt3210;
                            for (iValue = 0; iValue < quantity / 2; iValue++)
                                mess += (iValue == 0 ? "" : "; ") + dwords[iValue].ToString();
                            break;
                        // string
                        case tformat.tstring:
                            // Each register supplies its low byte first and its high byte second,
                            // so 0x4241 yields 0x41 then 0x42. The whole buffer is then decoded at
                            // once as windows-1251 text.
                            byte[] vs = new byte[quantity * 2];
                            for (int j = 0; j < quantity; j++)
                            {
                                vs[j * 2] = (byte)values[j];
                                vs[j * 2 + 1] = (byte)(values[j] >> 8);
                            }
                            mess = Convert.ToString(Encoding.GetEncoding("windows-1251").GetString(vs));
                            break;
                        case tformat.tstring2:
                            byte[] vs2 = new byte[quantity * 2];
                            for (int j = 0; j < quantity; j++)
                            {
                                // Same as string but with the high byte first, so 0x4241 yields
                                // 0x42 then 0x41.
                                vs2[j * 2 + 1] = (byte)values[j];
                                vs2[j * 2] = (byte)(values[j] >> 8);
                            }
                            mess = Convert.ToString(Encoding.GetEncoding("windows-1251").GetString(vs2));
                            break;
                    }
                    break;
            }
            return mess;
        }

        /// <summary>
        /// Matches the loop counts in GetValue. Bit functions give ceil(quantity / 8) bytes, and
        /// two-register types give quantity / 2, so 6 registers give 3. Byte-based types give
        /// quantity * 2, the string formats always give 1, and register-sized or unlisted formats
        /// keep quantity.
        /// </summary>
        public static int GetValueCount(mfun Function, tformat Format, int quantity)
        {
            int count = quantity;

            switch (Function)
            {
                case mfun.R1:
                case mfun.R2:
                    {
                        count = (int)Math.Ceiling((double)quantity / 8);
                        break;
                    }
                default:
                    switch (Format)
                    {
                        case tformat.tfloat1:
                        case tformat.tfloat3:
                        case tformat.tfloat2:
                        case tformat.tlongint1:
                        case tformat.tulongint1:
                        case tformat.tdword1:
                        case tformat.tdword2:
                        case tformat.tdword3:
                        case tformat.tlongint2:
                        case tformat.tulongint2:
                        case tformat.tlongint3:
                        case tformat.tulongint3:
                            count = quantity / 2;
                            break;
                        case tformat.thex_byte:
                        case tformat.tbyte:
                        case tformat.tbinary:
                        case tformat.tindex:
                            count = quantity * 2;
                            break;
                        case tformat.thex_word:
                        case tformat.tinteger:
                        case tformat.tshort:
                        case tformat.tushort:
                        case tformat.tshort2:
                        case tformat.tushort2:
                        case tformat.thex_word2:
                            count = quantity;
                            break;
                        case tformat.tstring:
                        case tformat.tstring2:
                            count = 1;
                            break;
                    }
                    break;
            }
            return count;
        }

        /// <summary>
        /// Adds a four-argument Add so the collection initializer in GetListOfFormats can list
        /// plain fields; the key is also stored inside the Formats value it builds.
        /// </summary>
        private class FormatsList : Dictionary<tformat, Formats>
        {
            public void Add(tformat TypeFormat, string Name, string Title, bool Enabled)
            {
                base.Add(TypeFormat, new Formats(TypeFormat, Name, Title, Enabled));
            }
        }
    }
}
