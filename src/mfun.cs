using System.Runtime.CompilerServices;

namespace Konfigurator
{
    /// <summary>Соответствие номера функций в терминах управления протоколами</summary>
    public enum mfun
    {
        R4, // функция чтения 4
        R3, // функция чтения 3
        R2, // функция чтения 2
        R1, // функция чтения 1
        W10, // функция записи 10
        WMI  // функция записи массива
    }
}
