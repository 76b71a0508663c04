namespace Konfigurator
{
    //ЩМ96, ЩМ120 (SHM96_120), ЩМ PQ (SW96E), ЩМ с аналоговыми выходами (SHM96AO): экран Unit_SHM96A
    partial class ParameterSpisok
    {
        //ЩМ96, ЩМ120
        static ParameterList GetSHM96_120()
        {
            return new ParameterList()
            {
                { GetSHM96ACommon() },
                { GetSHM96ENet() },

                { "DI_Check_Count",     2598,   1,  mfun.R4, register.RW, 280, 65535 },    //Кол-во ТС с проверкой достоверности
                { "DI_Check_Timeout",   2599,   2,  mfun.R4, register.RW, 280, 65535 },    //Таймаут для дискретных входов, с
            };
        }

        //ЩМ96PQ, ЩМ120PQ
        static ParameterList GetSW96E()
        {
            return new ParameterList()
            {
                { GetSHM96ACommon() },
                { GetSHM96ENet() },

                //В списке регистров ЩМ PQ нет проверки достоверности входов
                { "DI_Check_Count", "DI_Check_Timeout" },
            };
        }

        //ЩМ96, ЩМ120 с аналоговыми выходами
        static ParameterList GetSHM96AO()
        {
            return new ParameterList()
            {
                { GetSHM96ACommon() },

                //В списке регистров ЩМ с аналоговыми выходами нет регистров для этих ключей
                { "RS_Count", "NET_Count", "zona", "DI_Check_Count", "DI_Check_Timeout" },
            };
        }

        //Общие для трех списков регистры
        //(в списках ЩМ PQ и ЩМ с ан.выходами есть еще 2582 "Яркость (0-4)" и 2583 "Пароль (0-9999)",
        // пересекающиеся с вторичной обмоткой 2582; взяты 2575 "Яркость индикации" и 2577 "Пароль", как у ЩМ96, ЩМ120)
        static ParameterList GetSHM96ACommon()
        {
            return new ParameterList()
            {
                { "Circuit_I1",     2578,   2,  mfun.R4, register.RW },     //Первичная обмотка (ток)
                { "Circuit_U1",     2580,   2,  mfun.R4, register.RW },     //Первичная обмотка (напряжение)
                { "Circuit_I2",     2582,   2,  mfun.R4, register.RW },     //Вторичная обмотка (ток)
                { "Circuit_U2",     2584,   2,  mfun.R4, register.RW },     //Вторичная обмотка (напряжение)
                { "ts",             2560,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления индикации, с
                { "light",          2575,   1,  mfun.R4, register.RW },     //Яркость индикации
                { "typeSHM",        2576,   1,  mfun.R4, register.RW },     //Схема подключения (0-3х провод., 1-4х провод.)
                { "PSW",            2577,   1,  mfun.R4, register.RW },     //Пароль
                { "EdI",            2569,   1,  mfun.R4, register.RW },     //Ед.изм. токов (0-А, 1-кА)
                { "EdU",            2570,   1,  mfun.R4, register.RW },     //Ед.изм. напряжений (0-В, 1-кВ)
                { "EdP",            2571,   1,  mfun.R4, register.RW },     //Ед.изм. мощностей (0-ном, 1-кило, 2-мега)
                { "DotI",           2572,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (ток)
                { "DotU",           2573,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (напряжение)
                { "DotP",           2574,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (мощность)
                { "DI_Count",       2589,   1,  mfun.R4, register.RW },     //Кол-во дискретных входов
                { "DO_Count",       2590,   1,  mfun.R4, register.RW },     //Кол-во дискретных выходов
                { "AO_Count",       2591,   1,  mfun.R4, register.RW },     //Кол-во аналоговых выходов
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1 (Адрес)
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1 (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //Порт 1 (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //Порт 1 (Стоп-бит)
                { "INT_Ad2",        2053,   1,  mfun.R4, register.RW },     //Порт 2 (Адрес)
                { "INT_bd2",        2054,   1,  mfun.R4, register.RW },     //Порт 2 (Скорость)
                { "INT_Pb2",        2055,   1,  mfun.R4, register.RW },     //Порт 2 (Паритет)
                { "INT_Sb2",        2056,   1,  mfun.R4, register.RW },     //Порт 2 (Стоп-бит)

                { "DAparam1",       2586,   1,  mfun.R4, register.RW },     //Параметр для выходов 1
                { "DAparam2",       2587,   1,  mfun.R4, register.RW },     //Параметр для выходов 2
                { "DAparam3",       2588,   1,  mfun.R4, register.RW },     //Параметр для выходов 3
                { "DiapazonA1",     2337,   1,  mfun.R4, register.RW },     //Ан.вых1 (диапазон)
                { "CLB_A1_ALL",     2338,   4,  mfun.R4, register.RW },     //Ан.вых1 (калибровка 0%, 100%)
                { "DiapazonA2",     2342,   1,  mfun.R4, register.RW },     //Ан.вых2 (диапазон)
                { "CLB_A2_ALL",     2343,   4,  mfun.R4, register.RW },     //Ан.вых2 (калибровка 0%, 100%)
                { "DiapazonA3",     2347,   1,  mfun.R4, register.RW },     //Ан.вых3 (диапазон)
                { "CLB_A3_ALL",     2348,   4,  mfun.R4, register.RW },     //Ан.вых3 (калибровка 0%, 100%)

                { "IUABC100",       2304,   18, mfun.R4, register.W },      //Калибровка Ia Ib Ic, Ua Ub Uc, Uab Ubc Uca (запись)
                { "IUABC100read",   2304,   18, mfun.R4, register.R },      //Калибровка Ia Ib Ic, Ua Ub Uc, Uab Ubc Uca

                //В списках регистров ЩМ нет регистров для этих ключей
                { "Type_Count", "TEST_INDICATE", "INT_Protocol1", "INT_Protocol2", "InputRangeA1", "InputRangeA2", "InputRangeA3",
                  "RESET", "Massive_JET", "JET_LOAD", "JET_CLEAR" },
            };
        }

        //ЩМ96, ЩМ120 и ЩМ PQ: порты, Ethernet, часы, МЭК104, дискретные выходы
        static ParameterList GetSHM96ENet()
        {
            return new ParameterList()
            {
                { "Type_Count",     2594,   1,  mfun.R4, register.RW },     //Тип прибора
                { "RS_Count",       2592,   1,  mfun.R4, register.RW },     //Кол-во портов RS-485
                { "NET_Count",      2593,   1,  mfun.R4, register.RW },     //Кол-во портов Ethernet
                { "zona",           2596,   2,  mfun.R4, register.RW },     //Зона нечувствительности, %

                { "INT_rezhim1",    2052,   1,  mfun.R4, register.RW },     //Порт 1 (передача на МИ)
                { "INT_period1",    2058,   2,  mfun.R4, register.RW },     //Порт 1 (период,с)
                { "INT_param1",     2062,   1,  mfun.R4, register.RW },     //Порт 1 (параметр для Табло)
                { "INT_AdTablo1",   2064,   1,  mfun.R4, register.RW },     //Порт 1 (адрес Табло)
                { "INT_rezhim2",    2057,   1,  mfun.R4, register.RW },     //Порт 2 (передача на МИ)
                { "INT_period2",    2060,   2,  mfun.R4, register.RW },     //Порт 2 (период,с)
                { "INT_param2",     2063,   1,  mfun.R4, register.RW },     //Порт 2 (параметр для Табло)
                { "INT_AdTablo2",   2065,   1,  mfun.R4, register.RW },     //Порт 2 (адрес Табло)

                { "NET_IP",         3584,   2,  mfun.R4, register.RW },     //IP-адрес
                { "NET_Mask",       3586,   2,  mfun.R4, register.RW },     //Маска
                { "NET_Gate",       3588,   2,  mfun.R4, register.RW },     //Шлюз
                { "NET_Port104",    3590,   1,  mfun.R4, register.RW },     //Порт МЭК104
                { "NET_PortModbusTCP", 3591, 1, mfun.R4, register.RW },     //Порт ModbusTCP
                { "NET_SyncNTP",    3616,   1,  mfun.R4, register.RW },     //Синхронизация времени (0-выкл., 1-вкл.)
                { "NET_SyncIP",     3617,   2,  mfun.R4, register.RW },     //IP сервера синхронизации
                { "NET_SyncPort",   3619,   1,  mfun.R4, register.RW },     //Порт сервера синхронизации

                { "DateTimeR",      202,    6,  mfun.R4, register.R },      //Время (Часы, Минуты, Секунды), Дата (День, Месяц, Год)
                { "DateTimeW",      3073,   6,  mfun.R4, register.RW },     //Установка(чч:мм:сс), Установка(ДД:ММ:ГГГГ)
                { "SetTime",        3073,   3,  mfun.R4, register.W },      //Установка(чч:мм:сс)
                { "SetDate",        3076,   3,  mfun.R4, register.W },      //Установка(ДД:ММ:ГГГГ)
                { "GMT",            3079,   1,  mfun.R4, register.RW },     //Часовой пояс (в минутах)

                { "IEC104_DlinaPeredachi",  3593,   1,  mfun.R4, register.RW },     //Длина причины передачи
                { "IEC104_DlinaASDU",       3594,   1,  mfun.R4, register.RW },     //Длина адреса ASDU
                { "IEC104_DlinaParametra",  3595,   1,  mfun.R4, register.RW },     //Длина адреса параметра
                { "IEC104_t1",              3597,   1,  mfun.R4, register.RW },     //Таймаут, t1
                { "IEC104_t2",              3598,   1,  mfun.R4, register.RW },     //Таймаут, t2
                { "IEC104_t3",              3599,   1,  mfun.R4, register.RW },     //Таймаут, t3
                { "IEC104_MaxKadrNo",       3600,   1,  mfun.R4, register.RW },     //Неподтвержденных кадров k
                { "IEC104_MaxKadrYes",      3601,   1,  mfun.R4, register.RW },     //Требущих подтверждение w
                { "Massive",                4352,   258, mfun.R4, register.RW },    //Массив МЭК104 (1-258)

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

                //В списках регистров ЩМ нет регистров для этих ключей (нет MAC, адреса МЭК104 и МЭК101)
                { "NET_MAC", "IEC104_Address", "Massive101", "IEC101_Address", "IEC101_DlinaPeredachi", "IEC101_DlinaASDU", "IEC101_DlinaParametra" },
            };
        }
    }
}
