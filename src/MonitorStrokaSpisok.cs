/*
 * Builds the default list of register rows polled for a chosen device type; each row holds a start
 * register, a register count, a value format, a caption, a function selector and an optional
 * graphic flag. Get_Default_Spisok stores the variant number, switches on the device type, fills a
 * private List subclass through collection initializers, and appends a settings block when
 * FullSpisok is set. The variant number sits in a static field that the list's filtered Add reads,
 * so rows bound to a variant range drop out when the number falls outside it. The def* properties
 * wrap these fields, and defSpisok rebuilds the list on each read.
 */
using System.Collections.Generic;

namespace Konfigurator
{
    //Класс для хранения списка опрашиваемых строк
    //Таблица в таблице здесь
    class MonitorStrokaSpisok
    {
        //Индекс читаемой строки
        public int index = -1;                              //Позиция выбранного элемента в списке

        //Класс наследовник списка, с расширенными методами добавления элемента
        //В методы удобнее передавать форматы и функции в качестве параметров int
        class StrokaList : List<MonitorStroka>
        {
            /// <summary>
            /// Five-value form, used by most rows. Inside a StrokaList initializer, a brace group
            /// such as { 1, 2, tformat.tfloat1, "P...", mfun.R4 } compiles into a call to the Add
            /// whose parameters match, and this is the one with five. It appends the row with no
            /// condition. All three overloads pass the same leading 1 to the MonitorStroka
            /// constructor, and the caption string goes through unchanged.
            /// </summary>
            public void Add(int Register, int Quantity, tformat Format, string Comment, mfun Function)
            {
                // base.Add reaches the List<MonitorStroka> method that stores the element and
                // appends it at the end. The list therefore keeps rows in the order the
                // initializer writes them, which in several device tables is not ascending
                // register order.
                base.Add(new MonitorStroka(1, Register, Quantity, Format, Comment, Function));
            }

            /// <summary>
            /// Variant-filtered form. The two trailing values are an inclusive range for the
            /// variant number. The test reads the static _subID at the moment each initializer row
            /// runs, not when the list is later used. Get_Default_Spisok therefore has to store its
            /// subID argument before it creates any StrokaList; otherwise the filter would use
            /// whatever value an earlier call or the subID property left behind.
            /// </summary>
            public void Add(int Register, int Quantity, tformat Format, string Comment, mfun Function, ushort subIDmin, ushort subIDmax)
            {
                // Both bounds are inclusive. With the range 280..65535 used by the SHM96_120 rows,
                // _subID 280 keeps the row and 279 drops it. Because 65535 is the largest ushort,
                // the upper test always passes for such a range, so it acts as _subID >= 280. A
                // range whose minimum exceeds its maximum would drop the row for every variant
                // number.
                if (_subID >= subIDmin && _subID <= subIDmax)
                {
                    // The stored row is built the same way as in the five-value overload. The
                    // range itself is not kept on the row, so once a row is added nothing in it
                    // shows that its presence depended on the variant.
                    base.Add(new MonitorStroka(1, Register, Quantity, Format, Comment, Function));
                }
            }

            /// <summary>
            /// Graphic form, chosen for rows whose sixth value is a bool. Overloads are picked by
            /// count and type, so a trailing true selects this one and a trailing pair of ushort
            /// values selects the filtered one. No overload takes both a flag and a range, so no
            /// row in the tables can combine them.
            /// </summary>
            public void Add(int Register, int Quantity, tformat Format, string Comment, mfun Function, bool Graphic)
            {
                // This is the only overload that hands a flag to MonitorStroka. The other two use
                // the five-value constructor, so for their rows the flag holds whatever that
                // constructor assigns.
                base.Add(new MonitorStroka(1, Register, Quantity, Format, Comment, Function, Graphic));
            }
        };

        //-=============Открытые конструкторы===================-
        public MonitorStrokaSpisok()
        {
            // Nothing is set here. index starts at -1 from its initializer, FullSpisok at false
            // and Type_Pribor at the default value of its enum. _subID is static, so a new
            // instance sees whatever value the last call or assignment on any instance left in it.
            ;
        }

        //-=============Свойства===============-
        //Флаг полного списка опрашиваемых строк
        public bool FullSpisok;
        //Свойство для типа опрашиваемого прибора
        public ttype_pribor Type_Pribor;

        //Для определения варианта прибора
        private static ushort _subID;
        //Свойство список регистров прибора по умолчанию
        public bool defFullSpisok
        {
            // A pass-through over the public FullSpisok field, so writing either one changes the
            // single flag that every case of Get_Default_Spisok tests before appending its
            // settings block.
            get
            {
                return FullSpisok;
            }
            // Changing the flag rebuilds nothing by itself. The new value only shows in the next
            // call to Get_Default_Spisok or the next read of defSpisok, and lists already returned
            // keep the rows they were built with.
            set
            {
                FullSpisok = value;
            }
        }
        //Для выдачи спискаов по умолчанию для ини-файла
        public List<MonitorStroka> defSpisok
        {
            // Each read calls Get_Default_Spisok and so returns a newly built list. Two reads give
            // two separate list objects, and rows added to or removed from one returned list are
            // not seen on the next read.
            get
            {
                // The static _subID is passed back in, and Get_Default_Spisok assigns it to _subID
                // again, so a read leaves the variant unchanged. The result follows Type_Pribor,
                // FullSpisok and _subID as they stand at the moment of the read.
                return Get_Default_Spisok(Type_Pribor, _subID);
            }
            // Assigning to defSpisok stores nothing. The setter body is empty, so the value is
            // dropped and the next read still derives the list from the device type, the variant
            // and FullSpisok.
            set
            {
                ;
            }
        }
        //Для выдачи индекса по умолчанию для ини-файла
        public int defIndex
        {
            // Returns the public index field, which is -1 until something assigns it. -1 is not a
            // valid List position, and the List indexer throws ArgumentOutOfRangeException for it,
            // so a reader has to test the value before using it as a position.
            get
            {
                return index;
            }
            set
            {
                // No range check is made: any int, including one past the end of the current list,
                // is stored as given.
                index = value;
            }
        }
        //Для выдачи параметра-дефолта для ини-файла
        public ttype_pribor defType_Pribor
        {
            // Reads the same Type_Pribor field that defSpisok passes to Get_Default_Spisok, so a
            // write here changes which switch case the next defSpisok read takes.
            get
            {
                return Type_Pribor;
            }
            set
            {
                Type_Pribor = value;
            }
        }
        //Для выдачи параметра-дефолта для ини-файла
        public ushort subID
        {
            // Reads the static _subID, so every instance reports the same value: the one last
            // stored by this setter or by Get_Default_Spisok.
            get
            {
                return _subID;
            }
            set
            {
                // Writing through any instance changes the variant seen by all instances and by
                // the filtered Add of every StrokaList built afterwards. A later
                // Get_Default_Spisok call overwrites it with its own argument, so this value holds
                // only until then.
                _subID = value;
            }
        }

