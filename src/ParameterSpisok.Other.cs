namespace Konfigurator
{
    //Частотомер, ЩК, дифманометры E1856xЭЛ и ЩМ96
    partial class ParameterSpisok
    {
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
