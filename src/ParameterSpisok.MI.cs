namespace Konfigurator
{
    //Модули индикации МИ80, МИ120, МИ120.5 и K-02
    partial class ParameterSpisok
    {
        //МИ80 (Unit_MI120)
        static ParameterList GetMI80()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер
                { "UpdateTime",     4104,   1,  mfun.R4, register.RW },     //Период обновления, мс
                { "INDICATOR_TIMEOUT", 4101,   1,  mfun.R4, register.RW },  //Таймаут, с
                { "light",          2573,   1,  mfun.R4, register.RW },     //Яркость
                { "i_int",          4096,   1,  mfun.R4, register.RW },     //Одиночное значение (целое)
                { "i_float1",       4099,   2,  mfun.R4, register.RW },     //Одиночное значение (float1)
                { "POSLED",         8192,   18, mfun.R4, register.RW },     //Выбрано экранов (1) и Последовательность (17)

                { "INT_Ad",         2048,   1,  mfun.R4, register.RW },     //Порт (Адрес)
                { "INT_bd",         2049,   1,  mfun.R4, register.RW },     //Порт (Скорость)
                { "INT_Pb",         2050,   1,  mfun.R4, register.RW },     //Порт (Паритет)
                { "INT_Sb",         2051,   1,  mfun.R4, register.RW },     //Порт (Стоп-бит)

                { "LEVEL_U_MIN",    8225,   2,  mfun.R4, register.RW },     //Уставки U (мин.,макс.)
                { "LEVEL_U_MAX",    8227,   2,  mfun.R4, register.RW },     //Уставки U (мин.,макс.)
                { "LEVEL_UL_MIN",   8229,   2,  mfun.R4, register.RW },     //Уставки Uл (мин.,макс.)
                { "LEVEL_UL_MAX",   8231,   2,  mfun.R4, register.RW },     //Уставки Uл (мин.,макс.)
                { "LEVEL_I_MIN",    8233,   2,  mfun.R4, register.RW },     //Уставки I (мин.,макс.)
                { "LEVEL_I_MAX",    8235,   2,  mfun.R4, register.RW },     //Уставки I (мин.,макс.)
                { "LEVEL_P_MIN",    8237,   2,  mfun.R4, register.RW },     //Уставки P (мин.,макс.)
                { "LEVEL_P_MAX",    8239,   2,  mfun.R4, register.RW },     //Уставки P (мин.,макс.)
                { "LEVEL_Q_MIN",    8241,   2,  mfun.R4, register.RW },     //Уставки Q (мин.,макс.)
                { "LEVEL_Q_MAX",    8243,   2,  mfun.R4, register.RW },     //Уставки Q (мин.,макс.)
                { "LEVEL_S_MIN",    8245,   2,  mfun.R4, register.RW },     //Уставки S (мин.,макс.)
                { "LEVEL_S_MAX",    8247,   2,  mfun.R4, register.RW },     //Уставки S (мин.,макс.)
                { "LEVEL_HZ_MIN",   8249,   2,  mfun.R4, register.RW },     //Уставки F (мин.,макс.)
                { "LEVEL_HZ_MAX",   8251,   2,  mfun.R4, register.RW },     //Уставки F (мин.,макс.)
                { "LEVEL_ONE_MIN",  8253,   2,  mfun.R4, register.RW },     //Уставки для один.знач. (мин.,макс.)
                { "LEVEL_ONE_MAX",  8255,   2,  mfun.R4, register.RW },     //Уставки для один.знач. (мин.,макс.)

                { "EDIND_I",        12288,  1,  mfun.R4, register.RW },     //Ед.изм. (ток)
                { "EDIND_U",        12289,  1,  mfun.R4, register.RW },     //Ед.изм. (напряжение)
                { "EDIND_PQS",      12290,  1,  mfun.R4, register.RW },     //Ед.изм. (мощность)
                { "EDIND_ONE",      12291,  1,  mfun.R4, register.RW },     //Ед.изм. (одиноч.значение)
                { "DOTIND_I",       12292,  1,  mfun.R4, register.RW },     //Десят.знаков (ток)
                { "DOTIND_U",       12293,  1,  mfun.R4, register.RW },     //Десят.знаков (напряжение)
                { "DOTIND_PQS",     12294,  1,  mfun.R4, register.RW },     //Десят.знаков (мощность)
                { "DOTIND_HZ",      12295,  1,  mfun.R4, register.RW },     //Десят.знаков (частота)
                { "DOTIND_COSF",    12296,  1,  mfun.R4, register.RW },     //Десят.знаков (cos)
                { "DOTIND_ONE",     12297,  1,  mfun.R4, register.RW },     //Десят.знаков (одиноч.значение)
            };
        }

        //МИ120 (Unit_MI120): последовательность экранов короче, есть режимы строк
        static ParameterList GetMI120()
        {
            return new ParameterList()
            {
                { GetMI80() },

                { "POSLED",         8192,   9,  mfun.R4, register.RW },     //Выбрано экранов (1) и Последовательность (8)
                { "i_ind_enable",   2323,   1,  mfun.R4, register.RW },     //Режимы строк (вкл/выкл)
            };
        }

        //МИ120.5 (Unit_MI120_5)
        static ParameterList GetMI120_5()
        {
            return new ParameterList()
            {
                { "Ver",            256,    10, mfun.R4, register.R },      //Версия ПО
                { "Name",           2816,   10, mfun.R4, register.RW },     //Серийный номер

                //В списке регистров МИ120.5 только версия ПО и серийный номер: для остальных ключей экрана регистров нет
                { "light", "SleepTime", "TouchSensitive", "TEST_INDICATE", "RS_Count", "NET_Count", "SD_Count", "MeasureType",
                  "PSW", "INT_Ad", "INT_bd", "INT_Pb", "INT_Sb", "INT_rezhim1", "NET_IP", "NET_Mask", "NET_Gate",
                  "NET_PortModbusTCP", "NET_MAC", "DateTimeR", "DateTimeW", "SetTime", "SetDate", "GMT", "NET_SyncNTP",
                  "NET_SyncIP", "NET_SyncPort", "NET_SyncTime", "P1_Name", "P1_Type", "P1_ViewMode", "P1_Protocol", "P1_AdrRTU",
                  "P1_AdrTCP", "P1_Port", "P1_PeriodOpros", "P1_ScaleU", "P1_ScaleI", "P1_ScalePQS", "P1_ScaleF", "P1_EdU",
                  "P1_EdI", "P1_EdPQS", "P1_EdF", "P1_ViewParam", "P1_Save", "P1_SaveParam", "P1_Ustavki", "P2_Name", "P2_Type",
                  "P2_ViewMode", "P2_Protocol", "P2_AdrRTU", "P2_AdrTCP", "P2_Port", "P2_PeriodOpros", "P2_ScaleU", "P2_ScaleI",
                  "P2_ScalePQS", "P2_ScaleF", "P2_EdU", "P2_EdI", "P2_EdPQS", "P2_EdF", "P2_ViewParam", "P2_Save",
                  "P2_SaveParam", "P2_Ustavki", "P3_Name", "P3_Type", "P3_ViewMode", "P3_Protocol", "P3_AdrRTU", "P3_AdrTCP",
                  "P3_Port", "P3_PeriodOpros", "P3_ScaleU", "P3_ScaleI", "P3_ScalePQS", "P3_ScaleF", "P3_EdU", "P3_EdI",
                  "P3_EdPQS", "P3_EdF", "P3_ViewParam", "P3_Save", "P3_SaveParam", "P3_Ustavki", "P4_Name", "P4_Type",
                  "P4_ViewMode", "P4_Protocol", "P4_AdrRTU", "P4_AdrTCP", "P4_Port", "P4_PeriodOpros", "P4_ScaleU", "P4_ScaleI",
                  "P4_ScalePQS", "P4_ScaleF", "P4_EdU", "P4_EdI", "P4_EdPQS", "P4_EdF", "P4_ViewParam", "P4_Save",
                  "P4_SaveParam", "P4_Ustavki", "Profile", "dt", "zak_hi", "zak_lo", "Ed_izm", "fzak_hi", "fzak_lo", "ts",
                  "MeasureTime", "zona", "real_hi", "real_lo", "freal_hi", "freal_lo", "CLB100", "CLB100read", "CLB50",
                  "CLB50read", "CLB0", "CLB0read", "RESET" },
            };
        }

    }
}