        //-========Методы==========
        //Список опрашиваемых регистров по умолчанию
        //Типы регистров можно менять, конкретизируя для конкретных регистров
        public List<MonitorStroka> Get_Default_Spisok(ttype_pribor type_pribor, ushort subID)
        {
            //Список регистров
            List<MonitorStroka> RetVal = new StrokaList();

            // This must happen before the first StrokaList initializer below, because the filtered
            // Add reads _subID as each row is added. Called with subID 769 for E900EL, rows
            // carrying the range 769..65535 go in; called with 768, they are left out. The value
            // stays in the static field after the method returns, so the subID property reports
            // this argument afterwards.
            _subID = subID;

            // There is no default branch. A type_pribor that matches none of the cases leaves
            // RetVal as the empty StrokaList made at its declaration, so the method returns an
            // empty list, never null. Each case builds its rows from scratch and shares no row
            // objects with another case.
            switch (type_pribor)
            {
                // Single-phase power device. Its base rows give P, Q and S in two float layouts,
                // in device units and in W, Var and VA. Each value is two registers wide, so
                // starts step by two: 1, 3, 5, then 15, 17, 19, 29, 31, 33 and 43, 45, 47. Only
                // the 29, 31 and 33 rows carry the graphic flag.
                case ttype_pribor.SW_fase1:                           //Специализированные типы приборов
                    // Clear acts on the empty list from the declaration. The next statement makes
                    // RetVal refer to a different, newly filled StrokaList, and every case below
                    // opens with the same pair of steps.
                    RetVal.Clear();
                    // The 57, 60 and 63 rows read three registers each, matching the three items
                    // their captions name, so 57 + 3 = 60 and 60 + 3 = 63. The 74 row reads four
                    // registers for two ADC values. The 256 row reads ten registers as a string; a
                    // ten-register 256 row appears in the base list of every case except E856EL.
                    RetVal = new StrokaList()
                    {
                        { 1,     2,  tformat.tfloat1,   "P, уст.ед. (float1)", mfun.R4},
                        { 3,     2,  tformat.tfloat1,   "Q, уст.ед. (float1)", mfun.R4},
                        { 5,     2,  tformat.tfloat1,   "S, уст.ед. (float1)", mfun.R4},
                        { 15,    2,  tformat.tfloat2,   "P, уст.ед. (float2)", mfun.R4},
                        { 17,    2,  tformat.tfloat2,   "Q, уст.ед. (float2)", mfun.R4},
                        { 19,    2,  tformat.tfloat2,   "S, уст.ед. (float2)", mfun.R4},
                        { 29,    2,  tformat.tfloat1,   "P, W (float1)", mfun.R4, true},    //Графические значения
                        { 31,    2,  tformat.tfloat1,   "Q, Var (float1)", mfun.R4, true},   //Графические значения
                        { 33,    2,  tformat.tfloat1,   "S, VA (float1)", mfun.R4, true},    //Графические значения
                        { 43,    2,  tformat.tfloat2,   "P, W (float2)", mfun.R4},
                        { 45,    2,  tformat.tfloat2,   "Q, Var (float2)", mfun.R4},
                        { 47,    2,  tformat.tfloat2,   "S, VA (float2)", mfun.R4},
        
                        { 57,    3,  tformat.tushort,   "P, делитель 10^, множитель 1000^", mfun.R4},
                        { 60,    3,  tformat.tshort,    "Q, делитель 10^, множитель 1000^", mfun.R4},
                        { 63,    3,  tformat.tushort,   "S, делитель 10^, множитель 1000^", mfun.R4},
                        { 74,    4,  tformat.tfloat1,   "АЦП тока, АЦП напряжения", mfun.R4},
                        { 256,   10, tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // With FullSpisok false the caller receives only the 17 base rows. When it is
                    // true, the settings rows are appended after them, so the base rows keep
                    // positions 0 to 16 and the settings rows start at position 17.
                    if (FullSpisok == true)
                    {
                        // AddRange copies the rows of a temporary StrokaList built by its own
                        // initializer. Any variant filtering happens while that temporary is
                        // filled, because AddRange does not pass through the custom Add overloads.
                        // The block holds two port groups from 2048 and 2053, analog-output
                        // settings from 2305, panel settings from 2560, the serial number at 2816
                        // and two setpoint groups. Each setpoint group spans 1 + 1 + 2 + 2 + 2 + 1
                        // = 9 registers, so the second starts at 4096 + 9 = 4105.
                        RetVal.AddRange(new StrokaList()
                        {
                            //----Данные для настроек--------
                            //2048, 0x0800, (Reserv)
                            { 2048,         1,      tformat.tushort,   "Порт 1, адрес", mfun.R4},
                            { 2049,         1,      tformat.tushort,   "Порт 1, скорость", mfun.R4},
                            { 2050,         1,      tformat.tushort,   "Порт 1, стоп-бит", mfun.R4},
                            { 2051,         1,      tformat.tushort,   "Порт 1, паритет", mfun.R4},
                            //2052, 0x0804, (Reserv)
                            { 2053,         1,      tformat.tushort,   "Порт 2, адрес", mfun.R4},
                            { 2054,         1,      tformat.tushort,   "Порт 2, скорость", mfun.R4},
                            { 2055,         1,      tformat.tushort,   "Порт 2, стоп-бит", mfun.R4},
                            { 2056,         1,      tformat.tushort,   "Порт 2, паритет", mfun.R4},

                            //2304, 0x0900, (Reserv)
                            { 2305,         1,      tformat.tushort,   "Режим работы аналоговых выходов", mfun.R4},
                            { 2306,         1,      tformat.tushort,   "Диапазон 1 ан.выхода", mfun.R4},
                            { 2307,         1,      tformat.tushort,   "A1.0", mfun.R4},
                            { 2308,         1,      tformat.tushort,   "A1.1", mfun.R4},
                            { 2309,         1,      tformat.tushort,   "Диапазон 2 ан.выхода", mfun.R4},
                            { 2310,         1,      tformat.tushort,   "A2.0", mfun.R4},
                            { 2311,         1,      tformat.tushort,   "A2.1", mfun.R4},
                            { 2312,         2,      tformat.tfloat1,   "I.100", mfun.R4},
                            { 2314,         2,      tformat.tfloat1,   "U.100", mfun.R4},

                            //2560, 0x0A00, ---Регистры пульта---
                            { 2560,         1,      tformat.tushort,   "dI.tS (тип шкалы)", mfun.R4},
                            { 2561,         2,      tformat.tfloat1,   "dI.tn (период обновления)", mfun.R4},
                            { 2563,         1,      tformat.tushort,   "dI.dt (позиция запятой)", mfun.R4},
                            { 2564,         1,      tformat.tushort,   "dI.dP (множитель мощности)", mfun.R4},
                            { 2565,         2,      tformat.tfloat1,   "dI.rI (значение I)", mfun.R4},
                            { 2567,         1,      tformat.tushort,   "dI.rU (значение U)", mfun.R4},
                            { 2568,         1,      tformat.tushort,   "dI.PI (коэфф. по I)", mfun.R4},
                            { 2569,         1,      tformat.tushort,   "dI.PU (коэфф. по U)", mfun.R4},
                            { 2570,         1,      tformat.tushort,   "Яркость индикации", mfun.R4},
                            { 2571,         1,      tformat.tushort,   "Пароль для меню", mfun.R4},

                            { 2816,         10,     tformat.tstring,   "Серийный номер", mfun.R4},

                            //4096, 0x1000, -Регистры уставок-
                                               {4096,         1,      tformat.tushort,   "US1.P (параметр)", mfun.R4},
                                               {4097,         1,      tformat.tushort,   "US1.t (режим)", mfun.R4},
                                               {4098,         2,      tformat.tfloat1,   "US1.L (уровень,%)", mfun.R4},
                                               {4100,         2,      tformat.tfloat1,   "US1.d (зона уставки,%)", mfun.R4},
                                               {4102,         2,      tformat.tfloat1,   "US1.b (зона возврата,%)", mfun.R4},
                                               {4104,         1,      tformat.tushort,   "US1.n (флаг мигания)", mfun.R4},
                                               {4105,         1,      tformat.tushort,   "US2.P (параметр)", mfun.R4},
                                               {4106,         1,      tformat.tushort,   "US2.t (режим)", mfun.R4},
                                               {4107,         2,      tformat.tfloat1,   "US2.L (уровень,%)", mfun.R4},
                                               {4109,         2,      tformat.tfloat1,   "US2.d (зона уставки,%)", mfun.R4},
                                               {4111,         2,      tformat.tfloat1,   "US2.b (зона возврата,%)", mfun.R4},
                                               {4113,         1,      tformat.tushort,   "US2.n (флаг мигания)", mfun.R4},
                        });
                    }
                    // RetVal leaves the switch holding 17 rows, or 57 when the 40 settings rows
                    // were appended, and control goes straight to the return.
                    break;
                // Three-phase power device. The first three rows, at 73, 75 and 77, read two
                // registers each and carry the graphic flag. The later row at 73 with six
                // registers covers the same six addresses as one group, and the list keeps both.
                // Grouped rows read six registers for three two-register values, so starts step by
                // six: 1, 7, 13, 19, and so on up to 91.
                case ttype_pribor.SW_fase3:
                    RetVal.Clear();
                    // The integer section from 97 alternates four-register value groups with
                    // two-register scaling pairs: 97 + 4 = 101, 101 + 2 = 103, and so on up to 113
                    // + 2 = 115. Two six-register ADC groups follow at 115 and 121, then
                    // three-register offset groups at 127 and 130, then the version string at 256.
                    RetVal = new StrokaList()
                    {
                        { 73,    2,  tformat.tfloat2,   "P, W", mfun.R4, true},
                        { 75,    2,  tformat.tfloat2,   "Q, Var", mfun.R4, true},                                                     
                        { 77,    2,  tformat.tfloat2,   "S, VA", mfun.R4, true},
                        { 1,     6,  tformat.tfloat1,   "P, Q, S (уст.ед.)", mfun.R4},
                        { 7,     6,  tformat.tfloat1,   "Pa, Qa, Sa (уст.ед.)", mfun.R4},
                        { 13,    6,  tformat.tfloat1,   "Pb, Qb, Sb (уст.ед.)", mfun.R4},
                        { 19,    6,  tformat.tfloat1,   "Pc, Qc, Sc (уст.ед.)", mfun.R4},
                        { 25,    6,  tformat.tfloat2,   "P, Q, S (уст.ед.)", mfun.R4},
                        { 31,    6,  tformat.tfloat2,   "Pa, Qa, Sa (уст.ед.)", mfun.R4},
                        { 37,    6,  tformat.tfloat2,   "Pb, Qb, Sb (уст.ед.)", mfun.R4},
                        { 43,    6,  tformat.tfloat2,   "Pc, Qc, Sc (уст.ед.)", mfun.R4},
                        { 49,    6,  tformat.tfloat1,   "P, Q, S (W, Var, VA)", mfun.R4},
                        { 55,    6,  tformat.tfloat1,   "Pa, Qa, Sa (W, Var, VA)", mfun.R4},
                        { 61,    6,  tformat.tfloat1,   "Pb, Qb, Sb (W, Var, VA)", mfun.R4},
                        { 67,    6,  tformat.tfloat1,   "Pc, Qc, Sc (W, Var, VA)", mfun.R4},
                        { 73,    6,  tformat.tfloat2,   "P, Q, S (W, Var, VA)", mfun.R4},
                        { 79,    6,  tformat.tfloat2,   "Pa, Qa, Sa (W, Var, VA)", mfun.R4},
                        { 85,    6,  tformat.tfloat2,   "Pb, Qb, Sb (W, Var, VA)", mfun.R4},
                        { 91,    6,  tformat.tfloat2,   "Pc, Qc, Sc (W, Var, VA)", mfun.R4},
                        { 97,    4,  tformat.tushort,   "P, Pa, Pb, Pc", mfun.R4},
                        { 101,   2,  tformat.tushort,   "делитель 10^, множитель 1000^", mfun.R4},
                        { 103,   4,  tformat.tshort,    "Q, Qa, Qb, Qc", mfun.R4},
                        { 107,   2,  tformat.tushort,   "делитель 10^, множитель 1000^", mfun.R4},
                        { 109,   4,  tformat.tushort,   "S, Sa, Sb, Sc", mfun.R4},
                        { 113,   2,  tformat.tushort,   "делитель 10^, множитель 1000^", mfun.R4},
                        { 115,   6,  tformat.tfloat1,   "АЦП тока (A,B,C)", mfun.R4},
                        { 121,   6,  tformat.tfloat1,   "АЦП напряжения (A,B,C)", mfun.R4},
                        { 127,   3,  tformat.tshort,    "Смещение по току (A,B,C)", mfun.R4},
                        { 130,   3,  tformat.tshort,    "Смещение по напряжению (A,B,C)", mfun.R4},
                        { 256,   10, tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // Without FullSpisok the 30 base rows are returned. With it, the settings rows
                    // follow them, starting at position 30.
                    if (FullSpisok == true)
                    {
                        // The port rows repeat those of the single-phase case, and the analog
                        // section is larger. Per-phase scale rows at 2312 and 2318 read six
                        // registers each, zero rows at 2324 and 2327 read three, output parameters
                        // sit at 2330 and 2331, and four two-register calibration values run 2332,
                        // 2334, 2336, 2338. The panel rows from 2560 and the serial number at 2816
                        // match the single-phase layout.
                        RetVal.AddRange(new StrokaList()
                        {
                            //----Данные для настроек--------
                            //2048, 0x0800, (Reserv)
                            { 2048,         1,      tformat.tushort,   "Порт 1, адрес", mfun.R4},
                            { 2049,         1,      tformat.tushort,   "Порт 1, скорость", mfun.R4},
                            { 2050,         1,      tformat.tushort,   "Порт 1, стоп-бит", mfun.R4},
                            { 2051,         1,      tformat.tushort,   "Порт 1, паритет", mfun.R4},
                            //2052, 0x0804, (Reserv)
                            { 2053,         1,      tformat.tushort,   "Порт 2, адрес", mfun.R4},
                            { 2054,         1,      tformat.tushort,   "Порт 2, скорость", mfun.R4},
                            { 2055,         1,      tformat.tushort,   "Порт 2, стоп-бит", mfun.R4},
                            { 2056,         1,      tformat.tushort,   "Порт 2, паритет", mfun.R4},

                            //2304, 0x0900, (Reserv)
                            { 2305,         1,      tformat.tushort,   "Режим работы аналоговых выходов", mfun.R4},
                            { 2306,         1,      tformat.tushort,   "Диапазон 1 ан.выхода", mfun.R4},
                            { 2307,         1,      tformat.tushort,   "A1.0", mfun.R4},
                            { 2308,         1,      tformat.tushort,   "A1.1", mfun.R4},             
                            { 2309,         1,      tformat.tushort,   "Диапазон 2 ан.выхода", mfun.R4},
                            { 2310,         1,      tformat.tushort,   "A2.0", mfun.R4},
                            { 2311,         1,      tformat.tushort,   "A2.1", mfun.R4},
                            { 2312,         6,      tformat.tfloat1,   "Ia.100, Ib.100, Ic.100", mfun.R4},
                            { 2318,         6,      tformat.tfloat1,   "Ua.100, Ub.100, Uc.100", mfun.R4},
                            { 2324,         3,      tformat.tshort,    "Ia.0, Ib.0, Ic.0", mfun.R4},
                            { 2327,         3,      tformat.tshort,    "Ua.0, Ub.0, Uc.0", mfun.R4},
                            { 2330,         1,      tformat.tshort,    "Параметр ан.выхода 1", mfun.R4},
                            { 2331,         1,      tformat.tshort,    "Параметр ан.выхода 2", mfun.R4},
                            { 2332,         2,      tformat.tfloat1,   "Калибр.знач. 1 выхода (A1.0)", mfun.R4},
                            { 2334,         2,      tformat.tfloat1,   "Калибр.знач. 1 выхода (A1.100)", mfun.R4},
                            { 2336,         2,      tformat.tfloat1,   "Калибр.знач. 2 выхода (A1.0)", mfun.R4},
                            { 2338,         2,      tformat.tfloat1,   "Калибр.знач. 2 выхода (A1.100)", mfun.R4},

                            //2560, 0x0A00, ---Регистры пульта---
                            { 2560,         1,      tformat.tushort,   "dI.tS (тип шкалы)", mfun.R4},
                            { 2561,         2,      tformat.tfloat1,   "dI.tn (период обновления)", mfun.R4},
                            { 2563,         1,      tformat.tushort,   "dI.dt (позиция запятой)", mfun.R4},
                            { 2564,         1,      tformat.tushort,   "dI.dP (множитель мощности)", mfun.R4},
                            { 2565,         2,      tformat.tfloat1,   "dI.rI (значение I)", mfun.R4},
                            { 2567,         1,      tformat.tushort,   "dI.rU (значение U)", mfun.R4},
                            { 2568,         1,      tformat.tushort,   "dI.PI (коэфф. по I)", mfun.R4},
                            { 2569,         1,      tformat.tushort,   "dI.PU (коэфф. по U)", mfun.R4},
                            { 2570,         1,      tformat.tushort,   "Яркость индикации", mfun.R4},
                            { 2571,         1,      tformat.tushort,   "Пароль для меню", mfun.R4},
                            { 2816,         10,     tformat.tstring,   "Серийный номер", mfun.R4},
                        });
                    }
                    // The result has 30 rows, or 66 with the 36 settings rows.
                    break;
                // Display panel with an analog input. Readings come as float pairs at 1, 3, 5 and
                // 7, in ordered-scale and input-signal terms, followed by a one-register signed
                // temperature at 9. The graphic flag is set on 1, 5 and 9, one row for each
                // quantity.
                case ttype_pribor.tablo:
                    RetVal.Clear();
                    // Rows 16 and 17 split an integer reading and its decimal-point position into
                    // separate one-register rows. Rows 18 and 20 read the ADC offset and the 100%
                    // ADC value as float pairs. With the version string, the base list has 10
                    // rows.
                    RetVal = new StrokaList()
                    {
                        //---Измерения---
                        { 1,            2, tformat.tfloat1,  "Измерение (зак.шкала)" , mfun.R4, true},
                        { 3,            2, tformat.tfloat2,  "Измерение (зак.шкала)", mfun.R4},                
                        { 5,            2, tformat.tfloat1,  "Измерение (вх.сигнал)" , mfun.R4, true},
                        { 7,            2, tformat.tfloat2,  "Измерение (вх.сигнал)", mfun.R4},
                        { 9,            1, tformat.tshort,   "Температура, °C" , mfun.R4, true},
                        { 16,           1, tformat.tshort,   "Измерение (целое число)" , mfun.R4},
                        { 17,           1, tformat.tushort,  "Позиция точки для цел.числа" , mfun.R4},
                        { 18,           2, tformat.tfloat1,  "АЦП (смещение)" , mfun.R4},
                        { 20,           2, tformat.tfloat1,  "АЦП 100% (сигнал)" , mfun.R4},
                        { 256,          10,  tformat.tstring, "Версия ПО", mfun.R4},
                    };
                    // When FullSpisok is set, 29 settings rows follow, giving 39 in all; otherwise
                    // only the 10 base rows are returned.
                    if (FullSpisok == true)
                    {
                        // The block runs port 1 from 2048, two calibration floats at 2305 and
                        // 2307, panel settings from 2560 and the serial number. A setpoint group
                        // from 8193 follows, then five rows for the values shown on the panel.
                        // Those last rows keep the order written, so 4097 comes before 4096.
                        // Register 4096 is read as signed, while the float rows at 4099, 4101 and
                        // 4107 use three different float formats.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,       1,   tformat.tushort, "Порт 1, адрес" , mfun.R4},
                            { 2049,       1,   tformat.tushort, "Порт 1, скорость" , mfun.R4},
                            { 2050,       1,   tformat.tushort, "Порт 1, стоп-бит" , mfun.R4},
                            { 2051,       1,   tformat.tushort, "Порт 1, паритет" , mfun.R4},
                            { 2305,       2,   tformat.tfloat1, "Верхнее калибр.знач. АЦП (100%)" , mfun.R4},
                            { 2307,       2,   tformat.tfloat1, "Нижнее калибр.знач. АЦП (0%)" , mfun.R4},
                            { 2560,       1,   tformat.tushort, "Тип шкалы" , mfun.R4},
                            { 2561,       2,   tformat.tfloat1, "Период обновления, с" , mfun.R4},
                            { 2563,       1,   tformat.tushort, "Позиция точки" , mfun.R4},
                            { 2564,       2,   tformat.tfloat1, "Входной сигнал (верх.знач.)" , mfun.R4},
                            { 2566,       2,   tformat.tfloat1, "Входной сигнал (ниж.знач.)" , mfun.R4},
                            { 2568,       2,   tformat.tfloat1, "Заказанный диапазон (верх.знач.)" , mfun.R4},
                            { 2570,       2,   tformat.tfloat1, "Заказанный диапазон (ниж.знач.)" , mfun.R4},
                            { 2572,       1,   tformat.tushort, "Яркость" , mfun.R4},
                            { 2573,       1,   tformat.tushort, "Пароль для меню" , mfun.R4},
                            { 2574,       1,   tformat.tushort, "Таймаут измерения, с" , mfun.R4},
                            { 2576,       1,   tformat.tushort, "Таймаут температуры, с" , mfun.R4},
                            { 2577,       1,   tformat.tushort, "Вкл./выкл. пульта" , mfun.R4},

                            { 2816,       10,  tformat.tstring, "Серийный номер", mfun.R4},

                            ////---Уставки---
                            { 8193,       1,   tformat.tushort, "Режим работы диск.выхода" , mfun.R4},
                            { 8194,       2,   tformat.tfloat1, "Уровень уставки, %" , mfun.R4},
                            { 8196,       2,   tformat.tfloat1, "Зона уставки, %" , mfun.R4},
                            { 8198,       2,   tformat.tfloat1, "Зона возврата, %" , mfun.R4},
                            { 8200,       1,   tformat.tushort, "Мигание индикацией, вкл/выкл" , mfun.R4},
                            //----------------------
                            { 4097,       1,   tformat.tushort,    "Режим индикатора" , mfun.R4},         //Режим отображения данных на табло
                            { 4096,       1,   tformat.tshort,     "Значение (целое)" , mfun.R4},         //Значения для отображения на табло
                            { 4099,       2,   tformat.tfloat1,    "Значение (F1032)" , mfun.R4},         //Значения для отображения на табло
                            { 4101,       2,   tformat.tfloat2,    "Значение (F0123)" , mfun.R4},         //Значения для отображения на табло
                            { 4107,       2,   tformat.tfloat3,    "Значение (F3210)" , mfun.R4},         //Значения для отображения на табло
                        }); 
                    }
                    // Returns 10 rows, or 39 with settings.
                    break;
                // Frequency display panel. Its six base rows hold the frequency in two float
                // layouts at 1 and 3, the temperature at 9, an integer frequency at 16 with its
                // decimal-point position at 17, and the version string. The graphic flag is on 1
                // and 9.
                case ttype_pribor.tablo_freq:
                    RetVal.Clear();
                    // Unlike the tablo case, there are no input-signal or ADC rows, and the
                    // integer reading at 16 is unsigned rather than signed.
                    RetVal = new StrokaList()
                    {
                        //---Измерения---
                        { 1,            2, tformat.tfloat1,  "Частота, Гц (float1)" , mfun.R4, true },
                        { 3,            2, tformat.tfloat2,  "Частота, Гц (float2)", mfun.R4},         
                        { 9,            1, tformat.tshort,   "Температура, °C" , mfun.R4, true},
                        { 16,           1, tformat.tushort,  "Частота (целое число)" , mfun.R4},
                        { 17,           1, tformat.tushort,  "Позиция точки для цел.числа" , mfun.R4},
                        { 256,          10,  tformat.tstring, "Версия ПО", mfun.R4},
                    };
                    // FullSpisok adds 16 settings rows after the six base rows, 22 in all.
                    if (FullSpisok == true)
                    {
                        // Port 1 starts at 2048, then come panel rows at 2561 and 2572 to 2577 and
                        // the serial number. The setpoint group from 8193 matches the tablo layout
                        // except that the level caption is in hertz rather than percent. Each
                        // setpoint field after the one-register mode takes two registers, so 8194
                        // + 2 = 8196 and 8196 + 2 = 8198, ending with the one-register flag at
                        // 8200.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,       1,   tformat.tushort, "Порт 1, адрес" , mfun.R4},
                            { 2049,       1,   tformat.tushort, "Порт 1, скорость" , mfun.R4},
                            { 2050,       1,   tformat.tushort, "Порт 1, стоп-бит" , mfun.R4},
                            { 2051,       1,   tformat.tushort, "Порт 1, паритет" , mfun.R4},
                            { 2561,       2,   tformat.tfloat1, "Период обновления, с" , mfun.R4},
                            { 2572,       1,   tformat.tushort, "Яркость" , mfun.R4},
                            { 2573,       1,   tformat.tushort, "Пароль для меню" , mfun.R4},
                            { 2574,       1,   tformat.tushort, "Таймаут измерения, с" , mfun.R4},
                            { 2576,       1,   tformat.tushort, "Таймаут температуры, с" , mfun.R4},
                            { 2577,       1,   tformat.tushort, "Вкл./выкл. пульта" , mfun.R4},

                            { 2816,       10,  tformat.tstring, "Серийный номер", mfun.R4},

                            ////---Уставки---
                            { 8193,       1,   tformat.tushort, "Режим работы диск.выхода" , mfun.R4},
                            { 8194,       2,   tformat.tfloat1, "Уровень уставки, Гц" , mfun.R4},
                            { 8196,       2,   tformat.tfloat1, "Зона уставки, %" , mfun.R4},
                            { 8198,       2,   tformat.tfloat1, "Зона возврата, %" , mfun.R4},
                            { 8200,       1,   tformat.tushort, "Мигание индикацией, вкл/выкл" , mfun.R4},  
                        }); 
                    }
                    // Returns 6 rows, or 22 with settings.
                    break;
                // Clock display panel. Base rows read the temperature at 9, the time as three
                // registers at 10 and the date as three at 13, so 10 + 3 = 13 and 13 + 3 = 16.
                // Only the temperature row carries the graphic flag.
                case ttype_pribor.tablo_time:
                    RetVal.Clear();
                    // The base list has four rows, as few as the MI80 base list; only MI120_5 has
                    // fewer.
                    RetVal = new StrokaList()
                    {
                        //---Измерения---   
                        { 9,            1, tformat.tshort,   "Температура, °C" , mfun.R4, true },
                        { 10,           3, tformat.tushort,  "Время (Часы, Минуты, Секунды)" , mfun.R4},         
                        { 13,           3, tformat.tushort,  "Дата (День, Месяц, Год)" , mfun.R4},
                        { 256,          10,  tformat.tstring, "Версия ПО", mfun.R4},
                    };
                    // With FullSpisok set, the settings rows are appended after the four base
                    // rows.
                    if (FullSpisok == true)
                    {
                        // The time and date settings at 2578 and 2581 read three registers each,
                        // matching the readings at 10 and 13. 2578 + 3 = 2581 and 2581 + 3 = 2584,
                        // where a two-register alarm row begins, followed by one-register rows at
                        // 2586 and 2587. Timeouts for time, date and temperature sit at 2574, 2575
                        // and 2576.
                        RetVal.AddRange(new StrokaList()
                        {
                            //---Измерения---   
                            { 9,            1, tformat.tshort,   "Температура, °C" , mfun.R4, true },
                            { 10,           3, tformat.tushort,  "Время (Часы, Минуты, Секунды)" , mfun.R4},         
                            { 13,           3, tformat.tushort,  "Дата (День, Месяц, Год)" , mfun.R4},

                            //----Данные для настроек---
                            { 2048,       1,   tformat.tushort, "Порт 1, адрес" , mfun.R4},
                            { 2049,       1,   tformat.tushort, "Порт 1, скорость" , mfun.R4},
                            { 2050,       1,   tformat.tushort, "Порт 1, стоп-бит" , mfun.R4},
                            { 2051,       1,   tformat.tushort, "Порт 1, паритет" , mfun.R4},
                            { 2561,       2,   tformat.tfloat1, "Период обновления, с" , mfun.R4},
                            { 2572,       1,   tformat.tushort, "Яркость" , mfun.R4},
                            { 2573,       1,   tformat.tushort, "Пароль для меню" , mfun.R4},
                            { 2574,       1,   tformat.tushort, "Таймаут времени, с" , mfun.R4},
                            { 2575,       1,   tformat.tushort, "Таймаут даты, с" , mfun.R4},
                            { 2576,       1,   tformat.tushort, "Таймаут температуры, с" , mfun.R4},
                            { 2577,       1,   tformat.tushort, "Вкл./выкл. пульта" , mfun.R4}, 
                            { 2578,       3,   tformat.tushort, "Установка (Часы, Минуты, Секунды)" , mfun.R4},
                            { 2581,       3,   tformat.tushort, "Установка (День, Месяц, Год)" , mfun.R4},
                            { 2584,       2,   tformat.tushort, "Будильник (Часы, Минуты)" , mfun.R4},
                            { 2586,       1,   tformat.tushort, "Дискретный выход" , mfun.R4},
                            { 2587,       1,   tformat.tushort, "Длительность будильника" , mfun.R4},

                            { 2816,       10,  tformat.tstring, "Серийный номер", mfun.R4},
                        }); 
                    }
                    // RetVal now holds the clock panel rows and goes to the return.
                    break;
                // Device with one measured value, two analog outputs and two discrete outputs. The
                // measurement appears as two float layouts at 0 and 2, and as an integer at 4 with
                // its divider at 11. Registers 5 and 6 are status and EEPROM bit fields, and 7 is
                // a four-register string. Only the float row at 0 carries the graphic flag.
                case ttype_pribor.SH:
                    RetVal.Clear();
                    // Rows keep the order written, so 11 sits between 4 and 5. The two rows at 0
                    // and 1 that use mfun.R1 and a byte format reuse register numbers already
                    // taken by R4 rows, so a row is identified by register and function together,
                    // not by register alone. The ADC value at 12 reads two registers; the PWM rows
                    // at 14 and 15 read one each.
                    RetVal = new StrokaList()
                    {
                        { 0,            2,   tformat.tfloat1,      "Измерение (float1)" , mfun.R4, true},                          //Типы регистров меняются здесь, если надо 
                        { 2,            2,   tformat.tfloat3,      "Измерение (float3)" , mfun.R4},
                        { 4,            1,   tformat.tinteger,     "Измерение (целое число)" , mfun.R4},
                        { 11,           1,   tformat.tushort,      "Делитель для целого числа" , mfun.R4},   
                        { 5,            1,   tformat.tbinary,      "Биты состояния прибора" , mfun.R4},       
                        { 6,            1,   tformat.tbinary,      "Ошибки EEPROM (0-нет ошибок)" , mfun.R4},                  
                        { 7,            4,   tformat.tstring,      "Измерение (строковый формат)" , mfun.R4},
                        { 12,           2,   tformat.tulongint1,   "Значение АЦП (24-бита)" , mfun.R4},
                        { 14,           1,   tformat.tushort,      "ШИМ ан.выхода 1" , mfun.R4},
                        { 15,           1,   tformat.tushort,      "ШИМ ан.выхода 2" , mfun.R4},
                        { 0,            1,   tformat.tbyte,        "Сост. дис.выхода 1 (0-выкл/1-вкл)" , mfun.R1},       
                        { 1,            1,   tformat.tbyte,        "Сост. дис.выхода 2 (0-выкл/1-вкл)" , mfun.R1},

                        { 256,          10,   tformat.tstring,     "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends 44 settings rows after the 13 base rows, 57 in all.
                    if (FullSpisok == true)
                    {
                        // Port 2 has extra rows past its stop-bit and parity: mode, cycle period,
                        // parameter number, and the KI/KU and I/U resolution pairs, which read two
                        // registers each at 2060 and 2062. Discrete output 1 spans 1 + 2 + 2 + 1 =
                        // 6 registers, so output 2 starts at 4111 + 6 = 4117. A shared return-zone
                        // float at 4123 closes the block.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,         1,      tformat.tushort,    "Порт 1, адрес" , mfun.R4}, 
                            { 2049,         1,      tformat.tushort,    "Порт 1, скорость (индекс)" , mfun.R4},
                            { 2050,         1,      tformat.tushort,    "Порт 1, стоп-бит" , mfun.R4},
                            { 2051,         1,      tformat.tushort,    "Порт 1, паритет" , mfun.R4},
                            { 2053,         1,      tformat.tushort,    "Порт 2, адрес" , mfun.R4},
                            { 2054,         1,      tformat.tushort,    "Порт 2, скорость (индекс)" , mfun.R4},
                            { 2055,         1,      tformat.tushort,    "Порт 2, стоп-бит" , mfun.R4},
                            { 2056,         1,      tformat.tushort,    "Порт 2, паритет" , mfun.R4},
                            { 2057,         1,      tformat.tushort,    "Порт 2, режим работы" , mfun.R4},
                            { 2058,         1,      tformat.tushort,    "Период цикл.передачи" , mfun.R4},
                            { 2059,         1,      tformat.tushort,    "Номер параметра (режим=2)" , mfun.R4},
                            { 2060,         2,      tformat.tushort,    "KI, KU" , mfun.R4},
                            { 2062,         2,      tformat.tushort,    "Разрешение по I, U" , mfun.R4},

                            { 2304,         2,      tformat.tulongint1, "Ниж.знач. калибровки" , mfun.R4},
                            { 2306,         2,      tformat.tulongint1, "Верх.знач. калибровки", mfun.R4},
                            { 2308,         1,      tformat.tushort,    "Номер вх.сигнала", mfun.R4},
                            { 2309,         1,      tformat.tushort,    "Диапазон АЦП" , mfun.R4},
                            { 2310,         1,      tformat.tushort,    "Режим 1-го ан.выхода" , mfun.R4},
                            { 2311,         2,      tformat.tushort,    "Калибр.знач. 1-го выхода" , mfun.R4},
                            { 2315,         1,      tformat.tushort,    "Режим 2-го ан.выхода" , mfun.R4},
                            { 2316,         2,      tformat.tushort,    "Калибр.знач. 2-го выхода" , mfun.R4},

                            { 2560,         2,      tformat.tfloat1,    "Чувствительность индикации" , mfun.R4},
                            { 2564,         2,      tformat.tfloat1,    "Заказанная (ниж.знач.)" , mfun.R4},
                            { 2566,         2,      tformat.tfloat1,    "Заказанная (верх.знач.)" , mfun.R4},
                            { 2568,         2,      tformat.tfloat1,    "Вход.сигнал (ниж.знач.)" , mfun.R4},
                            { 2570,         2,      tformat.tfloat1,    "Вход.сигнал (верх.знач.)" , mfun.R4},
                            { 2572,         1,      tformat.tushort,    "Позиция десятичной точки" , mfun.R4},
                            { 2573,         1,      tformat.tushort,    "Яркость" , mfun.R4},
                            { 2574,         3,      tformat.tstring,    "Ед.измерения" , mfun.R4},
                            { 2577,         1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2578,         1,      tformat.tushort,    "Кол-во усреднений" , mfun.R4},
                            { 2579,         1,      tformat.tushort,    "Пароль для меню" , mfun.R4},

                            { 4104,         1,      tformat.tushort,    "Обновление индикации, мс" , mfun.R4},   //Передача по modbus
                            { 4109,         1,      tformat.tushort,    "Индикатор приставки к ед.изм." , mfun.R4},
                        
                            { 2816,         10,     tformat.tstring,    "Серийный номер", mfun.R4},

                            ////---Регистры дискретных выходов---
                            { 4111,         1,      tformat.tushort,    "Д.выход 1 (режим)" , mfun.R4},
                            { 4112,         2,      tformat.tfloat1,    "Д.выход 1 (уровень)" , mfun.R4},
                            { 4114,         2,      tformat.tfloat1,    "Д.выход 1 (зона d)" , mfun.R4},
                            { 4116,         1,      tformat.tushort,    "Д.выход 1 (мигание)" , mfun.R4},
                            { 4117,         1,      tformat.tushort,    "Д.выход 2 (режим)" , mfun.R4},
                            { 4118,         2,      tformat.tfloat1,    "Д.выход 2 (уровень)" , mfun.R4},
                            { 4120,         2,      tformat.tfloat1,    "Д.выход 2 (зона d)" , mfun.R4},
                            { 4122,         1,      tformat.tushort,    "Д.выход 2 (мигание)" , mfun.R4},
                            { 4123,         2,      tformat.tfloat1,    "Д.выходы (зона возврата)" , mfun.R4},
                        });
                    }
                    // Returns 13 rows, or 57 with settings.
                    break;
                // Two-input variant of the SH layout. Registers 0 to 7 and 11, the PWM rows at 14
                // and 15, and the R1 pair match SH. The ADC readings move to 16 and 18 as
                // two-register values, with their percentages at 20 and 21. The graphic flag is on
                // 0, 20 and 21.
                case ttype_pribor.SH2:
                    RetVal.Clear();
                    // There is no row at 12 here. The two ADC values take 16 to 19, so 16 + 2 = 18
                    // and 18 + 2 = 20, where the one-register percentage rows start. The base list
                    // has 16 rows.
                    RetVal = new StrokaList()
                    {
                        { 0,            2,   tformat.tfloat1,      "Измерение (float1)" , mfun.R4, true},                          //Типы регистров меняются здесь, если надо 
                        { 2,            2,   tformat.tfloat3,      "Измерение (float3)" , mfun.R4},
                        { 4,            1,   tformat.tinteger,     "Измерение (целое число)" , mfun.R4},
                        { 11,           1,   tformat.tushort,      "Делитель для целого числа" , mfun.R4},   
                        { 5,            1,   tformat.tbinary,      "Биты состояния прибора" , mfun.R4},       
                        { 6,            1,   tformat.tbinary,      "Ошибки EEPROM (0-нет ошибок)" , mfun.R4},                  
                        { 7,            4,   tformat.tstring,      "Измерение (строковый формат)" , mfun.R4},           
                        { 16,           2,   tformat.tulongint1,   "Текущее значение АЦП1" , mfun.R4},
                        { 18,           2,   tformat.tulongint1,   "Текущее значение АЦП2" , mfun.R4},
                        { 20,           1,   tformat.tinteger,     "Текущее АЦП1, %" , mfun.R4, true},
                        { 21,           1,   tformat.tinteger,     "Текущее АЦП2, %" , mfun.R4, true},
                        { 14,           1,   tformat.tushort,      "ШИМ ан.выхода 1" , mfun.R4},
                        { 15,           1,   tformat.tushort,      "ШИМ ан.выхода 2" , mfun.R4},
                        { 0,            1,   tformat.tbyte,        "Сост. дис.выхода 1 (0-выкл/1-вкл)" , mfun.R1},       
                        { 1,            1,   tformat.tbyte,        "Сост. дис.выхода 2 (0-выкл/1-вкл)" , mfun.R1},  

                        { 256,          10,   tformat.tstring,     "Версия ПО", mfun.R4},
                    };
                    // With FullSpisok the four input-limit rows follow, 20 in all. Unlike most
                    // cases, no port or panel rows are appended.
                    if (FullSpisok == true)
                    {
                        // Each input's upper limit is listed before its lower one, so rows run
                        // 2322, 2320, 2326, 2324. Every limit takes two registers, so input 1
                        // spans 2320 to 2323 and input 2 starts at 2320 + 4 = 2324.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2322,        2,      tformat.tulongint1,     "Верхнее значение Вх1" , mfun.R4}, 
                            { 2320,        2,      tformat.tulongint1,     "Нижнее значение Вх1" , mfun.R4},    
                            { 2326,        2,      tformat.tulongint1,     "Верхнее значение Вх2" , mfun.R4},   
                            { 2324,        2,      tformat.tulongint1,     "Нижнее значение Вх2"  , mfun.R4},    
                        });
                    }
                    // Returns 16 rows, or 20.
                    break;
                // Device reporting pulse count, frequency, voltage, current and an ordered-scale
                // value, mostly as pairs of rows in the F0123 and F3210 layouts. The F3210 rows
                // for voltage, current and the ordered-scale value carry the graphic flag. The
                // ordered-scale pair is written as 46 then 44, in that order.
                case ttype_pribor.E856EL:
                    RetVal.Clear();
                    // This base list has no version row at 256; it is the only case without one.
                    // The analog-output rows at 21 and 23 read two registers each, and all 11 rows
                    // use mfun.R4.
                    RetVal = new StrokaList()
                    {           
                        { 0,               2,    tformat.tulongint3,   "Импульсы за 100 мс" , mfun.R4},  
                        { 2,               2,    tformat.tfloat2,      "Текущее значение частоты (F0123)" , mfun.R4},
                        { 4,               2,    tformat.tfloat3,      "Текущее значение частоты (F3210)" , mfun.R4},
                        { 6,               2,    tformat.tfloat2,      "Напряжение (F0123)" , mfun.R4},
                        { 8,               2,    tformat.tfloat3,      "Напряжение (F3210)" , mfun.R4, true},
                        { 10,              2,    tformat.tfloat2,      "Ток (F0123)" , mfun.R4},
                        { 12,              2,    tformat.tfloat3,      "Ток (F3210)" , mfun.R4, true},
                        { 46,              2,    tformat.tfloat2,      "Текущее значение по зак.шкале (F0123)" , mfun.R4},
                        { 44,              2,    tformat.tfloat3,      "Текущее значение по зак.шкале (F3210)" , mfun.R4, true},
                        { 21,              2,    tformat.tfloat3,      "Аналоговый выход 1 (F3210)" , mfun.R4},
                        { 23,              2,    tformat.tfloat3,      "Аналоговый выход 2 (F3210)" , mfun.R4},
                    };
                    // FullSpisok appends 15 rows, 26 in all. Every appended row uses mfun.R3, so
                    // registers 0 and 1 appear again here under a different function value from
                    // the measurement row at 0.
                    if (FullSpisok == true)
                    {
                        // Port 1 rows list parity before stop bit. The port 2 on/off switch at
                        // register 10 sits between the port 1 and port 2 groups, and port 2 then
                        // runs 2052 to 2056, ending with its period row. Register 48 sets the
                        // panel mode, and the ordered-scale limits at 28 and 30 read two registers
                        // each.
                        RetVal.AddRange(new StrokaList()
                        { 
                            { 0,               1,    tformat.tushort,      "Тип преобр.(0-напряжение, 1-ток)" , mfun.R3},
                            { 1,               1,    tformat.tushort,      "Номер диапазона вх.сигнала" , mfun.R3},
                            { 28,              2,    tformat.tfloat3,      "Заказанная (ниж.знач.)" , mfun.R3},
                            { 30,              2,    tformat.tfloat3,      "Заказанная (верх.знач.)" , mfun.R3},
                            { 48,              1,    tformat.tushort,      "Режим Табло/МИ80.3" , mfun.R3},
                            { 2048,         1,     tformat.tushort,   "Порт 1 (Адрес)", mfun.R3},
                            { 2049,         1,     tformat.tushort,   "Порт 1 (Скорость)", mfun.R3},
                            { 2050,         1,     tformat.tushort,   "Порт 1 (Паритет)", mfun.R3},
                            { 2051,         1,     tformat.tushort,   "Порт 1 (Стоп-бит)", mfun.R3},
                            { 10,           1,     tformat.tushort,   "Порт 2 (вкл./выкл.)", mfun.R3},
                            { 2052,         1,     tformat.tushort,   "Порт 2 (Адрес)", mfun.R3},
                            { 2053,         1,     tformat.tushort,   "Порт 2 (Скорость)", mfun.R3},
                            { 2054,         1,     tformat.tushort,   "Порт 2 (Паритет)", mfun.R3},
                            { 2055,         1,     tformat.tushort,   "Порт 2 (Стоп-бит)", mfun.R3},
                            { 2056,         1,     tformat.tushort,   "Порт 2 (период, мс)", mfun.R3},
                        });
                    }
                    // Returns 11 rows, or 26.
                    break;
                // Three-phase meter. The four graphic rows read six registers, three phase values,
                // from 1, 9, 25 and 33. The eight-register rows at the same starts add the total
                // as a fourth value. Eight-register groups step by eight: 1, 9, 17, 25, 33, 41,
                // 49. The frequency row at 57 reads two registers.
                case ttype_pribor.SHM96:
                    RetVal.Clear();
                    // The second float layout repeats the groups from 79 with the same step, 79 +
                    // 8 = 87 up to 135. The integer section from 157 pairs each four-register
                    // value group with a decimal-count row and a unit row, so 157 + 4 = 161, then
                    // 162, and the next group starts at 163. TC bits sit at 200, an R1 index row
                    // at 16 reads four values, and offset ADC rows close the list at 233 and 239.
                    RetVal = new StrokaList()
                    {
                        //---Измерения 1 формат---
                        { 1,            6,    tformat.tfloat1,      "Ia Ib Ic, А" , mfun.R4, true},           //Типы регистров меняются здесь, если надо 
                        { 9,            6,    tformat.tfloat1,      "Ua Ub Uc, В" , mfun.R4, true},          
                        { 25,           6,    tformat.tfloat1,      "Pa Pb Pc, Вт" , mfun.R4, true},          
                        { 33,           6,    tformat.tfloat1,      "Qa Qb Qc, ВАр" , mfun.R4, true},         

                        { 1,            8,    tformat.tfloat1,      "Ia Ib Ic I, А (float1)" , mfun.R4},             
                        { 9,            8,    tformat.tfloat1,      "Ua Ub Uc U, В (float1)" , mfun.R4}, 
                        { 17,           8,    tformat.tfloat1,      "Uab Ubc Uca Uл, В (float1)" , mfun.R4}, 
                        { 25,           8,    tformat.tfloat1,      "Pa Pb Pc P, Вт (float1)" , mfun.R4},
                        { 33,           8,    tformat.tfloat1,      "Qa Qb Qc Q, ВАр (float1)" , mfun.R4},
                        { 41,           8,    tformat.tfloat1,      "Sa Sb Sc S, ВА (float1)" , mfun.R4},
                        { 49,           8,    tformat.tfloat1,      "cosA cosB cosC cos (float1)" , mfun.R4},
                        { 57,           2,    tformat.tfloat1,      "F, Гц (float1)" , mfun.R4}, 

                        //---Измерения 2 формат---                                               
                        { 79,          8,     tformat.tfloat2,      "Ia Ib Ic I, А (float2)" , mfun.R4},    
                        { 87,          8,     tformat.tfloat2,      "Ua Ub Uc U, В (float2)" , mfun.R4}, 
                        { 95,          8,     tformat.tfloat2,      "Uab Ubc Uca Uл, В (float2)" , mfun.R4}, 
                        { 103,         8,     tformat.tfloat2,      "Pa Pb Pc P, Вт (float2)" , mfun.R4},
                        { 111,         8,     tformat.tfloat2,      "Qa Qb Qc Q, ВАр (float2)" , mfun.R4},
                        { 119,         8,     tformat.tfloat2,      "Sa Sb Sc S, ВА (float2)" , mfun.R4},
                        { 127,         8,     tformat.tfloat2,      "cosA cosB cosC cos (float2)" , mfun.R4},
                        { 135,         2,     tformat.tfloat2,      "F, Гц" , mfun.R4},  

                        //---Измерения 3 формат---                   
                        { 157,         4,     tformat.tushort,      "Ia Ib Ic I, уст.ед." , mfun.R4},            
                        { 161,         1,     tformat.tushort,      "Кол-во десят.знаков (ток)" , mfun.R4},    
                        { 162,         1,     tformat.tushort,      "Ед.измерения (0-А, 1-кА)" , mfun.R4},     
                        { 163,         4,     tformat.tushort,      "Ua Ub Uc U, уст.ед." , mfun.R4}, 
                        { 167,         1,     tformat.tushort,      "Кол-во десят.знаков (напряжение)" , mfun.R4},
                        { 168,         1,     tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},   
                        { 169,         4,     tformat.tushort,      "Uab Ubc Uca Uл, уст.ед." , mfun.R4}, 
                        { 173,         1,     tformat.tushort,      "Кол-во десят.знаков (лин.напр.)" , mfun.R4},
                        { 174,         1,     tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},  
                        { 175,         4,     tformat.tshort,       "Pa Pb Pc P, уст.ед." , mfun.R4},            
                        { 179,         1,     tformat.tushort,      "Кол-во десят.знаков (активная)" , mfun.R4},
                        { 180,         1,     tformat.tushort,      "Ед.измерения (0-Вт, 1-кВт, 2-МВт)" , mfun.R4},
                        { 181,         4,     tformat.tshort,       "Qa Qb Qc Q, уст.ед." , mfun.R4},         
                        { 185,         1,     tformat.tushort,      "Кол-во десят.знаков (реактивная)" , mfun.R4},
                        { 186,         1,     tformat.tushort,      "Ед.измерения (0-ВАр, 1-кВАр, 2-МВАр)" , mfun.R4},
                        { 187,         4,     tformat.tushort,      "Sa Sb Sc S, уст.ед." , mfun.R4},        
                        { 191,         1,     tformat.tushort,      "Кол-во десят.знаков (полная)" , mfun.R4},
                        { 192,         1,     tformat.tushort,      "Ед.измерения (0-ВА, 1-кВА, 2-МВА)" , mfun.R4},
                        { 193,         4,     tformat.tshort,       "cosA cosB cosC cos" , mfun.R4},    
                        { 197,         1,     tformat.tushort,      "Кол-во десят.знаков (коэфф.мощности)" , mfun.R4},
                        { 198,         1,     tformat.tushort,      "F, Гц" , mfun.R4},
                        { 199,         1,     tformat.tushort,      "Кол-во десят.знаков (частота)" , mfun.R4},
                        { 200,         1,     tformat.tbinary,      "TC1-TC4" , mfun.R4},
                        { 16,          4,     tformat.tindex,       "TC1-TC4 (индекс функция 1)" , mfun.R1},
                        { 215,         6,     tformat.tfloat1,      "АЦП Ia Ib Ic" , mfun.R4},
                        { 221,         6,     tformat.tfloat1,      "АЦП Ua Ub Uc" , mfun.R4},
                        { 227,         6,     tformat.tfloat1,      "АЦП Uab Ubc Uca" , mfun.R4},
                        { 233,         6,     tformat.tfloat1,      "АЦП смещение Ia Ib Ic" , mfun.R4},
                        { 239,         6,     tformat.tfloat1,      "АЦП смещение Ua Ub Uc" , mfun.R4},

                        { 256,          10,    tformat.tstring,      "Версия ПО", mfun.R4},
                    };
                    // Without FullSpisok the 50 base rows are returned; with it, 28 settings rows
                    // follow, 78 in all.
                    if (FullSpisok == true)
                    {
                        // Calibration groups read six registers each, so 2304 + 6 = 2310, then
                        // 2316, 2322 and 2328. The last two are the offset calibrations, matching
                        // by caption the ADC offset rows at 233 and 239. Panel rows run from 2560
                        // to 2576, with the nominal current as a float pair at 2563 and the wiring
                        // scheme selector at 2576.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            //2048, 0x0800, (Reserv)
                            { 2048,         1,      tformat.tushort,    "Порт 1 (Адрес)", mfun.R4},
                            { 2049,         1,      tformat.tushort,    "Порт 1 (Скорость)", mfun.R4},
                            { 2050,         1,      tformat.tushort,    "Порт 1 (Паритет)", mfun.R4},
                            { 2051,         1,      tformat.tushort,    "Порт 1 (Стоп-бит)", mfun.R4},
                            //2052, 0x0804, (Reserv)
                            { 2053,         1,      tformat.tushort,    "Порт 2 (Адрес)", mfun.R4},
                            { 2054,         1,      tformat.tushort,    "Порт 2 (Скорость)", mfun.R4},
                            { 2055,         1,      tformat.tushort,    "Порт 2 (Паритет)", mfun.R4},
                            { 2056,         1,      tformat.tushort,    "Порт 2 (Стоп-бит)", mfun.R4},

                            //2304, 0x0900, ---Регистры калибровочных значений АЦП---
                            { 2304,         6,      tformat.tfloat1,    "Калибровка Ia Ib Ic" , mfun.R4}, 
                            { 2310,         6,      tformat.tfloat1,    "Калибровка Ua Ub Uc" , mfun.R4}, 
                            { 2316,         6,      tformat.tfloat1,    "Калибровка Uab Ubc Uca" , mfun.R4}, 
                            { 2322,         6,      tformat.tfloat1,    "Калибровка смещения Ia Ib Ic" , mfun.R4},
                            { 2328,         6,      tformat.tfloat1,    "Калибровка смещения Ua Ub Uc" , mfun.R4},

                            //2560, 0x0A00, ---Регистры панели---
                            { 2560,         1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2561,         2,      tformat.tfloat1,    "Период обновления индикации, с" , mfun.R4},
                            { 2563,         2,      tformat.tfloat1,    "Номинальное значение I" , mfun.R4},
                            { 2565,         1,      tformat.tushort,    "Номинальное значение U" , mfun.R4},
                            { 2567,         1,      tformat.tushort,    "Коэффициент по току KI" , mfun.R4},
                            { 2568,         1,      tformat.tushort,    "Коэффициент по напряжению KU" , mfun.R4},
                            { 2569,         1,      tformat.tushort,    "Ед.изм. токов (0-А, 1-кА)" , mfun.R4},
                            { 2570,         1,      tformat.tushort,    "Ед.изм. напряжений (0-В, 1-кВ)" , mfun.R4},
                            { 2571,         1,      tformat.tushort,    "Ед.изм. мощностей (0-ном, 1-кило, 2-мега)" , mfun.R4},
                            { 2572,         1,      tformat.tushort,    "Кол-во дес.знаков (ток)" , mfun.R4},
                            { 2573,         1,      tformat.tushort,    "Кол-во дес.знаков (напряжение)" , mfun.R4},
                            { 2574,         1,      tformat.tushort,    "Кол-во дес.знаков (мощность)" , mfun.R4},
                            { 2575,         1,      tformat.tushort,    "Яркость индикации" , mfun.R4},
                            { 2576,         1,      tformat.tushort,    "Схема подключения (0-3х провод., 1-4х провод." , mfun.R4},

                            { 2816,         10,     tformat.tstring,    "Серийный номер", mfun.R4},
                        });
                    }
                    // Returns 50 rows, or 78.
                    break;
                // Three-phase power meter. The graphic rows read one two-register value each at
                // 31, 39 and 47. Each is the fourth value of the eight-register group at 25, 33 or
                // 41: 25 + 3 × 2 = 31, the position the caption Pa Pb Pc P gives to the total P.
                case ttype_pribor.SW96E:
                    RetVal.Clear();
                    // Power groups appear in three float layouts at 25, 103 and 537, and frequency
                    // rows at 57, 135 and 569 close each layout. The integer section from 175
                    // repeats a six-register pattern of value group, decimal count and unit. TC
                    // bits at 200 pair with an R1 index row at 16 that reads eight values, and the
                    // time and date rows at 202 and 205 read three registers each.
                    RetVal = new StrokaList()
                    {
                        //---Измерения 1 формат---  
                        { 31,            2,    tformat.tfloat1,      "P, Вт" , mfun.R4, true},           
                        { 39,            2,    tformat.tfloat1,      "Q, ВАр" , mfun.R4, true},            
                        { 47,            2,    tformat.tfloat1,      "S, ВА" , mfun.R4, true},             

                        { 25,            8,    tformat.tfloat1,      "Pa Pb Pc P, Вт" , mfun.R4},
                        { 33,            8,    tformat.tfloat1,      "Qa Qb Qc Q, ВАр" , mfun.R4},
                        { 41,            8,    tformat.tfloat1,      "Sa Sb Sc S, ВА" , mfun.R4},
                        { 57,            2,    tformat.tfloat1,      "F, Гц" , mfun.R4}, 


                       //---Измерения 2 формат---   
                        { 103,         8,     tformat.tfloat2,      "Pa Pb Pc P, Вт" , mfun.R4}, 
                        { 111,         8,     tformat.tfloat2,      "Qa Qb Qc Q, ВАр" , mfun.R4},
                        { 119,         8,     tformat.tfloat2,      "Sa Sb Sc S, ВА" , mfun.R4},
                        { 135,         2,     tformat.tfloat2,      "F, Гц" , mfun.R4}, 

                        //---Измерения 3 формат---     
                        { 537,         8,     tformat.tfloat3,      "Pa Pb Pc P, Вт" , mfun.R4},
                        { 545,         8,     tformat.tfloat3,      "Qa Qb Qc Q, ВАр" , mfun.R4},
                        { 553,         8,     tformat.tfloat3,      "Sa Sb Sc S, ВА" , mfun.R4},
                        { 569,         2,     tformat.tfloat3,      "F, Гц" , mfun.R4}, 

                        //---Измерения 4 формат---      
                        { 175,         4,     tformat.tshort,       "Pa Pb Pc P, уст.ед." , mfun.R4},            
                        { 179,         1,     tformat.tushort,      "Кол-во десят.знаков (активная)" , mfun.R4},
                        { 180,         1,     tformat.tushort,      "Ед.измерения (0-Вт, 1-кВт, 2-МВт)" , mfun.R4},
                        { 181,         4,     tformat.tshort,       "Qa Qb Qc Q, уст.ед." , mfun.R4},         
                        { 185,         1,     tformat.tushort,      "Кол-во десят.знаков (реактивная)" , mfun.R4},
                        { 186,         1,     tformat.tushort,      "Ед.измерения (0-ВАр, 1-кВАр, 2-МВАр)" , mfun.R4},
                        { 187,         4,     tformat.tushort,      "Sa Sb Sc S, уст.ед." , mfun.R4},        
                        { 191,         1,     tformat.tushort,      "Кол-во десят.знаков (полная)" , mfun.R4},
                        { 192,         1,     tformat.tushort,      "Ед.измерения (0-ВА, 1-кВА, 2-МВА)" , mfun.R4},

                        { 198,         1,     tformat.tushort,      "F, Гц" , mfun.R4},
                        { 199,         1,     tformat.tushort,      "Кол-во десят.знаков (частота)" , mfun.R4},
                        { 200,         1,     tformat.tbinary,      "TC1-TC8" , mfun.R4},
                        { 16,          8,     tformat.tindex,       "TC1-TC8 (индекс функция 1)" , mfun.R1},

                        { 202,         3,     tformat.tushort,      "Время (Часы, Минуты, Секунды)" , mfun.R4},
                        { 205,         3,     tformat.tushort,      "Дата (День, Месяц, Год)" , mfun.R4},

                        { 215,         6,     tformat.tfloat1,      "АЦП Ia Ib Ic" , mfun.R4},
                        { 221,         6,     tformat.tfloat1,      "АЦП Ua Ub Uc" , mfun.R4},
                        { 227,         6,     tformat.tfloat1,      "АЦП Uab Ubc Uca" , mfun.R4},

                        { 256,          10,    tformat.tstring,      "Версия ПО", mfun.R4},
                    };
                    // With FullSpisok the settings rows follow the 34 base rows. Besides ports and
                    // outputs, they cover clock setting at 3073 and 3076 with three registers
                    // each, network rows from 3584 where IP, mask and gateway take two registers
                    // (32 bits) each, and time-sync rows from 3616.
                    if (FullSpisok == true)
                    {
                        // Port rows interleave by address: port 1 settings at 2048 to 2052 and
                        // port 2 at 2053 to 2057. Then come the two-register periods at 2058 and
                        // 2060 and the display parameter and address pairs at 2062/2063 and
                        // 2064/2065. Each analog output takes 1 + 2 + 2 = 5 registers, so the
                        // ranges sit at 2337, 2342 and 2347.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,         1,      tformat.tushort,    "Порт 1 (Адрес)", mfun.R4},
                            { 2049,         1,      tformat.tushort,    "Порт 1 (Скорость)", mfun.R4},
                            { 2050,         1,      tformat.tushort,    "Порт 1 (Паритет)", mfun.R4},
                            { 2051,         1,      tformat.tushort,    "Порт 1 (Стоп-бит)", mfun.R4},
                            { 2052,         1,      tformat.tushort,    "Порт 1 (передача на МИ) ", mfun.R4},     
                            { 2058,         2,      tformat.tfloat1,    "Порт 1 (период,с) ", mfun.R4},              
                            { 2062,         1,      tformat.tushort,    "Порт 1 (параметр для Табло) ", mfun.R4},            
                            { 2064,         1,      tformat.tushort,    "Порт 1 (адрес Табло) ", mfun.R4},
       
                            { 2053,         1,      tformat.tushort,    "Порт 2 (Адрес)", mfun.R4},
                            { 2054,         1,      tformat.tushort,    "Порт 2 (Скорость)", mfun.R4},
                            { 2055,         1,      tformat.tushort,    "Порт 2 (Паритет)", mfun.R4},
                            { 2056,         1,      tformat.tushort,    "Порт 2 (Стоп-бит)", mfun.R4},
                            { 2057,         1,      tformat.tushort,    "Порт 2 (передача на МИ) ", mfun.R4},
                            { 2060,         2,      tformat.tfloat1,    "Порт 2 (период,с) ", mfun.R4},
                            { 2063,         1,      tformat.tushort,    "Порт 2 (параметр для Табло) ", mfun.R4},
                            { 2065,         1,      tformat.tushort,    "Порт 2 (адрес Табло) ", mfun.R4},

                            { 2304,         6,      tformat.tfloat1,    "Калибровка Ia Ib Ic" , mfun.R4},
                            { 2310,         6,      tformat.tfloat1,    "Калибровка Ua Ub Uc" , mfun.R4}, 
                            { 2316,         6,      tformat.tfloat1,    "Калибровка Uab Ubc Uca" , mfun.R4}, 

                            ////Регистры аналоговых выходов:
                            { 2336,         1,      tformat.tushort,    "Режим работы ан.выходов" , mfun.R4},
                            { 2337,         1,      tformat.tushort,    "Ан.вых1 (диапазон)" , mfun.R4},
                            { 2338,         2,      tformat.tfloat1,    "Ан.вых1 (калибровка 0%)" , mfun.R4},
                            { 2340,         2,      tformat.tfloat1,    "Ан.вых1 (калибровка 100%)" , mfun.R4},
                            { 2342,         1,      tformat.tushort,    "Ан.вых2 (диапазон)" , mfun.R4},
                            { 2343,         2,      tformat.tfloat1,    "Ан.вых2 (калибровка 0%)" , mfun.R4},
                            { 2345,         2,      tformat.tfloat1,    "Ан.вых2 (калибровка 100%)" , mfun.R4},
                            { 2347,         1,      tformat.tushort,    "Ан.вых3 (диапазон)" , mfun.R4},
                            { 2348,         2,      tformat.tfloat1,    "Ан.вых3 (калибровка 0%)" , mfun.R4},
                            { 2350,         2,      tformat.tfloat1,    "Ан.вых3 (калибровка 100%)" , mfun.R4},
                            { 2582,         1,      tformat.tushort,    "Яркость (0-4)" , mfun.R4},
                            { 2583,         1,      tformat.tushort,    "Пароль (0-9999)" , mfun.R4},

                            { 2560,         1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2561,         2,      tformat.tfloat1,    "Период обновления индикации, с" , mfun.R4},
                            { 2563,         2,      tformat.tfloat1,    "Номинальное значение I" , mfun.R4},
                            { 2565,         1,      tformat.tushort,    "Номинальное значение U" , mfun.R4},
                            { 2567,         1,      tformat.tushort,    "Коэффициент по току KI" , mfun.R4},
                            { 2568,         1,      tformat.tushort,    "Коэффициент по напряжению KU" , mfun.R4},
                            { 2569,         1,      tformat.tushort,    "Ед.изм. токов (0-А, 1-кА)" , mfun.R4},
                            { 2570,         1,      tformat.tushort,    "Ед.изм. напряжений (0-В, 1-кВ)" , mfun.R4},
                            { 2571,         1,      tformat.tushort,    "Ед.изм. мощностей (0-ном, 1-кило, 2-мега)" , mfun.R4},
                            { 2572,         1,      tformat.tushort,    "Кол-во дес.знаков (ток)" , mfun.R4},
                            { 2573,         1,      tformat.tushort,    "Кол-во дес.знаков (напряжение)" , mfun.R4},
                            { 2574,         1,      tformat.tushort,    "Кол-во дес.знаков (мощность)" , mfun.R4},
                            { 2575,         1,      tformat.tushort,    "Яркость индикации" , mfun.R4},
                            { 2576,         1,      tformat.tushort,    "Схема подключения (0-3х провод., 1-4х провод." , mfun.R4},
                            { 2577,         1,      tformat.tushort,    "Пароль" , mfun.R4},
                            { 2578,         2,      tformat.tfloat1,    "Первичная обмотка (ток)" , mfun.R4},
                            { 2580,         2,      tformat.tfloat1,    "Первичная обмотка (напряжение)" , mfun.R4},
                            { 2582,         2,      tformat.tfloat1,    "Вторичная обмотка (ток)" , mfun.R4},
                            { 2584,         2,      tformat.tfloat1,    "Вторичная обмотка (напряжение)" , mfun.R4},
                            { 2586,         1,      tformat.tushort,    "Параметр для выходов 1" , mfun.R4},
                            { 2587,         1,      tformat.tushort,    "Параметр для выходов 2" , mfun.R4},
                            { 2588,         1,      tformat.tushort,    "Параметр для выходов 3" , mfun.R4},
                            { 2589,         1,      tformat.tushort,    "Кол-во дискретных входов" , mfun.R4},
                            { 2590,         1,      tformat.tushort,    "Кол-во дискретных выходов" , mfun.R4},
                            { 2591,         1,      tformat.tushort,    "Кол-во аналоговых выходов" , mfun.R4},
                            { 2592,         1,      tformat.tushort,    "Кол-во портов RS-485" , mfun.R4},
                            { 2593,         1,      tformat.tushort,    "Кол-во портов Ethernet" , mfun.R4},
                            { 2594,         1,      tformat.tushort,    "Тип прибора" , mfun.R4},
                            { 2595,         1,      tformat.tushort,    "Кол-во строк индикации (резерв)" , mfun.R4},
                            { 2596,         2,      tformat.tfloat1,    "Зона нечувствительности, %" , mfun.R4},

                            { 2816,         10,     tformat.tstring,    "Серийный номер", mfun.R4},
               
                            { 3073,         3,      tformat.tushort,    "Установка(чч:мм:сс)", mfun.R4},
                            { 3076,         3,      tformat.tushort,    "Установка(ДД:ММ:ГГГГ)", mfun.R4},
                            { 3079,         1,      tformat.tinteger,   "Часовой пояс (в минутах)", mfun.R4},
                            { 3584,         2,      tformat.tbyte,      "IP-адрес", mfun.R4},
                            { 3586,         2,      tformat.tbyte,      "Маска", mfun.R4},
                            { 3588,         2,      tformat.tbyte,      "Шлюз", mfun.R4},
                            { 3590,         1,      tformat.tushort,    "Порт МЭК104", mfun.R4},
                            { 3591,         1,      tformat.tushort,    "Порт ModbusTCP", mfun.R4},
                            { 3593,         1,      tformat.tushort,    "Длина причины передачи", mfun.R4},
                            { 3594,         1,      tformat.tushort,    "Длина адреса ASDU", mfun.R4},
                            { 3595,         1,      tformat.tushort,    "Длина адреса параметра", mfun.R4},
                            { 3597,         1,      tformat.tushort,    "Таймаут, t1", mfun.R4},
                            { 3598,         1,      tformat.tushort,    "Таймаут, t2", mfun.R4},
                            { 3599,         1,      tformat.tushort,    "Таймаут, t3", mfun.R4},
                            { 3600,         1,      tformat.tushort,    "Неподтвержденных кадров k", mfun.R4},
                            { 3601,         1,      tformat.tushort,    "Требущих подтверждение w", mfun.R4},

                            { 3616,         1,      tformat.tushort,    "Синхронизация времени (0-выкл., 1-вкл.)", mfun.R4},
                            { 3617,         2,      tformat.tbyte,      "IP сервера синхронизации", mfun.R4},
                            { 3619,         1,      tformat.tushort,    "Порт сервера синхронизации", mfun.R4},

                            ////---Регистры дискретных выходов---
                            { 4097,         1,      tformat.tushort,    "Дис.вых1 (режим)" , mfun.R4},
                            { 4098,         2,      tformat.tfloat1,    "Дис.вых1 (уровень)" , mfun.R4},
                            { 4100,         2,      tformat.tfloat1,    "Дис.вых1 (зона)" , mfun.R4},
                            { 4102,         2,      tformat.tfloat1,    "Дис.вых1 (зона возврата), %" , mfun.R4},
                            { 4104,         1,      tformat.tushort,    "Дис.вых1 (флаг мигания)" , mfun.R4},
                            { 4106,         1,      tformat.tushort,    "Дис.вых2 (режим)" , mfun.R4},
                            { 4107,         2,      tformat.tfloat1,    "Дис.вых2 (уровень)" , mfun.R4},
                            { 4109,         2,      tformat.tfloat1,    "Дис.вых2 (зона)" , mfun.R4},
                            { 4111,         2,      tformat.tfloat1,    "Дис.вых2 (зона возврата), %" , mfun.R4},
                            { 4113,         1,      tformat.tushort,    "Дис.вых2 (флаг мигания)" , mfun.R4},
                            { 4115,         1,      tformat.tushort,    "Дис.вых3 (режим)" , mfun.R4},
                            { 4116,         2,      tformat.tfloat1,    "Дис.вых3 (уровень)" , mfun.R4},
                            { 4118,         2,      tformat.tfloat1,    "Дис.вых3 (зона)" , mfun.R4},
                            { 4120,         2,      tformat.tfloat1,    "Дис.вых3 (зона возврата), %" , mfun.R4},
                            { 4122,         1,      tformat.tushort,    "Дис.вых3 (флаг мигания)" , mfun.R4},

                            ////Регистры, в задачи которых входит передача по протоколу 104:
                            { 4352,         50,     tformat.tbyte,      "Массив МЭК104 (1-50)", mfun.R4},                
                            { 4402,         50,     tformat.tbyte,      "Массив МЭК104 (51-100)", mfun.R4},            
                            { 4452,         50,     tformat.tbyte,      "Массив МЭК104 (101-150)", mfun.R4},            
                            { 4502,         50,     tformat.tbyte,      "Массив МЭК104 (151-200)", mfun.R4},            
                            { 4552,         58,     tformat.tbyte,      "Массив МЭК104 (201-258)", mfun.R4},   
                        });
                    }
                    // With settings appended, the last rows in RetVal are the discrete outputs,
                    // which start every nine registers (4097, 4106, 4115) and each use eight. They
                    // are followed by five array rows of 50, 50, 50, 50 and 58 registers, 258 in
                    // all, from 4352 through 4609, matching the 1-258 ranges in their captions.
                    break;
                // Variant of the three-phase meter with all three float layouts for current,
                // voltage, power, cos and frequency, at 1, 79 and 513. Each layout's
                // eight-register groups step by eight. Four rows carry the range 280..65535 and
                // are kept only when the variant number is at least 280: the TУ bits at 201, the
                // validity bits at 208, and their R1 index rows at 24 and 32.
                case ttype_pribor.SHM96_120:
                    RetVal.Clear();
                    // The R1 index rows continue one another: the TC row at 16 reads eight, so 16
                    // + 8 = 24, where the four-value validity row starts. With variant 279 the
                    // list loses the four filtered rows and keeps the unconditional TC rows at 200
                    // and 16. Time and date rows at 202 and 205 and three six-register ADC rows
                    // from 215 follow.
                    RetVal = new StrokaList()
                    {        //---Измерения 1 формат---
                        { 1,            6,    tformat.tfloat1,      "Ia Ib Ic, А" , mfun.R4, true},           
                        { 9,            6,    tformat.tfloat1,      "Ua Ub Uc, В" , mfun.R4, true},          
                        { 25,           6,    tformat.tfloat1,      "Pa Pb Pc, Вт" , mfun.R4, true},          
                        { 33,           6,    tformat.tfloat1,      "Qa Qb Qc, ВАр" , mfun.R4, true},                  

                        { 1,            8,    tformat.tfloat1,      "Ia Ib Ic I, А (float1)" , mfun.R4},             
                        { 9,            8,    tformat.tfloat1,      "Ua Ub Uc U, В (float1)" , mfun.R4}, 
                        { 17,           8,    tformat.tfloat1,      "Uab Ubc Uca Uл, В (float1)" , mfun.R4},
                        { 25,           8,    tformat.tfloat1,      "Pa Pb Pc P, Вт (float1)" , mfun.R4},
                        { 33,           8,    tformat.tfloat1,      "Qa Qb Qc Q, ВАр (float1)" , mfun.R4},
                        { 41,           8,    tformat.tfloat1,      "Sa Sb Sc S, ВА (float1)" , mfun.R4},
                        { 49,           8,    tformat.tfloat1,      "cosA cosB cosC cos (float1)" , mfun.R4},
                        { 57,           2,    tformat.tfloat1,      "F, Гц (float1)" , mfun.R4},         

                       //---Измерения 2 формат---  
                        { 79,           8,    tformat.tfloat2,      "Ia Ib Ic I, А (float2)" , mfun.R4},    
                        { 87,           8,    tformat.tfloat2,      "Ua Ub Uc U, В (float2)" , mfun.R4}, 
                        { 95,           8,    tformat.tfloat2,      "Uab Ubc Uca Uл, В (float2)" , mfun.R4}, 
                        { 103,          8,    tformat.tfloat2,      "Pa Pb Pc P, Вт (float2)" , mfun.R4},
                        { 111,          8,    tformat.tfloat2,      "Qa Qb Qc Q, ВАр (float2)" , mfun.R4},
                        { 119,          8,    tformat.tfloat2,      "Sa Sb Sc S, ВА (float2)" , mfun.R4},
                        { 127,          8,    tformat.tfloat2,      "cosA cosB cosC cos (float2)" , mfun.R4},
                        { 135,          2,    tformat.tfloat2,      "F, Гц (float2)" , mfun.R4}, 

                        //---Измерения 3 формат---  
                        { 513,          8,    tformat.tfloat3,      "Ia Ib Ic I, А (float3)" , mfun.R4},    
                        { 521,          8,    tformat.tfloat3,      "Ua Ub Uc U, В (float3)" , mfun.R4}, 
                        { 529,          8,    tformat.tfloat3,      "Uab Ubc Uca Uл, В (float3)" , mfun.R4}, 
                        { 537,          8,    tformat.tfloat3,      "Pa Pb Pc P, Вт (float3)" , mfun.R4},
                        { 545,          8,    tformat.tfloat3,      "Qa Qb Qc Q, ВАр (float3)" , mfun.R4},
                        { 553,          8,    tformat.tfloat3,      "Sa Sb Sc S, ВА (float3)" , mfun.R4},
                        { 561,          8,    tformat.tfloat3,      "cosA cosB cosC cos (float3)" , mfun.R4},
                        { 569,          2,    tformat.tfloat3,      "F, Гц (float1)" , mfun.R4},       

                        //---Измерения 4 формат---      
                        { 157,         4,     tformat.tushort,      "Ia Ib Ic I, уст.ед." , mfun.R4},            
                        { 161,         1,     tformat.tushort,      "Кол-во десят.знаков (ток)" , mfun.R4},    
                        { 162,         1,     tformat.tushort,      "Ед.измерения (0-А, 1-кА)" , mfun.R4},     
                        { 163,         4,     tformat.tushort,      "Ua Ub Uc U, уст.ед." , mfun.R4}, 
                        { 167,         1,     tformat.tushort,      "Кол-во десят.знаков (напряжение)" , mfun.R4},
                        { 168,         1,     tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},   
                        { 169,         4,     tformat.tushort,      "Uab Ubc Uca Uл, уст.ед." , mfun.R4}, 
                        { 173,         1,     tformat.tushort,      "Кол-во десят.знаков (лин.напр.)" , mfun.R4},
                        { 174,         1,     tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},  
                        { 175,         4,     tformat.tshort,       "Pa Pb Pc P, уст.ед." , mfun.R4},            
                        { 179,         1,     tformat.tushort,      "Кол-во десят.знаков (активная)" , mfun.R4},
                        { 180,         1,     tformat.tushort,      "Ед.измерения (0-Вт, 1-кВт, 2-МВт)" , mfun.R4},
                        { 181,         4,     tformat.tshort,       "Qa Qb Qc Q, уст.ед." , mfun.R4},         
                        { 185,         1,     tformat.tushort,      "Кол-во десят.знаков (реактивная)" , mfun.R4},
                        { 186,         1,     tformat.tushort,      "Ед.измерения (0-ВАр, 1-кВАр, 2-МВАр)" , mfun.R4},
                        { 187,         4,     tformat.tushort,      "Sa Sb Sc S, уст.ед." , mfun.R4},        
                        { 191,         1,     tformat.tushort,      "Кол-во десят.знаков (полная)" , mfun.R4},
                        { 192,         1,     tformat.tushort,      "Ед.измерения (0-ВА, 1-кВА, 2-МВА)" , mfun.R4},
                        { 193,         4,     tformat.tshort,       "cosA cosB cosC cos" , mfun.R4},    
                        { 197,         1,     tformat.tushort,      "Кол-во десят.знаков (коэфф.мощности)" , mfun.R4},
                        { 198,         1,     tformat.tushort,      "F, Гц" , mfun.R4},
                        { 199,         1,     tformat.tushort,      "Кол-во десят.знаков (частота)" , mfun.R4},
                        { 200,         1,     tformat.tbinary,      "TC1-TC8" , mfun.R4},
                        { 201,         1,     tformat.tbinary,      "TУ1-TУ3" , mfun.R4, (ushort)280, (ushort)65535},
                        { 208,         1,     tformat.tbinary,      "TC1-TC4 (достоверность)" , mfun.R4, (ushort)280, (ushort)65535},
                        { 16,          8,     tformat.tindex,       "TC1-TC8 (ТС, функция 1)" , mfun.R1},
                        { 24,          4,     tformat.tindex,       "TC1-TC4 (ТС достоверность, функция 1)" , mfun.R1, (ushort)280, (ushort)65535},
                        { 32,          3,     tformat.tindex,       "TУ1-TУ3 (ТУ, функция 1)" , mfun.R1, (ushort)280, (ushort)65535},
                        { 202,         3,     tformat.tushort,      "Время (Часы, Минуты, Секунды)" , mfun.R4},
                        { 205,         3,     tformat.tushort,      "Дата (День, Месяц, Год)" , mfun.R4},
                        { 215,         6,     tformat.tfloat1,      "АЦП Ia Ib Ic" , mfun.R4},
                        { 221,         6,     tformat.tfloat1,      "АЦП Ua Ub Uc" , mfun.R4},
                        { 227,         6,     tformat.tfloat1,      "АЦП Uab Ubc Uca" , mfun.R4},

                        { 256,          10,    tformat.tstring,      "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings rows. Two of them, at 2598 and 2599, carry
                    // the same 280..65535 range. A variant below 280 therefore yields a list six
                    // rows shorter than one at or above 280 when FullSpisok is set, and four rows
                    // shorter when it is not.
                    if (FullSpisok == true)
                    {
                        // This block uses the same addresses as the SW96E block for ports,
                        // calibration, analog outputs, network and discrete outputs. Ports
                        // interleave by address, each analog output takes five registers from
                        // 2337, and the IP, mask and gateway rows take two registers each. The
                        // validity count at 2598 reads one register and the input timeout at 2599
                        // reads a float pair.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,         1,      tformat.tushort,    "Порт 1 (Адрес)", mfun.R4},
                            { 2049,         1,      tformat.tushort,    "Порт 1 (Скорость)", mfun.R4},
                            { 2050,         1,      tformat.tushort,    "Порт 1 (Паритет)", mfun.R4},
                            { 2051,         1,      tformat.tushort,    "Порт 1 (Стоп-бит)", mfun.R4},
                            { 2052,         1,      tformat.tushort,    "Порт 1 (передача на МИ) ", mfun.R4},     
                            { 2058,         2,      tformat.tfloat1,    "Порт 1 (период,с) ", mfun.R4},              
                            { 2062,         1,      tformat.tushort,    "Порт 1 (параметр для Табло) ", mfun.R4},            
                            { 2064,         1,      tformat.tushort,    "Порт 1 (адрес Табло) ", mfun.R4},
       
                            { 2053,         1,      tformat.tushort,    "Порт 2 (Адрес)", mfun.R4},
                            { 2054,         1,      tformat.tushort,    "Порт 2 (Скорость)", mfun.R4},
                            { 2055,         1,      tformat.tushort,    "Порт 2 (Паритет)", mfun.R4},
                            { 2056,         1,      tformat.tushort,    "Порт 2 (Стоп-бит)", mfun.R4},
                            { 2057,         1,      tformat.tushort,    "Порт 2 (передача на МИ) ", mfun.R4},
                            { 2060,         2,      tformat.tfloat1,    "Порт 2 (период,с) ", mfun.R4},
                            { 2063,         1,      tformat.tushort,    "Порт 2 (параметр для Табло) ", mfun.R4},
                            { 2065,         1,      tformat.tushort,    "Порт 2 (адрес Табло) ", mfun.R4},

                            { 2304,         6,      tformat.tfloat1,    "Калибровка Ia Ib Ic" , mfun.R4},
                            { 2310,         6,      tformat.tfloat1,    "Калибровка Ua Ub Uc" , mfun.R4}, 
                            { 2316,         6,      tformat.tfloat1,    "Калибровка Uab Ubc Uca" , mfun.R4}, 

                            ////Регистры аналоговых выходов:
                            { 2336,         1,      tformat.tushort,    "Режим работы ан.выходов" , mfun.R4},
                            { 2337,         1,      tformat.tushort,    "Ан.вых1 (диапазон)" , mfun.R4},
                            { 2338,         2,      tformat.tfloat1,    "Ан.вых1 (калибровка 0%)" , mfun.R4},
                            { 2340,         2,      tformat.tfloat1,    "Ан.вых1 (калибровка 100%)" , mfun.R4},
                            { 2342,         1,      tformat.tushort,    "Ан.вых2 (диапазон)" , mfun.R4},
                            { 2343,         2,      tformat.tfloat1,    "Ан.вых2 (калибровка 0%)" , mfun.R4},
                            { 2345,         2,      tformat.tfloat1,    "Ан.вых2 (калибровка 100%)" , mfun.R4},
                            { 2347,         1,      tformat.tushort,    "Ан.вых3 (диапазон)" , mfun.R4},
                            { 2348,         2,      tformat.tfloat1,    "Ан.вых3 (калибровка 0%)" , mfun.R4},
                            { 2350,         2,      tformat.tfloat1,    "Ан.вых3 (калибровка 100%)" , mfun.R4},

                            { 2560,         1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2561,         2,      tformat.tfloat1,    "Период обновления индикации, с" , mfun.R4},
                            { 2563,         2,      tformat.tfloat1,    "Номинальное значение I" , mfun.R4},
                            { 2565,         1,      tformat.tushort,    "Номинальное значение U" , mfun.R4},
                            { 2567,         1,      tformat.tushort,    "Коэффициент по току KI" , mfun.R4},
                            { 2568,         1,      tformat.tushort,    "Коэффициент по напряжению KU" , mfun.R4},
                            { 2569,         1,      tformat.tushort,    "Ед.изм. токов (0-А, 1-кА)" , mfun.R4},
                            { 2570,         1,      tformat.tushort,    "Ед.изм. напряжений (0-В, 1-кВ)" , mfun.R4},
                            { 2571,         1,      tformat.tushort,    "Ед.изм. мощностей (0-ном, 1-кило, 2-мега)" , mfun.R4},
                            { 2572,         1,      tformat.tushort,    "Кол-во дес.знаков (ток)" , mfun.R4},
                            { 2573,         1,      tformat.tushort,    "Кол-во дес.знаков (напряжение)" , mfun.R4},
                            { 2574,         1,      tformat.tushort,    "Кол-во дес.знаков (мощность)" , mfun.R4},
                            { 2575,         1,      tformat.tushort,    "Яркость индикации" , mfun.R4},
                            { 2576,         1,      tformat.tushort,    "Схема подключения (0-3х провод., 1-4х провод." , mfun.R4},
                            { 2577,         1,      tformat.tushort,    "Пароль" , mfun.R4},
                            { 2578,         2,      tformat.tfloat1,    "Первичная обмотка (ток)" , mfun.R4},
                            { 2580,         2,      tformat.tfloat1,    "Первичная обмотка (напряжение)" , mfun.R4},
                            { 2582,         2,      tformat.tfloat1,    "Вторичная обмотка (ток)" , mfun.R4},
                            { 2584,         2,      tformat.tfloat1,    "Вторичная обмотка (напряжение)" , mfun.R4},
                            { 2586,         1,      tformat.tushort,    "Параметр для выходов 1" , mfun.R4},
                            { 2587,         1,      tformat.tushort,    "Параметр для выходов 2" , mfun.R4},
                            { 2588,         1,      tformat.tushort,    "Параметр для выходов 3" , mfun.R4},
                            { 2589,         1,      tformat.tushort,    "Кол-во дискретных входов" , mfun.R4},
                            { 2590,         1,      tformat.tushort,    "Кол-во дискретных выходов" , mfun.R4},
                            { 2591,         1,      tformat.tushort,    "Кол-во аналоговых выходов" , mfun.R4},
                            { 2592,         1,      tformat.tushort,    "Кол-во портов RS-485" , mfun.R4},
                            { 2593,         1,      tformat.tushort,    "Кол-во портов Ethernet" , mfun.R4},
                            { 2594,         1,      tformat.tushort,    "Тип прибора" , mfun.R4},
                            { 2595,         1,      tformat.tushort,    "Кол-во строк индикации (резерв)" , mfun.R4},
                            { 2596,         2,      tformat.tfloat1,    "Зона нечувствительности, %" , mfun.R4},
                            { 2598,         1,      tformat.tushort,    "Кол-во ТС с проверкой достоверности" , mfun.R4, (ushort)280, (ushort)65535},
                            { 2599,         2,      tformat.tfloat1,    "Таймаут для дискретных входов, с" , mfun.R4, (ushort)280, (ushort)65535},

                            { 2816,         10,     tformat.tstring,    "Серийный номер", mfun.R4},
               
                            { 3073,         3,      tformat.tushort,    "Установка(чч:мм:сс)", mfun.R4},
                            { 3076,         3,      tformat.tushort,    "Установка(ДД:ММ:ГГГГ)", mfun.R4},
                            { 3079,         1,      tformat.tinteger,   "Часовой пояс (в минутах)", mfun.R4},
                            { 3584,         2,      tformat.tbyte,      "IP-адрес", mfun.R4},
                            { 3586,         2,      tformat.tbyte,      "Маска", mfun.R4},
                            { 3588,         2,      tformat.tbyte,      "Шлюз", mfun.R4},
                            { 3590,         1,      tformat.tushort,    "Порт МЭК104", mfun.R4},
                            { 3591,         1,      tformat.tushort,    "Порт ModbusTCP", mfun.R4},
                            { 3593,         1,      tformat.tushort,    "Длина причины передачи", mfun.R4},
                            { 3594,         1,      tformat.tushort,    "Длина адреса ASDU", mfun.R4},
                            { 3595,         1,      tformat.tushort,    "Длина адреса параметра", mfun.R4},
                            { 3597,         1,      tformat.tushort,    "Таймаут, t1", mfun.R4},
                            { 3598,         1,      tformat.tushort,    "Таймаут, t2", mfun.R4},
                            { 3599,         1,      tformat.tushort,    "Таймаут, t3", mfun.R4},
                            { 3600,         1,      tformat.tushort,    "Неподтвержденных кадров k", mfun.R4},
                            { 3601,         1,      tformat.tushort,    "Требущих подтверждение w", mfun.R4},

                            { 3616,         1,      tformat.tushort,    "Синхронизация времени (0-выкл., 1-вкл.)", mfun.R4},
                            { 3617,         2,      tformat.tbyte,      "IP сервера синхронизации", mfun.R4},
                            { 3619,         1,      tformat.tushort,    "Порт сервера синхронизации", mfun.R4},

                            ////---Регистры дискретных выходов---
                            { 4097,         1,      tformat.tushort,    "Дис.вых1 (режим)" , mfun.R4},
                            { 4098,         2,      tformat.tfloat1,    "Дис.вых1 (уровень)" , mfun.R4},
                            { 4100,         2,      tformat.tfloat1,    "Дис.вых1 (зона)" , mfun.R4},
                            { 4102,         2,      tformat.tfloat1,    "Дис.вых1 (зона возврата), %" , mfun.R4},
                            { 4104,         1,      tformat.tushort,    "Дис.вых1 (флаг мигания)" , mfun.R4},
                            { 4106,         1,      tformat.tushort,    "Дис.вых2 (режим)" , mfun.R4},
                            { 4107,         2,      tformat.tfloat1,    "Дис.вых2 (уровень)" , mfun.R4},
                            { 4109,         2,      tformat.tfloat1,    "Дис.вых2 (зона)" , mfun.R4},
                            { 4111,         2,      tformat.tfloat1,    "Дис.вых2 (зона возврата), %" , mfun.R4},
                            { 4113,         1,      tformat.tushort,    "Дис.вых2 (флаг мигания)" , mfun.R4},
                            { 4115,         1,      tformat.tushort,    "Дис.вых3 (режим)" , mfun.R4},
                            { 4116,         2,      tformat.tfloat1,    "Дис.вых3 (уровень)" , mfun.R4},
                            { 4118,         2,      tformat.tfloat1,    "Дис.вых3 (зона)" , mfun.R4},
                            { 4120,         2,      tformat.tfloat1,    "Дис.вых3 (зона возврата), %" , mfun.R4},
                            { 4122,         1,      tformat.tushort,    "Дис.вых3 (флаг мигания)" , mfun.R4},

                            ////Регистры, в задачи которых входит передача по протоколу 104:
                            { 4352,         50,     tformat.tbyte,      "Массив МЭК104 (1-50)", mfun.R4},                
                            { 4402,         50,     tformat.tbyte,      "Массив МЭК104 (51-100)", mfun.R4},            
                            { 4452,         50,     tformat.tbyte,      "Массив МЭК104 (101-150)", mfun.R4},            
                            { 4502,         50,     tformat.tbyte,      "Массив МЭК104 (151-200)", mfun.R4},            
                            { 4552,         58,     tformat.tbyte,      "Массив МЭК104 (201-258)", mfun.R4}, 
                        });
                    }
                    // RetVal reaches the return holding the rows kept for the current variant.
                    break;
                // Three-phase meter whose extra measurements depend on the variant. Eighteen base
                // rows carry the range 769..65535 and appear only when the variant number is at
                // least 769. They cover the TУ bits at 201 and their R1 index row at 32, the I0/U0
                // and timing groups in three float layouts, their integer forms, and the two
                // energy values per layout.
                case ttype_pribor.E900EL:
                    RetVal.Clear();
                    // The variant groups repeat every 96 registers: 768 and 772 in the first
                    // layout, 864 = 768 + 96 and 868 in the second, and 960 and 964 in the third.
                    // Each four-register row holds two floats and each ten-register row holds
                    // five. Energy pairs sit right after each layout's frequency row: 57 + 2 = 59,
                    // 135 + 2 = 137 and 569 + 2 = 571.
                    RetVal = new StrokaList()
                    {
                        //---Измерения 1 формат---
                        { 1,            6,    tformat.tfloat1,      "Ia Ib Ic, А" , mfun.R4, true},           //Типы регистров меняются здесь, если надо 
                        { 9,            6,    tformat.tfloat1,      "Ua Ub Uc, В" , mfun.R4, true},          
                        { 25,           6,    tformat.tfloat1,      "Pa Pb Pc, Вт" , mfun.R4, true},          
                        { 33,           6,    tformat.tfloat1,      "Qa Qb Qc, ВАр" , mfun.R4, true},         //Графическое представление

                        { 1,            8,    tformat.tfloat1,      "Ia Ib Ic I, А (float1)" , mfun.R4},             
                        { 9,            8,    tformat.tfloat1,      "Ua Ub Uc U, В (float1)" , mfun.R4}, 
                        { 17,           8,    tformat.tfloat1,      "Uab Ubc Uca Uл, В (float1)" , mfun.R4}, 
                        { 25,           8,    tformat.tfloat1,      "Pa Pb Pc P, Вт (float1)" , mfun.R4},
                        { 33,           8,    tformat.tfloat1,      "Qa Qb Qc Q, ВАр (float1)" , mfun.R4},
                        { 41,           8,    tformat.tfloat1,      "Sa Sb Sc S, ВА (float1)" , mfun.R4},
                        { 49,           8,    tformat.tfloat1,      "cosA cosB cosC cos (float1)" , mfun.R4},
                        { 57,           2,    tformat.tfloat1,      "F, Гц (float1)" , mfun.R4},    

                        //---Измерения 2 формат---                                            
                        { 79,          8,     tformat.tfloat2,      "Ia Ib Ic I, А (float2)" , mfun.R4},         
                        { 87,          8,     tformat.tfloat2,      "Ua Ub Uc U, В (float2)" , mfun.R4}, 
                        { 95,          8,     tformat.tfloat2,      "Uab Ubc Uca Uл, В (float2)" , mfun.R4}, 
                        { 103,         8,     tformat.tfloat2,      "Pa Pb Pc P, Вт (float2)" , mfun.R4},
                        { 111,         8,     tformat.tfloat2,      "Qa Qb Qc Q, ВАр (float2)" , mfun.R4},
                        { 119,         8,     tformat.tfloat2,      "Sa Sb Sc S, ВА (float2)" , mfun.R4},
                        { 127,         8,     tformat.tfloat2,      "cosA cosB cosC cos (float2)" , mfun.R4},
                        { 135,         2,     tformat.tfloat2,      "F, Гц (float2)" , mfun.R4},   

                        //---Измерения 3 формат---                   
                        { 513,          8,    tformat.tfloat3,      "Ia Ib Ic I, А (float3)" , mfun.R4},          
                        { 521,          8,    tformat.tfloat3,      "Ua Ub Uc U, В (float3)" , mfun.R4}, 
                        { 529,          8,    tformat.tfloat3,      "Uab Ubc Uca Uл, В (float3)" , mfun.R4}, 
                        { 537,          8,    tformat.tfloat3,      "Pa Pb Pc P, Вт (float3)" , mfun.R4},
                        { 545,          8,    tformat.tfloat3,      "Qa Qb Qc Q, ВАр (float3)" , mfun.R4},
                        { 553,          8,    tformat.tfloat3,      "Sa Sb Sc S, ВА (float3)" , mfun.R4},
                        { 561,          8,    tformat.tfloat3,      "cosA cosB cosC cos (float3)" , mfun.R4},
                        { 569,          2,    tformat.tfloat3,      "F, Гц (float1)" , mfun.R4},       

                        //---Измерения 4 формат---       
                        { 157,         4,     tformat.tushort,      "Ia Ib Ic I, уст.ед." , mfun.R4},            
                        { 161,         1,     tformat.tushort,      "Кол-во десят.знаков (ток)" , mfun.R4},    
                        { 162,         1,     tformat.tushort,      "Ед.измерения (0-А, 1-кА)" , mfun.R4},     
                        { 163,         4,     tformat.tushort,      "Ua Ub Uc U, уст.ед." , mfun.R4}, 
                        { 167,         1,     tformat.tushort,      "Кол-во десят.знаков (напряжение)" , mfun.R4},
                        { 168,         1,     tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},   
                        { 169,         4,     tformat.tushort,      "Uab Ubc Uca Uл, уст.ед." , mfun.R4}, 
                        { 173,         1,     tformat.tushort,      "Кол-во десят.знаков (лин.напр.)" , mfun.R4},
                        { 174,         1,     tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},  
                        { 175,         4,     tformat.tshort,       "Pa Pb Pc P, уст.ед." , mfun.R4},            
                        { 179,         1,     tformat.tushort,      "Кол-во десят.знаков (активная)" , mfun.R4},
                        { 180,         1,     tformat.tushort,      "Ед.измерения (0-Вт, 1-кВт, 2-МВт)" , mfun.R4},
                        { 181,         4,     tformat.tshort,       "Qa Qb Qc Q, уст.ед." , mfun.R4},         
                        { 185,         1,     tformat.tushort,      "Кол-во десят.знаков (реактивная)" , mfun.R4},
                        { 186,         1,     tformat.tushort,      "Ед.измерения (0-ВАр, 1-кВАр, 2-МВАр)" , mfun.R4},
                        { 187,         4,     tformat.tushort,      "Sa Sb Sc S, уст.ед." , mfun.R4},        
                        { 191,         1,     tformat.tushort,      "Кол-во десят.знаков (полная)" , mfun.R4},
                        { 192,         1,     tformat.tushort,      "Ед.измерения (0-ВА, 1-кВА, 2-МВА)" , mfun.R4},
                        { 193,         4,     tformat.tshort,       "cosA cosB cosC cos" , mfun.R4},    
                        { 197,         1,     tformat.tushort,      "Кол-во десят.знаков (коэфф.мощности)" , mfun.R4},
                        { 198,         1,     tformat.tushort,      "F, Гц" , mfun.R4},
                        { 199,         1,     tformat.tushort,      "Кол-во десят.знаков (частота)" , mfun.R4},
                        { 200,         1,     tformat.tbinary,      "TC1-TC8" , mfun.R4},
                        { 16,          8,     tformat.tindex,       "TC1-TC8 (индекс, функция 1)" , mfun.R1},

                        { 201,         1,     tformat.tbinary,      "TУ1-TУ3" , mfun.R4, (ushort)769, (ushort)65535},
                        { 32,          3,     tformat.tindex,       "TУ1-TУ3 (индекс, функция 1)" , mfun.R1, (ushort)769, (ushort)65535},

                        { 768,         4,     tformat.tfloat1,      "I0, U0 (float1)" , mfun.R4, (ushort)769, (ushort)65535},
                        { 772,         10,    tformat.tfloat1,      "tп, Uп, tпрер, tпер, f (float1)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 864,         4,     tformat.tfloat2,      "I0, U0 (float2)" , mfun.R4, (ushort)769, (ushort)65535},
                        { 868,         10,    tformat.tfloat2,      "tп, Uп, tпрер, tпер, f (float2)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 960,         4,     tformat.tfloat3,      "I0, U0 (float3)" , mfun.R4, (ushort)769, (ushort)65535},
                        { 964,         10,    tformat.tfloat3,      "tп, Uп, tпрер, tпер, f (float3)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 1056,        3,     tformat.tinteger,     "I0 (уст.ед., кол.знаков, ед.изм.)" , mfun.R4, (ushort)769, (ushort)65535},
                        { 1059,        3,     tformat.tinteger,     "U0 (уст.ед., кол.знаков, ед.изм.)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 1062,        6,     tformat.tinteger,     "tп, Uп, tпрер, tпер, f (масшт.)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 1067,        1,     tformat.tinteger,     "Ошибка чередования фаз ABC" , mfun.R4, (ushort)769, (ushort)65535},

                        { 59,          2,     tformat.tfloat1,      "Энергия Wa, kW·h (float1)" , mfun.R4, (ushort)769, (ushort)65535},
                        { 61,          2,     tformat.tfloat1,      "Энергия Wp, kvar·h (float1)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 137,         2,     tformat.tfloat2,      "Энергия Wa, kW·h (float2)" , mfun.R4, (ushort)769, (ushort)65535},
                        { 139,         2,     tformat.tfloat2,      "Энергия Wp, kvar·h (float2)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 571,         2,     tformat.tfloat3,      "Энергия Wa, kW·h (float3)" , mfun.R4, (ushort)769, (ushort)65535},
                        { 573,         2,     tformat.tfloat3,      "Энергия Wp, kvar·h (float3)" , mfun.R4, (ushort)769, (ushort)65535},

                        { 202,         3,     tformat.tushort,      "Время (Часы, Минуты, Секунды)" , mfun.R4},
                        { 205,         3,     tformat.tushort,      "Дата (День, Месяц, Год)" , mfun.R4},

                        { 215,         6,     tformat.tfloat1,      "АЦП Ia Ib Ic" , mfun.R4},
                        { 221,         6,     tformat.tfloat1,      "АЦП Ua Ub Uc" , mfun.R4},
                        { 227,         6,     tformat.tfloat1,      "АЦП Uab Ubc Uca" , mfun.R4},

                        { 256,          10,    tformat.tstring,      "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings rows. None of them are variant-bound, so the
                    // variant only changes the base part of the list.
                    if (FullSpisok == true)
                    {
                        // Port 2 repeats port 1's rows sixteen registers higher, 2048 to 2064
                        // through 2057 to 2073, with the two-register period at 2053 pushing the
                        // display parameter to 2055. The network groups share one layout: NET1 at
                        // 3584, NET2 at 3584 + 32 = 3616 and WiFi at 3840. In each, IP, mask and
                        // gateway take two registers and the MAC takes three (48 bits) before the
                        // profile row. IEC 104 profile 2 sits 768 above profile 1, at 5120 versus
                        // 4352, and IEC 101 likewise, at 9216 versus 8448.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,     1,      tformat.tushort,    "RS485 Порт 1: Адрес", mfun.R4},
                            { 2049,     1,      tformat.tushort,    "RS485 Порт 1: Скорость", mfun.R4},
                            { 2050,     1,      tformat.tushort,    "RS485 Порт 1: Паритет", mfun.R4},
                            { 2051,     1,      tformat.tushort,    "RS485 Порт 1: Стоп-бит", mfun.R4},
                            { 2052,     1,      tformat.tushort,    "RS485 Порт 1: Цикл.передача", mfun.R4},     
                            { 2053,     2,      tformat.tfloat1,    "RS485 Порт 1: Период передачи,с", mfun.R4},
                            { 2055,     1,      tformat.tushort,    "RS485 Порт 1: Параметр для Табло", mfun.R4},
                            { 2056,     1,      tformat.tushort,    "RS485 Порт 1: Адрес Табло", mfun.R4},
                            { 2057,     1,      tformat.tushort,    "RS485 Порт 1: Профиль МЭК101", mfun.R4},

                            { 2064,     1,      tformat.tushort,    "RS485 Порт 2: Адрес", mfun.R4},
                            { 2065,     1,      tformat.tushort,    "RS485 Порт 2: Скорость", mfun.R4},
                            { 2066,     1,      tformat.tushort,    "RS485 Порт 2: Паритет", mfun.R4},
                            { 2067,     1,      tformat.tushort,    "RS485 Порт 2: Стоп-бит", mfun.R4},
                            { 2068,     1,      tformat.tushort,    "RS485 Порт 2: Цикл.передача", mfun.R4},
                            { 2069,     2,      tformat.tfloat1,    "RS485 Порт 2: Период передачи,с", mfun.R4},
                            { 2071,     1,      tformat.tushort,    "RS485 Порт 2: Параметр для Табло", mfun.R4},
                            { 2072,     1,      tformat.tushort,    "RS485 Порт 2: Адрес Табло", mfun.R4},
                            { 2073,     1,      tformat.tushort,    "RS485 Порт 2: Профиль МЭК101", mfun.R4},

                            { 2304,     6,      tformat.tfloat1,    "Калибровка Ia Ib Ic" , mfun.R4},
                            { 2310,     6,      tformat.tfloat1,    "Калибровка Ua Ub Uc" , mfun.R4}, 
                            { 2316,     6,      tformat.tfloat1,    "Калибровка Uab Ubc Uca" , mfun.R4}, 

                            { 2322,     6,      tformat.tfloat1,    "Калибровка смещения Ia Ib Ic" , mfun.R4},
                            { 2328,     6,      tformat.tfloat1,    "Калибровка смещения Ua Ub Uc" , mfun.R4},

                            //--Регистры аналоговых выходов:
                            { 2336,     1,      tformat.tushort,    "Режим работы ан.выходов" , mfun.R4},
                            { 2337,     1,      tformat.tushort,    "Ан.выход 1: Диапазон" , mfun.R4},
                            { 2338,     2,      tformat.tfloat1,    "Ан.выход 1: Калибровка 0%" , mfun.R4},
                            { 2340,     2,      tformat.tfloat1,    "Ан.выход 1: Калибровка 100%" , mfun.R4},
                            { 2342,     1,      tformat.tushort,    "Ан.выход 2: Диапазон" , mfun.R4},
                            { 2343,     2,      tformat.tfloat1,    "Ан.выход 2: Калибровка 0%" , mfun.R4},
                            { 2345,     2,      tformat.tfloat1,    "Ан.выход 2: Калибровка 100%" , mfun.R4},        
                            { 2347,     1,      tformat.tushort,    "Ан.выход 3: Диапазон" , mfun.R4},
                            { 2348,     2,      tformat.tfloat1,    "Ан.выход 3: Калибровка 0%" , mfun.R4},
                            { 2350,     2,      tformat.tfloat1,    "Ан.выход 3: Калибровка 100%" , mfun.R4},    
                            { 2352,     2,      tformat.tfloat1,    "Диапазон вх.сигнала для ан.выхода 1" , mfun.R4},
                            { 2354,     2,      tformat.tfloat1,    "Диапазон вх.сигнала для ан.выхода 2" , mfun.R4},
                            { 2356,     2,      tformat.tfloat1,    "Диапазон вх.сигнала для ан.выхода 3" , mfun.R4},

                            //--Регистры панели:
                            { 2560,     1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2561,     2,      tformat.tfloat1,    "Период обновления индикации, с" , mfun.R4},
                            { 2569,     1,      tformat.tushort,    "Ед.изм. токов (0-А, 1-кА)" , mfun.R4},
                            { 2570,     1,      tformat.tushort,    "Ед.изм. напряжений (0-В, 1-кВ)" , mfun.R4},
                            { 2571,     1,      tformat.tushort,    "Ед.изм. мощностей (0-ном, 1-кило, 2-мега)" , mfun.R4},
                            { 2572,     1,      tformat.tushort,    "Кол-во дес.знаков (ток)" , mfun.R4},
                            { 2573,     1,      tformat.tushort,    "Кол-во дес.знаков (напряжение)" , mfun.R4},
                            { 2574,     1,      tformat.tushort,    "Кол-во дес.знаков (мощность)" , mfun.R4},
                            { 2575,     1,      tformat.tushort,    "Яркость индикации" , mfun.R4},
                            { 2576,     1,      tformat.tushort,    "Схема подключения (0-3х провод., 1-4х провод.)" , mfun.R4},
                            { 2577,     1,      tformat.tushort,    "Пароль" , mfun.R4},
                            { 2578,     2,      tformat.tfloat1,    "Первичная обмотка (ток)" , mfun.R4},
                            { 2580,     2,      tformat.tfloat1,    "Первичная обмотка (напряжение)" , mfun.R4},
                            { 2582,     2,      tformat.tfloat1,    "Вторичная обмотка (ток)" , mfun.R4},
                            { 2584,     2,      tformat.tfloat1,    "Вторичная обмотка (напряжение)" , mfun.R4},
                            { 2586,     1,      tformat.tushort,    "Параметр для дис.выхода 1" , mfun.R4},
                            { 2587,     1,      tformat.tushort,    "Параметр для дис.выхода 2" , mfun.R4},
                            { 2588,     1,      tformat.tushort,    "Параметр для дис.выхода 3" , mfun.R4},
                            { 2589,     1,      tformat.tushort,    "Кол-во дискретных входов" , mfun.R4},
                            { 2590,     1,      tformat.tushort,    "Кол-во дискретных выходов" , mfun.R4},
                            { 2591,     1,      tformat.tushort,    "Кол-во аналоговых выходов" , mfun.R4},
                            { 2592,     1,      tformat.tushort,    "Кол-во портов RS-485" , mfun.R4},
                            { 2593,     1,      tformat.tushort,    "Кол-во портов Ethernet" , mfun.R4},
                            { 2594,     1,      tformat.tushort,    "Тип прибора" , mfun.R4},
                            { 2595,     1,      tformat.tushort,    "Кол-во строк индикации (LCD 0-нет,1-есть)" , mfun.R4},
                            { 2596,     2,      tformat.tfloat1,    "Зона нечувствительности, %" , mfun.R4},
                            { 2598,     1,      tformat.tushort,    "Параметр для ан.выхода 1" , mfun.R4},
                            { 2599,     1,      tformat.tushort,    "Параметр для ан.выхода 2" , mfun.R4},
                            { 2600,     1,      tformat.tushort,    "Параметр для ан.выхода 3" , mfun.R4},
                            { 2601,     1,      tformat.tushort,    "Кол-во портов Wi-Fi" , mfun.R4},
                            { 2602,     1,      tformat.tushort,    "Тест индикации при включении" , mfun.R4},
                            { 2603,     1,      tformat.tushort,    "Тест памяти при включении" , mfun.R4},

                            { 2816,     10,     tformat.tstring,    "Серийный номер", mfun.R4},

                            //--Часы:
                            { 3073,     3,      tformat.tushort,    "Установка(чч:мм:сс)", mfun.R4},
                            { 3076,     3,      tformat.tushort,    "Установка(ДД:ММ:ГГГГ)", mfun.R4},
                            { 3079,     1,      tformat.tinteger,   "Часовой пояс (в минутах)", mfun.R4},

                            //--Синхронизация времени:
                            { 3328,     1,      tformat.tushort,    "Источник синхронизации времени", mfun.R4},
                            { 3329,     2,      tformat.tbyte,      "IP сервера синхронизации", mfun.R4},
                            { 3331,     1,      tformat.tushort,    "Порт сервера синхронизации", mfun.R4},

                            //--Сеть NET1:                 
                            { 3584,     2,      tformat.tbyte,      "NET1: IP-адрес", mfun.R4},
                            { 3586,     2,      tformat.tbyte,      "NET1: Маска", mfun.R4},
                            { 3588,     2,      tformat.tbyte,      "NET1: Шлюз", mfun.R4},
                            { 3590,     1,      tformat.tushort,    "NET1: Порт МЭК104", mfun.R4},
                            { 3591,     1,      tformat.tushort,    "NET1: Порт ModbusTCP", mfun.R4},
                            { 3592,     1,      tformat.tushort,    "NET1: DHCP (0-выкл., 1-вкл.)", mfun.R4},
                            { 3593,     3,      tformat.tbyte,      "NET1: MAC-адрес", mfun.R4},
                            { 3596,     1,      tformat.tinteger,   "NET1: Профиль МЭК104", mfun.R4},

                            //--Сеть NET2:
                            { 3616,     2,      tformat.tbyte,      "NET2: IP-адрес", mfun.R4},
                            { 3618,     2,      tformat.tbyte,      "NET2: Маска", mfun.R4},
                            { 3620,     2,      tformat.tbyte,      "NET2: Шлюз", mfun.R4},
                            { 3622,     1,      tformat.tushort,    "NET2: Порт МЭК104", mfun.R4},
                            { 3623,     1,      tformat.tushort,    "NET2: Порт ModbusTCP", mfun.R4},
                            { 3624,     1,      tformat.tushort,    "NET2: DHCP (0-выкл., 1-вкл.)", mfun.R4},
                            { 3625,     3,      tformat.tbyte,      "NET2: MAC-адрес", mfun.R4},
                            { 3628,     1,      tformat.tinteger,   "NET2: Профиль МЭК104", mfun.R4},

                            //--Сеть WiFi:
                            { 3840,     2,      tformat.tbyte,      "WiFi: IP-адрес", mfun.R4},
                            { 3842,     2,      tformat.tbyte,      "WiFi: Маска", mfun.R4},
                            { 3844,     2,      tformat.tbyte,      "WiFi: Шлюз", mfun.R4},
                            { 3846,     1,      tformat.tushort,    "WiFi: Порт МЭК104", mfun.R4},
                            { 3847,     1,      tformat.tushort,    "WiFi: Порт ModbusTCP", mfun.R4},
                            { 3848,     1,      tformat.tushort,    "WiFi: DHCP (0-выкл., 1-вкл.)", mfun.R4},
                            { 3849,     3,      tformat.tbyte,      "WiFi: MAC-адрес (резерв)", mfun.R4},
                            { 3852,     1,      tformat.tinteger,   "WiFi: Профиль МЭК104", mfun.R4},

                            //--Дис.выходы:
                            { 4097,     1,      tformat.tushort,    "Дис.вых1: Режим" , mfun.R4},
                            { 4098,     2,      tformat.tfloat1,    "Дис.вых1: Уровень, %" , mfun.R4},
                            { 4100,     2,      tformat.tfloat1,    "Дис.вых1: Зона, %" , mfun.R4},
                            { 4102,     2,      tformat.tfloat1,    "Дис.вых1: Зона возврата, %" , mfun.R4},
                            { 4104,     1,      tformat.tushort,    "Дис.вых1: Флаг мигания" , mfun.R4},
                            { 4106,     1,      tformat.tushort,    "Дис.вых2: Режим" , mfun.R4},
                            { 4107,     2,      tformat.tfloat1,    "Дис.вых2: Уровень, %" , mfun.R4},
                            { 4109,     2,      tformat.tfloat1,    "Дис.вых2: Зона, %" , mfun.R4},
                            { 4111,     2,      tformat.tfloat1,    "Дис.вых2: Зона возврата, %" , mfun.R4},
                            { 4113,     1,      tformat.tushort,    "Дис.вых2: Флаг мигания" , mfun.R4},
                            { 4115,     1,      tformat.tushort,    "Дис.вых3: Режим" , mfun.R4},
                            { 4116,     2,      tformat.tfloat1,    "Дис.вых3: Уровень, %" , mfun.R4},
                            { 4118,     2,      tformat.tfloat1,    "Дис.вых3: Зона, %" , mfun.R4},
                            { 4120,     2,      tformat.tfloat1,    "Дис.вых3: Зона возврата, %" , mfun.R4},
                            { 4122,     1,      tformat.tushort,    "Дис.вых3: Флаг мигания" , mfun.R4},

                            //--МЭК104 (профиль 1):
                            { 4352,     1,      tformat.tushort,    "МЭК104 проф1: Адрес", mfun.R4},
                            { 4353,     1,      tformat.tushort,    "МЭК104 проф1: Длина причины передачи", mfun.R4},
                            { 4354,     1,      tformat.tushort,    "МЭК104 проф1: Длина адреса ASDU", mfun.R4},
                            { 4355,     1,      tformat.tushort,    "МЭК104 проф1: Длина адреса параметра", mfun.R4},
                            { 4356,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t0", mfun.R4},
                            { 4357,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t1", mfun.R4},
                            { 4358,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t2", mfun.R4},
                            { 4359,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t3", mfun.R4},
                            { 4360,     1,      tformat.tushort,    "МЭК104 проф1: Кадров k", mfun.R4},
                            { 4361,     1,      tformat.tushort,    "МЭК104 проф1: Кадров w", mfun.R4},
                            { 4368,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (1-50)", mfun.R4},
                            { 4418,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (51-100)", mfun.R4},
                            { 4468,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (101-150)", mfun.R4},
                            { 4518,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (151-200)", mfun.R4},
                            { 4568,     58,     tformat.tbyte,      "МЭК104 проф1: Массив (201-258)", mfun.R4},

                            //--МЭК104 (профиль 2):
                            { 5120,     1,      tformat.tushort,    "МЭК104 проф2: Адрес", mfun.R4},
                            { 5121,     1,      tformat.tushort,    "МЭК104 проф2: Длина причины передачи", mfun.R4},
                            { 5122,     1,      tformat.tushort,    "МЭК104 проф2: Длина адреса ASDU", mfun.R4},
                            { 5123,     1,      tformat.tushort,    "МЭК104 проф2: Длина адреса параметра", mfun.R4},
                            { 5124,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t0", mfun.R4},
                            { 5125,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t1", mfun.R4},
                            { 5126,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t2", mfun.R4},
                            { 5127,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t3", mfun.R4},
                            { 5128,     1,      tformat.tushort,    "МЭК104 проф2: Кадров k", mfun.R4},
                            { 5129,     1,      tformat.tushort,    "МЭК104 проф2: Кадров w", mfun.R4},
                            { 5136,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (1-50)", mfun.R4},
                            { 5186,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (51-100)", mfun.R4},
                            { 5236,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (101-150)", mfun.R4},
                            { 5286,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (151-200)", mfun.R4},
                            { 5336,     58,     tformat.tbyte,      "МЭК104 проф2: Массив (201-258)", mfun.R4},

                            //--МЭК101 (профиль 1):
                            { 8448,     1,      tformat.tushort,    "МЭК101 проф1: Адрес", mfun.R4},
                            { 8449,     1,      tformat.tushort,    "МЭК101 проф1: Длина причины передачи", mfun.R4},
                            { 8450,     1,      tformat.tushort,    "МЭК101 проф1: Длина адреса ASDU", mfun.R4},
                            { 8451,     1,      tformat.tushort,    "МЭК101 проф1: Длина адреса параметра", mfun.R4},
                            { 8464,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (1-50)", mfun.R4},
                            { 8514,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (51-100)", mfun.R4},
                            { 8564,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (101-150)", mfun.R4},
                            { 8614,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (151-200)", mfun.R4},
                            { 8664,     58,     tformat.tbyte,      "МЭК101 проф1: Массив (201-258)", mfun.R4},

                            //--МЭК101 (профиль 2):
                            { 9216,     1,      tformat.tushort,    "МЭК101 проф2: Адрес", mfun.R4},
                            { 9217,     1,      tformat.tushort,    "МЭК101 проф2: Длина причины передачи", mfun.R4},
                            { 9218,     1,      tformat.tushort,    "МЭК101 проф2: Длина адреса ASDU", mfun.R4},
                            { 9219,     1,      tformat.tushort,    "МЭК101 проф2: Длина адреса параметра", mfun.R4},
                            { 9232,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (1-50)", mfun.R4},
                            { 9282,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (51-100)", mfun.R4},
                            { 9332,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (101-150)", mfun.R4},
                            { 9382,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (151-200)", mfun.R4},
                            { 9432,     58,     tformat.tbyte,      "МЭК101 проф2: Массив (201-258)", mfun.R4},
                        });
                    }
                    // Besides the network and protocol groups, the block covers discrete outputs
                    // every nine registers from 4097, and each protocol profile has arrays of 50,
                    // 50, 50, 50 and 58 registers, 258 in all. The appended rows are the same
                    // whatever the variant.
                    break;
                // Three-phase power meter with the same base rows as the SW96E case, plus the TУ
                // bit field at 201 and its three-value R1 index row at 32. Unlike in E900EL, those
                // two rows carry no variant range here, so they are present for every variant
                // number.
                case ttype_pribor.E849EL:
                    RetVal.Clear();
                    // The graphic rows at 31, 39 and 47 read the totals from the power groups at
                    // 25, 33 and 41, each the fourth value at start + 6. The frequency rows at 57,
                    // 135 and 569 close the three float layouts, whose power groups start at 25,
                    // 103 and 537.
                    RetVal = new StrokaList()
                    {
                        //---Измерения 1 формат---  
                        { 31,            2,    tformat.tfloat1,      "P, Вт" , mfun.R4, true},           
                        { 39,            2,    tformat.tfloat1,      "Q, ВАр" , mfun.R4, true},            
                        { 47,            2,    tformat.tfloat1,      "S, ВА" , mfun.R4, true},             

                        { 25,            8,    tformat.tfloat1,      "Pa Pb Pc P, Вт (float1)" , mfun.R4},
                        { 33,            8,    tformat.tfloat1,      "Qa Qb Qc Q, ВАр (float1)" , mfun.R4},
                        { 41,            8,    tformat.tfloat1,      "Sa Sb Sc S, ВА (float1)" , mfun.R4},
                        { 57,            2,    tformat.tfloat1,      "F, Гц (float1)" , mfun.R4}, 


                       //---Измерения 2 формат---   
                        { 103,         8,     tformat.tfloat2,      "Pa Pb Pc P, Вт (float2)" , mfun.R4}, 
                        { 111,         8,     tformat.tfloat2,      "Qa Qb Qc Q, ВАр (float2)" , mfun.R4},
                        { 119,         8,     tformat.tfloat2,      "Sa Sb Sc S, ВА (float2)" , mfun.R4},
                        { 135,         2,     tformat.tfloat2,      "F, Гц (float2)" , mfun.R4}, 

                        //---Измерения 3 формат---     
                        { 537,         8,     tformat.tfloat3,      "Pa Pb Pc P, Вт (float3)" , mfun.R4},
                        { 545,         8,     tformat.tfloat3,      "Qa Qb Qc Q, ВАр (float3)" , mfun.R4},
                        { 553,         8,     tformat.tfloat3,      "Sa Sb Sc S, ВА (float3)" , mfun.R4},
                        { 569,         2,     tformat.tfloat3,      "F, Гц (float3)" , mfun.R4},

                        //---Измерения 4 формат---      
                        { 175,         4,     tformat.tshort,       "Pa Pb Pc P, уст.ед." , mfun.R4},            
                        { 179,         1,     tformat.tushort,      "Кол-во десят.знаков (активная)" , mfun.R4},
                        { 180,         1,     tformat.tushort,      "Ед.измерения (0-Вт, 1-кВт, 2-МВт)" , mfun.R4},
                        { 181,         4,     tformat.tshort,       "Qa Qb Qc Q, уст.ед." , mfun.R4},         
                        { 185,         1,     tformat.tushort,      "Кол-во десят.знаков (реактивная)" , mfun.R4},
                        { 186,         1,     tformat.tushort,      "Ед.измерения (0-ВАр, 1-кВАр, 2-МВАр)" , mfun.R4},
                        { 187,         4,     tformat.tushort,      "Sa Sb Sc S, уст.ед." , mfun.R4},        
                        { 191,         1,     tformat.tushort,      "Кол-во десят.знаков (полная)" , mfun.R4},
                        { 192,         1,     tformat.tushort,      "Ед.измерения (0-ВА, 1-кВА, 2-МВА)" , mfun.R4},

                        { 198,         1,     tformat.tushort,      "F, Гц" , mfun.R4},
                        { 199,         1,     tformat.tushort,      "Кол-во десят.знаков (частота)" , mfun.R4},
                        { 200,         1,     tformat.tbinary,      "TC1-TC8" , mfun.R4},
                        { 16,          8,     tformat.tindex,       "TC1-TC8 (индекс, функция 1)" , mfun.R1},

                        { 201,         1,     tformat.tbinary,      "TУ1-TУ3" , mfun.R4},
                        { 32,          3,     tformat.tindex,       "TУ1-TУ3 (индекс, функция 1)" , mfun.R1},

                        { 202,         3,     tformat.tushort,      "Время (Часы, Минуты, Секунды)" , mfun.R4},
                        { 205,         3,     tformat.tushort,      "Дата (День, Месяц, Год)" , mfun.R4},

                        { 215,         6,     tformat.tfloat1,      "АЦП Ia Ib Ic" , mfun.R4},
                        { 221,         6,     tformat.tfloat1,      "АЦП Ua Ub Uc" , mfun.R4},
                        { 227,         6,     tformat.tfloat1,      "АЦП Uab Ubc Uca" , mfun.R4},

                        { 256,          10,    tformat.tstring,      "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings block after the 36 base rows.
                    if (FullSpisok == true)
                    {
                        // This block uses the same addresses and captions as the E900EL settings
                        // block. Ports are sixteen apart from 2048, analog outputs take five
                        // registers each from 2337, and panel rows start at 2560. Clock rows start
                        // at 3073, time sync at 3328, and networks at 3584, 3616 and 3840.
                        // Discrete outputs are nine apart from 4097, and the IEC 104 and 101
                        // profiles are each 768 apart.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,     1,      tformat.tushort,    "RS485 Порт 1: Адрес", mfun.R4},
                            { 2049,     1,      tformat.tushort,    "RS485 Порт 1: Скорость", mfun.R4},
                            { 2050,     1,      tformat.tushort,    "RS485 Порт 1: Паритет", mfun.R4},
                            { 2051,     1,      tformat.tushort,    "RS485 Порт 1: Стоп-бит", mfun.R4},
                            { 2052,     1,      tformat.tushort,    "RS485 Порт 1: Цикл.передача", mfun.R4},     
                            { 2053,     2,      tformat.tfloat1,    "RS485 Порт 1: Период передачи,с", mfun.R4},
                            { 2055,     1,      tformat.tushort,    "RS485 Порт 1: Параметр для Табло", mfun.R4},
                            { 2056,     1,      tformat.tushort,    "RS485 Порт 1: Адрес Табло", mfun.R4},
                            { 2057,     1,      tformat.tushort,    "RS485 Порт 1: Профиль МЭК101", mfun.R4},

                            { 2064,     1,      tformat.tushort,    "RS485 Порт 2: Адрес", mfun.R4},
                            { 2065,     1,      tformat.tushort,    "RS485 Порт 2: Скорость", mfun.R4},
                            { 2066,     1,      tformat.tushort,    "RS485 Порт 2: Паритет", mfun.R4},
                            { 2067,     1,      tformat.tushort,    "RS485 Порт 2: Стоп-бит", mfun.R4},
                            { 2068,     1,      tformat.tushort,    "RS485 Порт 2: Цикл.передача", mfun.R4},
                            { 2069,     2,      tformat.tfloat1,    "RS485 Порт 2: Период передачи,с", mfun.R4},
                            { 2071,     1,      tformat.tushort,    "RS485 Порт 2: Параметр для Табло", mfun.R4},
                            { 2072,     1,      tformat.tushort,    "RS485 Порт 2: Адрес Табло", mfun.R4},
                            { 2073,     1,      tformat.tushort,    "RS485 Порт 2: Профиль МЭК101", mfun.R4},

                            { 2304,     6,      tformat.tfloat1,    "Калибровка Ia Ib Ic" , mfun.R4},
                            { 2310,     6,      tformat.tfloat1,    "Калибровка Ua Ub Uc" , mfun.R4}, 
                            { 2316,     6,      tformat.tfloat1,    "Калибровка Uab Ubc Uca" , mfun.R4}, 

                            { 2322,     6,      tformat.tfloat1,    "Калибровка смещения Ia Ib Ic" , mfun.R4},
                            { 2328,     6,      tformat.tfloat1,    "Калибровка смещения Ua Ub Uc" , mfun.R4},

                            //--Регистры аналоговых выходов:
                            { 2336,     1,      tformat.tushort,    "Режим работы ан.выходов" , mfun.R4},
                            { 2337,     1,      tformat.tushort,    "Ан.выход 1: Диапазон" , mfun.R4},
                            { 2338,     2,      tformat.tfloat1,    "Ан.выход 1: Калибровка 0%" , mfun.R4},
                            { 2340,     2,      tformat.tfloat1,    "Ан.выход 1: Калибровка 100%" , mfun.R4},
                            { 2342,     1,      tformat.tushort,    "Ан.выход 2: Диапазон" , mfun.R4},
                            { 2343,     2,      tformat.tfloat1,    "Ан.выход 2: Калибровка 0%" , mfun.R4},
                            { 2345,     2,      tformat.tfloat1,    "Ан.выход 2: Калибровка 100%" , mfun.R4},        
                            { 2347,     1,      tformat.tushort,    "Ан.выход 3: Диапазон" , mfun.R4},
                            { 2348,     2,      tformat.tfloat1,    "Ан.выход 3: Калибровка 0%" , mfun.R4},
                            { 2350,     2,      tformat.tfloat1,    "Ан.выход 3: Калибровка 100%" , mfun.R4},    
                            { 2352,     2,      tformat.tfloat1,    "Диапазон вх.сигнала для ан.выхода 1" , mfun.R4},
                            { 2354,     2,      tformat.tfloat1,    "Диапазон вх.сигнала для ан.выхода 2" , mfun.R4},
                            { 2356,     2,      tformat.tfloat1,    "Диапазон вх.сигнала для ан.выхода 3" , mfun.R4},

                            //--Регистры панели:
                            { 2560,     1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2561,     2,      tformat.tfloat1,    "Период обновления индикации, с" , mfun.R4},
                            { 2569,     1,      tformat.tushort,    "Ед.изм. токов (0-А, 1-кА)" , mfun.R4},
                            { 2570,     1,      tformat.tushort,    "Ед.изм. напряжений (0-В, 1-кВ)" , mfun.R4},
                            { 2571,     1,      tformat.tushort,    "Ед.изм. мощностей (0-ном, 1-кило, 2-мега)" , mfun.R4},
                            { 2572,     1,      tformat.tushort,    "Кол-во дес.знаков (ток)" , mfun.R4},
                            { 2573,     1,      tformat.tushort,    "Кол-во дес.знаков (напряжение)" , mfun.R4},
                            { 2574,     1,      tformat.tushort,    "Кол-во дес.знаков (мощность)" , mfun.R4},
                            { 2575,     1,      tformat.tushort,    "Яркость индикации" , mfun.R4},
                            { 2576,     1,      tformat.tushort,    "Схема подключения (0-3х провод., 1-4х провод.)" , mfun.R4},
                            { 2577,     1,      tformat.tushort,    "Пароль" , mfun.R4},
                            { 2578,     2,      tformat.tfloat1,    "Первичная обмотка (ток)" , mfun.R4},
                            { 2580,     2,      tformat.tfloat1,    "Первичная обмотка (напряжение)" , mfun.R4},
                            { 2582,     2,      tformat.tfloat1,    "Вторичная обмотка (ток)" , mfun.R4},
                            { 2584,     2,      tformat.tfloat1,    "Вторичная обмотка (напряжение)" , mfun.R4},
                            { 2586,     1,      tformat.tushort,    "Параметр для дис.выхода 1" , mfun.R4},
                            { 2587,     1,      tformat.tushort,    "Параметр для дис.выхода 2" , mfun.R4},
                            { 2588,     1,      tformat.tushort,    "Параметр для дис.выхода 3" , mfun.R4},
                            { 2589,     1,      tformat.tushort,    "Кол-во дискретных входов" , mfun.R4},
                            { 2590,     1,      tformat.tushort,    "Кол-во дискретных выходов" , mfun.R4},
                            { 2591,     1,      tformat.tushort,    "Кол-во аналоговых выходов" , mfun.R4},
                            { 2592,     1,      tformat.tushort,    "Кол-во портов RS-485" , mfun.R4},
                            { 2593,     1,      tformat.tushort,    "Кол-во портов Ethernet" , mfun.R4},
                            { 2594,     1,      tformat.tushort,    "Тип прибора" , mfun.R4},
                            { 2595,     1,      tformat.tushort,    "Кол-во строк индикации (LCD 0-нет,1-есть)" , mfun.R4},
                            { 2596,     2,      tformat.tfloat1,    "Зона нечувствительности, %" , mfun.R4},
                            { 2598,     1,      tformat.tushort,    "Параметр для ан.выхода 1" , mfun.R4},
                            { 2599,     1,      tformat.tushort,    "Параметр для ан.выхода 2" , mfun.R4},
                            { 2600,     1,      tformat.tushort,    "Параметр для ан.выхода 3" , mfun.R4},
                            { 2601,     1,      tformat.tushort,    "Кол-во портов Wi-Fi" , mfun.R4},
                            { 2602,     1,      tformat.tushort,    "Тест индикации при включении" , mfun.R4},
                            { 2603,     1,      tformat.tushort,    "Тест памяти при включении" , mfun.R4},

                            { 2816,     10,     tformat.tstring,    "Серийный номер", mfun.R4},

                            //--Часы:
                            { 3073,     3,      tformat.tushort,    "Установка(чч:мм:сс)", mfun.R4},
                            { 3076,     3,      tformat.tushort,    "Установка(ДД:ММ:ГГГГ)", mfun.R4},
                            { 3079,     1,      tformat.tinteger,   "Часовой пояс (в минутах)", mfun.R4},

                            //--Синхронизация времени:
                            { 3328,     1,      tformat.tushort,    "Источник синхронизации времени", mfun.R4},
                            { 3329,     2,      tformat.tbyte,      "IP сервера синхронизации", mfun.R4},
                            { 3331,     1,      tformat.tushort,    "Порт сервера синхронизации", mfun.R4},

                            //--Сеть NET1:                 
                            { 3584,     2,      tformat.tbyte,      "NET1: IP-адрес", mfun.R4},
                            { 3586,     2,      tformat.tbyte,      "NET1: Маска", mfun.R4},
                            { 3588,     2,      tformat.tbyte,      "NET1: Шлюз", mfun.R4},
                            { 3590,     1,      tformat.tushort,    "NET1: Порт МЭК104", mfun.R4},
                            { 3591,     1,      tformat.tushort,    "NET1: Порт ModbusTCP", mfun.R4},
                            { 3592,     1,      tformat.tushort,    "NET1: DHCP (0-выкл., 1-вкл.)", mfun.R4},
                            { 3593,     3,      tformat.tbyte,      "NET1: MAC-адрес", mfun.R4},
                            { 3596,     1,      tformat.tinteger,   "NET1: Профиль МЭК104", mfun.R4},

                            //--Сеть NET2:
                            { 3616,     2,      tformat.tbyte,      "NET2: IP-адрес", mfun.R4},
                            { 3618,     2,      tformat.tbyte,      "NET2: Маска", mfun.R4},
                            { 3620,     2,      tformat.tbyte,      "NET2: Шлюз", mfun.R4},
                            { 3622,     1,      tformat.tushort,    "NET2: Порт МЭК104", mfun.R4},
                            { 3623,     1,      tformat.tushort,    "NET2: Порт ModbusTCP", mfun.R4},
                            { 3624,     1,      tformat.tushort,    "NET2: DHCP (0-выкл., 1-вкл.)", mfun.R4},
                            { 3625,     3,      tformat.tbyte,      "NET2: MAC-адрес", mfun.R4},
                            { 3628,     1,      tformat.tinteger,   "NET2: Профиль МЭК104", mfun.R4},

                            //--Сеть WiFi:
                            { 3840,     2,      tformat.tbyte,      "WiFi: IP-адрес", mfun.R4},
                            { 3842,     2,      tformat.tbyte,      "WiFi: Маска", mfun.R4},
                            { 3844,     2,      tformat.tbyte,      "WiFi: Шлюз", mfun.R4},
                            { 3846,     1,      tformat.tushort,    "WiFi: Порт МЭК104", mfun.R4},
                            { 3847,     1,      tformat.tushort,    "WiFi: Порт ModbusTCP", mfun.R4},
                            { 3848,     1,      tformat.tushort,    "WiFi: DHCP (0-выкл., 1-вкл.)", mfun.R4},
                            { 3849,     3,      tformat.tbyte,      "WiFi: MAC-адрес (резерв)", mfun.R4},
                            { 3852,     1,      tformat.tinteger,   "WiFi: Профиль МЭК104", mfun.R4},

                            //--Дис.выходы:
                            { 4097,     1,      tformat.tushort,    "Дис.вых1: Режим" , mfun.R4},
                            { 4098,     2,      tformat.tfloat1,    "Дис.вых1: Уровень, %" , mfun.R4},
                            { 4100,     2,      tformat.tfloat1,    "Дис.вых1: Зона, %" , mfun.R4},
                            { 4102,     2,      tformat.tfloat1,    "Дис.вых1: Зона возврата, %" , mfun.R4},
                            { 4104,     1,      tformat.tushort,    "Дис.вых1: Флаг мигания" , mfun.R4},
                            { 4106,     1,      tformat.tushort,    "Дис.вых2: Режим" , mfun.R4},
                            { 4107,     2,      tformat.tfloat1,    "Дис.вых2: Уровень, %" , mfun.R4},
                            { 4109,     2,      tformat.tfloat1,    "Дис.вых2: Зона, %" , mfun.R4},
                            { 4111,     2,      tformat.tfloat1,    "Дис.вых2: Зона возврата, %" , mfun.R4},
                            { 4113,     1,      tformat.tushort,    "Дис.вых2: Флаг мигания" , mfun.R4},
                            { 4115,     1,      tformat.tushort,    "Дис.вых3: Режим" , mfun.R4},
                            { 4116,     2,      tformat.tfloat1,    "Дис.вых3: Уровень, %" , mfun.R4},
                            { 4118,     2,      tformat.tfloat1,    "Дис.вых3: Зона, %" , mfun.R4},
                            { 4120,     2,      tformat.tfloat1,    "Дис.вых3: Зона возврата, %" , mfun.R4},
                            { 4122,     1,      tformat.tushort,    "Дис.вых3: Флаг мигания" , mfun.R4},

                            //--МЭК104 (профиль 1):
                            { 4352,     1,      tformat.tushort,    "МЭК104 проф1: Адрес", mfun.R4},
                            { 4353,     1,      tformat.tushort,    "МЭК104 проф1: Длина причины передачи", mfun.R4},
                            { 4354,     1,      tformat.tushort,    "МЭК104 проф1: Длина адреса ASDU", mfun.R4},
                            { 4355,     1,      tformat.tushort,    "МЭК104 проф1: Длина адреса параметра", mfun.R4},
                            { 4356,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t0", mfun.R4},
                            { 4357,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t1", mfun.R4},
                            { 4358,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t2", mfun.R4},
                            { 4359,     1,      tformat.tushort,    "МЭК104 проф1: Таймаут, t3", mfun.R4},
                            { 4360,     1,      tformat.tushort,    "МЭК104 проф1: Кадров k", mfun.R4},
                            { 4361,     1,      tformat.tushort,    "МЭК104 проф1: Кадров w", mfun.R4},
                            { 4368,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (1-50)", mfun.R4},
                            { 4418,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (51-100)", mfun.R4},
                            { 4468,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (101-150)", mfun.R4},
                            { 4518,     50,     tformat.tbyte,      "МЭК104 проф1: Массив (151-200)", mfun.R4},
                            { 4568,     58,     tformat.tbyte,      "МЭК104 проф1: Массив (201-258)", mfun.R4},

                            //--МЭК104 (профиль 2):
                            { 5120,     1,      tformat.tushort,    "МЭК104 проф2: Адрес", mfun.R4},
                            { 5121,     1,      tformat.tushort,    "МЭК104 проф2: Длина причины передачи", mfun.R4},
                            { 5122,     1,      tformat.tushort,    "МЭК104 проф2: Длина адреса ASDU", mfun.R4},
                            { 5123,     1,      tformat.tushort,    "МЭК104 проф2: Длина адреса параметра", mfun.R4},
                            { 5124,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t0", mfun.R4},
                            { 5125,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t1", mfun.R4},
                            { 5126,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t2", mfun.R4},
                            { 5127,     1,      tformat.tushort,    "МЭК104 проф2: Таймаут, t3", mfun.R4},
                            { 5128,     1,      tformat.tushort,    "МЭК104 проф2: Кадров k", mfun.R4},
                            { 5129,     1,      tformat.tushort,    "МЭК104 проф2: Кадров w", mfun.R4},
                            { 5136,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (1-50)", mfun.R4},
                            { 5186,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (51-100)", mfun.R4},
                            { 5236,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (101-150)", mfun.R4},
                            { 5286,     50,     tformat.tbyte,      "МЭК104 проф2: Массив (151-200)", mfun.R4},
                            { 5336,     58,     tformat.tbyte,      "МЭК104 проф2: Массив (201-258)", mfun.R4},

                            //--МЭК101 (профиль 1):
                            { 8448,     1,      tformat.tushort,    "МЭК101 проф1: Адрес", mfun.R4},
                            { 8449,     1,      tformat.tushort,    "МЭК101 проф1: Длина причины передачи", mfun.R4},
                            { 8450,     1,      tformat.tushort,    "МЭК101 проф1: Длина адреса ASDU", mfun.R4},
                            { 8451,     1,      tformat.tushort,    "МЭК101 проф1: Длина адреса параметра", mfun.R4},
                            { 8464,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (1-50)", mfun.R4},
                            { 8514,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (51-100)", mfun.R4},
                            { 8564,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (101-150)", mfun.R4},
                            { 8614,     50,     tformat.tbyte,      "МЭК101 проф1: Массив (151-200)", mfun.R4},
                            { 8664,     58,     tformat.tbyte,      "МЭК101 проф1: Массив (201-258)", mfun.R4},

                            //--МЭК101 (профиль 2):
                            { 9216,     1,      tformat.tushort,    "МЭК101 проф2: Адрес", mfun.R4},
                            { 9217,     1,      tformat.tushort,    "МЭК101 проф2: Длина причины передачи", mfun.R4},
                            { 9218,     1,      tformat.tushort,    "МЭК101 проф2: Длина адреса ASDU", mfun.R4},
                            { 9219,     1,      tformat.tushort,    "МЭК101 проф2: Длина адреса параметра", mfun.R4},
                            { 9232,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (1-50)", mfun.R4},
                            { 9282,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (51-100)", mfun.R4},
                            { 9332,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (101-150)", mfun.R4},
                            { 9382,     50,     tformat.tbyte,      "МЭК101 проф2: Массив (151-200)", mfun.R4},
                            { 9432,     58,     tformat.tbyte,      "МЭК101 проф2: Массив (201-258)", mfun.R4},
                        });
                    }
                    // RetVal returns the 36 base rows, plus the settings rows when FullSpisok is
                    // set.
                    break;
                // Three-channel device. Each float layout lists the three channel values, the
                // three channel frequencies and the three pair values (1-2, 2-3, 1-3), two
                // registers each, followed by a one-register TУ bit field. In the first layout
                // that field lands at 1 + 9 × 2 = 19. Only the three channel values of the first
                // layout carry the graphic flag.
                case ttype_pribor.E3854EL:
                    RetVal.Clear();
                    // Float layouts start 48 apart, at 1, 49 and 97, so their TУ fields sit at 19,
                    // 67 and 115. The integer layout from 144 gives each channel three registers
                    // (144, 147, 150), then one-register frequencies at 153 to 155, pair groups at
                    // 156, 159 and 162, and TУ at 162 + 3 = 165. The nominal layout from 177
                    // follows the float pattern, with TУ at 177 + 18 = 195.
                    RetVal = new StrokaList()
                    {
                        //---Измерения 1 формат---  
                        { 1,            2,  tformat.tfloat1,    "Значение канала 1 (float1)", mfun.R4, true},           
                        { 3,            2,  tformat.tfloat1,    "Значение канала 2 (float1)", mfun.R4, true},            
                        { 5,            2,  tformat.tfloat1,    "Значение канала 3 (float1)", mfun.R4, true},             

                        { 7,            2,  tformat.tfloat1,    "Частота канала 1, Гц (float1)", mfun.R4},
                        { 9,            2,  tformat.tfloat1,    "Частота канала 2, Гц (float1)", mfun.R4},
                        { 11,           2,  tformat.tfloat1,    "Частота канала 3, Гц (float1)", mfun.R4},

                        { 13,           2,  tformat.tfloat1,    "Значение канала 1-2 (float1)", mfun.R4},
                        { 15,           2,  tformat.tfloat1,    "Значение канала 2-3 (float1)", mfun.R4},
                        { 17,           2,  tformat.tfloat1,    "Значение канала 1-3 (float1)", mfun.R4}, 

                        { 19,           1,  tformat.tbinary,    "TУ1-TУ3", mfun.R4},


                       //---Измерения 2 формат---   
                        { 49,         2,   tformat.tfloat2,      "Значение канала 1 (float2)", mfun.R4}, 
                        { 51,         2,   tformat.tfloat2,      "Значение канала 2 (float2)", mfun.R4},
                        { 53,         2,   tformat.tfloat2,      "Значение канала 3 (float2)", mfun.R4},

                        { 55,         2,   tformat.tfloat2,      "Частота канала 1, Гц (float2)", mfun.R4},
                        { 57,         2,   tformat.tfloat2,      "Частота канала 2, Гц (float2)", mfun.R4},
                        { 59,         2,   tformat.tfloat2,      "Частота канала 3, Гц (float2)", mfun.R4},

                        { 61,         2,   tformat.tfloat2,      "Значение канала 1-2 (float2)", mfun.R4},
                        { 63,         2,   tformat.tfloat2,      "Значение канала 2-3 (float2)", mfun.R4},
                        { 65,         2,   tformat.tfloat2,      "Значение канала 1-3 (float2)", mfun.R4},

                        { 67,         1,   tformat.tbinary,      "TУ1-TУ3", mfun.R4},


                        //---Измерения 3 формат--- 
                        { 97,           2,  tformat.tfloat3,      "Значение канала 1 (float3)", mfun.R4}, 
                        { 99,           2,  tformat.tfloat3,      "Значение канала 2 (float3)", mfun.R4},
                        { 101,          2,  tformat.tfloat3,      "Значение канала 3 (float3)", mfun.R4},

                        { 103,          2,  tformat.tfloat3,      "Частота канала 1, Гц (float3)", mfun.R4},
                        { 105,          2,  tformat.tfloat3,      "Частота канала 2, Гц (float3)", mfun.R4},
                        { 107,          2,  tformat.tfloat3,      "Частота канала 3, Гц (float3)", mfun.R4},

                        { 109,          2,  tformat.tfloat3,      "Значение канала 1-2 (float3)", mfun.R4},
                        { 111,          2,  tformat.tfloat3,      "Значение канала 2-3 (float3)", mfun.R4},
                        { 113,          2,  tformat.tfloat3,      "Значение канала 1-3 (float3)", mfun.R4},

                        { 115,          1,  tformat.tbinary,      "TУ1-TУ3", mfun.R4},
      

                        //---Измерения 4 формат---   
                        { 144,          3,  tformat.tinteger,     "Канал 1 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 147,          3,  tformat.tinteger,     "Канал 2 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 150,          3,  tformat.tinteger,     "Канал 3 (цифры, дес.знаков, ед.изм.)" , mfun.R4},

                        { 153,          1,  tformat.tinteger,     "Частота 1 (делить на 100)" , mfun.R4},
                        { 154,          1,  tformat.tinteger,     "Частота 2 (делить на 100)" , mfun.R4},
                        { 155,          1,  tformat.tinteger,     "Частота 3 (делить на 100)" , mfun.R4},

                        { 156,          3,  tformat.tinteger,     "Канал 1-2 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 159,          3,  tformat.tinteger,     "Канал 2-3 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 162,          3,  tformat.tinteger,     "Канал 1-3 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 165,          1,  tformat.tbinary,      "TУ1-TУ3", mfun.R4},
                       

                        //---Измерения 5 формат---     
                        { 177,          2,  tformat.tfloat1,      "Значение канала 1 (номинал)", mfun.R4}, 
                        { 179,          2,  tformat.tfloat1,      "Значение канала 2 (номинал)", mfun.R4},
                        { 181,          2,  tformat.tfloat1,      "Значение канала 3 (номинал)", mfun.R4},

                        { 183,          2,  tformat.tfloat1,      "Частота канала 1 (номинал)", mfun.R4},
                        { 185,          2,  tformat.tfloat1,      "Частота канала 2 (номинал)", mfun.R4},
                        { 187,          2,  tformat.tfloat1,      "Частота канала 3 (номинал)", mfun.R4},

                        { 189,          2,  tformat.tfloat1,      "Значение канала 1-2 (номинал)", mfun.R4},
                        { 191,          2,  tformat.tfloat1,      "Значение канала 2-3 (номинал)", mfun.R4},
                        { 193,          2,  tformat.tfloat1,      "Значение канала 1-3 (номинал)", mfun.R4},

                        { 195,          1,  tformat.tbinary,      "TУ1-TУ3", mfun.R4},
                      

                        //---Измерения 6 формат---      
                        { 215,          6,  tformat.tfloat1,      "АЦП 100% канала 1, 2, 3" , mfun.R4},
                        { 221,          6,  tformat.tfloat1,      "АЦП 100% канала 1-2, 2-3, 1-3" , mfun.R4},
                    
                        { 256,          10,    tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // When FullSpisok is set, the settings rows follow the base rows.
                    if (FullSpisok == true)
                    {
                        // Port 2 sits sixteen above port 1, at 2064 versus 2048. Analog-output
                        // ranges step by three: 2337, 2340, 2343. Channel settings come in groups
                        // sixteen apart (2576, 2592, 2608), each using eleven registers: parameter
                        // 1, primary 2, secondary 2, unit 1, decimal point 1, then upper and lower
                        // bounds 2 each, so 2576 + 11 = 2587. Discrete outputs step by nine from
                        // 4097, with four rows each.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,     1,      tformat.tushort,    "Порт 1 (адрес)", mfun.R4},
                            { 2049,     1,      tformat.tushort,    "Порт 1 (скорость)", mfun.R4},
                            { 2050,     1,      tformat.tushort,    "Порт 1 (паритет)", mfun.R4},
                            { 2051,     1,      tformat.tushort,    "Порт 1 (стоп-бит)", mfun.R4},
                            { 2052,     1,      tformat.tushort,    "Порт 1 (режим: 0-норм, 1-табло)", mfun.R4},
                            { 2053,     2,      tformat.tfloat1,    "Порт 1 (период передачи)", mfun.R4},
                            { 2055,     1,      tformat.tushort,    "Порт 1 (параметр на табло)", mfun.R4},
                            { 2056,     1,      tformat.tushort,    "Порт 1 (адрес табло)", mfun.R4},

                            { 2064,     1,      tformat.tushort,    "Порт 2 (адрес)", mfun.R4},
                            { 2065,     1,      tformat.tushort,    "Порт 2 (скорость)", mfun.R4},
                            { 2066,     1,      tformat.tushort,    "Порт 2 (паритет)", mfun.R4},
                            { 2067,     1,      tformat.tushort,    "Порт 2 (стоп-бит)", mfun.R4},
                            { 2068,     1,      tformat.tushort,    "Порт 2 (режим: 0-норм, 1-табло)", mfun.R4},
                            { 2069,     2,      tformat.tfloat1,    "Порт 2 (период передачи)", mfun.R4},
                            { 2071,     1,      tformat.tushort,    "Порт 2 (параметр на табло)", mfun.R4},
                            { 2072,     1,      tformat.tushort,    "Порт 2 (адрес табло)", mfun.R4},

                            //--Калибровочные регистры:
                            { 2304,     6,      tformat.tfloat1,    "Калибровка АЦП 100% канала 1, 2, 3" , mfun.R4},
                            { 2310,     6,      tformat.tfloat1,    "Калибровка АЦП 100% канала 1-2, 2-3, 1-3" , mfun.R4},
               
                            ////Регистры аналоговых выходов:                            
                            { 2337,     1,      tformat.tushort,    "AO1 (диапазон)", mfun.R4},
                            { 2340,     1,      tformat.tushort,    "AO2 (диапазон)", mfun.R4},
                            { 2343,     1,      tformat.tushort,    "AO3 (диапазон)", mfun.R4},

                            //--Регистры конфигурации:
                            { 2560,     1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2561,     1,      tformat.tushort,    "Схема подключения (0,1,2-1фазн, 3-3фазн)" , mfun.R4},
                            { 2562,     2,      tformat.tfloat1,    "Зона нечувствительности, %" , mfun.R4},
                            { 2564,     1,      tformat.tushort,    "Кол-во дискретных выходов" , mfun.R4},
                            { 2565,     1,      tformat.tushort,    "Кол-во аналоговых выходов" , mfun.R4},
                            { 2566,     1,      tformat.tushort,    "Кол-во портов RS-485" , mfun.R4},
                            { 2567,     1,      tformat.tushort,    "Параметр для DO1" , mfun.R4},
                            { 2568,     1,      tformat.tushort,    "Параметр для DO2" , mfun.R4},
                            { 2569,     1,      tformat.tushort,    "Параметр для DO3" , mfun.R4},
                            { 2570,     1,      tformat.tushort,    "Параметр для AO1" , mfun.R4},
                            { 2571,     1,      tformat.tushort,    "Параметр для AO2" , mfun.R4},
                            { 2572,     1,      tformat.tushort,    "Параметр для AO3" , mfun.R4},
                            { 2576,     1,      tformat.tushort,    "Канал 1 (параметр)" , mfun.R4},
                            { 2577,     2,      tformat.tfloat1,    "Канал 1 (первичная обмотка)" , mfun.R4},
                            { 2579,     2,      tformat.tfloat1,    "Канал 1 (вторичная обмотка)" , mfun.R4},
                            { 2581,     1,      tformat.tushort,    "Канал 1 (единица измерения)" , mfun.R4},
                            { 2582,     1,      tformat.tushort,    "Канал 1 (позиция запятой)" , mfun.R4},
                            { 2583,     2,      tformat.tfloat1,    "Канал 1 (верхняя граница вторичной обмотки)" , mfun.R4},
                            { 2585,     2,      tformat.tfloat1,    "Канал 1 (нижняя граница вторичной обмотки)" , mfun.R4},
                            { 2592,     1,      tformat.tushort,    "Канал 2 (параметр)" , mfun.R4},
                            { 2593,     2,      tformat.tfloat1,    "Канал 2 (первичная обмотка)" , mfun.R4},
                            { 2595,     2,      tformat.tfloat1,    "Канал 2 (вторичная обмотка)" , mfun.R4},
                            { 2597,     1,      tformat.tushort,    "Канал 2 (единица измерения)" , mfun.R4},
                            { 2598,     1,      tformat.tushort,    "Канал 2 (позиция запятой)" , mfun.R4},
                            { 2599,     2,      tformat.tfloat1,    "Канал 2 (верхняя граница вторичной обмотки)" , mfun.R4},
                            { 2601,     2,      tformat.tfloat1,    "Канал 2 (нижняя граница вторичной обмотки)" , mfun.R4},
                            { 2608,     1,      tformat.tushort,    "Канал 3 (параметр)" , mfun.R4},
                            { 2609,     2,      tformat.tfloat1,    "Канал 3 (первичная обмотка)" , mfun.R4},
                            { 2611,     2,      tformat.tfloat1,    "Канал 3 (вторичная обмотка)" , mfun.R4},
                            { 2613,     1,      tformat.tushort,    "Канал 3 (единица измерения)" , mfun.R4},
                            { 2614,     1,      tformat.tushort,    "Канал 3 (позиция запятой)" , mfun.R4},
                            { 2615,     2,      tformat.tfloat1,    "Канал 3 (верхняя граница вторичной обмотки)" , mfun.R4},
                            { 2617,     2,      tformat.tfloat1,    "Канал 3 (нижняя граница вторичной обмотки)" , mfun.R4},

                            //--Регистры дискретных выходов:
                            { 4097,     1,      tformat.tushort,    "DO1 (режим)" , mfun.R4},
                            { 4098,     2,      tformat.tfloat1,    "DO1 (уровень), %" , mfun.R4},
                            { 4100,     2,      tformat.tfloat1,    "DO1 (зона), %" , mfun.R4},
                            { 4102,     2,      tformat.tfloat1,    "DO1 (зона возврата), %" , mfun.R4},

                            { 4106,     1,      tformat.tushort,    "DO2 (режим)" , mfun.R4},
                            { 4107,     2,      tformat.tfloat1,    "DO2 (уровень), %" , mfun.R4},
                            { 4109,     2,      tformat.tfloat1,    "DO2 (зона), %" , mfun.R4},
                            { 4111,     2,      tformat.tfloat1,    "DO2 (зона возврата), %" , mfun.R4},

                            { 4115,     1,      tformat.tushort,    "DO3 (режим)" , mfun.R4},
                            { 4116,     2,      tformat.tfloat1,    "DO3 (уровень), %" , mfun.R4},
                            { 4118,     2,      tformat.tfloat1,    "DO3 (зона), %" , mfun.R4},
                            { 4120,     2,      tformat.tfloat1,    "DO3 (зона возврата), %" , mfun.R4},

                            { 2816,     10,     tformat.tstring,    "Серийный номер", mfun.R4},
                        });
                    }
                    // Returns the three-channel rows. Here the serial number row is the last of
                    // the settings rows, after the discrete outputs.
                    break;
                // Three-phase meter with the same two float layouts as SHM96 and the same integer
                // section from 157 (value group, decimal count and unit). The graphic rows read
                // six registers, three phase values, from 1, 9, 25 and 33.
                case ttype_pribor.SHM96AO:
                    RetVal.Clear();
                    // The TC bits at 200 pair with an R1 index row at 16 that reads eight values
                    // where SHM96 reads four. The ADC rows stop at 227, with no offset rows at 233
                    // and 239.
                    RetVal = new StrokaList()
                    {        //---Измерения 1 формат---
                        { 1,            6,    tformat.tfloat1,      "Ia Ib Ic, А" , mfun.R4, true},           
                        { 9,            6,    tformat.tfloat1,      "Ua Ub Uc, В" , mfun.R4, true},          
                        { 25,           6,    tformat.tfloat1,      "Pa Pb Pc, Вт" , mfun.R4, true},          
                        { 33,           6,    tformat.tfloat1,      "Qa Qb Qc, ВАр" , mfun.R4, true},                  

                        { 1,            8,    tformat.tfloat1,      "Ia Ib Ic I, А (float1)" , mfun.R4},             
                        { 9,            8,    tformat.tfloat1,      "Ua Ub Uc U, В (float1)" , mfun.R4}, 
                        { 17,           8,    tformat.tfloat1,      "Uab Ubc Uca Uл, В (float1)" , mfun.R4}, 
                        { 25,           8,    tformat.tfloat1,      "Pa Pb Pc P, Вт (float1)" , mfun.R4},
                        { 33,           8,    tformat.tfloat1,      "Qa Qb Qc Q, ВАр (float1)" , mfun.R4},
                        { 41,           8,    tformat.tfloat1,      "Sa Sb Sc S, ВА (float1)" , mfun.R4},
                        { 49,           8,    tformat.tfloat1,      "cosA cosB cosC cos (float1)" , mfun.R4},
                        { 57,           2,    tformat.tfloat1,      "F, Гц (float1)" , mfun.R4},         

                       //---Измерения 2 формат---  
                        { 79,           8,    tformat.tfloat2,      "Ia Ib Ic I, А (float2)" , mfun.R4},    
                        { 87,           8,    tformat.tfloat2,      "Ua Ub Uc U, В (float2)" , mfun.R4}, 
                        { 95,           8,    tformat.tfloat2,      "Uab Ubc Uca Uл, В (float2)" , mfun.R4}, 
                        { 103,          8,    tformat.tfloat2,      "Pa Pb Pc P, Вт (float2)" , mfun.R4},
                        { 111,          8,    tformat.tfloat2,      "Qa Qb Qc Q, ВАр (float2)" , mfun.R4},
                        { 119,          8,    tformat.tfloat2,      "Sa Sb Sc S, ВА (float2)" , mfun.R4},
                        { 127,          8,    tformat.tfloat2,      "cosA cosB cosC cos (float2)" , mfun.R4},
                        { 135,          2,    tformat.tfloat2,      "F, Гц (float2)" , mfun.R4}, 

                        //---Измерения 4 формат---      
                        { 157,          4,    tformat.tushort,      "Ia Ib Ic I, уст.ед." , mfun.R4},            
                        { 161,          1,    tformat.tushort,      "Кол-во десят.знаков (ток)" , mfun.R4},    
                        { 162,          1,    tformat.tushort,      "Ед.измерения (0-А, 1-кА)" , mfun.R4},     
                        { 163,          4,    tformat.tushort,      "Ua Ub Uc U, уст.ед." , mfun.R4}, 
                        { 167,          1,    tformat.tushort,      "Кол-во десят.знаков (напряжение)" , mfun.R4},
                        { 168,          1,    tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},   
                        { 169,          4,    tformat.tushort,      "Uab Ubc Uca Uл, уст.ед." , mfun.R4}, 
                        { 173,          1,    tformat.tushort,      "Кол-во десят.знаков (лин.напр.)" , mfun.R4},
                        { 174,          1,    tformat.tushort,      "Ед.измерения (0-В, 1-кВ)" , mfun.R4},  
                        { 175,          4,    tformat.tshort,       "Pa Pb Pc P, уст.ед." , mfun.R4},            
                        { 179,          1,    tformat.tushort,      "Кол-во десят.знаков (активная)" , mfun.R4},
                        { 180,          1,    tformat.tushort,      "Ед.измерения (0-Вт, 1-кВт, 2-МВт)" , mfun.R4},
                        { 181,          4,    tformat.tshort,       "Qa Qb Qc Q, уст.ед." , mfun.R4},         
                        { 185,          1,    tformat.tushort,      "Кол-во десят.знаков (реактивная)" , mfun.R4},
                        { 186,          1,    tformat.tushort,      "Ед.измерения (0-ВАр, 1-кВАр, 2-МВАр)" , mfun.R4},
                        { 187,          4,    tformat.tushort,       "Sa Sb Sc S, уст.ед." , mfun.R4},        
                        { 191,          1,    tformat.tushort,      "Кол-во десят.знаков (полная)" , mfun.R4},
                        { 192,          1,    tformat.tushort,      "Ед.измерения (0-ВА, 1-кВА, 2-МВА)" , mfun.R4},
                        { 193,          4,    tformat.tshort,       "cosA cosB cosC cos" , mfun.R4},    
                        { 197,          1,    tformat.tushort,      "Кол-во десят.знаков (коэфф.мощности)" , mfun.R4},
                        { 198,          1,    tformat.tushort,      "F, Гц" , mfun.R4},
                        { 199,          1,    tformat.tushort,      "Кол-во десят.знаков (частота)" , mfun.R4},
                        { 200,         1,     tformat.tbinary,      "TC1-TC8" , mfun.R4},
                        { 16,          8,     tformat.tindex,       "TC1-TC8 (индекс функция 1)" , mfun.R1},

                        { 215,         6,     tformat.tfloat1,      "АЦП Ia Ib Ic" , mfun.R4},
                        { 221,         6,     tformat.tfloat1,      "АЦП Ua Ub Uc" , mfun.R4},
                        { 227,         6,     tformat.tfloat1,      "АЦП Uab Ubc Uca" , mfun.R4},

                        { 256,          10,    tformat.tstring,      "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings block after the base rows.
                    if (FullSpisok == true)
                    {
                        // Ports follow the SHM96 layout at 2048 and 2053, calibration has three
                        // six-register groups, and each analog output takes five registers from
                        // 2337. The brightness and password rows at 2582 and 2583 are listed
                        // before the panel rows from 2560, so the rows are not in address order.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,         1,      tformat.tushort,    "Порт 1 (Адрес)", mfun.R4},
                            { 2049,         1,      tformat.tushort,    "Порт 1 (Скорость)", mfun.R4},
                            { 2050,         1,      tformat.tushort,    "Порт 1 (Паритет)", mfun.R4},
                            { 2051,         1,      tformat.tushort,    "Порт 1 (Стоп-бит)", mfun.R4},
                            { 2053,         1,      tformat.tushort,    "Порт 2 (Адрес)", mfun.R4},
                            { 2054,         1,      tformat.tushort,    "Порт 2 (Скорость)", mfun.R4},
                            { 2055,         1,      tformat.tushort,    "Порт 2 (Паритет)", mfun.R4},
                            { 2056,         1,      tformat.tushort,    "Порт 2 (Стоп-бит)", mfun.R4},

                            { 2304,         6,      tformat.tfloat1,    "Калибровка Ia Ib Ic" , mfun.R4},
                            { 2310,         6,      tformat.tfloat1,    "Калибровка Ua Ub Uc" , mfun.R4}, 
                            { 2316,         6,      tformat.tfloat1,    "Калибровка Uab Ubc Uca" , mfun.R4}, 

                            ////Регистры аналоговых выходов:
                            { 2336,         1,      tformat.tushort,    "Режим работы ан.выходов" , mfun.R4},
                            { 2337,         1,      tformat.tushort,    "Ан.вых1 (диапазон)" , mfun.R4},
                            { 2338,         2,      tformat.tfloat1,    "Ан.вых1 (калибровка 0%)" , mfun.R4},
                            { 2340,         2,      tformat.tfloat1,    "Ан.вых1 (калибровка 100%)" , mfun.R4},
                            { 2342,         1,      tformat.tushort,    "Ан.вых2 (диапазон)" , mfun.R4},
                            { 2343,         2,      tformat.tfloat1,    "Ан.вых2 (калибровка 0%)" , mfun.R4},
                            { 2345,         2,      tformat.tfloat1,    "Ан.вых2 (калибровка 100%)" , mfun.R4},
                            { 2347,         1,      tformat.tushort,    "Ан.вых3 (диапазон)" , mfun.R4},
                            { 2348,         2,      tformat.tfloat1,    "Ан.вых3 (калибровка 0%)" , mfun.R4},
                            { 2350,         2,      tformat.tfloat1,    "Ан.вых3 (калибровка 100%)" , mfun.R4},

                            { 2582,         1,      tformat.tushort,    "Яркость (0-4)" , mfun.R4},
                            { 2583,         1,      tformat.tushort,    "Пароль (0-9999)" , mfun.R4},

                            { 2560,         1,      tformat.tushort,    "Тип шкалы" , mfun.R4},
                            { 2561,         2,      tformat.tfloat1,    "Период обновления индикации, с" , mfun.R4},
                            { 2563,         2,      tformat.tfloat1,    "Номинальное значение I" , mfun.R4},
                            { 2565,         1,      tformat.tushort,    "Номинальное значение U" , mfun.R4},
                            { 2567,         1,      tformat.tushort,    "Коэффициент по току KI" , mfun.R4},
                            { 2568,         1,      tformat.tushort,    "Коэффициент по напряжению KU" , mfun.R4},
                            { 2569,         1,      tformat.tushort,    "Ед.изм. токов (0-А, 1-кА)" , mfun.R4},
                            { 2570,         1,      tformat.tushort,    "Ед.изм. напряжений (0-В, 1-кВ)" , mfun.R4},
                            { 2571,         1,      tformat.tushort,    "Ед.изм. мощностей (0-ном, 1-кило, 2-мега)" , mfun.R4},
                            { 2572,         1,      tformat.tushort,    "Кол-во дес.знаков (ток)" , mfun.R4},
                            { 2573,         1,      tformat.tushort,    "Кол-во дес.знаков (напряжение)" , mfun.R4},
                            { 2574,         1,      tformat.tushort,    "Кол-во дес.знаков (мощность)" , mfun.R4},
                            { 2575,         1,      tformat.tushort,    "Яркость индикации" , mfun.R4},
                            { 2576,         1,      tformat.tushort,    "Схема подключения (0-3х провод., 1-4х провод." , mfun.R4},
                            { 2577,         1,      tformat.tushort,    "Пароль" , mfun.R4},
                            { 2578,         2,      tformat.tfloat1,    "Первичная обмотка (ток)" , mfun.R4},
                            { 2580,         2,      tformat.tfloat1,    "Первичная обмотка (напряжение)" , mfun.R4},
                            { 2582,         2,      tformat.tfloat1,    "Вторичная обмотка (ток)" , mfun.R4},
                            { 2584,         2,      tformat.tfloat1,    "Вторичная обмотка (напряжение)" , mfun.R4},
                            { 2586,         1,      tformat.tushort,    "Параметр для выходов 1" , mfun.R4},
                            { 2587,         1,      tformat.tushort,    "Параметр для выходов 2" , mfun.R4},
                            { 2588,         1,      tformat.tushort,    "Параметр для выходов 3" , mfun.R4},
                            { 2589,         1,      tformat.tushort,    "Кол-во дискретных входов" , mfun.R4},
                            { 2590,         1,      tformat.tushort,    "Кол-во дискретных выходов" , mfun.R4},
                            { 2591,         1,      tformat.tushort,    "Кол-во аналоговых выходов" , mfun.R4},

                            { 2816,         10,     tformat.tstring,    "Серийный номер", mfun.R4},
                        });
                    }
                    // Returns the meter rows built for this case.
                    break;
                // Frequency meter. The measured frequency (from 1) and the displayed value (from
                // 9) each appear in four two-register forms: two float layouts and two
                // long-integer layouts, at 1, 3, 5, 7 and 9, 11, 13, 15. Only the first float row
                // of each carries the graphic flag, and register 17 gives the decimal position for
                // the displayed value.
                case ttype_pribor.freq:
                    RetVal.Clear();
                    // The base list has ten rows, including the version string.
                    RetVal = new StrokaList()
                    {
                        //---Измерения---   
                        { 1,            2,  tformat.tfloat1,   "Частота, Гц (float1)", mfun.R4, true},
                        { 3,            2,  tformat.tfloat2,   "Частота, Гц (float2)", mfun.R4},
                        { 5,            2,  tformat.tulongint1,"Частота, (делить на 1000)", mfun.R4},
                        { 7,            2,  tformat.tulongint2,"Частота, (делить на 1000)", mfun.R4},
                        
                        { 9,            2,  tformat.tfloat1,   "Значение на индикации, Гц", mfun.R4, true},
                        { 11,           2,  tformat.tfloat2,   "Значение на индикации, Гц", mfun.R4},
                        { 13,           2,  tformat.tulongint1,"Значение на индикации (зависит от позиции запятой)", mfun.R4},
                        { 15,           2,  tformat.tulongint2,"Значение на индикации (зависит от позиции запятой)", mfun.R4},   
                        { 17,           1,  tformat.tinteger,  "Позиция запятой (для индикации)", mfun.R4},
                                 
                        { 256,          10,      tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // With FullSpisok, the settings rows follow the ten base rows.
                    if (FullSpisok == true)
                    {
                        // Each analog output takes nine registers, a one-register range plus four
                        // two-register floats, so output 1 starts at 2306 and output 2 at 2306 + 9
                        // = 2315. Setpoint groups for K1 and K2 start nine apart, at 4097 and
                        // 4106, and each uses eight registers from mode to blink flag.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,         1,      tformat.tushort,   "Порт 1 (Адрес)", mfun.R4},
                            { 2049,         1,      tformat.tushort,   "Порт 1 (Скорость)", mfun.R4},
                            { 2050,         1,      tformat.tushort,   "Порт 1 (Паритет)", mfun.R4},
                            { 2051,         1,      tformat.tushort,   "Порт 1 (Стоп-бит)", mfun.R4},
                            { 2053,         1,      tformat.tushort,   "Порт 2 (Адрес)", mfun.R4},
                            { 2054,         1,      tformat.tushort,   "Порт 2 (Скорость)", mfun.R4},
                            { 2055,      1,   tformat.tushort,   "Порт 2 (Паритет)", mfun.R4},
                            { 2056,      1,   tformat.tushort,   "Порт 2 (Стоп-бит)", mfun.R4},

                            { 2305,      1,   tformat.tushort,   "Режим работы ан.выходов", mfun.R4},
                            { 2306,      1,   tformat.tushort,   "Диапазон ан.выхода 1", mfun.R4},
                            { 2307,      2,   tformat.tfloat1,   "Калибровка 0% выхода 1", mfun.R4},
                            { 2309,      2,   tformat.tfloat1,   "Калибровка 100% выхода 1", mfun.R4},
                            { 2311,      2,   tformat.tfloat1,   "Нижн.знач.вх.сигнала для выхода 1", mfun.R4},
                            { 2313,      2,   tformat.tfloat1,   "Верх.знач.вх.сигнала для выхода 1", mfun.R4},
                            { 2315,      1,   tformat.tushort,   "Диапазон ан.выхода 2", mfun.R4},
                            { 2316,      2,   tformat.tfloat1,   "Калибровка 0% выхода 2", mfun.R4},
                            { 2318,      2,   tformat.tfloat1,   "Калибровка 100% выхода 2", mfun.R4},
                            { 2320,      2,   tformat.tfloat1,   "Нижн.знач.вх.сигнала для выхода 2", mfun.R4},
                            { 2322,      2,   tformat.tfloat1,   "Верх.знач.вх.сигнала для выхода 2", mfun.R4},

                            { 2561,      1,   tformat.tushort,   "Кол-во индикаторов", mfun.R4},
                            { 2562,      1,   tformat.tushort,   "Время измерения, мс", mfun.R4},
                            { 2563,      2,   tformat.tfloat1,   "Период обновления, с", mfun.R4},
                            { 2565,      1,   tformat.tushort,   "Позиция запятой", mfun.R4},
                            { 2567,      1,   tformat.tushort,   "Яркость индикации", mfun.R4},
                            { 2568,      1,   tformat.tushort,   "Пароль", mfun.R4},

                            ////---Уставки 4096, 4097, 4098, 4099, (Резевр)
                            { 4097,         1,      tformat.tushort,   "Режим работы (K1)" , mfun.R4},
                            { 4098,         2,      tformat.tfloat1,   "Уровень уставки (K1), Гц" , mfun.R4},
                            { 4100,         2,      tformat.tfloat1,   "Зона уставки (K1), Гц" , mfun.R4},
                            { 4102,         2,      tformat.tfloat1,   "Зона возврата (K1), %" , mfun.R4},
                            { 4104,         1,      tformat.tushort,   "Флаг мигания (K1)" , mfun.R4},
                            { 4106,      1,   tformat.tushort,   "Режим работы (K2)", mfun.R4},
                            { 4107,      2,   tformat.tfloat1,   "Уровень уставки (K2), Гц", mfun.R4},
                            { 4109,      2,   tformat.tfloat1,   "Зона уставки (K2), Гц", mfun.R4},
                            { 4111,      2,   tformat.tfloat1,   "Зона возврата (K2), %", mfun.R4},
                            { 4113,      1,   tformat.tushort,   "Флаг мигания (K2)", mfun.R4},

                            { 2816,      10,   tformat.tstring,      "Серийный номер", mfun.R4},
                        });
                    }
                    // RetVal goes to the return with ten rows, plus settings when requested.
                    break;
                // Single-input device. Result and input signal come as two float layouts at 1 to
                // 7, a percent value sits at 9, and the ten-register unit string sits at 10, so
                // the next free register is 10 + 10 = 20. The eight rows from 20 to 58 (the third
                // float layout and the minimum/maximum pairs) carry the range 512..65535 and
                // appear only for variant 512 or higher.
                case ttype_pribor.E1856xEL:
                    RetVal.Clear();
                    // The range is written as plain int constants, 512 and 65535. Both fit a
                    // ushort, so the compiler converts them and binds these rows to the filtered
                    // Add without casts. The ADC rows at 32 and 34 are unconditional.
                    RetVal = new StrokaList()
                    {
                        //---Измерения---   
                        { 1,            2,  tformat.tfloat1,   "Результат измерения (float1)", mfun.R4, true},
                        { 3,            2,  tformat.tfloat2,   "Результат измерения (float2)", mfun.R4},
                        { 5,            2,  tformat.tfloat1,   "Результат вх.сигнал (float1)", mfun.R4, true},
                        { 7,            2,  tformat.tfloat2,   "Результат вх.сигнал (float2)", mfun.R4},
                        { 9,            1,  tformat.tinteger,  "Результат в % (делить на 100)", mfun.R4},
                        { 10,           10,  tformat.tstring,   "Единица измерения", mfun.R4},

                        { 20,         2,    tformat.tfloat3,     "Результат измерения (float3)", mfun.R4, 512, 65535},
                        { 22,         2,    tformat.tfloat3,     "Результат вх.сигнал (float3)", mfun.R4, 512, 65535},

                        { 48,         2,    tformat.tfloat1,     "Минимум (float1)", mfun.R4, 512, 65535},
                        { 50,         2,    tformat.tfloat1,     "Максимум (float1)", mfun.R4, 512, 65535},

                        { 52,         2,    tformat.tfloat2,     "Минимум (float2)", mfun.R4, 512, 65535},
                        { 54,         2,    tformat.tfloat2,     "Максимум (float2)", mfun.R4, 512, 65535},

                        { 56,         2,    tformat.tfloat3,     "Минимум (float3)", mfun.R4, 512, 65535},
                        { 58,         2,    tformat.tfloat3,     "Максимум (float3)", mfun.R4, 512, 65535}, 

                        { 32,         2,    tformat.tfloat1,     "АЦП 0%", mfun.R4},
                        { 34,         2,    tformat.tfloat1,     "АЦП 100%", mfun.R4},

                        { 256,          10,  tformat.tstring, "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings rows, none of them bound to the variant.
                    if (FullSpisok == true)
                    {
                        // There is only one port, from 2048. The single analog output uses nine
                        // registers, 2306 to 2314, and the ADC calibration floats follow at 2315
                        // and 2317. Panel floats step by two from 2561 to 2569, then a
                        // ten-register unit string at 2571 puts the password at 2571 + 10 = 2581.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,       1,   tformat.tushort, "Порт 1 (Адрес)", mfun.R4},
                            { 2049,       1,   tformat.tushort, "Порт 1 (Скорость)", mfun.R4},
                            { 2050,       1,   tformat.tushort, "Порт 1 (Паритет)", mfun.R4},
                            { 2051,       1,   tformat.tushort, "Порт 1 (Стоп-бит)", mfun.R4},

                            { 2305,         1,   tformat.tushort, "Режим работы ан.выходов", mfun.R4},
                            { 2306,         1,   tformat.tushort, "Диапазон ан.выхода", mfun.R4},
                            { 2307,         2,   tformat.tfloat1, "Калибровка 0% выхода", mfun.R4},
                            { 2309,         2,   tformat.tfloat1, "Калибровка 100% выхода", mfun.R4},
                            { 2311,         2,   tformat.tfloat1, "Нижн.знач.вх.сигнала для выхода", mfun.R4},
                            { 2313,         2,   tformat.tfloat1, "Верх.знач.вх.сигнала для выхода", mfun.R4},

                            { 2315,      2,   tformat.tfloat1,      "Калибров.знач. АЦП 0%", mfun.R4},
                            { 2317,      2,   tformat.tfloat1,      "Калибров.знач. АЦП 100%", mfun.R4},

                            { 2561,         2,   tformat.tfloat1, "Входной сигнал (верх.знач.)", mfun.R4},
                            { 2563,         2,   tformat.tfloat1, "Входной сигнал (ниж.знач.)", mfun.R4},
                            { 2565,         2,   tformat.tfloat1, "Заказанный диапазон (верх.знач.)", mfun.R4},
                            { 2567,         2,   tformat.tfloat1, "Заказанный диапазон (ниж.знач.)", mfun.R4},
                            { 2569,         2,   tformat.tfloat1, "Период обновления, с", mfun.R4},

                            { 2571,      10,   tformat.tstring,      "Единица измерения", mfun.R4},

                            { 2581,         1,   tformat.tushort, "Пароль", mfun.R4},
                            { 2582,         1,   tformat.tushort, "Время измерения частоты", mfun.R4},

                            ////---Уставки 8192, 8193, 8194, 8195 8196, 8200 (резерв), Таблица TC [n] 8193 (номер ТС для входа n) 8193 8200 n 0
                            { 8193,         1,   tformat.tushort, "Режим работы (K1)" , mfun.R4},
                            { 8194,         2,   tformat.tfloat1, "Уровень уставки (K1)" , mfun.R4},
                            { 8196,         2,   tformat.tfloat1, "Зона уставки (K1)" , mfun.R4},
                            { 8198,         2,   tformat.tfloat1, "Зона возврата (K1), %" , mfun.R4},
                            { 8200,         1,   tformat.tushort, "Флаг мигания (K1)" , mfun.R4},

                            { 2816,      10,   tformat.tstring,      "Серийный номер", mfun.R4},
                        });
                    }
                    // RetVal goes to the return with the rows kept for the current variant.
                    break;
                // Three-channel device. Channel values and frequency occupy two-register rows in
                // two float layouts, 1 to 7 and 9 to 15, and the pair values follow at 17 to 21
                // and 23 to 27. Integer forms start at 29 with the frequency, then come
                // three-register groups per channel from 31: 31 + 3 = 34, and onward to 46. The
                // first three float rows carry the graphic flag.
                case ttype_pribor.SHK:
                    RetVal.Clear();
                    // The ADC rows at 128, 134 and 140 read six registers each: 100% values for
                    // the channels and the pairs, then 0% values for the channels.
                    RetVal = new StrokaList()
                    {        //---Измерения 1 формат---
                        { 1,            2,  tformat.tfloat1,   "Значение канала 1 (float1)", mfun.R4, true},           
                        { 3,            2,  tformat.tfloat1,   "Значение канала 2 (float1)", mfun.R4, true},            
                        { 5,            2,  tformat.tfloat1,   "Значение канала 3 (float1)", mfun.R4, true},             
                        { 7,            2,  tformat.tfloat1,   "Частота, Гц (float1)", mfun.R4},

                        { 9,            2,  tformat.tfloat2,   "Значение канала 1 (float2)", mfun.R4}, 
                        { 11,           2,  tformat.tfloat2,   "Значение канала 2 (float2)", mfun.R4},
                        { 13,           2,  tformat.tfloat2,   "Значение канала 3 (float2)", mfun.R4},
                        { 15,           2,  tformat.tfloat2,   "Частота, Гц (float2)", mfun.R4},

                        { 17,           2,  tformat.tfloat1,   "Значение канала 1-2 (float1)", mfun.R4},
                        { 19,           2,  tformat.tfloat1,   "Значение канала 2-3 (float1)", mfun.R4},
                        { 21,           2,  tformat.tfloat1,   "Значение канала 1-3 (float1)", mfun.R4},

                        { 23,           2,  tformat.tfloat2,   "Значение канала 1-2 (float2)", mfun.R4},
                        { 25,           2,  tformat.tfloat2,   "Значение канала 2-3 (float2)", mfun.R4},
                        { 27,           2,  tformat.tfloat2,   "Значение канала 1-3 (float2)", mfun.R4},

                        { 29,           1,  tformat.tinteger,  "Частота (делить на 100)" , mfun.R4},
                        { 31,           3,  tformat.tinteger,  "Канал 1 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 34,           3,  tformat.tinteger,  "Канал 2 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 37,           3,  tformat.tinteger,  "Канал 3 (цифры, дес.знаков, ед.изм.)" , mfun.R4},   
                        { 40,           3,  tformat.tinteger,  "Канал 1-2 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 43,           3,  tformat.tinteger,  "Канал 2-3 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
                        { 46,           3,  tformat.tinteger,  "Канал 1-3 (цифры, дес.знаков, ед.изм.)" , mfun.R4},
         
                        { 128,          6,  tformat.tfloat1,   "АЦП 100% канала 1, 2, 3" , mfun.R4},
                        { 134,          6,  tformat.tfloat1,   "АЦП 100% канала 1-2, 2-3, 1-3" , mfun.R4},
                        { 140,          6,  tformat.tfloat1,   "АЦП 0% канала 1, 2, 3" , mfun.R4},

                        { 256,          10,  tformat.tstring, "Версия ПО", mfun.R4},
                    };
                    // With FullSpisok, the settings rows follow the base rows.
                    if (FullSpisok == true)
                    {
                        // Analog outputs start nine apart (2306, 2315, 2324), each using five
                        // registers, and three six-register ADC calibration groups follow from
                        // 2333. Channel settings come in six-register groups of parameter, nominal
                        // float, ratio, unit and decimal point, so the channels start at 2564,
                        // 2570 and 2576. Discrete outputs step by nine from 4097.
                        RetVal.AddRange(new StrokaList()
                        { 
                            //----Данные для настроек---
                            { 2048,         1,      tformat.tushort,   "Порт 1 (Адрес)", mfun.R4},
                            { 2049,         1,      tformat.tushort,   "Порт 1 (Скорость)", mfun.R4},
                            { 2050,         1,      tformat.tushort,   "Порт 1 (Паритет)", mfun.R4},
                            { 2051,         1,      tformat.tushort,   "Порт 1 (Стоп-бит)", mfun.R4},

                            { 2305,      1,   tformat.tushort,   "Режим работы ан.выходов", mfun.R4},
                            { 2306,      1,   tformat.tushort,   "Ан.вых1 (диапазон)", mfun.R4},
                            { 2307,      2,   tformat.tfloat1,   "Ан.вых1 (калибровка 0%)", mfun.R4},
                            { 2309,      2,   tformat.tfloat1,   "Ан.вых1 (калибровка 100%)", mfun.R4},
                            { 2315,      1,   tformat.tushort,   "Ан.вых2 (диапазон)", mfun.R4},
                            { 2316,      2,   tformat.tfloat1,   "Ан.вых2 (калибровка 0%)", mfun.R4},
                            { 2318,      2,   tformat.tfloat1,   "Ан.вых2 (калибровка 100%)", mfun.R4},
                            { 2324,      1,   tformat.tushort,   "Ан.вых3 (диапазон)", mfun.R4},
                            { 2325,      2,   tformat.tfloat1,   "Ан.вых3 (калибровка 0%)", mfun.R4},
                            { 2327,      2,   tformat.tfloat1,   "Ан.вых3 (калибровка 100%)", mfun.R4},

                            { 2333,      6,   tformat.tfloat1,   "Калибровка АЦП 100% канала 1, 2, 3", mfun.R4},
                            { 2339,      6,   tformat.tfloat1,   "Калибровка АЦП 100% канала 1-2, 2-3, 1-3", mfun.R4},
                            { 2345,      6,   tformat.tfloat1,   "Калибровка АЦП 0% канала 1, 2, 3", mfun.R4},

                            { 2560,      1,   tformat.tushort,   "Схема (0-3фаз., 1-1фаз.)", mfun.R4},
                            { 2561,      1,   tformat.tushort,   "Тип шкалы", mfun.R4},
                            { 2562,      2,   tformat.tfloat1,   "Период обновления, с", mfun.R4},
                            { 2564,      1,   tformat.tushort,   "Канал 1 (параметр)", mfun.R4},
                            { 2565,      2,   tformat.tfloat1,   "Канал 1 (номин.значение)", mfun.R4},
                            { 2567,      1,   tformat.tushort,   "Канал 1 (коэфф.трансформации)", mfun.R4},
                            { 2568,      1,   tformat.tushort,   "Канал 1 (ед.изм.)", mfun.R4},
                            { 2569,      1,   tformat.tushort,   "Канал 1 (позиция десят.точки)", mfun.R4},

                            { 2570,      1,   tformat.tushort,   "Канал 2 (параметр)", mfun.R4},
                            { 2571,      2,   tformat.tfloat1,   "Канал 2 (номин.значение)", mfun.R4},
                            { 2573,      1,   tformat.tushort,   "Канал 2 (коэфф.трансформации)", mfun.R4},
                            { 2574,      1,   tformat.tushort,   "Канал 2 (ед.изм.)", mfun.R4},
                            { 2575,      1,   tformat.tushort,   "Канал 2 (позиция десят.точки)", mfun.R4},

                            { 2576,      1,   tformat.tushort,   "Канал 3 (параметр)", mfun.R4},
                            { 2577,      2,   tformat.tfloat1,   "Канал 3 (номин.значение)", mfun.R4},
                            { 2579,      1,   tformat.tushort,   "Канал 3 (коэфф.трансформации)", mfun.R4},
                            { 2580,      1,   tformat.tushort,   "Канал 3 (ед.изм.)", mfun.R4},
                            { 2581,      1,   tformat.tushort,   "Канал 3 (позиция десят.точки)", mfun.R4},

                            { 2582,      1,      tformat.tushort,   "Яркость (0-4)" , mfun.R4},
                            { 2583,      1,      tformat.tushort,   "Пароль (0-9999)" , mfun.R4},

                            { 2584,      1,      tformat.tushort,      "Параметр для выходов 1" , mfun.R4},
                            { 2585,      1,      tformat.tushort,      "Параметр для выходов 2" , mfun.R4},
                            { 2586,      1,      tformat.tushort,      "Параметр для выходов 3" , mfun.R4},

                            ////---Регистры дискретных выходов---
                            { 4097,         1,      tformat.tushort,      "Дис.вых1 (режим)" , mfun.R4},
                            { 4098,         2,      tformat.tfloat1,      "Дис.вых1 (уровень)" , mfun.R4},
                            { 4100,         2,      tformat.tfloat1,      "Дис.вых1 (зона)" , mfun.R4},
                            { 4102,         2,      tformat.tfloat1,      "Дис.вых1 (зона возврата), %" , mfun.R4},
                            { 4104,         1,      tformat.tushort,      "Дис.вых1 (флаг мигания)" , mfun.R4},
                            { 4106,         1,      tformat.tushort,      "Дис.вых2 (режим)" , mfun.R4},
                            { 4107,         2,      tformat.tfloat1,      "Дис.вых2 (уровень)" , mfun.R4},
                            { 4109,         2,      tformat.tfloat1,      "Дис.вых2 (зона)" , mfun.R4},
                            { 4111,         2,      tformat.tfloat1,      "Дис.вых2 (зона возврата), %" , mfun.R4},
                            { 4113,         1,      tformat.tushort,      "Дис.вых2 (флаг мигания)" , mfun.R4},
                            { 4115,         1,      tformat.tushort,      "Дис.вых3 (режим)" , mfun.R4},
                            { 4116,         2,      tformat.tfloat1,      "Дис.вых3 (уровень)" , mfun.R4},
                            { 4118,         2,      tformat.tfloat1,      "Дис.вых3 (зона)" , mfun.R4},
                            { 4120,         2,      tformat.tfloat1,      "Дис.вых3 (зона возврата), %" , mfun.R4},
                            { 4122,         1,      tformat.tushort,      "Дис.вых3 (флаг мигания)" , mfun.R4},

                            { 2816,         10,     tformat.tstring,      "Серийный номер", mfun.R4},
                        });
                    }
                    // RetVal goes to the return with the three-channel rows.
                    break;
                // Display unit driven by a single value. The base rows read it at 4096 as a signed
                // integer and at 4099 and 4107 in two float layouts, plus the version string: four
                // rows in all, none with the graphic flag.
                case ttype_pribor.MI80:
                    RetVal.Clear();
                    RetVal = new StrokaList()
                    {   
                        ////-Регистры метрологии одиночных значений------
                        {4096,      1,  tformat.tinteger,       "Одиночное значение (целое)", mfun.R4},
                        {4099,      2,  tformat.tfloat1,        "Одиночное значение (float1)", mfun.R4},
                        {4107,      2,  tformat.tfloat3,        "Одиночное значение (float3)", mfun.R4},
                        { 256,          10,  tformat.tstring,     "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends 28 rows, 32 in all.
                    if (FullSpisok == true)
                    {
                        // The update period at 4104 is listed before the timeout at 4101, in the
                        // order written. The screen sequence at 8193 reads 17 registers. Setpoint
                        // rows read four registers each, a minimum and a maximum float, so 8225 +
                        // 4 = 8229, and so on up to 8253. Unit and decimal-count rows take one
                        // register each from 12288 to 12297.
                        RetVal.AddRange(new StrokaList()
                        { 
                            {2048,         1,       tformat.tushort,     "Порт (Адрес)", mfun.R4},
                            {2049,         1,       tformat.tushort,     "Порт (Скорость)", mfun.R4},
                            {2050,         1,       tformat.tushort,     "Порт (Паритет)", mfun.R4},
                            {2051,         1,       tformat.tushort,     "Порт (Стоп-бит)", mfun.R4},

                            {4104,         1,       tformat.tushort,      "Период обновления, мс" , mfun.R4},
                            {4101,         1,       tformat.tushort,      "Таймаут, с" , mfun.R4},

                            {2573,      1,       tformat.tushort,   "Яркость", mfun.R4},

                            ////-Регистры экранов------
                            {8192,       1,      tformat.tushort,     "Выбрано экранов", mfun.R4},
                            {8193,       17,     tformat.tbyte,       "Последовательность", mfun.R4},

                            {8225,       4,      tformat.tfloat1,   "Уставки U (мин.,макс.)", mfun.R4}, 
                            {8229,       4,      tformat.tfloat1,   "Уставки Uл (мин.,макс.)", mfun.R4}, 
                            {8233,       4,      tformat.tfloat1,   "Уставки I (мин.,макс.)", mfun.R4},  
                            {8237,       4,      tformat.tfloat1,   "Уставки P (мин.,макс.)", mfun.R4},  
                            {8241,       4,      tformat.tfloat1,    "Уставки Q (мин.,макс.)", mfun.R4}, 
                            {8245,       4,      tformat.tfloat1,    "Уставки S (мин.,макс.)", mfun.R4}, 
                            {8249,       4,      tformat.tfloat1,    "Уставки F (мин.,макс.)", mfun.R4}, 
                            {8253,       4,      tformat.tfloat1,    "Уставки для один.знач. (мин.,макс.)", mfun.R4},  

                            ////-Единицы измерения и запятые------
                            {12288,      1,      tformat.tushort,  "Ед.изм. (ток)" , mfun.R4},
                            {12289,      1,      tformat.tushort,  "Ед.изм. (напряжение)" , mfun.R4},
                            {12290,      1,      tformat.tushort,  "Ед.изм. (мощность)" , mfun.R4},
                            {12291,      1,      tformat.tushort,  "Ед.изм. (одиноч.значение)" , mfun.R4},
                            {12292,      1,      tformat.tushort,  "Десят.знаков (ток)" , mfun.R4},
                            {12293,      1,      tformat.tushort,  "Десят.знаков (напряжение)" , mfun.R4},
                            {12294,      1,      tformat.tushort,  "Десят.знаков (мощность)" , mfun.R4},  
                            {12295,      1,      tformat.tushort,  "Десят.знаков (частота)" , mfun.R4},
                            {12296,      1,      tformat.tushort,  "Десят.знаков (cos)" , mfun.R4},
                            {12297,      1,      tformat.tushort,  "Десят.знаков (одиноч.значение)" , mfun.R4},

                            { 2816,      10,      tformat.tstring,  "Серийный номер", mfun.R4},
                        });
                    }
                    // Returns 4 rows, or 32.
                    break;
                // Three-line display unit. Besides the all-line value at 4096, 4099 and 4107, it
                // reads per-line values: three float1 pairs at 2304 to 2308, three float3 pairs at
                // 2310 to 2314, and three one-register integers at 2316 to 2318, giving 13 base
                // rows in all.
                case ttype_pribor.MI120:
                    RetVal.Clear();
                    RetVal = new StrokaList()
                    {   
                        ////-Регистры метрологии одиночных значений------
                        {4096,      1,  tformat.tinteger,       "Значение на все строки (целое)", mfun.R4},
                        {4099,      2,  tformat.tfloat1,        "Значение на все строки (float1)", mfun.R4},
                        {4107,      2,  tformat.tfloat3,        "Значение на все строки (float3)", mfun.R4},

                        {2304,      2,  tformat.tfloat1,        "Значение для строки 1 (float1)", mfun.R4},
                        {2306,      2,  tformat.tfloat1,        "Значение для строки 2 (float1)", mfun.R4},
                        {2308,      2,  tformat.tfloat1,        "Значение для строки 3 (float1)", mfun.R4},
                        {2310,      2,  tformat.tfloat3,        "Значение для строки 1 (float3)", mfun.R4},
                        {2312,      2,  tformat.tfloat3,        "Значение для строки 2 (float3)", mfun.R4},
                        {2314,      2,  tformat.tfloat3,        "Значение для строки 3 (float3)", mfun.R4},
                        {2316,      1,  tformat.tinteger,       "Значение для строки 1 (целое)", mfun.R4},
                        {2317,      1,  tformat.tinteger,       "Значение для строки 2 (целое)", mfun.R4},
                        {2318,      1,  tformat.tinteger,       "Значение для строки 3 (целое)", mfun.R4},

                        { 256,          10,  tformat.tstring,     "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings rows after the 13 base rows.
                    if (FullSpisok == true)
                    {
                        // Compared with MI80, the screen sequence at 8193 reads 8 registers
                        // instead of 17, and the setpoint rows use the float3 format instead of
                        // float1. A line-mode row at 2323 opens the block.
                        RetVal.AddRange(new StrokaList()
                        { 
                            ////-Регистры метрологии одиночных значений------
                            {2323,      1,  tformat.tinteger,       "Режимы строк (вкл/выкл)", mfun.R4},

                            {2048,         1,       tformat.tushort,     "Порт (Адрес)", mfun.R4},
                            {2049,         1,       tformat.tushort,     "Порт (Скорость)", mfun.R4},
                            {2050,         1,       tformat.tushort,     "Порт (Паритет)", mfun.R4},
                            {2051,         1,       tformat.tushort,     "Порт (Стоп-бит)", mfun.R4},

                            {4104,         1,       tformat.tushort,      "Период обновления, мс" , mfun.R4},
                            {4101,         1,       tformat.tushort,      "Таймаут, с" , mfun.R4},

                            {2573,      1,       tformat.tushort,   "Яркость", mfun.R4},

                            ////-Регистры экранов------
                            {8192,       1,      tformat.tushort,     "Выбрано экранов", mfun.R4},
                            {8193,       8,      tformat.tbyte,       "Последовательность", mfun.R4},

                            {8225,       4,      tformat.tfloat3,   "Уставки U (мин.,макс.)", mfun.R4}, 
                            {8229,       4,      tformat.tfloat3,   "Уставки Uл (мин.,макс.)", mfun.R4}, 
                            {8233,       4,      tformat.tfloat3,   "Уставки I (мин.,макс.)", mfun.R4},  
                            {8237,       4,      tformat.tfloat3,   "Уставки P (мин.,макс.)", mfun.R4},  
                            {8241,       4,      tformat.tfloat3,    "Уставки Q (мин.,макс.)", mfun.R4}, 
                            {8245,       4,      tformat.tfloat3,    "Уставки S (мин.,макс.)", mfun.R4}, 
                            {8249,       4,      tformat.tfloat3,    "Уставки F (мин.,макс.)", mfun.R4}, 
                            {8253,       4,      tformat.tfloat3,    "Уставки для один.знач. (мин.,макс.)", mfun.R4},  

                            ////-Единицы измерения и запятые------
                            {12288,      1,      tformat.tushort,  "Ед.изм. (ток)" , mfun.R4},
                            {12289,      1,      tformat.tushort,  "Ед.изм. (напряжение)" , mfun.R4},
                            {12290,      1,      tformat.tushort,  "Ед.изм. (мощность)" , mfun.R4},
                            {12291,      1,      tformat.tushort,  "Ед.изм. (одиноч.значение)" , mfun.R4},
                            {12292,      1,      tformat.tushort,  "Десят.знаков (ток)" , mfun.R4},
                            {12293,      1,      tformat.tushort,  "Десят.знаков (напряжение)" , mfun.R4},
                            {12294,      1,      tformat.tushort,  "Десят.знаков (мощность)" , mfun.R4},  
                            {12295,      1,      tformat.tushort,  "Десят.знаков (частота)" , mfun.R4},
                            {12296,      1,      tformat.tushort,  "Десят.знаков (cos)" , mfun.R4},
                            {12297,      1,      tformat.tushort,  "Десят.знаков (одиноч.значение)" , mfun.R4},

                            {256,        10,    tformat.tstring,  "Версия ПО", mfun.R4},
                            { 2816,      10,    tformat.tstring,  "Серийный номер", mfun.R4},
                        });
                    }
                    // RetVal goes to the return with the three-line display rows.
                    break;
                // Only identification rows: the version string is the single base row, and
                // FullSpisok adds the serial number at 2816, for two rows in all.
                case ttype_pribor.MI120_5:
                    RetVal.Clear();
                    RetVal = new StrokaList()
                    { 
                        { 256,          10,  tformat.tstring, "Версия ПО", mfun.R4},
                    };
                    if (FullSpisok == true)
                    {
                        RetVal.AddRange(new StrokaList()
                        {
                            { 2816,      10,    tformat.tstring,  "Серийный номер", mfun.R4},
                        });
                    }
                    break;
                // Display device with one float measurement at 0 that carries the graphic flag, a
                // three-register string form at 7, and status and EEPROM bit fields at 5 and 6.
                // Unlike SH, the string reads three registers rather than four.
                case ttype_pribor.K02:                              //Также, начало МИ K-02
                    RetVal.Clear();
                    RetVal = new StrokaList()
                    {
                        //Значения регистров, читаются в цикле опроса, независимо от того, активна вкладка или нет (горят не все, но порт замотаит!).
                        { 0,        2,  tformat.tfloat1,    "Измерение (float1)" , mfun.R4, true},                          //Типы регистров меняются здесь, если надо 
                        { 7,        3,  tformat.tstring,    "Измерение (строковый формат)" , mfun.R4},              
                        { 5,        1,  tformat.tbinary,    "Биты состояния прибора" , mfun.R4},                          //Типы регистров меняются здесь, если надо 
                        { 6,        1,  tformat.tbinary,    "Ошибки EEPROM (0-нет ошибок)" , mfun.R4},                  

                        { 256,      10,  tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // FullSpisok adds the port rows and brightness, 10 rows in all.
                    if (FullSpisok == true)
                    {
                        // Brightness sits at 2573, the same address the MI80 and MI120 blocks use.
                        RetVal.AddRange(new StrokaList()
                        {
                            //----Данные для настроек---
                            { 2048,         1,      tformat.tushort,   "Порт, адрес" , mfun.R4},
                            { 2049,         1,      tformat.tushort,   "Порт, скорость (индекс)" , mfun.R4},
                            { 2050,         1,      tformat.tushort,   "Порт, стоп-бит" , mfun.R4},
                            { 2051,         1,      tformat.tushort,   "Порт, паритет" , mfun.R4},

                            { 2573,      1,   tformat.tushort,   "Яркость", mfun.R4},
                        });
                    }
                    // Returns 5 rows, or 10.
                    break;
                // Single-input device with a frequency input. Result and input signal each come in
                // three float layouts, 1 to 5 and 7 to 11. Three integer rows follow at 13 to 15,
                // then frequency in three float layouts at 16 to 20, then a ten-register unit
                // string at 22, so 22 + 10 = 32, where the ADC rows begin. The float1 result and
                // input rows carry the graphic flag.
                case ttype_pribor.SH00:                         //Начало списков для приборов SH-00, SH-01  (начало K-120 здесь!!)
                    RetVal.Clear();
                    // The SH01 and SH0201 base lists repeat these rows with the same addresses,
                    // formats and flags; the three cases differ only in their settings blocks.
                    RetVal = new StrokaList()
                    {
                        { 1,            2,  tformat.tfloat1,   "Результат измерения (float1)", mfun.R4, true},
                        { 3,            2,  tformat.tfloat2,   "Результат измерения (float2)", mfun.R4},
                        { 5,            2,  tformat.tfloat3,   "Результат измерения (float3)", mfun.R4},
                        { 7,            2,  tformat.tfloat1,   "Входной сигнал (float1)", mfun.R4, true},
                        { 9,            2,  tformat.tfloat2,   "Входной сигнал (float2)", mfun.R4},
                        { 11,           2,  tformat.tfloat3,   "Входной сигнал (float3)", mfun.R4},
                        { 13,           1,  tformat.tinteger,  "Результат в % (делить на 100)", mfun.R4},
                        { 14,           1,  tformat.tinteger,  "Показания инидикации", mfun.R4},
                        { 15,           1,  tformat.tinteger,  "Кол-во десят.знаков (для индикации)", mfun.R4},

                        { 16,         2,    tformat.tfloat1,   "Частота, Гц (float1)", mfun.R4},
                        { 18,         2,    tformat.tfloat2,   "Частота, Гц (float2)", mfun.R4},
                        { 20,         2,    tformat.tfloat3,   "Частота, Гц (float3)", mfun.R4},
                        { 22,         10,    tformat.tstring,   "Единица измерения", mfun.R4},

                        { 32,         2,    tformat.tfloat1,   "АЦП 0%", mfun.R4},
                        { 34,         2,    tformat.tfloat1,   "АЦП 100%", mfun.R4},

                        { 256,      10,    tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the frequency ADC rows and the settings rows.
                    if (FullSpisok == true)
                    {
                        // The frequency ADC values at 36 and 38 continue the base ADC rows at 32
                        // and 34. Panel floats step by two from 2561 to 2577. The ten-register
                        // unit string at 2579 puts the password at 2589, and the two-register dead
                        // zone at 2591 puts the decimal position at 2593.
                        RetVal.AddRange(new StrokaList()
                        {
                            { 36,         2,    tformat.tfloat1,    "АЦП 0% (частота)", mfun.R4},
                            { 38,         2,    tformat.tfloat1,    "АЦП 100% (частота)", mfun.R4},

                            { 2048,       1,    tformat.tushort,    "Порт 1 (Адрес)", mfun.R4},
                            { 2049,       1,    tformat.tushort,    "Порт 1 (Скорость)", mfun.R4},
                            { 2050,       1,    tformat.tushort,    "Порт 1 (Паритет)", mfun.R4},
                            { 2051,       1,    tformat.tushort,    "Порт 1 (Стоп-бит)", mfun.R4},

                            { 2337,       2,    tformat.tfloat1,    "Калибров.знач. АЦП 0%", mfun.R4},
                            { 2339,       2,    tformat.tfloat1,    "Калибров.знач. АЦП 100%", mfun.R4},
                            { 2341,       2,    tformat.tfloat1,    "Калибров.знач. АЦП 0% (частота)", mfun.R4},
                            { 2343,       2,    tformat.tfloat1,    "Калибров.знач. АЦП 100% (частота)", mfun.R4},

                            { 2560,       2,    tformat.tushort,    "Тип шкалы", mfun.R4},
                            { 2561,      2,   tformat.tfloat1,    "Входной сигнал (верх.знач.)", mfun.R4},
                            { 2563,      2,   tformat.tfloat1,    "Входной сигнал (ниж.знач.)", mfun.R4},
                            { 2565,      2,   tformat.tfloat1,    "Заказанный диапазон (верх.знач.)", mfun.R4},
                            { 2567,      2,   tformat.tfloat1,    "Заказанный диапазон (ниж.знач.)", mfun.R4},
                            { 2569,      2,   tformat.tfloat1,    "Частота на входе (верх.знач.)", mfun.R4},
                            { 2571,      2,   tformat.tfloat1,    "Частота на входе (ниж.знач.)", mfun.R4},
                            { 2573,      2,   tformat.tfloat1,    "Заказанная шкала частоты (верх.знач.)", mfun.R4},
                            { 2575,      2,   tformat.tfloat1,    "Заказанная шкала частоты (ниж.знач.)", mfun.R4},
                            { 2577,      2,   tformat.tfloat1,    "Период обновления, с", mfun.R4},
                            { 2579,      10,   tformat.tstring,   "Единица измерения", mfun.R4},
                            { 2589,      1,   tformat.tushort,    "Пароль", mfun.R4},
                            { 2590,      1,   tformat.tushort,    "Время измерения частоты", mfun.R4},
                            { 2591,      2,   tformat.tfloat1,    "Зона нечувствительности, %", mfun.R4},
                            { 2593,      1,   tformat.tinteger,   "Позиция десятичной точки", mfun.R4},
                            { 2594,      1,   tformat.tushort,    "Вид измерения", mfun.R4},
                            { 2595,      1,   tformat.tushort,    "Яркость", mfun.R4},

                            { 2816,      10,   tformat.tstring,      "Серийный номер", mfun.R4},
                        });
                    }
                    // RetVal goes to the return with the SH00 rows.
                    break;
                // Same base rows as SH00; the settings add one analog output and one discrete
                // output.
                case ttype_pribor.SH01:
                    RetVal.Clear();
                    RetVal = new StrokaList()
                    {
                        { 1,            2,  tformat.tfloat1,   "Результат измерения (float1)", mfun.R4, true},
                        { 3,            2,  tformat.tfloat2,   "Результат измерения (float2)", mfun.R4},
                        { 5,            2,  tformat.tfloat3,   "Результат измерения (float3)", mfun.R4},
                        { 7,            2,  tformat.tfloat1,   "Входной сигнал (float1)", mfun.R4, true},
                        { 9,            2,  tformat.tfloat2,   "Входной сигнал (float2)", mfun.R4},
                        { 11,           2,  tformat.tfloat3,   "Входной сигнал (float3)", mfun.R4},
                        { 13,           1,  tformat.tinteger,  "Результат в % (делить на 100)", mfun.R4},
                        { 14,           1,  tformat.tinteger,  "Показания инидикации", mfun.R4},
                        { 15,           1,  tformat.tinteger,  "Кол-во десят.знаков (для индикации)", mfun.R4},

                        { 16,         2,    tformat.tfloat1,   "Частота, Гц (float1)", mfun.R4},
                        { 18,         2,    tformat.tfloat2,   "Частота, Гц (float2)", mfun.R4},
                        { 20,         2,    tformat.tfloat3,   "Частота, Гц (float3)", mfun.R4},
                        { 22,         10,    tformat.tstring,   "Единица измерения", mfun.R4},

                        { 32,         2,    tformat.tfloat1,   "АЦП 0%", mfun.R4},
                        { 34,         2,    tformat.tfloat1,   "АЦП 100%", mfun.R4},

                        { 256,      10,    tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings rows after the base rows.
                    if (FullSpisok == true)
                    {
                        // Adds the analog output 1 group from 2305 to 2315 between the port and
                        // ADC calibration rows. It also adds the discrete output group from 8192:
                        // a parameter row, then mode, three two-register floats and the blink
                        // flag, ending at 8200.
                        RetVal.AddRange(new StrokaList()
                        {
                            { 36,         2,    tformat.tfloat1,    "АЦП 0% (частота)", mfun.R4},
                            { 38,         2,    tformat.tfloat1,    "АЦП 100% (частота)", mfun.R4},

                            { 2048,      1,   tformat.tushort,    "Порт 1 (Адрес)", mfun.R4},
                            { 2049,      1,   tformat.tushort,    "Порт 1 (Скорость)", mfun.R4},
                            { 2050,      1,   tformat.tushort,    "Порт 1 (Паритет)", mfun.R4},
                            { 2051,      1,   tformat.tushort,    "Порт 1 (Стоп-бит)", mfun.R4},


                            { 2305,      1,   tformat.tushort,    "Режим работы ан.выходов", mfun.R4}, 
                            { 2306,      1,   tformat.tushort,    "Диапазон ан.выхода 1", mfun.R4},
                            { 2307,      2,   tformat.tfloat1,    "Калибровка 0% выхода 1", mfun.R4},
                            { 2309,      2,   tformat.tfloat1,    "Калибровка 100% выхода 1", mfun.R4},
                            { 2311,      2,   tformat.tfloat1,    "Нижн.знач.вх.сигнала для выхода 1", mfun.R4},
                            { 2313,      2,   tformat.tfloat1,    "Верх.знач.вх.сигнала для выхода 1", mfun.R4},
                            { 2315,      1,   tformat.tushort,    "Параметр для ан.выхода 1" , mfun.R4}, 

                            { 2337,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 0%", mfun.R4},
                            { 2339,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 100%", mfun.R4},
                            { 2341,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 0% (частота)", mfun.R4},
                            { 2343,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 100% (частота)", mfun.R4},

                            { 2560,      2,   tformat.tushort,    "Тип шкалы", mfun.R4},
                            { 2561,      2,   tformat.tfloat1,    "Входной сигнал (верх.знач.)", mfun.R4},
                            { 2563,      2,   tformat.tfloat1,    "Входной сигнал (ниж.знач.)", mfun.R4},
                            { 2565,      2,   tformat.tfloat1,    "Заказанный диапазон (верх.знач.)", mfun.R4},
                            { 2567,      2,   tformat.tfloat1,    "Заказанный диапазон (ниж.знач.)", mfun.R4},
                            { 2569,      2,   tformat.tfloat1,    "Частота на входе (верх.знач.)", mfun.R4},
                            { 2571,      2,   tformat.tfloat1,    "Частота на входе (ниж.знач.)", mfun.R4},
                            { 2573,      2,   tformat.tfloat1,    "Заказанная шкала частоты (верх.знач.)", mfun.R4},
                            { 2575,      2,   tformat.tfloat1,    "Заказанная шкала частоты (ниж.знач.)", mfun.R4},
                            { 2577,      2,   tformat.tfloat1,    "Период обновления, с", mfun.R4},
                            { 2579,      10,   tformat.tstring,   "Единица измерения", mfun.R4},
                            { 2589,      1,   tformat.tushort,    "Пароль", mfun.R4},
                            { 2590,      1,   tformat.tushort,    "Время измерения частоты", mfun.R4},
                            { 2591,      2,   tformat.tfloat1,    "Зона нечувствительности, %", mfun.R4},
                            { 2593,      1,   tformat.tinteger,   "Позиция десятичной точки", mfun.R4},
                            { 2594,      1,   tformat.tushort,    "Вид измерения", mfun.R4},
                            { 2595,      1,   tformat.tushort,    "Яркость", mfun.R4},

                            { 2816,      10,   tformat.tstring,      "Серийный номер", mfun.R4},

                            { 8192,         1,      tformat.tushort,   "Параметр для дис.выхода", mfun.R4},
                            { 8193,         1,      tformat.tushort,   "Режим работы (K1)" , mfun.R4},
                            { 8194,         2,      tformat.tfloat1,   "Уровень уставки (K1)" , mfun.R4},
                            { 8196,         2,      tformat.tfloat1,   "Зона уставки (K1)" , mfun.R4},
                            { 8198,         2,      tformat.tfloat1,   "Зона возврата (K1), %" , mfun.R4},
                            { 8200,         1,      tformat.tushort,   "Флаг мигания (K1)" , mfun.R4},

                        });
                    }
                    // RetVal goes to the return with the SH01 rows.
                    break;
                // Same base rows as SH00 and SH01; the settings add a second analog output and a
                // second discrete output.
                case ttype_pribor.SH0201:                       //SH-02 и SH-01
                    RetVal.Clear();
                    RetVal = new StrokaList()
                    {
                        { 1,            2,  tformat.tfloat1,   "Результат измерения (float1)", mfun.R4, true},
                        { 3,            2,  tformat.tfloat2,   "Результат измерения (float2)", mfun.R4},
                        { 5,            2,  tformat.tfloat3,   "Результат измерения (float3)", mfun.R4},
                        { 7,            2,  tformat.tfloat1,   "Входной сигнал (float1)", mfun.R4, true},
                        { 9,            2,  tformat.tfloat2,   "Входной сигнал (float2)", mfun.R4},
                        { 11,           2,  tformat.tfloat3,   "Входной сигнал (float3)", mfun.R4},
                        { 13,           1,  tformat.tinteger,  "Результат в % (делить на 100)", mfun.R4},
                        { 14,           1,  tformat.tinteger,  "Показания инидикации", mfun.R4},
                        { 15,           1,  tformat.tinteger,  "Кол-во десят.знаков (для индикации)", mfun.R4},

                        { 16,         2,    tformat.tfloat1,   "Частота, Гц (float1)", mfun.R4},
                        { 18,         2,    tformat.tfloat2,   "Частота, Гц (float2)", mfun.R4},
                        { 20,         2,    tformat.tfloat3,   "Частота, Гц (float3)", mfun.R4},
                        { 22,         10,    tformat.tstring,   "Единица измерения", mfun.R4},

                        { 32,         2,    tformat.tfloat1,   "АЦП 0%", mfun.R4},
                        { 34,         2,    tformat.tfloat1,   "АЦП 100%", mfun.R4},

                        { 256,      10,    tformat.tstring,   "Версия ПО", mfun.R4},
                    };
                    // FullSpisok appends the settings rows after the base rows.
                    if (FullSpisok == true)
                    {
                        // Analog output 2 rows run 2321 to 2331 with the same field order as
                        // output 1. Discrete output 2 repeats output 1 nine registers higher: the
                        // parameter moves from 8192 to 8201, the mode from 8193 to 8202, and so on
                        // through the blink flag, from 8200 to 8209.
                        RetVal.AddRange(new StrokaList()
                        {
                            { 36,         2,    tformat.tfloat1,    "АЦП 0% (частота)", mfun.R4},
                            { 38,         2,    tformat.tfloat1,    "АЦП 100% (частота)", mfun.R4},

                            { 2048,      1,   tformat.tushort,    "Порт 1 (Адрес)", mfun.R4},
                            { 2049,      1,   tformat.tushort,    "Порт 1 (Скорость)", mfun.R4},
                            { 2050,      1,   tformat.tushort,    "Порт 1 (Паритет)", mfun.R4},
                            { 2051,      1,   tformat.tushort,    "Порт 1 (Стоп-бит)", mfun.R4},


                            { 2305,      1,   tformat.tushort,    "Режим работы ан.выходов", mfun.R4}, 
                            { 2306,      1,   tformat.tushort,    "Диапазон ан.выхода 1", mfun.R4},
                            { 2307,      2,   tformat.tfloat1,    "Калибровка 0% выхода 1", mfun.R4},
                            { 2309,      2,   tformat.tfloat1,    "Калибровка 100% выхода 1", mfun.R4},
                            { 2311,      2,   tformat.tfloat1,    "Нижн.знач.вх.сигнала для выхода 1", mfun.R4},
                            { 2313,      2,   tformat.tfloat1,    "Верх.знач.вх.сигнала для выхода 1", mfun.R4},
                            { 2315,      1,   tformat.tushort,    "Параметр для ан.выхода 1" , mfun.R4}, 

                            { 2321,      1,   tformat.tushort,    "Диапазон ан.выхода 2", mfun.R4},
                            { 2323,      2,   tformat.tfloat1,    "Калибровка 0% выхода 2", mfun.R4},
                            { 2325,      2,   tformat.tfloat1,    "Калибровка 100% выхода 2", mfun.R4},
                            { 2327,      2,   tformat.tfloat1,    "Нижн.знач.вх.сигнала для выхода 2", mfun.R4},
                            { 2329,      2,   tformat.tfloat1,    "Верх.знач.вх.сигнала для выхода 2", mfun.R4},
                            { 2331,      1,   tformat.tushort,    "Параметр для ан.выхода 2" , mfun.R4}, 

                            { 2337,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 0%", mfun.R4},
                            { 2339,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 100%", mfun.R4},
                            { 2341,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 0% (частота)", mfun.R4},
                            { 2343,      2,   tformat.tfloat1,    "Калибров.знач. АЦП 100% (частота)", mfun.R4},

                            { 2560,      2,   tformat.tushort,    "Тип шкалы", mfun.R4},
                            { 2561,      2,   tformat.tfloat1,    "Входной сигнал (верх.знач.)", mfun.R4},
                            { 2563,      2,   tformat.tfloat1,    "Входной сигнал (ниж.знач.)", mfun.R4},
                            { 2565,      2,   tformat.tfloat1,    "Заказанный диапазон (верх.знач.)", mfun.R4},
                            { 2567,      2,   tformat.tfloat1,    "Заказанный диапазон (ниж.знач.)", mfun.R4},
                            { 2569,      2,   tformat.tfloat1,    "Частота на входе (верх.знач.)", mfun.R4},
                            { 2571,      2,   tformat.tfloat1,    "Частота на входе (ниж.знач.)", mfun.R4},
                            { 2573,      2,   tformat.tfloat1,    "Заказанная шкала частоты (верх.знач.)", mfun.R4},
                            { 2575,      2,   tformat.tfloat1,    "Заказанная шкала частоты (ниж.знач.)", mfun.R4},
                            { 2577,      2,   tformat.tfloat1,    "Период обновления, с", mfun.R4},
                            { 2579,      10,   tformat.tstring,   "Единица измерения", mfun.R4},
                            { 2589,      1,   tformat.tushort,    "Пароль", mfun.R4},
                            { 2590,      1,   tformat.tushort,    "Время измерения частоты", mfun.R4},
                            { 2591,      2,   tformat.tfloat1,    "Зона нечувствительности, %", mfun.R4},
                            { 2593,      1,   tformat.tinteger,   "Позиция десятичной точки", mfun.R4},
                            { 2594,      1,   tformat.tushort,    "Вид измерения", mfun.R4},
                            { 2595,      1,   tformat.tushort,    "Яркость", mfun.R4},

                            { 2816,      10,   tformat.tstring,      "Серийный номер", mfun.R4},

                            { 8192,         1,      tformat.tushort,   "Параметр для дис.выхода 1", mfun.R4},
                            { 8193,         1,      tformat.tushort,   "Режим работы (K1)" , mfun.R4},
                            { 8194,         2,      tformat.tfloat1,   "Уровень уставки (K1)" , mfun.R4},
                            { 8196,         2,      tformat.tfloat1,   "Зона уставки (K1)" , mfun.R4},
                            { 8198,         2,      tformat.tfloat1,   "Зона возврата (K1), %" , mfun.R4},
                            { 8200,         1,      tformat.tushort,   "Флаг мигания (K1)" , mfun.R4},

                            { 8201,         1,      tformat.tushort,   "Параметр для дис.выхода 2", mfun.R4},
                            { 8202,         1,      tformat.tushort,   "Режим работы (K2)", mfun.R4},
                            { 8203,         2,      tformat.tfloat1,   "Уровень уставки (K2)", mfun.R4},
                            { 8205,         2,      tformat.tfloat1,   "Зона уставки (K2)", mfun.R4},
                            { 8207,         2,      tformat.tfloat1,   "Зона возврата (K2), %", mfun.R4},
                            { 8209,         1,      tformat.tushort,   "Флаг мигания (K2)", mfun.R4},
                        });
                    }
                    // RetVal goes to the return with the SH0201 rows.
                    break;
            }

            // Returns the list built by the matching case, typed as List<MonitorStroka>. The
            // object is a StrokaList, but that nested type is private to this class, so callers
            // only see the base type. The list is new on every call and belongs to the caller.
            return RetVal;
        }
    }
}
