/*
 * Builds the list of register request rows for a given device type, where each row holds a
 * register address, a register count, a data format, a label and an mfun value. Some rows are kept
 * only when a device sub-identifier falls in a given range. GetRichStrokaList first stores that
 * sub-identifier in a static field. It then fills a private List subclass through collection
 * initializers, and that subclass's seven-argument Add reads the field to decide whether to keep a
 * row. RichTextWPristavka separately pairs text read from the device with a Pristavka.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Konfigurator.MeasurePanel
{
    /// <summary>
    /// Все поля, относящиеся к текст в динамическом окне
    /// </summary>
    public class RichTextWPristavka
    {

        /// <summary>
        /// Текст, коорый нужно вывести (информацию с прибора)
        /// </summary>
        public string RichText { get; set; }
        /// <summary>
        /// Curr пристава
        /// </summary>
        public Pristavka Pristavka { get; set; }


        /// <summary>
        /// Sets no values, so RichText and Pristavka stay null until a caller assigns them.
        /// </summary>
        public RichTextWPristavka()
        {
        }

    }
    /// <summary>
    /// одна строчка регистров для запроса данных с прибора
    /// </summary>
    public class RichStroka
    {

        /// <summary>
        /// Sub-identifier of the current request, written by GetRichStrokaList and read by
        /// RichStrokaList's range-checked Add. It is static, so every list built by any caller sees
        /// whichever value was stored last.
        /// </summary>
        private static ushort _subID;
        /// <summary>
        /// Адрес читаемого регистра
        /// </summary>
        public int Register { get; set; }
        /// <summary>
        /// количество запрашиваемых регистров
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// Формат данных
        /// </summary>
        public tformat Format { get; set; }
        /// <summary>
        /// Комментарий (к примеру, "Целое")
        /// </summary>
        public string Comment;
        /// <summary>
        /// функция для определения -> читать или писать данные
        /// </summary>
        public mfun Function { get; set; }
        /// <summary>
        /// The constructor never sets this, so it stays null for every row built here until
        /// something else assigns it.
        /// </summary>
        public short[] Values { get; set; }

        /// <summary>
        /// Copies the five arguments into the matching members as given. Nothing checks whether
        /// Quantity is positive or whether the register address fits a range.
        /// </summary>
        public RichStroka(int _Register, int _Quantity, tformat _Format,
                string _Comment, mfun _Function)
        {
            Register = _Register;
            Quantity = _Quantity;
            Format = _Format;
            Comment = _Comment;
            Function = _Function;
        }

        /// <summary>
        /// Формирует лист объектов RichStroka
        /// </summary>
        /// <param name="value"></param>
        /// <param name="subID"></param>
        /// <returns></returns>
        public static List<RichStroka> GetRichStrokaList(ttype_pribor value, ushort subID)
        {
            // This must run before any initializer below, because each seven-argument entry calls
            // an Add that reads this value as soon as it is evaluated.
            _subID = subID;

            //список объектов для запроса
            List<RichStroka> rslist = new RichStrokaList();
            rslist.Clear();

            // A device type with no case here leaves rslist as the empty list created above, so
            // the caller gets an empty list, never null.
            switch(value)
            {
                case ttype_pribor.MI120_5:   //id: 254
                    rslist = new RichStrokaList()
                    {
                        { 0x100, 10, tformat.tstring, "Версия ПО", mfun.R4 },
                    };
                    break;
                case ttype_pribor.SW_fase1:   //id: 200
                    rslist = new RichStrokaList()
                    {
                        { 0x39, 9, tformat.tshort, "P, Q, S", mfun.R4 },
                    };
                    break;
                case ttype_pribor.SW_fase3:    //id: 201, 215, 220	
                    rslist = new RichStrokaList()
                    {
                        { 0x61, 18, tformat.tshort, "P, Q, S", mfun.R4 },
                    };
                    break;
                case ttype_pribor.tablo:    //id: 210
                    rslist = new RichStrokaList()
                    {
                        { 0x10, 1, tformat.tshort, "Измерение (целое число)", mfun.R4 },
                        { 0x11, 1, tformat.tushort, "Позиция точки для цел.числа", mfun.R4 },
                        { 0x9, 1, tformat.tshort, "Температура, °C", mfun.R4 },
                    };
                    break;
                case ttype_pribor.tablo_freq:       //id: 211
                    rslist = new RichStrokaList()
                    {
                        { 0x10, 1, tformat.tushort, "Частота (целое число)", mfun.R4 },
                        { 0x11, 1, tformat.tushort, "Позиция точки для цел.числа", mfun.R4 },
                        { 0x9, 1, tformat.tshort, "Температура, °C", mfun.R4 },
                    };
                    break;
                case ttype_pribor.tablo_time:
                    rslist = new RichStrokaList()
                    {
                        { 0xA, 3, tformat.tushort, "Время (Часы, Минуты, Секунды)", mfun.R4 },
                        { 0xD, 3, tformat.tushort, "Дата (День, Месяц, Год)", mfun.R4 },
                        { 0x9, 1, tformat.tshort, "Температура, °C", mfun.R4 },
                    };
                    break;
                case ttype_pribor.SH://id2xx
                    rslist = new RichStrokaList()
                    {
                        { 0x07, 4, tformat.tstring, "Измерение (строковый формат)", mfun.R4 },
                    };
                    break;
                case ttype_pribor.SH2://id28a
                    rslist = new RichStrokaList()
                    {
                        { 0x07, 4, tformat.tstring, "Измерение (строковый формат)", mfun.R4 },
                        { 0x14, 1, tformat.tinteger, "Текущее АЦП1, %", mfun.R4 },
                        { 0x15, 1, tformat.tinteger, "Текущее АЦП2, %", mfun.R4 },
                    };
                    break;
                // Unlike the three types in the next case, this type reads only four indexed
                // registers from address 16. It also has no sub-identifier-dependent rows.
                case ttype_pribor.SHM96://209
                    rslist = new RichStrokaList()
                    {
                        { 157, 43, tformat.tshort, "параметры, единица, запятая", mfun.R4 },
                        { 16, 4, tformat.tindex, "TC1-TC4", mfun.R1 },   
                    };
                    break;
                // These three types share one list. Its last two rows are kept only when the
                // sub-identifier is between 280 and 65535 inclusive. For example, subID 279 gives
                // two rows and subID 280 gives four.
                case ttype_pribor.SHM96_120:
                case ttype_pribor.SHM96AO:  //id:209
                case ttype_pribor.SW96E:    //id:202
                    rslist = new RichStrokaList()
                    {
                        { 157, 43, tformat.tshort, "параметры, единица, запятая", mfun.R4 },
                        { 16, 8, tformat.tindex, "TC1-TC8", mfun.R1 },

                        { 24, 4, tformat.tindex, "TC1-TC4 (достоверность)", mfun.R1, 280, 65535 }, 
                        { 32, 3, tformat.tindex, "TУ1-TУ3", mfun.R1, 280, 65535 },
                    };
                    break;
                // The last three rows depend on the sub-identifier through inclusive ranges. With
                // subID 0x250, the rows kept are the TУ row and the six-register 0x420 row, four
                // rows in all. With subID 0x300, the rows kept are the TУ row and the
                // twelve-register 0x420 row, again four rows. With subID 0x100, only the first two
                // rows remain. The two 0x420 ranges do not overlap, so at most one of those rows
                // is ever added.
                case ttype_pribor.E900EL: //id:203
                    rslist = new RichStrokaList()
                    {
                        { 157, 43, tformat.tshort, "параметры, единица, запятая", mfun.R4 },
                        { 16, 8, tformat.tindex, "TC1-TC8", mfun.R1 },

                        { 32, 3, tformat.tindex, "TУ1-TУ3", mfun.R1, 0x200, 65535 },   
                        { 0x420, 6, tformat.tshort, "параметры, единица, запятая", mfun.R4, 0x200, 0x2ff },
                        { 0x420, 12, tformat.tshort, "параметры, единица, запятая", mfun.R4, 0x300, 65535 },
                    };
                    break;
                // All rows here are unconditional. The TУ row is therefore included for every
                // sub-identifier, unlike in the E900EL case.
                case ttype_pribor.E849EL://id: 212
                    rslist = new RichStrokaList()
                    {
                        { 157, 43, tformat.tshort, "параметры, единица, запятая", mfun.R4 },
                        { 16, 8, tformat.tindex, "TC1-TC8", mfun.R1 },

                        { 32, 3, tformat.tindex, "TУ1-TУ3", mfun.R1},
                    };
                    break;
                case ttype_pribor.E3854EL: //id:217, 2a4
                    rslist = new RichStrokaList()
                    {
                        { 144, 21, tformat.tshort, "параметр, запятая, единица", mfun.R4 },
                        { 32, 3, tformat.tindex, "TУ1-TУ3", mfun.R1 },
                    };
                    break;
                case ttype_pribor.freq://id:114 
                    rslist = new RichStrokaList()
                    {
                        { 0xD, 2, tformat.tlongint1, "Значение на индикаторе", mfun.R4 },
                        { 0x11, 1, tformat.tinteger, "Позиция запятой (для индикации)", mfun.R4 },
                    };
                    break;
                case ttype_pribor.E1856xEL: //id:241
                    rslist = new RichStrokaList()
                    {
                        { 0x01, 2, tformat.tfloat1, "Результат измерения", mfun.R4 },
                        { 0x05, 2, tformat.tfloat1, "Результат (входной сигнал)", mfun.R4 },
                        { 0x09, 1, tformat.tinteger, "Результат в % (делить на 100)", mfun.R4 },
                    };
                    break;
                // These three types share one list. Its rows are given in the order 0xe, 0x10,
                // 0xd, so the list order is not address order.
                case ttype_pribor.SH00:  //00..03, 210..215,a0..af
                case ttype_pribor.SH01:
                case ttype_pribor.SH0201:
                    rslist = new RichStrokaList()
                    {
                        { 0xe, 2, tformat.tinteger, "Показания инидикации + позиция запятой", mfun.R4 },
                        { 0x10, 2, tformat.tfloat1, "Результат (частота, Гц)", mfun.R4 },
                        { 0xd, 1, tformat.tinteger, "Результат в % (делить на 100)", mfun.R4 },
                    };
                    break;
                case ttype_pribor.SHK:    //id: 0x204
                    rslist = new RichStrokaList()
                    {
                        { 0x1D, 20, tformat.tshort, "параметр, запятая, единица", mfun.R4 },
                    };
                    break;
                case ttype_pribor.E856EL://id=205, 2a5
                    rslist = new RichStrokaList()
                    {
                        { 0x06, 2, tformat.tfloat2, "Текущее значение напряжения (F0123)", mfun.R4 },
                        { 0x0a, 2, tformat.tfloat2, "Текущее значение тока (F0123)", mfun.R4 },
                        { 46, 2, tformat.tfloat2, "Текущее значение по зак.шкале (F0123)", mfun.R4 },
                    };
                    break;
                case ttype_pribor.MI120: //id:253
                case ttype_pribor.MI80://id: 240
                    rslist = new RichStrokaList()
                    {
                         { 0x1000, 1, tformat.tinteger, "Одиночное значение (целое)", mfun.R4 },                       
                    };
                    break;               
                case ttype_pribor.K02:   //id: 2F4
                
                    rslist = new RichStrokaList()
                    {
                        { 0x07, 3, tformat.tstring, "Измерение (строковый формат)", mfun.R4 },
                    };
                    break;
            }

            // The declared return type is List<RichStroka>, so callers never see the private
            // RichStrokaList type.
            return rslist;
        }

        /// <summary>
        /// Exists so that brace entries in collection initializers can pass five or seven plain
        /// values. C# turns each entry into an Add call, and the argument count picks the overload.
        /// </summary>
        class RichStrokaList : List<RichStroka>
        {
            /// <summary>
            /// Five-argument form, used by unconditional entries. It always appends the new row to
            /// the end of the list.
            /// </summary>
            public void Add(int Register, int Quantity, 
                            tformat Format, 
                            string Comment, 
                            mfun Function)
            {
                base.Add(new RichStroka(Register, Quantity, Format, Comment, Function));
            }

            /// <summary>
            /// Seven-argument form, used by rows that depend on the sub-identifier. Integer
            /// constants such as 280 or 65535 are accepted here because they fit in ushort. A range
            /// whose minimum exceeds its maximum can never match.
            /// </summary>
            public void Add(int Register, int Quantity, 
                            tformat Format,
                            string Comment,
                            mfun Function, 
                            ushort subIDmin, ushort subIDmax)
            {
                // Both bounds are inclusive. When the stored sub-identifier is outside the range,
                // the entry is silently dropped and the list keeps only the rows that passed.
                if (RichStroka._subID >= subIDmin && RichStroka._subID <= subIDmax)
                {
                    base.Add(new RichStroka(Register, Quantity, Format, Comment, Function));
                }
            }
        }

    }



}
