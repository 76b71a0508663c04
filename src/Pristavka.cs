/*
 * Unit prefix choices: OFF is 0, KILO 1 and MEGA 2.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    ///<summary>Префиксы единиц измерений</summary>
    public enum Pristavka
    {
        OFF,
        KILO,
        MEGA
    }
}
