/*
 * Holds one device parameter as an array of 16-bit register words and exposes that array through
 * many typed text and number views for control binding. Every setter builds a new word array and
 * assigns it through ValueShortArray. The new array is either a clone with its first words
 * replaced, or numbers re-encoded in pairs. That single setter notifies both the Changed events
 * and INotifyPropertyChanged for every bindable name. So a write through one view refreshes
 * controls bound to any other view. Getters decode the current words, mostly through MyValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Konfigurator.Lib;

namespace Konfigurator
{
    /// <summary>
    /// Значение одного параметра прибора: слова регистров, как их присылает прибор,
    /// и их представления для привязки к элементам настройки (DataBindings "val").
    /// </summary>
    public class Parameter : INotifyPropertyChanged
    {
        public int Register;            // < 0 - нет в списке регистров прибора: не читается и не пишется
        public int Quantity;
        public mfun Function;
        public register TypeRegister;
        public bool flag = true;

        public event PropertyChangedEventHandler PropertyChanged;

        // События <свойство>Changed: по ним узнают об изменении привязки Mono (INotifyPropertyChanged они не слушают)
        EventHandler changed;
        /// <summary>
        /// All eighteen Changed events add to and remove from the single changed delegate. A
        /// handler subscribed through any one of them therefore fires on every change, whichever
        /// property was written.
        /// </summary>
        public event EventHandler OneUInt01Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneInt01Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler Int01Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler UInt01Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler ValueIntChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler ValueStringChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler PassStringChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneFloatString1032Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneFloatString3210Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler Float1032Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler ULongInt1032Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneIntString01Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneUIntString01Changed { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneIPChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneMACChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneDateTimeYYChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler OneDateTimeNowYYChanged { add { changed += value; } remove { changed -= value; } }
        public event EventHandler BytesChanged { add { changed += value; } remove { changed -= value; } }

        // Имена свойств для привязки (dataMember в AddControl)
        static readonly string[] Bindable = { "OneUInt01", "OneInt01", "Int01", "UInt01", "ValueInt", "ValueString", "PassString",
            "OneFloatString1032", "OneFloatString3210", "Float1032", "ULongInt1032", "OneIntString01", "OneUIntString01",
            "OneIP", "OneMAC", "OneDateTimeYY", "OneDateTimeNowYY", "Bytes" };
        /// <summary>
        /// Shows up to seven fractional digits and drops trailing zeros, so 1.5f becomes "1.5" and
        /// 2f becomes "2".
        /// </summary>
        const string FloatFormat = "0.#######";
        const string DateFormat = "dd.MM.yy HH:mm:ss";
        static readonly Encoding cp1251 = Encoding.GetEncoding(1251);

        /// <summary>
        /// Setters replace this reference rather than writing into it; ValueShortArray keeps the
        /// caller's array itself.
        /// </summary>
        short[] words;

        public Parameter(int Register, int Quantity, mfun Function, register TypeRegister)
        {
            this.Register = Register;
            this.Quantity = Quantity;
            this.Function = Function;
            this.TypeRegister = TypeRegister;
            // не меньше шести слов: ключ без регистра (Quantity 1) всё равно показывается полем даты или числа float
            words = new short[Math.Max(Quantity, 6)];
        }

        public short[] ValueShortArray
        {
            get { return words; }
            set
            {
                // Which view was written is not tracked, so the setter raises changed once and
                // then PropertyChanged for all eighteen names in Bindable.
                words = value;
                if (changed != null) changed(this, EventArgs.Empty);
                if (PropertyChanged != null)
                    foreach (string name in Bindable)
                        PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Builds a new MyValue over the current words on each access, so getters always decode the
        /// latest array.
        /// </summary>
        MyValue Value { get { return new MyValue { shortValues = words }; } }

        // копия слов, в которой меняются первые слова
        short[] With(params short[] first)
        {
            // The clone keeps the words past the replaced ones, and Min drops extra input. For
            // example, words {1,2,3,4,5,6} with With(9) give {9,2,3,4,5,6}.
            short[] w = (short[])words.Clone();
            Array.Copy(first, w, Math.Min(first.Length, w.Length));
            return w;
        }

        // float / uint32 в два слова: младшее слово первым (порядок 1032) или старшее первым (3210)
        static short[] Pair(byte[] b, bool lowFirst)
        {
            // BitConverter follows machine byte order; on a little-endian machine 1.0f gives bytes
            // 00 00 80 3F. That makes lo 0 and hi 0x3F80, so lowFirst yields {0, 0x3F80}.
            short lo = BitConverter.ToInt16(b, 0), hi = BitConverter.ToInt16(b, 2);
            return lowFirst ? new[] { lo, hi } : new[] { hi, lo };
        }

        // слова из байтов, старший байт слова первым
        static short[] Words(byte[] b)
        {
            short[] w = new short[b.Length / 2];
            // Bytes {192,168,0,1} become words {0xC0A8, 0x0001}; with an odd byte count the last
            // byte is dropped by the integer division.
            for (int i = 0; i < w.Length; i++) w[i] = (short)(b[2 * i] << 8 | b[2 * i + 1]);
            return w;
        }

        static float ParseFloat(string s)
        {
            return Convert.ToSingle(MyClass.Match_FloatString(s ?? ""));
        }

        static int ParseInt(string s)
        {
            int i;
            // Text that does not parse leaves i at 0, so such input writes a zero word rather than
            // leaving the value unchanged.
            int.TryParse(s, out i);
            return i;
        }

        public int OneUInt01
        {
            get { return Value.UInt01[0]; }
            // The cast keeps only the low 16 bits, so 70000 is stored as 4464.
            set { ValueShortArray = With((short)value); }
        }

        public int OneInt01
        {
            get { return Value.Int01[0]; }
            set { ValueShortArray = With((short)value); }
        }

        /// <summary>
        /// ValueInt, UInt01, PassString and the string integer views are aliases that route to the
        /// same words as their targets.
        /// </summary>
        public int ValueInt
        {
            get { return OneInt01; }
            set { OneInt01 = value; }
        }

        public short[] Int01
        {
            get { return Value.Int01; }
            set { ValueShortArray = With(value); }
        }

        public short[] UInt01
        {
            get { return Int01; }
            set { Int01 = value; }
        }

        public string OneIntString01
        {
            get { return OneInt01.ToString(); }
            set { OneInt01 = ParseInt(value); }
        }

        public string OneUIntString01
        {
            get { return OneUInt01.ToString(); }
            set { OneUInt01 = ParseInt(value); }
        }

        public string OneFloatString1032
        {
            get { return Value.Float1032[0].ToString(FloatFormat); }
            // Goes through Float1032, so text holding several numbers writes several word pairs,
            // not only the first.
            set { Float1032 = value; }
        }

        public string OneFloatString3210
        {
            get { return Value.Float3210[0].ToString(FloatFormat); }
            // Rewrites only the first two words, with the high word first.
            set { ValueShortArray = With(Pair(BitConverter.GetBytes(ParseFloat(value)), false)); }
        }

        // числа через "; " (по два слова на число)
        public string Float1032
        {
            get { return string.Join("; ", Value.Float1032.Select(f => f.ToString(FloatFormat))); }
            set { ValueShortArray = Numbers(value, d => BitConverter.GetBytes((float)d)); }
        }

        public string ULongInt1032
        {
            get { return string.Join("; ", Value.uLongInt1032); }
            set { ValueShortArray = Numbers(value, d => BitConverter.GetBytes((uint)d)); }
        }

        // слова из чисел текста "a; b" (порядок 1032); на месте нечисла - прежние слова
        short[] Numbers(string text, Func<double, byte[]> bytes)
        {
            List<double> list = MyClass.MatchesDoubleList(text ?? "");
            short[] w = (short[])words.Clone();
            // Each number takes words 2i and 2i+1, and the loop stops once a pair no longer fits.
            // A six-word array therefore takes at most three numbers, and further numbers are
            // ignored.
            for (int i = 0; i < list.Count && 2 * i + 1 < w.Length; i++)
                if (!double.IsNaN(list[i])) Array.Copy(Pair(bytes(list[i]), true), 0, w, 2 * i, 2);
            return w;
        }

        // байты слов, младший байт слова первым
        public byte[] Bytes
        {
            get { return Value.GetBytesFromF01; }
            // With keeps the words beyond those produced from the new bytes.
            set { MyValue v = new MyValue(); v.SetBytes = value; ValueShortArray = With(v.shortValues); }
        }

        // строка cp1251, два символа в слове (младший байт первым)
        public string ValueString
        {
            get { return cp1251.GetString(Bytes).TrimEnd('\0'); }
            set
            {
                // The buffer spans the whole word array, so shorter text is zero-padded and longer
                // text is cut. Six words allow twelve cp1251 characters, and the getter trims the
                // padding zeros.
                byte[] b = new byte[words.Length * 2];
                byte[] s = cp1251.GetBytes(value ?? "");
                Array.Copy(s, b, Math.Min(s.Length, b.Length));
                Bytes = b;
            }
        }

        public string PassString
        {
            get { return ValueString; }
            set { ValueString = value; }
        }

        // байты слов по порядку (старший байт первым): 192.168.0.1
        public string OneIP
        {
            get { return string.Join(".", Value.GetBytes.Take(4)); }
            set
            {
                IPAddress ip;
                // Text that is not an address leaves the words unchanged.
                if (IPAddress.TryParse(value, out ip)) ValueShortArray = With(Words(ip.GetAddressBytes()));
            }
        }

        // F0:01:16:01:23:45
        public string OneMAC
        {
            get { return string.Join(":", Value.GetBytes.Take(6).Select(b => b.ToString("X2"))); }
            set
            {
                string[] parts = (value ?? "").Split(':', '-');
                // An odd part count gets one zero byte of padding so Words keeps the last part;
                // for example, "F0:01:16" becomes four bytes and two words.
                byte[] b = new byte[parts.Length + parts.Length % 2];
                for (int i = 0; i < parts.Length; i++)
                    if (!byte.TryParse(parts[i], NumberStyles.HexNumber, null, out b[i])) return;
                ValueShortArray = With(Words(b));
            }
        }

        // слова: часы, минуты, секунды, день, месяц, год (две цифры)
        public DateTime DateTime
        {
            // The property is named DateTime, so the type has to be written as System.DateTime
            // inside this class.
            get
            {
                short[] w = words;
                try
                {
                    // Words {12,30,0,15,3,24} give 15.03.2024 12:30:00. All-zero words have month
                    // 0, so the constructor throws.
                    return new DateTime(2000 + w[5] % 100, w[4], w[3], w[0], w[1], w[2]);
                }
                catch (Exception)
                {
                    return System.DateTime.MinValue;    // в словах нет даты (ещё не прочитаны)
                }
            }
            set
            {
                // Only the last two digits of the year are stored: 2024 is written as 24.
                ValueShortArray = With((short)value.Hour, (short)value.Minute, (short)value.Second,
                                       (short)value.Day, (short)value.Month, (short)(value.Year % 100));
            }
        }

        public string OneDateTimeYY
        {
            get { return DateTime.ToString(DateFormat); }
            set { SetDateTime(value); }
        }

        public string OneDateTimeNowYY
        {
            // The getter ignores the words and shows the current clock, but the setter still
            // writes the parsed time into the words.
            get { return System.DateTime.Now.ToString(DateFormat); }
            set { SetDateTime(value); }
        }

        void SetDateTime(string text)
        {
            DateTime dt;
            // A null provider means the current culture is used; text that does not match
            // DateFormat exactly is ignored.
            if (System.DateTime.TryParseExact(text, DateFormat, null, DateTimeStyles.None, out dt)) DateTime = dt;
        }
    }
}
