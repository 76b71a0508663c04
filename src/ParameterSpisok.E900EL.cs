namespace Konfigurator
{
    //Е900ЭЛ и Е849ЭЛ: у обоих один список регистров настроек (у Е849ЭЛ нет вторичной обмотки)
    partial class ParameterSpisok
    {
        //Е900ЭЛ (Unit_E900EL)
        static ParameterList GetE900EL()
        {
            return new ParameterList()
            {
                { GetE900Common() },

                { "Circuit_I2",     2582,   2,  mfun.R4, register.RW },     //Вторичная обмотка (ток)
                { "Circuit_U2",     2584,   2,  mfun.R4, register.RW },     //Вторичная обмотка (напряжение)
                { "EdI",            2569,   1,  mfun.R4, register.RW },     //Ед.изм. токов (0-А, 1-кА)
                { "EdU",            2570,   1,  mfun.R4, register.RW },     //Ед.изм. напряжений (0-В, 1-кВ)
                { "DotI",           2572,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (ток)
                { "DotU",           2573,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (напряжение)
            };
        }

        //Е849ЭЛ (Unit_E849EL)
        static ParameterList GetE849EL()
        {
            return new ParameterList()
            {
                { GetE900Common() },

                //В списке регистров Е849ЭЛ нет вторичной обмотки
                { "Circuit_I2", "Circuit_U2" },
            };
        }

        static ParameterList GetE900Common()
        {
            return new ParameterList()
            {
                { "Circuit_I1",     2578,   2,  mfun.R4, register.RW },     //Первичная обмотка (ток)
                { "Circuit_U1",     2580,   2,  mfun.R4, register.RW },     //Первичная обмотка (напряжение)
                { "ts",             2560,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления индикации, с
                { "light",          2575,   1,  mfun.R4, register.RW },     //Яркость индикации
                { "typeSHM",        2576,   1,  mfun.R4, register.RW },     //Схема подключения (0-3х провод., 1-4х провод.)
                { "PSW",            2577,   1,  mfun.R4, register.RW },     //Пароль
                { "EdP",            2571,   1,  mfun.R4, register.RW },     //Ед.изм. мощностей (0-ном, 1-кило, 2-мега)
                { "DotP",           2574,   1,  mfun.R4, register.RW },     //Кол-во дес.знаков (мощность)
                { "DI_Count",       2589,   1,  mfun.R4, register.RW },     //Кол-во дискретных входов
                { "DO_Count",       2590,   1,  mfun.R4, register.RW },     //Кол-во дискретных выходов
                { "AO_Count",       2591,   1,  mfun.R4, register.RW },     //Кол-во аналоговых выходов
                { "RS_Count",       2592,   1,  mfun.R4, register.RW },     //Кол-во портов RS-485
                { "NET_Count",      2593,   1,  mfun.R4, register.RW },     //Кол-во портов Ethernet
                { "Type_Count",     2594,   1,  mfun.R4, register.RW },     //Тип прибора
                { "zona",           2596,   2,  mfun.R4, register.RW },     //Зона нечувствительности, %
                { "WiFi_Count",     2601,   1,  mfun.R4, register.RW },     //Кол-во портов Wi-Fi
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Скорость
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Паритет
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Стоп-бит
                { "INT_rezhim1",    2052,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Цикл.передача
                { "INT_period1",    2053,   2,  mfun.R4, register.RW },     //RS485 Порт 1: Период передачи,с
                { "INT_param1",     2055,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Параметр для Табло
                { "INT_AdTablo1",   2056,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Адрес Табло
                { "INT_Profile1",   2057,   1,  mfun.R4, register.RW },     //RS485 Порт 1: Профиль МЭК101
                { "INT_Ad2",        2064,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Адрес
                { "INT_bd2",        2065,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Скорость
                { "INT_Pb2",        2066,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Паритет
                { "INT_Sb2",        2067,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Стоп-бит
                { "INT_rezhim2",    2068,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Цикл.передача
                { "INT_period2",    2069,   2,  mfun.R4, register.RW },     //RS485 Порт 2: Период передачи,с
                { "INT_param2",     2071,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Параметр для Табло
                { "INT_AdTablo2",   2072,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Адрес Табло
                { "INT_Profile2",   2073,   1,  mfun.R4, register.RW },     //RS485 Порт 2: Профиль МЭК101

                { "NET_IP",         3584,   2,  mfun.R4, register.RW },     //NET1: IP-адрес
                { "NET_Mask",       3586,   2,  mfun.R4, register.RW },     //NET1: Маска
                { "NET_Gate",       3588,   2,  mfun.R4, register.RW },     //NET1: Шлюз
                { "NET_Port104",    3590,   1,  mfun.R4, register.RW },     //NET1: Порт МЭК104
                { "NET_PortModbusTCP", 3591, 1, mfun.R4, register.RW },     //NET1: Порт ModbusTCP
                { "NET_MAC",        3593,   3,  mfun.R4, register.RW },     //NET1: MAC-адрес
                { "NET_Profile",    3596,   1,  mfun.R4, register.RW },     //NET1: Профиль МЭК104
                { "NET2_IP",        3616,   2,  mfun.R4, register.RW },     //NET2: IP-адрес
                { "NET2_Mask",      3618,   2,  mfun.R4, register.RW },     //NET2: Маска
                { "NET2_Gate",      3620,   2,  mfun.R4, register.RW },     //NET2: Шлюз
                { "NET2_Port104",   3622,   1,  mfun.R4, register.RW },     //NET2: Порт МЭК104
                { "NET2_PortModbusTCP", 3623, 1, mfun.R4, register.RW },    //NET2: Порт ModbusTCP
                { "NET2_MAC",       3625,   3,  mfun.R4, register.RW },     //NET2: MAC-адрес
                { "NET2_Profile",   3628,   1,  mfun.R4, register.RW },     //NET2: Профиль МЭК104
                { "WiFi_IP",        3840,   2,  mfun.R4, register.RW },     //WiFi: IP-адрес
                { "WiFi_Mask",      3842,   2,  mfun.R4, register.RW },     //WiFi: Маска
                { "WiFi_Gate",      3844,   2,  mfun.R4, register.RW },     //WiFi: Шлюз
                { "WiFi_Port104",   3846,   1,  mfun.R4, register.RW },     //WiFi: Порт МЭК104
                { "WiFi_PortModbusTCP", 3847, 1, mfun.R4, register.RW },    //WiFi: Порт ModbusTCP
                { "WiFi_MAC",       3849,   3,  mfun.R4, register.RW },     //WiFi: MAC-адрес (резерв)
                { "WiFi_Profile",   3852,   1,  mfun.R4, register.RW },     //WiFi: Профиль МЭК104
                { "NET_SyncNTP",    3328,   1,  mfun.R4, register.RW },     //Источник синхронизации времени
                { "NET_SyncIP",     3329,   2,  mfun.R4, register.RW },     //IP сервера синхронизации
                { "NET_SyncPort",   3331,   1,  mfun.R4, register.RW },     //Порт сервера синхронизации

                { "DateTimeR",      202,    6,  mfun.R4, register.R },      //Время (Часы, Минуты, Секунды), Дата (День, Месяц, Год)
                { "DateTimeW",      3073,   6,  mfun.R4, register.RW },     //Установка(чч:мм:сс), Установка(ДД:ММ:ГГГГ)
                { "SetTime",        3073,   3,  mfun.R4, register.W },      //Установка(чч:мм:сс)
                { "SetDate",        3076,   3,  mfun.R4, register.W },      //Установка(ДД:ММ:ГГГГ)
                { "GMT",            3079,   1,  mfun.R4, register.RW },     //Часовой пояс (в минутах)

                { "IEC101_Address",         8448,   1,  mfun.R4, register.RW },     //МЭК101 проф1: Адрес
                { "IEC101_DlinaPeredachi",  8449,   1,  mfun.R4, register.RW },     //МЭК101 проф1: Длина причины передачи
                { "IEC101_DlinaASDU",       8450,   1,  mfun.R4, register.RW },     //МЭК101 проф1: Длина адреса ASDU
                { "IEC101_DlinaParametra",  8451,   1,  mfun.R4, register.RW },     //МЭК101 проф1: Длина адреса параметра
                { "Massive101_1",           8464,   258, mfun.R4, register.RW },    //МЭК101 проф1: Массив (1-258)
                { "IEC1012_Address",        9216,   1,  mfun.R4, register.RW },     //МЭК101 проф2: Адрес
                { "IEC1012_DlinaPeredachi", 9217,   1,  mfun.R4, register.RW },     //МЭК101 проф2: Длина причины передачи
                { "IEC1012_DlinaASDU",      9218,   1,  mfun.R4, register.RW },     //МЭК101 проф2: Длина адреса ASDU
                { "IEC1012_DlinaParametra", 9219,   1,  mfun.R4, register.RW },     //МЭК101 проф2: Длина адреса параметра
                { "Massive101_2",           9232,   258, mfun.R4, register.RW },    //МЭК101 проф2: Массив (1-258)

                { "IEC104_Address",         4352,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Адрес
                { "IEC104_DlinaPeredachi",  4353,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Длина причины передачи
                { "IEC104_DlinaASDU",       4354,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Длина адреса ASDU
                { "IEC104_DlinaParametra",  4355,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Длина адреса параметра
                { "IEC104_t1",              4357,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Таймаут, t1
                { "IEC104_t2",              4358,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Таймаут, t2
                { "IEC104_t3",              4359,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Таймаут, t3
                { "IEC104_MaxKadrNo",       4360,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Кадров k
                { "IEC104_MaxKadrYes",      4361,   1,  mfun.R4, register.RW },     //МЭК104 проф1: Кадров w
                { "Massive",                4368,   258, mfun.R4, register.RW },    //МЭК104 проф1: Массив (1-258)
                { "IEC1042_Address",        5120,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Адрес
                { "IEC1042_DlinaPeredachi", 5121,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Длина причины передачи
                { "IEC1042_DlinaASDU",      5122,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Длина адреса ASDU
                { "IEC1042_DlinaParametra", 5123,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Длина адреса параметра
                { "IEC1042_t1",             5125,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Таймаут, t1
                { "IEC1042_t2",             5126,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Таймаут, t2
                { "IEC1042_t3",             5127,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Таймаут, t3
                { "IEC1042_MaxKadrNo",      5128,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Кадров k
                { "IEC1042_MaxKadrYes",     5129,   1,  mfun.R4, register.RW },     //МЭК104 проф2: Кадров w
                { "Massive2",               5136,   258, mfun.R4, register.RW },    //МЭК104 проф2: Массив (1-258)

                { "Dparam1",        2586,   1,  mfun.R4, register.RW },     //Параметр для дис.выхода 1
                { "UPRAV_K1",       4097,   1,  mfun.R4, register.RW },     //Дис.вых1: Режим
                { "LEVEL_K1",       4098,   2,  mfun.R4, register.RW },     //Дис.вых1: Уровень, %
                { "ZONAD_K1",       4100,   2,  mfun.R4, register.RW },     //Дис.вых1: Зона, %
                { "ZONAB_K1",       4102,   2,  mfun.R4, register.RW },     //Дис.вых1: Зона возврата, %
                { "Dparam2",        2587,   1,  mfun.R4, register.RW },     //Параметр для дис.выхода 2
                { "UPRAV_K2",       4106,   1,  mfun.R4, register.RW },     //Дис.вых2: Режим
                { "LEVEL_K2",       4107,   2,  mfun.R4, register.RW },     //Дис.вых2: Уровень, %
                { "ZONAD_K2",       4109,   2,  mfun.R4, register.RW },     //Дис.вых2: Зона, %
                { "ZONAB_K2",       4111,   2,  mfun.R4, register.RW },     //Дис.вых2: Зона возврата, %
                { "Dparam3",        2588,   1,  mfun.R4, register.RW },     //Параметр для дис.выхода 3
                { "UPRAV_K3",       4115,   1,  mfun.R4, register.RW },     //Дис.вых3: Режим
                { "LEVEL_K3",       4116,   2,  mfun.R4, register.RW },     //Дис.вых3: Уровень, %
                { "ZONAD_K3",       4118,   2,  mfun.R4, register.RW },     //Дис.вых3: Зона, %
                { "ZONAB_K3",       4120,   2,  mfun.R4, register.RW },     //Дис.вых3: Зона возврата, %

                { "DiapazonA1",     2337,   1,  mfun.R4, register.RW },     //Ан.выход 1: Диапазон
                { "CLB_A1_ALL",     2338,   4,  mfun.R4, register.RW },     //Ан.выход 1: Калибровка 0%, 100%
                { "InputRangeA1",   2352,   2,  mfun.R4, register.RW },     //Диапазон вх.сигнала для ан.выхода 1
                { "Aparam1",        2598,   1,  mfun.R4, register.RW },     //Параметр для ан.выхода 1
                { "DiapazonA2",     2342,   1,  mfun.R4, register.RW },     //Ан.выход 2: Диапазон
                { "CLB_A2_ALL",     2343,   4,  mfun.R4, register.RW },     //Ан.выход 2: Калибровка 0%, 100%
                { "InputRangeA2",   2354,   2,  mfun.R4, register.RW },     //Диапазон вх.сигнала для ан.выхода 2
                { "Aparam2",        2599,   1,  mfun.R4, register.RW },     //Параметр для ан.выхода 2
                { "DiapazonA3",     2347,   1,  mfun.R4, register.RW },     //Ан.выход 3: Диапазон
                { "CLB_A3_ALL",     2348,   4,  mfun.R4, register.RW },     //Ан.выход 3: Калибровка 0%, 100%
                { "InputRangeA3",   2356,   2,  mfun.R4, register.RW },     //Диапазон вх.сигнала для ан.выхода 3
                { "Aparam3",        2600,   1,  mfun.R4, register.RW },     //Параметр для ан.выхода 3

                { "IUABC100",       2304,   18, mfun.R4, register.W },      //Калибровка Ia Ib Ic, Ua Ub Uc, Uab Ubc Uca (запись)
                { "IUABC100read",   2304,   18, mfun.R4, register.R },      //Калибровка Ia Ib Ic, Ua Ub Uc, Uab Ubc Uca
                { "IUABC0",         2322,   12, mfun.R4, register.W },      //Калибровка смещения Ia Ib Ic, Ua Ub Uc (запись)
                { "IUABC0read",     2322,   12, mfun.R4, register.R },      //Калибровка смещения Ia Ib Ic, Ua Ub Uc

                //В списке регистров нет регистров для этих ключей
                //(2602 - тест индикации при включении, а не запуск теста; профили и журнал - без регистров)
                { "TEST_INDICATE", "NET_MI_Mode", "NET_MI_IP", "NET_MI_Port", "NET_MI_Period", "NET2_MI_Mode", "NET2_MI_IP", "NET2_MI_Port", "NET2_MI_Period",
                  "WiFi_MI_Mode", "WiFi_MI_IP", "WiFi_MI_Port", "WiFi_MI_Period", "WebPassword", "Profile101", "Profile104",
                  "Massive_JET", "JET_LOAD", "JET_CLEAR", "RESET" },
            };
        }
    }
}
