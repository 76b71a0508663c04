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
    }
}
