namespace Konfigurator
{
    //Одноканальные приборы: Щ, Щx00, Щx01, Щx02.01, ЩЧ, Е185xЭЛ, К02П
    partial class ParameterSpisok
    {
        //Щ (Unit_SH)
        static ParameterList GetSH()
        {
            return new ParameterList()
            {
                { "dt",             2572,   1,  mfun.R4, register.RW },     //Позиция десятичной точки
                { "zak_lo",         2564,   2,  mfun.R4, register.RW },     //Заказанная (ниж.знач.)
                { "zak_hi",         2566,   2,  mfun.R4, register.RW },     //Заказанная (верх.знач.)
                { "Ed_izm",         2574,   3,  mfun.R4, register.RW },     //Ед.измерения
                { "prist_Ed_izm",   4109,   1,  mfun.R4, register.RW },     //Индикатор приставки к ед.изм.
                { "Vhod_signal",    2308,   1,  mfun.R4, register.RW },     //Номер вх.сигнала
                { "real_lo",        2568,   2,  mfun.R4, register.RW },     //Вход.сигнал (ниж.знач.)
                { "real_hi",        2570,   2,  mfun.R4, register.RW },     //Вход.сигнал (верх.знач.)
                { "ADC_range",      2309,   1,  mfun.R4, register.RW },     //Диапазон АЦП
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "light",          2573,   1,  mfun.R4, register.RW },     //Яркость
                { "ts",             2577,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "tn",             4104,   1,  mfun.R4, register.RW },     //Обновление индикации, мс
                { "chuv_ind",       2560,   2,  mfun.R4, register.RW },     //Чувствительность индикации
                { "FL",             2578,   1,  mfun.R4, register.RW },     //Кол-во усреднений
                { "PSW",            2579,   1,  mfun.R4, register.RW },     //Пароль для меню

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1, адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1, скорость (индекс)
                { "INT_Sb",         2050,   1,  mfun.R4, register.RW },     //Порт 1, стоп-бит
                { "INT_Pb",         2051,   1,  mfun.R4, register.RW },     //Порт 1, паритет
                { "INT_Ad2",        2053,   1,  mfun.R4, register.RW },     //Порт 2, адрес
                { "INT_bd2",        2054,   1,  mfun.R4, register.RW },     //Порт 2, скорость (индекс)
                { "INT_Sb2",        2055,   1,  mfun.R4, register.RW },     //Порт 2, стоп-бит
                { "INT_Pb2",        2056,   1,  mfun.R4, register.RW },     //Порт 2, паритет
                { "INT2_rezhim",    2057,   1,  mfun.R4, register.RW },     //Порт 2, режим работы
                { "INT_period",     2058,   1,  mfun.R4, register.RW },     //Период цикл.передачи

                { "UPRAV_K1",       4111,   1,  mfun.R4, register.RW },     //Д.выход 1 (режим)
                { "LEVEL_K1",       4112,   2,  mfun.R4, register.RW },     //Д.выход 1 (уровень)
                { "ZONAD_K1",       4114,   2,  mfun.R4, register.RW },     //Д.выход 1 (зона d)
                { "MIGANIE_K1",     4116,   1,  mfun.R4, register.RW },     //Д.выход 1 (мигание)
                { "UPRAV_K2",       4117,   1,  mfun.R4, register.RW },     //Д.выход 2 (режим)
                { "LEVEL_K2",       4118,   2,  mfun.R4, register.RW },     //Д.выход 2 (уровень)
                { "ZONAD_K2",       4120,   2,  mfun.R4, register.RW },     //Д.выход 2 (зона d)
                { "MIGANIE_K2",     4122,   1,  mfun.R4, register.RW },     //Д.выход 2 (мигание)
                { "ZONAB",          4123,   2,  mfun.R4, register.RW },     //Д.выходы (зона возврата)

                { "AOUT1_MODE",     2310,   1,  mfun.R4, register.RW },     //Режим 1-го ан.выхода
                { "AOUT2_MODE",     2315,   1,  mfun.R4, register.RW },     //Режим 2-го ан.выхода
                { "CLB_A1_ALL",     2311,   2,  mfun.R4, register.RW },     //Калибр.знач. 1-го выхода
                { "CLB_A2_ALL",     2316,   2,  mfun.R4, register.RW },     //Калибр.знач. 2-го выхода

                { "CLB0",           2304,   2,  mfun.R4, register.W },      //Ниж.знач. калибровки (запись)
                { "CLB0read",       2304,   2,  mfun.R4, register.R },      //Ниж.знач. калибровки
                { "CLB100",         2306,   2,  mfun.R4, register.W },      //Верх.знач. калибровки (запись)
                { "CLB100read",     2306,   2,  mfun.R4, register.R },      //Верх.знач. калибровки

                //В списке регистров Щ нет регистров для этих ключей
                //(режим цикл. передачи в нем есть только для порта 2: 2057)
                { "zona_nechuv", "FixMode", "MainColor", "TEST_INDICATE", "BAR_HI", "BAR_LO", "INT1_rezhim",
                  "COLOR_K1", "COLOR_K2", "INP_A1_HI", "INP_A1_LO", "INP_A2_HI", "INP_A2_LO", "RESET" },
            };
        }

