namespace Konfigurator
{
    //Частотомер, ЩК, дифманометры E1856xЭЛ и ЩМ96
    partial class ParameterSpisok
    {
        //Частотомер (Unit_freq)
        static ParameterList Getfreq()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "IndQuantity",    2561,   1,  mfun.R4, register.RW },     //Кол-во индикаторов
                { "MeasureTime",    2562,   1,  mfun.R4, register.RW },     //Время измерения, мс
                { "UpdateTime",     2563,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "Dot",            2565,   1,  mfun.R4, register.RW },     //Позиция запятой
                { "Light",          2567,   1,  mfun.R4, register.RW },     //Яркость индикации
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
                { "DiapazonA2",     2315,   1,  mfun.R4, register.RW },     //Диапазон ан.выхода 1 (так в списке; стоит в блоке выхода 2)
                { "CLB_A2_ALL",     2316,   4,  mfun.R4, register.RW },     //Калибровка 0% и 100% выхода 2
                { "FREQ_A2_LO",     2320,   2,  mfun.R4, register.RW },     //Нижн.знач.вх.сигнала для выхода 2
                { "FREQ_A2_HI",     2322,   2,  mfun.R4, register.RW },     //Верх.знач.вх.сигнала для выхода 2

                //В списке регистров частотомера нет регистров для этих ключей
                //(диапазон входной частоты, режимы исполнения с subID от 512, тест индикации, цикл. передача)
                { "real_hi", "real_lo", "FixMode", "MainColor", "TEST_INDICATE", "INT_rezhim1", "INT_period1", "INT_rezhim2",
                  "INT_period2", "COLOR_K1", "COLOR_K2", "RESET" },
            };
        }

        //ЩК (Unit_SHK)
        static ParameterList GetSHK()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "TypeSHK",        2560,   1,  mfun.R4, register.RW },     //Схема (0-3фаз., 1-1фаз.)
                { "ts",             2561,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "UpdateTime",     2562,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "light",          2582,   1,  mfun.R4, register.RW },     //Яркость (0-4)
                { "PSW",            2583,   1,  mfun.R4, register.RW },     //Пароль (0-9999)
                { "DAparam1",       2584,   1,  mfun.R4, register.RW },     //Параметр для выходов 1
                { "DAparam2",       2585,   1,  mfun.R4, register.RW },     //Параметр для выходов 2
                { "DAparam3",       2586,   1,  mfun.R4, register.RW },     //Параметр для выходов 3

                { "param1",         2564,   1,  mfun.R4, register.RW },     //Канал 1 (параметр)
                { "value1",         2565,   2,  mfun.R4, register.RW },     //Канал 1 (номин.значение)
                { "koef1",          2567,   1,  mfun.R4, register.RW },     //Канал 1 (коэфф.трансформации)
                { "pristavka1",     2568,   1,  mfun.R4, register.RW },     //Канал 1 (ед.изм.)
                { "dot1",           2569,   1,  mfun.R4, register.RW },     //Канал 1 (позиция десят.точки)
                { "param2",         2570,   1,  mfun.R4, register.RW },     //Канал 2 (параметр)
                { "value2",         2571,   2,  mfun.R4, register.RW },     //Канал 2 (номин.значение)
                { "koef2",          2573,   1,  mfun.R4, register.RW },     //Канал 2 (коэфф.трансформации)
                { "pristavka2",     2574,   1,  mfun.R4, register.RW },     //Канал 2 (ед.изм.)
                { "dot2",           2575,   1,  mfun.R4, register.RW },     //Канал 2 (позиция десят.точки)
                { "param3",         2576,   1,  mfun.R4, register.RW },     //Канал 3 (параметр)
                { "value3",         2577,   2,  mfun.R4, register.RW },     //Канал 3 (номин.значение)
                { "koef3",          2579,   1,  mfun.R4, register.RW },     //Канал 3 (коэфф.трансформации)
                { "pristavka3",     2580,   1,  mfun.R4, register.RW },     //Канал 3 (ед.изм.)
                { "dot3",           2581,   1,  mfun.R4, register.RW },     //Канал 3 (позиция десят.точки)

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1 (Адрес)
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1 (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //Порт 1 (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //Порт 1 (Стоп-бит)

                { "UPRAV_K1",       4097,   1,  mfun.R4, register.RW },     //Дис.вых1 (режим)
                { "LEVEL_K1",       4098,   2,  mfun.R4, register.RW },     //Дис.вых1 (уровень)
                { "ZONAD_K1",       4100,   2,  mfun.R4, register.RW },     //Дис.вых1 (зона)
                { "ZONAB_K1",       4102,   2,  mfun.R4, register.RW },     //Дис.вых1 (зона возврата), %
                { "MIGANIE_K1",     4104,   1,  mfun.R4, register.RW },     //Дис.вых1 (флаг мигания)
                { "UPRAV_K2",       4106,   1,  mfun.R4, register.RW },     //Дис.вых2 (режим)
                { "LEVEL_K2",       4107,   2,  mfun.R4, register.RW },     //Дис.вых2 (уровень)
                { "ZONAD_K2",       4109,   2,  mfun.R4, register.RW },     //Дис.вых2 (зона)
                { "ZONAB_K2",       4111,   2,  mfun.R4, register.RW },     //Дис.вых2 (зона возврата), %
                { "MIGANIE_K2",     4113,   1,  mfun.R4, register.RW },     //Дис.вых2 (флаг мигания)
                { "UPRAV_K3",       4115,   1,  mfun.R4, register.RW },     //Дис.вых3 (режим)
                { "LEVEL_K3",       4116,   2,  mfun.R4, register.RW },     //Дис.вых3 (уровень)
                { "ZONAD_K3",       4118,   2,  mfun.R4, register.RW },     //Дис.вых3 (зона)
                { "ZONAB_K3",       4120,   2,  mfun.R4, register.RW },     //Дис.вых3 (зона возврата), %
                { "MIGANIE_K3",     4122,   1,  mfun.R4, register.RW },     //Дис.вых3 (флаг мигания)

                { "DiapazonA1",     2306,   1,  mfun.R4, register.RW },     //Ан.вых1 (диапазон)
                { "CLB_A1_ALL",     2307,   4,  mfun.R4, register.RW },     //Ан.вых1 (калибровка 0% и 100%)
                { "DiapazonA2",     2315,   1,  mfun.R4, register.RW },     //Ан.вых2 (диапазон)
                { "CLB_A2_ALL",     2316,   4,  mfun.R4, register.RW },     //Ан.вых2 (калибровка 0% и 100%)
                { "DiapazonA3",     2324,   1,  mfun.R4, register.RW },     //Ан.вых3 (диапазон)
                { "CLB_A3_ALL",     2325,   4,  mfun.R4, register.RW },     //Ан.вых3 (калибровка 0% и 100%)

                { "CLB100",         2333,   12, mfun.R4, register.W },      //Калибровка АЦП 100% каналов 1, 2, 3, 1-2, 2-3, 1-3 (запись)
                { "CLB100read",     2333,   12, mfun.R4, register.R },      //Калибровка АЦП 100% каналов 1, 2, 3, 1-2, 2-3, 1-3
                { "CLB0",           2345,   6,  mfun.R4, register.W },      //Калибровка АЦП 0% канала 1, 2, 3 (запись)
                { "CLB0read",       2345,   6,  mfun.R4, register.R },      //Калибровка АЦП 0% канала 1, 2, 3
                { "CLB100_1",       2333,   2,  mfun.R4, register.W },      //Калибровка АЦП 100% канала 1 (запись)
                { "CLB100_1read",   2333,   2,  mfun.R4, register.R },      //Калибровка АЦП 100% канала 1
                { "CLB100_2",       2335,   2,  mfun.R4, register.W },      //Калибровка АЦП 100% канала 2 (запись)
                { "CLB100_2read",   2335,   2,  mfun.R4, register.R },      //Калибровка АЦП 100% канала 2
                { "CLB100_3",       2337,   2,  mfun.R4, register.W },      //Калибровка АЦП 100% канала 3 (запись)
                { "CLB100_3read",   2337,   2,  mfun.R4, register.R },      //Калибровка АЦП 100% канала 3
                { "CLB0_1",         2345,   2,  mfun.R4, register.W },      //Калибровка АЦП 0% канала 1 (запись)
                { "CLB0_1read",     2345,   2,  mfun.R4, register.R },      //Калибровка АЦП 0% канала 1
                { "CLB0_2",         2347,   2,  mfun.R4, register.W },      //Калибровка АЦП 0% канала 2 (запись)
                { "CLB0_2read",     2347,   2,  mfun.R4, register.R },      //Калибровка АЦП 0% канала 2
                { "CLB0_3",         2349,   2,  mfun.R4, register.W },      //Калибровка АЦП 0% канала 3 (запись)
                { "CLB0_3read",     2349,   2,  mfun.R4, register.R },      //Калибровка АЦП 0% канала 3

                //В списке регистров ЩК нет регистра теста индикации
                { "TEST_INDICATE" },
            };
        }

        //E1856xЭЛ (Unit_E1856xEL)
        static ParameterList GetE1856xEL()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "real_hi",        2561,   2,  mfun.R4, register.RW },     //Входной сигнал (верх.знач.)
                { "real_lo",        2563,   2,  mfun.R4, register.RW },     //Входной сигнал (ниж.знач.)
                { "zak_hi",         2565,   2,  mfun.R4, register.RW },     //Заказанный диапазон (верх.знач.)
                { "zak_lo",         2567,   2,  mfun.R4, register.RW },     //Заказанный диапазон (ниж.знач.)
                { "UpdateTime",     2569,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "Ed_izm",         2571,   10, mfun.R4, register.RW },     //Единица измерения
                { "PSW",            2581,   1,  mfun.R4, register.RW },     //Пароль
                { "MeasureTime",    2582,   1,  mfun.R4, register.RW },     //Время измерения частоты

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

                //В списке регистров E1856xЭЛ нет регистров для этих ключей
                //(зона нечувствительности, тест, исполнения с subID от 512: тип входа, кол-во выходов, цикл. передача, сбросы)
                { "zona", "TEST_INDICATE", "Input_Type", "Input_Range", "Type_Pribor", "DO_Count", "AO_Count", "RESET_MINMAX",
                  "INT_rezhim1", "INT_period1", "AO_Type_Microscheme", "RESET" },
            };
        }

        //ЩМ96 (Unit_SHM96)
        static ParameterList GetSHM96()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "ts",             2560,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления индикации, с
                { "rI",             2563,   2,  mfun.R4, register.RW },     //Номинальное значение I
                { "rU",             2565,   1,  mfun.R4, register.RW },     //Номинальное значение U
                { "KI",             2567,   1,  mfun.R4, register.RW },     //Коэффициент по току KI
                { "KU",             2568,   1,  mfun.R4, register.RW },     //Коэффициент по напряжению KU
                { "EdI",            2569,   1,  mfun.R4, register.RW },     //Ед.изм. токов (0-А, 1-кА)
                { "EdU",            2570,   1,  mfun.R4, register.RW },     //Ед.изм. напряжений (0-В, 1-кВ)
                { "EdP",            2571,   1,  mfun.R4, register.RW },     //Ед.изм. мощностей (0-ном, 1-кило, 2-мега)
                { "DotI",           2572,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (ток)
                { "DotU",           2573,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (напряжение)
                { "DotP",           2574,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (мощность)
                { "light",          2575,   1,  mfun.R4, register.RW },     //Яркость индикации
                { "typeSHM",        2576,   1,  mfun.R4, register.RW },     //Схема подключения (0-3х провод., 1-4х провод.

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1 (Адрес)
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1 (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //Порт 1 (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //Порт 1 (Стоп-бит)
                { "INT_Ad2",        2053,   1,  mfun.R4, register.RW },     //Порт 2 (Адрес)
                { "INT_bd2",        2054,   1,  mfun.R4, register.RW },     //Порт 2 (Скорость)
                { "INT_Pb2",        2055,   1,  mfun.R4, register.RW },     //Порт 2 (Паритет)
                { "INT_Sb2",        2056,   1,  mfun.R4, register.RW },     //Порт 2 (Стоп-бит)

                { "IUABC100",       2304,   18, mfun.R4, register.W },      //Калибровка Ia Ib Ic, Ua Ub Uc, Uab Ubc Uca (запись)
                { "IUABC100read",   2304,   18, mfun.R4, register.R },      //Калибровка Ia Ib Ic, Ua Ub Uc, Uab Ubc Uca
                { "IUABC0",         2322,   12, mfun.R4, register.W },      //Калибровка смещения Ia Ib Ic, Ua Ub Uc (запись)
                { "IUABC0read",     2322,   12, mfun.R4, register.R },      //Калибровка смещения Ia Ib Ic, Ua Ub Uc

                //В списке регистров ЩМ96 нет регистра теста индикации
                { "TEST_INDICATE" },
            };
        }
    }
}
