namespace Konfigurator
{
    /// <summary>Параметр дискретного выхода (пункты списка PARAM_K)</summary>
    public enum enttypeParam_K
    {
        SIGNAL = 0,     // вход.сигнал
        FREQ = 1        // частота
    }

    /// <summary>Параметр аналогового выхода (пункты списка Param_A)</summary>
    public enum enttypeParam_A_mA
    {
        RI = 0,         // вход.сигнал
        F = 1           // частота
    }
}
