namespace Konfigurator
{
    //Приборы постоянных вкладок главного окна: табло, табло-частотомер, табло-часы, ЩВxx.1
    partial class ParameterSpisok
    {
        //Ключи контролов постоянных вкладок (Tag в MainForm*.Designer.cs);
        //ключ, регистра которого нет в списке прибора, остается с регистром -1
        static readonly string[] FixedTabKeys = { "zak_lo", "zak_hi", "real_lo", "real_hi", "to_time", "to_date", "to_izm", "to_temp",
            "pult", "zvonok_out", "zvonok_time", "zvonok_hh", "zvonok_mm", "TEST_INDICATE", "Name", "dP", "PU", "PI", "rU", "rI",
            "type", "dt", "PSW", "MeasureTime", "zona", "tn", "ts", "light" };

        //Табло
        static ParameterList Gettablo()
        {
            return new ParameterList()
            {
                { FixedTabKeys },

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
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
            };
        }

        //Табло-частотомер
        static ParameterList Gettablo_freq()
        {
            return new ParameterList()
            {
                { FixedTabKeys },

                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "light",          2572,   1,  mfun.R4, register.RW },     //Яркость
                { "PSW",            2573,   1,  mfun.R4, register.RW },     //Пароль для меню
                { "to_izm",         2574,   1,  mfun.R4, register.RW },     //Таймаут измерения, с
                { "to_temp",        2576,   1,  mfun.R4, register.RW },     //Таймаут температуры, с
                { "pult",           2577,   1,  mfun.R4, register.RW },     //Вкл./выкл. пульта
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
            };
        }

        //Табло-часы
        static ParameterList Gettablo_time()
        {
            return new ParameterList()
            {
                { FixedTabKeys },

                { "tn",             2561,   2,  mfun.R4, register.RW },     //Период обновления, с
                { "light",          2572,   1,  mfun.R4, register.RW },     //Яркость
                { "PSW",            2573,   1,  mfun.R4, register.RW },     //Пароль для меню
                { "to_time",        2574,   1,  mfun.R4, register.RW },     //Таймаут времени, с
                { "to_date",        2575,   1,  mfun.R4, register.RW },     //Таймаут даты, с
                { "to_temp",        2576,   1,  mfun.R4, register.RW },     //Таймаут температуры, с
                { "pult",           2577,   1,  mfun.R4, register.RW },     //Вкл./выкл. пульта
                { "zvonok_hh",      2584,   1,  mfun.R4, register.RW },     //Будильник (Часы, Минуты): часы
                { "zvonok_mm",      2585,   1,  mfun.R4, register.RW },     //Будильник (Часы, Минуты): минуты
                { "zvonok_out",     2586,   1,  mfun.R4, register.RW },     //Дискретный выход
                { "zvonok_time",    2587,   1,  mfun.R4, register.RW },     //Длительность будильника
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
            };
        }

        //ЩВ02.1, ЩВ72.1, ЩВ96.1, ЩВ120.1
        static ParameterList GetSW_fase1()
        {
            return new ParameterList()
            {
                { FixedTabKeys },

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
            };
        }
    }
}
