/*
 * Tests helpers that need no device or window: register-word formatting, the account file round
 * trip, command-line options, the seven-segment bitmap, packing text into registers, number
 * parsing and rounding, the device list and the monitor's default rows. Each test calls a helper
 * directly and asserts on what it returns, with the culture pinned to invariant so number text is
 * predictable.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Konfigurator;
using Konfigurator.Crypt;
using Konfigurator.Lib;
using Xunit;

namespace Konfigurator.Tests
{
    public class LeafTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on the invariant culture
        /// with '.' as the separator.
        /// </summary>
        public LeafTests() { Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture; }

        /// <summary>
        /// unchecked lets hex words above 0x7FFF be written as shorts, e.g. 0xFFFE becomes -2.
        /// </summary>
        static short W(int v) { return unchecked((short)v); }

        [Fact]
        public void GetValue_turns_register_words_into_monitor_text()
        {
            // 1.5f = 0x3FC00000 in each word order the formats name
            Assert.Equal("1.5", TypeFormat.GetValue(mfun.R4, tformat.tfloat1, new[] { W(0x0000), W(0x3FC0) }, 2));
            // Here each word of the first case has its two bytes swapped: 0x3FC0 becomes 0xC03F.
            Assert.Equal("1.5", TypeFormat.GetValue(mfun.R4, tformat.tfloat2, new[] { W(0x0000), W(0xC03F) }, 2));
            // Here the high word comes first.
            Assert.Equal("1.5", TypeFormat.GetValue(mfun.R3, tformat.tfloat3, new[] { W(0x3FC0), W(0x0000) }, 2));
            // The low word comes first, so the 32-bit value is 0xFFFFFFFE, which is -2.
            Assert.Equal("-2", TypeFormat.GetValue(mfun.R4, tformat.tlongint1, new[] { W(0xFFFE), W(0xFFFF) }, 2));
            // In windows-1251 the low byte 0xD9 gives the first character and the high byte 0x31
            // the second.
            Assert.Equal("Щ1", TypeFormat.GetValue(mfun.R4, tformat.tstring, new[] { W(0x31D9) }, 1));
            Assert.Equal("10100000", TypeFormat.GetValue(mfun.R1, tformat.thex_word, new[] { W(0xA000) }, 8));
        }

        [Fact]
        public void Accounts_saved_by_SerializeObject_come_back_in_AllAccount()
        {
            // A fresh directory is made current so that acc.xml is read and written there; the old
            // directory is restored in finally.
            string dir = Path.Combine(Path.GetTempPath(), "konf-acc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string old = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Assert.Empty(new AllAccount().AllAccounts);     // no file: an empty list is written
                new List<Account> { new Account { Login = "adm", Password = "p", AcountAccess = UserLevel.Admin } }.SerializeObject(@".\acc.xml");
                Account a = new AllAccount().AllAccounts.Single();
                Assert.Equal("adm", a.Login);
                Assert.Equal(UserLevel.Admin, a.AcountAccess);
            }
            finally { Environment.CurrentDirectory = old; }
        }

        [Fact]
        public void CommandLineArguments_reads_name_value_options()
        {
            CommandLineArguments args = CommandLineArguments.Parse(new[] { "/back:prog.exe", "/flag" });
            Assert.Equal("prog.exe", args.GetOptionValue("back"));
            // Option names match regardless of case, and an option with no ":value" part reads as
            // an empty string.
            Assert.True(args.OptionExists("FLAG"));
            Assert.Equal("", args.GetOptionValue("flag"));
            Assert.False(args.OptionExists("port"));
            // an option given twice (in any case) keeps the last value
            Assert.Equal("b", CommandLineArguments.Parse(new[] { "/back:a", "/BACK:b" }).GetOptionValue("back"));
        }

        /// <summary>
        /// Counts the pixels with non-zero alpha in columns x0 to x1-1 over the full height.
        /// </summary>
        static int Lit(System.Drawing.Bitmap b, int x0, int x1)
        {
            int n = 0;
            for (int x = x0; x < x1; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).A != 0) n++;
            return n;
        }

        [Fact]
        public void Sevseg5_draws_value_with_decimal_point()
        {
            sevseg5 seg = new sevseg5();
            seg.CreateGraphics(12.34, 2);
            // Digits holds the lowest digit first: 12.34 with two decimals becomes 1234, padded to
            // five digits as 4, 3, 2, 1, 0.
            Assert.Equal(new byte[] { 4, 3, 2, 1, 0 }, seg.Digits);
            Assert.Equal(253, seg.myBMP.Width);
            // the same digits with and without the point: only the cell of the point differs
            seg.CreateGraphics_int(1234, 2);
            // Columns 158 to 199 are measured with and without the point; columns 108 to 157 serve
            // as a control that must not change.
            int withDot = Lit(seg.myBMP, 158, 200), other = Lit(seg.myBMP, 108, 158);
            seg.CreateGraphics_int(1234, 0);
            Assert.True(withDot > Lit(seg.myBMP, 158, 200));
            Assert.Equal(other, Lit(seg.myBMP, 108, 158));
            // beyond ±19999 the indicator shows 0, as CreateGraphics does
            seg.CreateGraphics_int(123456, 0);
            Assert.Equal(new byte[] { 0, 0, 0, 0, 0 }, seg.Digits);
        }

        [Fact]
        public void MyClass_packs_text_into_register_words()
        {
            // 1251 bytes, low byte first; a short text leaves zero words, a long one is cut
            Assert.Equal(new ushort[] { 0x4241, 0x0043, 0, 0 }, Lib.MyClass.StringToUShort("ABC", 4));
            Assert.Equal(new ushort[] { 0x4241 }, Lib.MyClass.StringToUShort("ABCD", 1));
            // the 00 form keeps the last byte for the terminating zero
            Assert.Equal(new ushort[] { 0x4241, 0x0043 }, Lib.MyClass.StringToUShort00("ABCDEF", 2));
            Assert.Equal(new ushort[] { 0x0041, 0 }, Lib.MyClass.StringToUShort00("A", 2));
        }

        [Fact]
        public void MyClass_reads_and_rounds_numbers()
        {
            // Both '.' and ',' are read, the fraction is dropped toward zero (12.5 gives 12, -7,25
            // gives -7), and text that does not parse gives 0.
            Assert.Equal(12, Lib.MyClass.Match_FloatString_ToDecimalInt("12.5"));
            Assert.Equal(-7, Lib.MyClass.Match_FloatString_ToDecimalInt("-7,25"));
            Assert.Equal(0, Lib.MyClass.Match_FloatString_ToDecimalInt("1x"));
            // The three cases show rounding to the nearest whole number with .5 going up, not a
            // plain ceiling.
            Assert.Equal(2.0, Lib.MyClass.Ceil_Double(2.3));
            Assert.Equal(3.0, Lib.MyClass.Ceil_Double(2.5));
            Assert.Equal(-2.0, Lib.MyClass.Ceil_Double(-2.3));
            // the number format's separator counts, not the UI language's
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            try
            {
                Assert.Equal(1.5, Convert.ToDouble(Lib.MyClass.Match_FloatString("1.5")));
                // Both separators are accepted within one text, so 1.5 and 2,5 each read as a
                // number.
                Assert.Equal(new List<double> { 1.5, 2.5 }, Lib.MyClass.MatchesDoubleList("1.5; 2,5"));
                // 20,5 lies above the range 0 to 10 and comes back as the upper bound, "10".
                Assert.Equal("10", Lib.MyClass.Match_FloatString_strong("20,5", 0.0, 10.0));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void PriborSpisok_lists_every_device_type_once()
        {
            Dictionary<ttype_pribor, Pribor> list = PriborSpisok.GetListOfPribor();
            foreach (KeyValuePair<ttype_pribor, Pribor> p in list)
                Assert.Equal(p.Key, p.Value.Type);
            Assert.Contains(ttype_pribor.SH00, list.Keys);
            Assert.Contains(ttype_pribor.E900EL, list.Keys);
        }

        [Fact]
        public void Default_spisok_grows_to_the_full_list_when_FullSpisok_is_set()
        {
            MonitorStrokaSpisok spisok = new MonitorStrokaSpisok();
            // FullSpisok changes what the same instance returns for the same type, so the short
            // count is taken first.
            int shortCount = spisok.Get_Default_Spisok(ttype_pribor.SW_fase1, 0).Count;
            spisok.FullSpisok = true;
            List<MonitorStroka> full = spisok.Get_Default_Spisok(ttype_pribor.SW_fase1, 0);
            Assert.True(full.Count > shortCount);
            Assert.Contains(full, s => s.Register == 2048 && s.Comment == "Порт 1, адрес");
        }
    }
}
