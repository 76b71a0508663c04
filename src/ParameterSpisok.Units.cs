namespace Konfigurator
{
    //Приборы экранов Unit_SW_fase3, Unit_E856EL, Unit_E3854EL
    partial class ParameterSpisok
    {
        //ЩВ96 (Unit_SW_fase3)
        static ParameterList GetSW_fase3()
        {
            return new ParameterList()
            {
                { "ts",             2560,   1,  mfun.R4, register.RW },     //dI.tS (тип шкалы)
                { "tn",             2561,   2,  mfun.R4, register.RW },     //dI.tn (период обновления)
                { "dt",             2563,   1,  mfun.R4, register.RW },     //dI.dt (позиция запятой)
                { "dP",             2564,   1,  mfun.R4, register.RW },     //dI.dP (множитель мощности)
                { "rI",             2565,   2,  mfun.R4, register.RW },     //dI.rI (значение I)
                { "rU",             2567,   1,  mfun.R4, register.RW },     //dI.rU (значение U)
                { "PI",             2568,   1,  mfun.R4, register.RW },     //dI.PI (коэфф. по I)
                { "PU",             2569,   1,  mfun.R4, register.RW },     //dI.PU (коэфф. по U)
                { "light",          2570,   1,  mfun.R4, register.RW },     //Яркость индикации
                { "PSW",            2571,   1,  mfun.R4, register.RW },     //Пароль для меню
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1, адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1, скорость
                { "INT_Sb",         2050,   1,  mfun.R4, register.RW },     //Порт 1, стоп-бит
                { "INT_Pb",         2051,   1,  mfun.R4, register.RW },     //Порт 1, паритет
                { "INT_Ad2",        2053,   1,  mfun.R4, register.RW },     //Порт 2, адрес
                { "INT_bd2",        2054,   1,  mfun.R4, register.RW },     //Порт 2, скорость
                { "INT_Sb2",        2055,   1,  mfun.R4, register.RW },     //Порт 2, стоп-бит
                { "INT_Pb2",        2056,   1,  mfun.R4, register.RW },     //Порт 2, паритет

                { "DiapazonA1",     2306,   1,  mfun.R4, register.RW },     //Диапазон 1 ан.выхода
                { "A1_0",           2307,   1,  mfun.R4, register.RW },     //A1.0
                { "A1_1",           2308,   1,  mfun.R4, register.RW },     //A1.1
                { "DiapazonA2",     2309,   1,  mfun.R4, register.RW },     //Диапазон 2 ан.выхода
                { "A2_0",           2310,   1,  mfun.R4, register.RW },     //A2.0
                { "A2_1",           2311,   1,  mfun.R4, register.RW },     //A2.1
                { "Aparam1",        2330,   1,  mfun.R4, register.RW },     //Параметр ан.выхода 1
                { "Aparam2",        2331,   1,  mfun.R4, register.RW },     //Параметр ан.выхода 2
                { "CLB_A1_ALL",     2332,   4,  mfun.R4, register.RW },     //Калибр.знач. 1 выхода (A1.0, A1.100)
                { "CLB_A2_ALL",     2336,   4,  mfun.R4, register.RW },     //Калибр.знач. 2 выхода (A1.0, A1.100)

                { "IUABC100",       2312,   12, mfun.R4, register.W },      //Ia.100, Ib.100, Ic.100, Ua.100, Ub.100, Uc.100 (запись)
                { "IUABC100read",   2312,   12, mfun.R4, register.R },      //Ia.100, Ib.100, Ic.100, Ua.100, Ub.100, Uc.100
            };
        }

        //Е856ЭЛ (Unit_E856EL): регистры настроек читаются функцией 3
        static ParameterList GetE856EL()
        {
            return new ParameterList()
            {
                { "MeasureType",    0,      1,  mfun.R3, register.RW },     //Тип преобр.(0-напряжение, 1-ток)
                { "Input_Range",    1,      1,  mfun.R3, register.RW },     //Номер диапазона вх.сигнала
                { "zak_lo",         28,     2,  mfun.R3, register.RW },     //Заказанная (ниж.знач.)
                { "zak_hi",         30,     2,  mfun.R3, register.RW },     //Заказанная (верх.знач.)
                { "Mode_MI80",      48,     1,  mfun.R3, register.RW },     //Режим Табло/МИ80.3

                { "INT_Ad",         2048,   1,  mfun.R3, register.RW },     //Порт 1 (Адрес)
                { "INT_bd",         2049,   1,  mfun.R3, register.RW },     //Порт 1 (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R3, register.RW },     //Порт 1 (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R3, register.RW },     //Порт 1 (Стоп-бит)
                { "INT2_On",        10,     1,  mfun.R3, register.RW },     //Порт 2 (вкл./выкл.)
                { "INT_Ad2",        2052,   1,  mfun.R3, register.RW },     //Порт 2 (Адрес)
                { "INT_bd2",        2053,   1,  mfun.R3, register.RW },     //Порт 2 (Скорость)
                { "INT_Pb2",        2054,   1,  mfun.R3, register.RW },     //Порт 2 (Паритет)
                { "INT_Sb2",        2055,   1,  mfun.R3, register.RW },     //Порт 2 (Стоп-бит)
                { "INT_period2",    2056,   1,  mfun.R3, register.RW },     //Порт 2 (период, мс)
            };
        }

        //Е3854ЭЛ (Unit_E3854EL)
        static ParameterList GetE3854EL()
        {
            return new ParameterList()
            {
                { "ts",              2560,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "Scheme",          2561,   1,  mfun.R4, register.RW },     //Схема подключения (0,1,2-1фазн, 3-3фазн)
                { "zona",            2562,   2,  mfun.R4, register.RW },     //Зона нечувствительности, %
                { "DO_Count",        2564,   1,  mfun.R4, register.RW },     //Кол-во дискретных выходов
                { "AO_Count",        2565,   1,  mfun.R4, register.RW },     //Кол-во аналоговых выходов
                { "RS_Count",        2566,   1,  mfun.R4, register.RW },     //Кол-во портов RS-485
                { "Name",            2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "Ver",             256,    10, mfun.R4, register.R },      //Версия ПО

                { "param1",          2576,   1,  mfun.R4, register.RW },     //Канал 1 (параметр)
                { "prim1",           2577,   2,  mfun.R4, register.RW },     //Канал 1 (первичная обмотка)
                { "sec1",            2579,   2,  mfun.R4, register.RW },     //Канал 1 (вторичная обмотка)
                { "pristavka1",      2581,   1,  mfun.R4, register.RW },     //Канал 1 (единица измерения)
                { "dot1",            2582,   1,  mfun.R4, register.RW },     //Канал 1 (позиция запятой)
                { "sec_hi1",         2583,   2,  mfun.R4, register.RW },     //Канал 1 (верхняя граница вторичной обмотки)
                { "sec_lo1",         2585,   2,  mfun.R4, register.RW },     //Канал 1 (нижняя граница вторичной обмотки)
                { "param2",          2592,   1,  mfun.R4, register.RW },     //Канал 2 (параметр)
                { "prim2",           2593,   2,  mfun.R4, register.RW },     //Канал 2 (первичная обмотка)
                { "sec2",            2595,   2,  mfun.R4, register.RW },     //Канал 2 (вторичная обмотка)
                { "pristavka2",      2597,   1,  mfun.R4, register.RW },     //Канал 2 (единица измерения)
                { "dot2",            2598,   1,  mfun.R4, register.RW },     //Канал 2 (позиция запятой)
                { "sec_hi2",         2599,   2,  mfun.R4, register.RW },     //Канал 2 (верхняя граница вторичной обмотки)
                { "sec_lo2",         2601,   2,  mfun.R4, register.RW },     //Канал 2 (нижняя граница вторичной обмотки)
                { "param3",          2608,   1,  mfun.R4, register.RW },     //Канал 3 (параметр)
                { "prim3",           2609,   2,  mfun.R4, register.RW },     //Канал 3 (первичная обмотка)
                { "sec3",            2611,   2,  mfun.R4, register.RW },     //Канал 3 (вторичная обмотка)
                { "pristavka3",      2613,   1,  mfun.R4, register.RW },     //Канал 3 (единица измерения)
                { "dot3",            2614,   1,  mfun.R4, register.RW },     //Канал 3 (позиция запятой)
                { "sec_hi3",         2615,   2,  mfun.R4, register.RW },     //Канал 3 (верхняя граница вторичной обмотки)
                { "sec_lo3",         2617,   2,  mfun.R4, register.RW },     //Канал 3 (нижняя граница вторичной обмотки)

                { "INT_Ad",          2048,   1,  mfun.R4, register.RW },     //Порт 1 (адрес)
                { "INT_bd",          2049,   1,  mfun.R4, register.RW },     //Порт 1 (скорость)
                { "INT_Pb",          2050,   1,  mfun.R4, register.RW },     //Порт 1 (паритет)
                { "INT_Sb",          2051,   1,  mfun.R4, register.RW },     //Порт 1 (стоп-бит)
                { "INT_rezhim1",     2052,   1,  mfun.R4, register.RW },     //Порт 1 (режим: 0-норм, 1-табло)
                { "INT_period1",     2053,   2,  mfun.R4, register.RW },     //Порт 1 (период передачи)
                { "INT_param1",      2055,   1,  mfun.R4, register.RW },     //Порт 1 (параметр на табло)
                { "INT_AdTablo1",    2056,   1,  mfun.R4, register.RW },     //Порт 1 (адрес табло)
                { "INT_Ad2",         2064,   1,  mfun.R4, register.RW },     //Порт 2 (адрес)
                { "INT_bd2",         2065,   1,  mfun.R4, register.RW },     //Порт 2 (скорость)
                { "INT_Pb2",         2066,   1,  mfun.R4, register.RW },     //Порт 2 (паритет)
                { "INT_Sb2",         2067,   1,  mfun.R4, register.RW },     //Порт 2 (стоп-бит)
                { "INT_rezhim2",     2068,   1,  mfun.R4, register.RW },     //Порт 2 (режим: 0-норм, 1-табло)
                { "INT_period2",     2069,   2,  mfun.R4, register.RW },     //Порт 2 (период передачи)
                { "INT_param2",      2071,   1,  mfun.R4, register.RW },     //Порт 2 (параметр на табло)
                { "INT_AdTablo2",    2072,   1,  mfun.R4, register.RW },     //Порт 2 (адрес табло)

                { "Dparam1",         2567,   1,  mfun.R4, register.RW },     //Параметр для DO1
                { "UPRAV_K1",        4097,   1,  mfun.R4, register.RW },     //DO1 (режим)
                { "LEVEL_K1",        4098,   2,  mfun.R4, register.RW },     //DO1 (уровень), %
                { "ZONAD_K1",        4100,   2,  mfun.R4, register.RW },     //DO1 (зона), %
                { "ZONAB_K1",        4102,   2,  mfun.R4, register.RW },     //DO1 (зона возврата), %
                { "Dparam2",         2568,   1,  mfun.R4, register.RW },     //Параметр для DO2
                { "UPRAV_K2",        4106,   1,  mfun.R4, register.RW },     //DO2 (режим)
                { "LEVEL_K2",        4107,   2,  mfun.R4, register.RW },     //DO2 (уровень), %
                { "ZONAD_K2",        4109,   2,  mfun.R4, register.RW },     //DO2 (зона), %
                { "ZONAB_K2",        4111,   2,  mfun.R4, register.RW },     //DO2 (зона возврата), %
                { "Dparam3",         2569,   1,  mfun.R4, register.RW },     //Параметр для DO3
                { "UPRAV_K3",        4115,   1,  mfun.R4, register.RW },     //DO3 (режим)
                { "LEVEL_K3",        4116,   2,  mfun.R4, register.RW },     //DO3 (уровень), %
                { "ZONAD_K3",        4118,   2,  mfun.R4, register.RW },     //DO3 (зона), %
                { "ZONAB_K3",        4120,   2,  mfun.R4, register.RW },     //DO3 (зона возврата), %

                { "DiapazonA1",      2337,   1,  mfun.R4, register.RW },     //AO1 (диапазон)
                { "Aparam1",         2570,   1,  mfun.R4, register.RW },     //Параметр для AO1
                { "DiapazonA2",      2340,   1,  mfun.R4, register.RW },     //AO2 (диапазон)
                { "Aparam2",         2571,   1,  mfun.R4, register.RW },     //Параметр для AO2
                { "DiapazonA3",      2343,   1,  mfun.R4, register.RW },     //AO3 (диапазон)
                { "Aparam3",         2572,   1,  mfun.R4, register.RW },     //Параметр для AO3

                { "CLB100",          2304,   12, mfun.R4, register.W },      //Калибровка АЦП 100% канала 1, 2, 3 и 1-2, 2-3, 1-3 (запись)
                { "CLB100read",      2304,   12, mfun.R4, register.R },      //Калибровка АЦП 100% канала 1, 2, 3 и 1-2, 2-3, 1-3
            };
        }
    }
}