        //Щ с двумя входами (Unit_SH): в его списке регистров из настроек только калибровки входов
        static ParameterList GetSH2()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "CLB10",          2320,   2,  mfun.R4, register.W },      //Нижнее значение Вх1 (запись)
                { "CLB10read",      2320,   2,  mfun.R4, register.R },      //Нижнее значение Вх1
                { "CLB1100",        2322,   2,  mfun.R4, register.W },      //Верхнее значение Вх1 (запись)
                { "CLB1100read",    2322,   2,  mfun.R4, register.R },      //Верхнее значение Вх1
                { "CLB20",          2324,   2,  mfun.R4, register.W },      //Нижнее значение Вх2 (запись)
                { "CLB20read",      2324,   2,  mfun.R4, register.R },      //Нижнее значение Вх2
                { "CLB2100",        2326,   2,  mfun.R4, register.W },      //Верхнее значение Вх2 (запись)
                { "CLB2100read",    2326,   2,  mfun.R4, register.R },      //Верхнее значение Вх2

                //Остальные ключи экрана: в списке регистров Щ с двумя входами их регистров нет
                { "dt", "zak_lo", "zak_hi", "Ed_izm", "prist_Ed_izm", "ADC_range", "ADC1_range", "Name",
                  "light", "ts", "tn", "chuv_ind", "FL", "zona_nechuv", "FixMode", "MainColor", "GR", "BAR_HI", "BAR_LO", "PSW",
                  "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT1_rezhim", "INT_period", "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "INT2_rezhim",
                  "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB", "COLOR_K1", "MIGANIE_K1", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "COLOR_K2", "MIGANIE_K2",
                  "AOUT1_MODE", "INP_A1_HI", "INP_A1_LO", "AOUT2_MODE", "INP_A2_HI", "INP_A2_LO", "CLB_A1_ALL", "CLB_A2_ALL" },
            };
        }

        //Общие параметры Щx00, Щx01, Щx02.01 (Unit_SH00)
        static ParameterList GetSH00()
        {
            return new ParameterList()
            {
                { "dt",             2593,   1,  mfun.R4, register.RW },     //Позиция десятичной точки
                { "zak_hi",         2565,   2,  mfun.R4, register.RW },     //Заказанный диапазон (верх.знач.)
                { "zak_lo",         2567,   2,  mfun.R4, register.RW },     //Заказанный диапазон (ниж.знач.)
                { "Ed_izm",         2579,   10, mfun.R4, register.RW },     //Единица измерения
                { "fzak_hi",        2573,   2,  mfun.R4, register.RW },     //Заказанная шкала частоты (верх.знач.)
                { "fzak_lo",        2575,   2,  mfun.R4, register.RW },     //Заказанная шкала частоты (ниж.знач.)
                { "ts",             2560,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "MeasureType",    2594,   1,  mfun.R4, register.RW },     //Вид измерения
                { "real_hi",        2561,   2,  mfun.R4, register.RW },     //Входной сигнал (верх.знач.)
                { "real_lo",        2563,   2,  mfun.R4, register.RW },     //Входной сигнал (ниж.знач.)
                { "freal_hi",       2569,   2,  mfun.R4, register.RW },     //Частота на входе (верх.знач.)
                { "freal_lo",       2571,   2,  mfun.R4, register.RW },     //Частота на входе (ниж.знач.)
                { "UpdateTime",     2577,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "MeasureTime",    2590,   1,  mfun.R4, register.RW },     //Время измерения частоты
                { "zona",           2591,   2,  mfun.R4, register.RW },     //Зона нечувствительности, %
                { "light",          2595,   1,  mfun.R4, register.RW },     //Яркость
                { "PSW",            2589,   1,  mfun.R4, register.RW },     //Пароль

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1 (Адрес)
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1 (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //Порт 1 (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //Порт 1 (Стоп-бит)

                { "CLB0",           2337,   2,  mfun.R4, register.W },      //Калибров.знач. АЦП 0% (запись)
                { "CLB0read",       2337,   2,  mfun.R4, register.R },      //Калибров.знач. АЦП 0%
                { "CLB100",         2339,   2,  mfun.R4, register.W },      //Калибров.знач. АЦП 100% (запись)
                { "CLB100read",     2339,   2,  mfun.R4, register.R },      //Калибров.знач. АЦП 100%

                //В списке регистров Щx00 нет регистров для этих ключей
                { "prist_Ed_izm", "TEST_INDICATE", "CLB50", "CLB50read", "RESET" },
            };
        }

        //Щx01: аналоговый выход 1 и дискретный выход 1
        static ParameterList GetSH01()
        {
            return new ParameterList()
            {
                { GetSH00() },

                { "DiapazonA1",     2306,   1,  mfun.R4, register.RW },     //Диапазон ан.выхода 1
                { "CLB_A1_ALL",     2307,   4,  mfun.R4, register.RW },     //Калибровка 0% и 100% выхода 1
                { "Value_A1_LO",    2311,   2,  mfun.R4, register.RW },     //Нижн.знач.вх.сигнала для выхода 1
                { "Value_A1_HI",    2313,   2,  mfun.R4, register.RW },     //Верх.знач.вх.сигнала для выхода 1
                { "Param_A1",       2315,   1,  mfun.R4, register.RW },     //Параметр для ан.выхода 1

                { "PARAM_K1",       8192,   1,  mfun.R4, register.RW },     //Параметр для дис.выхода 1
                { "UPRAV_K1",       8193,   1,  mfun.R4, register.RW },     //Режим работы (K1)
                { "LEVEL_K1",       8194,   2,  mfun.R4, register.RW },     //Уровень уставки (K1)
                { "ZONAD_K1",       8196,   2,  mfun.R4, register.RW },     //Зона уставки (K1)
                { "ZONAB_K1",       8198,   2,  mfun.R4, register.RW },     //Зона возврата (K1), %
                { "MIGANIE_K1",     8200,   1,  mfun.R4, register.RW },     //Флаг мигания (K1)
            };
        }

        //Щx02.01: два аналоговых и два дискретных выхода
        static ParameterList GetSH0201()
        {
            return new ParameterList()
            {
                { GetSH01() },

                { "DiapazonA2",     2321,   1,  mfun.R4, register.RW },     //Диапазон ан.выхода 2
                { "CLB_A2_ALL",     2323,   4,  mfun.R4, register.RW },     //Калибровка 0% и 100% выхода 2
                { "Value_A2_LO",    2327,   2,  mfun.R4, register.RW },     //Нижн.знач.вх.сигнала для выхода 2
                { "Value_A2_HI",    2329,   2,  mfun.R4, register.RW },     //Верх.знач.вх.сигнала для выхода 2
                { "Param_A2",       2331,   1,  mfun.R4, register.RW },     //Параметр для ан.выхода 2

                { "PARAM_K2",       8201,   1,  mfun.R4, register.RW },     //Параметр для дис.выхода 2
                { "UPRAV_K2",       8202,   1,  mfun.R4, register.RW },     //Режим работы (K2)
                { "LEVEL_K2",       8203,   2,  mfun.R4, register.RW },     //Уровень уставки (K2)
                { "ZONAD_K2",       8205,   2,  mfun.R4, register.RW },     //Зона уставки (K2)
                { "ZONAB_K2",       8207,   2,  mfun.R4, register.RW },     //Зона возврата (K2), %
                { "MIGANIE_K2",     8209,   1,  mfun.R4, register.RW },     //Флаг мигания (K2)
            };
        }

        //ЩЧ (Unit_freq)
        static ParameterList Getfreq()
        {
            return new ParameterList()
            {
                { "Dot",            2565,   1,  mfun.R4, register.RW },     //Позиция запятой
                { "IndQuantity",    2561,   1,  mfun.R4, register.RW },     //Кол-во индикаторов
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Light",          2567,   1,  mfun.R4, register.RW },     //Яркость индикации
                { "UpdateTime",     2563,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "MeasureTime",    2562,   1,  mfun.R4, register.RW },     //Время измерения, мс
                { "PSW",            2568,   1,  mfun.R4, register.RW },     //Пароль

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1 (Адрес)
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1 (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //Порт 1 (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //Порт 1 (Стоп-бит)
                { "INT_Ad2",        2053,   1,  mfun.R4, register.RW },     //Порт 2 (Адрес)
                { "INT_bd2",        2054,   1,  mfun.R4, register.RW },     //Порт 2 (Скорость)
                { "INT_Pb2",        2055,   1,  mfun.R4, register.RW },     //Порт 2 (Паритет)
                { "INT_Sb2",        2056,   1,  mfun.R4, register.RW },     //Порт 2 (Стоп-бит)

                { "UPRAV_K1",       4097,   1,  mfun.R4, register.RW },     //Режим работы (K1)
                { "LEVEL_K1",       4098,   2,  mfun.R4, register.RW },     //Уровень уставки (K1), Гц
                { "ZONAD_K1",       4100,   2,  mfun.R4, register.RW },     //Зона уставки (K1), Гц
                { "ZONAB_K1",       4102,   2,  mfun.R4, register.RW },     //Зона возврата (K1), %
                { "MIGANIE_K1",     4104,   1,  mfun.R4, register.RW },     //Флаг мигания (K1)
                { "UPRAV_K2",       4106,   1,  mfun.R4, register.RW },     //Режим работы (K2)
                { "LEVEL_K2",       4107,   2,  mfun.R4, register.RW },     //Уровень уставки (K2), Гц
                { "ZONAD_K2",       4109,   2,  mfun.R4, register.RW },     //Зона уставки (K2), Гц
                { "ZONAB_K2",       4111,   2,  mfun.R4, register.RW },     //Зона возврата (K2), %
                { "MIGANIE_K2",     4113,   1,  mfun.R4, register.RW },     //Флаг мигания (K2)

                { "DiapazonA1",     2306,   1,  mfun.R4, register.RW },     //Диапазон ан.выхода 1
                { "CLB_A1_ALL",     2307,   4,  mfun.R4, register.RW },     //Калибровка 0% и 100% выхода 1
                { "FREQ_A1_LO",     2311,   2,  mfun.R4, register.RW },     //Нижн.знач.вх.сигнала для выхода 1
                { "FREQ_A1_HI",     2313,   2,  mfun.R4, register.RW },     //Верх.знач.вх.сигнала для выхода 1
                { "DiapazonA2",     2315,   1,  mfun.R4, register.RW },     //Диапазон ан.выхода 2
                { "CLB_A2_ALL",     2316,   4,  mfun.R4, register.RW },     //Калибровка 0% и 100% выхода 2
                { "FREQ_A2_LO",     2320,   2,  mfun.R4, register.RW },     //Нижн.знач.вх.сигнала для выхода 2
                { "FREQ_A2_HI",     2322,   2,  mfun.R4, register.RW },     //Верх.знач.вх.сигнала для выхода 2

                //В списке регистров ЩЧ нет регистров для этих ключей
                { "real_hi", "real_lo", "FixMode", "MainColor", "TEST_INDICATE", "INT_rezhim1", "INT_period1", "INT_rezhim2", "INT_period2",
                  "COLOR_K1", "COLOR_K2", "RESET" },
            };
        }

        //Е1854ЭЛ, Е1856ЭЛ, Е1858ЭЛ (Unit_E1856xEL)
        static ParameterList GetE1856xEL()
        {
            return new ParameterList()
            {
                { "zak_hi",         2565,   2,  mfun.R4, register.RW },     //Заказанный диапазон (верх.знач.)
                { "zak_lo",         2567,   2,  mfun.R4, register.RW },     //Заказанный диапазон (ниж.знач.)
                { "Ed_izm",         2571,   10, mfun.R4, register.RW },     //Единица измерения
                { "real_hi",        2561,   2,  mfun.R4, register.RW },     //Входной сигнал (верх.знач.)
                { "real_lo",        2563,   2,  mfun.R4, register.RW },     //Входной сигнал (ниж.знач.)
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "UpdateTime",     2569,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "MeasureTime",    2582,   1,  mfun.R4, register.RW },     //Время измерения частоты
                { "PSW",            2581,   1,  mfun.R4, register.RW },     //Пароль

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1 (Адрес)
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1 (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //Порт 1 (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //Порт 1 (Стоп-бит)

                { "UPRAV_K1",       8193,   1,  mfun.R4, register.RW },     //Режим работы (K1)
                { "LEVEL_K1",       8194,   2,  mfun.R4, register.RW },     //Уровень уставки (K1)
                { "ZONAD_K1",       8196,   2,  mfun.R4, register.RW },     //Зона уставки (K1)
                { "ZONAB_K1",       8198,   2,  mfun.R4, register.RW },     //Зона возврата (K1), %
                { "MIGANIE_K1",     8200,   1,  mfun.R4, register.RW },     //Флаг мигания (K1)

                { "DiapazonA1",     2306,   1,  mfun.R4, register.RW },     //Диапазон ан.выхода
                { "CLB_A1_ALL",     2307,   4,  mfun.R4, register.RW },     //Калибровка 0% и 100% выхода
                { "Value_A1_LO",    2311,   2,  mfun.R4, register.RW },     //Нижн.знач.вх.сигнала для выхода
                { "Value_A1_HI",    2313,   2,  mfun.R4, register.RW },     //Верх.знач.вх.сигнала для выхода

                { "CLB0",           2315,   2,  mfun.R4, register.W },      //Калибров.знач. АЦП 0% (запись)
                { "CLB0read",       2315,   2,  mfun.R4, register.R },      //Калибров.знач. АЦП 0%
                { "CLB100",         2317,   2,  mfun.R4, register.W },      //Калибров.знач. АЦП 100% (запись)
                { "CLB100read",     2317,   2,  mfun.R4, register.R },      //Калибров.знач. АЦП 100%

                //В списке регистров Е185xЭЛ нет регистров для этих ключей
                { "Input_Type", "Input_Range", "Type_Pribor", "DO_Count", "AO_Count", "zona", "TEST_INDICATE", "RESET_MINMAX",
                  "INT_rezhim1", "INT_period1", "AO_Type_Microscheme", "RESET" },
            };
        }

        //К02П (Unit_K02)
        static ParameterList GetK02()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "light",          2573,   1,  mfun.R4, register.RW },     //Яркость
                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт, адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт, скорость (индекс)
                { "INT_Sb",         2050,   1,  mfun.R4, register.RW },     //Порт, стоп-бит
                { "INT_Pb",         2051,   1,  mfun.R4, register.RW },     //Порт, паритет
            };
        }
    }
}
