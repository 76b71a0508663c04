namespace Konfigurator
{
    //Табло, табло-частотомер, табло-часы и ЩВxx.1: их настройки - на постоянных вкладках главного окна
    //(ключи - Tag полей и кнопок записи этих вкладок)
    partial class ParameterSpisok
    {
        //Табло
        static ParameterList Gettablo()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "ts",             2560,   1,  mfun.R4, register.RW },     //Тип шкалы
                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "dt",             2563,   1,  mfun.R4, register.RW },     //Позиция точки
                { "real_hi",        2564,   2,  mfun.R4, register.RW },     //Входной сигнал (верх.знач.)
                { "real_lo",        2566,   2,  mfun.R4, register.RW },     //Входной сигнал (ниж.знач.)
                { "zak_hi",         2568,   2,  mfun.R4, register.RW },     //Заказанный диапазон (верх.знач.)
                { "zak_lo",         2570,   2,  mfun.R4, register.RW },     //Заказанный диапазон (ниж.знач.)
                { "light",          2572,   1,  mfun.R4, register.RW },     //Яркость
                { "PSW",            2573,   1,  mfun.R4, register.RW },     //Пароль для меню
                { "to_izm",         2574,   1,  mfun.R4, register.RW },     //Таймаут измерения, с
                { "to_temp",        2576,   1,  mfun.R4, register.RW },     //Таймаут температуры, с
                { "pult",           2577,   1,  mfun.R4, register.RW },     //Вкл./выкл. пульта

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1, адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1, скорость
                { "INT_Sb",         2050,   1,  mfun.R4, register.RW },     //Порт 1, стоп-бит
                { "INT_Pb",         2051,   1,  mfun.R4, register.RW },     //Порт 1, паритет

                { "i_int",          4096,   1,  mfun.R4, register.RW },     //Значение (целое)
                { "i_mode",         4097,   1,  mfun.R4, register.RW },     //Режим индикатора
                { "i_float1",       4099,   2,  mfun.R4, register.RW },     //Значение (F1032)
                { "i_float2",       4101,   2,  mfun.R4, register.RW },     //Значение (F0123)
                { "i_float3",       4107,   2,  mfun.R4, register.RW },     //Значение (F3210)

                { "UPRAV_K1",       8193,   1,  mfun.R4, register.RW },     //Режим работы диск.выхода
                { "LEVEL_K1",       8194,   2,  mfun.R4, register.RW },     //Уровень уставки, %
                { "ZONAD_K1",       8196,   2,  mfun.R4, register.RW },     //Зона уставки, %
                { "ZONAB_K1",       8198,   2,  mfun.R4, register.RW },     //Зона возврата, %
                { "MIGANIE_K1",     8200,   1,  mfun.R4, register.RW },     //Мигание индикацией, вкл/выкл

                { "CLB100",         2305,   2,  mfun.R4, register.W },      //Верхнее калибр.знач. АЦП (100%) (запись)
                { "CLB100read",     2305,   2,  mfun.R4, register.R },      //Верхнее калибр.знач. АЦП (100%)
                { "CLB0",           2307,   2,  mfun.R4, register.W },      //Нижнее калибр.знач. АЦП (0%) (запись)
                { "CLB0read",       2307,   2,  mfun.R4, register.R },      //Нижнее калибр.знач. АЦП (0%)

                //Ключи общих вкладок главного окна, для которых в списке регистров табло регистра нет
                //(это параметры других приборов: вкладки и кнопки главного окна общие)
                { "dP", "PU", "PI", "rU", "rI", "type", "to_date", "to_time", "TEST_INDICATE", "MeasureTime", "zona", "INT_Ad2",
                  "INT_bd2", "INT_Pb2", "INT_Sb2", "PARAM_K1", "PARAM_K2", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2",
                  "MIGANIE_K2", "AMODE1", "APARAM1", "AMODE2", "APARAM2", "SAVE_TIME", "SAVE_DATE", "SAVE_ZVONOK",
                  "zvonok_time", "zvonok_out", "zvonok_hh", "zvonok_mm", "dni", "I100", "U100", "A1_0", "A1_100", "A2_0",
                  "A2_100" },
            };
        }

        //Табло-частотомер
        static ParameterList Gettablo_freq()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "light",          2572,   1,  mfun.R4, register.RW },     //Яркость
                { "PSW",            2573,   1,  mfun.R4, register.RW },     //Пароль для меню
                { "to_izm",         2574,   1,  mfun.R4, register.RW },     //Таймаут измерения, с
                { "to_temp",        2576,   1,  mfun.R4, register.RW },     //Таймаут температуры, с
                { "pult",           2577,   1,  mfun.R4, register.RW },     //Вкл./выкл. пульта

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1, адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1, скорость
                { "INT_Sb",         2050,   1,  mfun.R4, register.RW },     //Порт 1, стоп-бит
                { "INT_Pb",         2051,   1,  mfun.R4, register.RW },     //Порт 1, паритет

                { "UPRAV_K1",       8193,   1,  mfun.R4, register.RW },     //Режим работы диск.выхода
                { "LEVEL_K1",       8194,   2,  mfun.R4, register.RW },     //Уровень уставки, Гц
                { "ZONAD_K1",       8196,   2,  mfun.R4, register.RW },     //Зона уставки, %
                { "ZONAB_K1",       8198,   2,  mfun.R4, register.RW },     //Зона возврата, %
                { "MIGANIE_K1",     8200,   1,  mfun.R4, register.RW },     //Мигание индикацией, вкл/выкл

                //Ключи общих вкладок главного окна, для которых в списке регистров табло-частотомера регистра нет
                //(это параметры других приборов: вкладки и кнопки главного окна общие)
                { "real_lo", "real_hi", "zak_lo", "zak_hi", "dP", "PU", "PI", "rU", "rI", "type", "dt", "to_date", "to_time",
                  "TEST_INDICATE", "MeasureTime", "zona", "ts", "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "i_mode", "i_int",
                  "i_float1", "i_float2", "i_float3", "PARAM_K1", "PARAM_K2", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2",
                  "MIGANIE_K2", "AMODE1", "APARAM1", "AMODE2", "APARAM2", "SAVE_TIME", "SAVE_DATE", "SAVE_ZVONOK",
                  "zvonok_time", "zvonok_out", "zvonok_hh", "zvonok_mm", "dni", "I100", "U100", "A1_0", "A1_100", "A2_0",
                  "A2_100", "CLB0", "CLB0read", "CLB100", "CLB100read" },
            };
        }

        //Табло-часы
        static ParameterList Gettablo_time()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "light",          2572,   1,  mfun.R4, register.RW },     //Яркость
                { "PSW",            2573,   1,  mfun.R4, register.RW },     //Пароль для меню
                { "to_time",        2574,   1,  mfun.R4, register.RW },     //Таймаут времени, с
                { "to_date",        2575,   1,  mfun.R4, register.RW },     //Таймаут даты, с
                { "to_temp",        2576,   1,  mfun.R4, register.RW },     //Таймаут температуры, с
                { "pult",           2577,   1,  mfun.R4, register.RW },     //Вкл./выкл. пульта

                { "SAVE_TIME",      2578,   3,  mfun.R4, register.RW },     //Установка (Часы, Минуты, Секунды)
                { "SAVE_DATE",      2581,   3,  mfun.R4, register.RW },     //Установка (День, Месяц, Год)
                { "SAVE_ZVONOK",    2584,   2,  mfun.R4, register.RW },     //Будильник (Часы, Минуты)
                { "zvonok_hh",      2584,   1,  mfun.R4, register.RW },     //Будильник (Часы)
                { "zvonok_mm",      2585,   1,  mfun.R4, register.RW },     //Будильник (Минуты)
                { "zvonok_out",     2586,   1,  mfun.R4, register.RW },     //Дискретный выход
                { "zvonok_time",    2587,   1,  mfun.R4, register.RW },     //Длительность будильника

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1, адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1, скорость
                { "INT_Sb",         2050,   1,  mfun.R4, register.RW },     //Порт 1, стоп-бит
                { "INT_Pb",         2051,   1,  mfun.R4, register.RW },     //Порт 1, паритет

                //Ключи общих вкладок главного окна, для которых в списке регистров табло-часов регистра нет
                //(дни будильника в нем не названы; остальные - параметры других приборов: вкладки и кнопки главного окна общие)
                { "real_lo", "real_hi", "zak_lo", "zak_hi", "dP", "PU", "PI", "rU", "rI", "type", "dt", "to_izm",
                  "TEST_INDICATE", "MeasureTime", "zona", "ts", "INT_Ad2", "INT_bd2", "INT_Pb2", "INT_Sb2", "i_mode", "i_int",
                  "i_float1", "i_float2", "i_float3", "PARAM_K1", "UPRAV_K1", "LEVEL_K1", "ZONAD_K1", "ZONAB_K1", "MIGANIE_K1",
                  "PARAM_K2", "UPRAV_K2", "LEVEL_K2", "ZONAD_K2", "ZONAB_K2", "MIGANIE_K2", "AMODE1", "APARAM1", "AMODE2",
                  "APARAM2", "dni", "I100", "U100", "A1_0", "A1_100", "A2_0", "A2_100", "CLB0", "CLB0read", "CLB100",
                  "CLB100read" },
            };
        }

        //ЩВ02.1, ЩВ72.1, ЩВ96.1, ЩВ120.1
        static ParameterList GetSW_fase1()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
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

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт 1, адрес
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт 1, скорость
                { "INT_Sb",         2050,   1,  mfun.R4, register.RW },     //Порт 1, стоп-бит
                { "INT_Pb",         2051,   1,  mfun.R4, register.RW },     //Порт 1, паритет
                { "INT_Ad2",        2053,   1,  mfun.R4, register.RW },     //Порт 2, адрес
                { "INT_bd2",        2054,   1,  mfun.R4, register.RW },     //Порт 2, скорость
                { "INT_Sb2",        2055,   1,  mfun.R4, register.RW },     //Порт 2, стоп-бит
                { "INT_Pb2",        2056,   1,  mfun.R4, register.RW },     //Порт 2, паритет

                { "AMODE1",         2306,   1,  mfun.R4, register.RW },     //Диапазон 1 ан.выхода
                { "A1_0",           2307,   1,  mfun.R4, register.RW },     //A1.0
                { "A1_100",         2308,   1,  mfun.R4, register.RW },     //A1.1
                { "AMODE2",         2309,   1,  mfun.R4, register.RW },     //Диапазон 2 ан.выхода
                { "A2_0",           2310,   1,  mfun.R4, register.RW },     //A2.0
                { "A2_100",         2311,   1,  mfun.R4, register.RW },     //A2.1
                { "I100",           2312,   2,  mfun.R4, register.RW },     //I.100
                { "U100",           2314,   2,  mfun.R4, register.RW },     //U.100

                { "PARAM_K1",       4096,   1,  mfun.R4, register.RW },     //US1.P (параметр)
                { "UPRAV_K1",       4097,   1,  mfun.R4, register.RW },     //US1.t (режим)
                { "LEVEL_K1",       4098,   2,  mfun.R4, register.RW },     //US1.L (уровень,%)
                { "ZONAD_K1",       4100,   2,  mfun.R4, register.RW },     //US1.d (зона уставки,%)
                { "ZONAB_K1",       4102,   2,  mfun.R4, register.RW },     //US1.b (зона возврата,%)
                { "MIGANIE_K1",     4104,   1,  mfun.R4, register.RW },     //US1.n (флаг мигания)
                { "PARAM_K2",       4105,   1,  mfun.R4, register.RW },     //US2.P (параметр)
                { "UPRAV_K2",       4106,   1,  mfun.R4, register.RW },     //US2.t (режим)
                { "LEVEL_K2",       4107,   2,  mfun.R4, register.RW },     //US2.L (уровень,%)
                { "ZONAD_K2",       4109,   2,  mfun.R4, register.RW },     //US2.d (зона уставки,%)
                { "ZONAB_K2",       4111,   2,  mfun.R4, register.RW },     //US2.b (зона возврата,%)
                { "MIGANIE_K2",     4113,   1,  mfun.R4, register.RW },     //US2.n (флаг мигания)

                //Ключи общих вкладок главного окна, для которых в списке регистров ЩВxx.1 регистра нет
                //(параметра ан.выходов в нем нет; остальные - параметры других приборов: вкладки и кнопки главного окна общие)
                { "real_lo", "real_hi", "zak_lo", "zak_hi", "type", "pult", "to_temp", "to_date", "to_time", "to_izm",
                  "TEST_INDICATE", "MeasureTime", "zona", "i_mode", "i_int", "i_float1", "i_float2", "i_float3", "APARAM1",
                  "APARAM2", "SAVE_TIME", "SAVE_DATE", "SAVE_ZVONOK", "zvonok_time", "zvonok_out", "zvonok_hh", "zvonok_mm",
                  "dni", "CLB0", "CLB0read", "CLB100", "CLB100read" },
            };
        }
    }
}
