/*
 * OFF is 0 and ON is 1, plus a third value, DOT, at 2.
 */
using System.Runtime.CompilerServices;

namespace Konfigurator
{
    public enum check
    {
        OFF,
        ON,
        DOT
    }
}
